/*
 * Drives the application's WinForms controls and dialogs through the Ui helpers against the shared
 * test database. The checks cover what a user would see and what ends up stored. A dialog that an
 * action opens must have its handling queued with Ui.WhenShown or Ui.Answer before the call that
 * shows it, because that call blocks until the dialog is dealt with. ShowCategory seeds a
 * two-level category tree with notes, fixes their times, and loads the category into a
 * SearchResultBlock that most tests act on. The settings tests restore or reload the
 * configuration, because other tests expect a page size of 20.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.Editors.DateTimeAdv;
using EvnoRel.Entity;
using EvnoRel.SqliteDataProvider;
using EvnoRel.UserControls;
using EvnoRel.Utility;
using Xunit;

namespace EvnoRel.Tests
{
    public class UserControlsTests
    {
        /// <summary>
        /// Search parameters for one category, with no dates or keywords. The tests still expect
        /// pages of 20 rows with these zeros.
        /// </summary>
        private static SearchParams Category(string type)
        {
            return new SearchParams(RetrieveType.Database, DBSearchType.TypeList, null, null, false, new List<string> { type }, 0, 0, null, null, null);
        }

        /// <summary>
        /// A SearchResultBlock on a shown form, listing category A with the given number of notes
        /// (note0 the oldest).
        /// </summary>
        private static SearchResultBlock ShowCategory(Form host, int notes)
        {
            SqliteDataAccess db = TestDb.Reset();
            string t;
            db.AddInfoType(null, "Work", true, out t);
            db.AddInfoType("A", "Plans", true, out t);
            for (int i = 0; i < notes; i++)
                SqliteDataAccessTests.AddNote(db, "A", "note" + i, "content " + i);
            // Each note gets a distinct time, one minute apart in InfoId order. This makes
            // newest-first order fixed, with note(n-1) first.
            TestDb.Execute("Update Info Set EmbodyTime=datetime('2026-01-01', '+' || InfoId || ' minutes')");
            SearchResultBlock block = new SearchResultBlock();
            host.Controls.Add(block);
            host.Show();
            block.SearchInfo(1, Category("A"));
            return block;
        }

        private static string Title(SearchResultBlock block, int row)
        {
            // Reads InfoTitle from the DataRowView bound to the given grid row, which is the
            // display order after sorting and paging.
            return ((DataRowView)Ui.Find<DataGridView>(block, "dgvResult").Rows[row].DataBoundItem)["InfoTitle"].ToString();
        }

        private static string Label(Control block, string name)
        {
            return Ui.Find<Label>(block, name).Text;
        }

        [Fact]
        public void BrowsingACategoryPagesItsNotesNewestFirst()
        {
            using (Form host = new Form())
            {
                // 45 notes at 20 per page make 3 pages (20, 20, 5). Page 1 starts with the newest,
                // note44, and the title is the category name, Work.
                SearchResultBlock block = ShowCategory(host, 45);
                DataGridView grid = Ui.Find<DataGridView>(block, "dgvResult");
                Assert.Equal(20, grid.Rows.Count);
                Assert.Equal("note44", Title(block, 0));
                Assert.Equal("45", Label(block, "lblRecCount"));
                Assert.Equal("3", Label(block, "lblTotalPage"));
                Assert.Equal("Work", block.ResultTitle);

                // Page 2 starts 20 notes further on, at note24.
                Ui.Click(block, "btnNext");
                Assert.Equal("2", Label(block, "lblCurrentPage"));
                Assert.Equal("note24", Title(block, 0));

                // The last page holds the remaining 5, note4 down to note0, and Next is disabled
                // there.
                Ui.Click(block, "btnLast");
                Assert.Equal(5, grid.Rows.Count);
                Assert.Equal("note4", Title(block, 0));
                Assert.False(Ui.Find<Button>(block, "btnNext").Enabled);

                // Go with the page after the last stays on the last; a page that is no number is ignored
                Ui.Click(block, "btnNavigate");
                Assert.Equal(5, grid.Rows.Count);
                Ui.Find<TextBox>(block, "tbPage").Text = "x";
                Ui.Click(block, "btnNavigate");
                Assert.Equal("3", Label(block, "lblCurrentPage"));
            }
        }

        [Fact]
        public void DeleteAndEncryptChangeStorageOnceConfirmed()
        {
            using (Form host = new Form())
            {
                // The grid's bound DataTable is kept so the test can see rows removed from it in
                // place.
                SearchResultBlock block = ShowCategory(host, 3);
                SqliteDataAccess db = (SqliteDataAccess)ApplicationDataModule.Instance.DataAccessModule;
                DataTable list = ((DataRowView)Ui.Find<DataGridView>(block, "dgvResult").Rows[0].DataBoundItem).Row.Table;
                string first = list.Rows[0]["InfoId"].ToString();

                // Encrypt and delete act on the row at CurrentRowIndex.
                block.CurrentRowIndex = 0;
                // Cancelling the confirmation leaves InfoStatus at 1. Confirming sets it to 2,
                // after which CanEncrypt is false.
                Ui.Answer<FrmMessageBoxWithResult>(DialogResult.Cancel);
                block.EncryptInfo();
                Assert.Equal("1", db.GetSinInfo(first)["InfoStatus"].ToString());
                Ui.Answer<FrmMessageBoxWithResult>(DialogResult.OK);
                block.EncryptInfo();
                Assert.Equal("2", db.GetSinInfo(first)["InfoStatus"].ToString());
                Assert.False(block.CanEncrypt);

                // Opened after the password, the note shows that it is encrypted.
                Ui.WhenShown<FrmInputPwd>(f => { Ui.Find<TextBox>(f, "tbPwd").Text = "123456"; Ui.Click(f, "btnOK"); });
                string shown = null;
                Ui.WhenShown<FrmInfoDetail>(f => { shown = Ui.Find<Button>(f, "btnEncrypt").Text + Label(f, "lblInfoStatus"); f.Close(); });
                // ShowInfoDetail is non-public, so Ui.Call invokes it by reflection. It returns
                // only after the queued actions have handled its dialogs.
                Ui.Call(block, "ShowInfoDetail", 0);
                Assert.Equal("解密加密", shown);

                Ui.Answer<FrmMessageBoxWithResult>(DialogResult.OK);
                // After a confirmed delete, the note is gone from storage, its row is removed from
                // the bound table, and category A counts 2.
                block.DelInfo();
                Assert.Null(db.GetSinInfo(first));
                Assert.Equal(2, list.Rows.Count);
                Assert.Equal(2, db.GetInfoCount("A"));
            }
        }

        [Fact]
        public void NotesAreAddedAndModifiedThroughTheDetailForm()
        {
            using (Form host = new Form())
            {
                // The block starts with no notes, then switches to the empty subcategory A01 so
                // the new note is filed there.
                SearchResultBlock block = ShowCategory(host, 0);
                block.SearchInfo(1, Category("A01"));
                // 150 characters, longer than the 100-character abstract checked below.
                string content = new string('x', 150);
                // Clipboard text is set, yet adding through the menu handler opens with empty
                // content. AddNewInfo(true) in the next test pastes instead.
                Clipboard.SetText("on the clipboard");
                string before = null;
                Ui.WhenShown<FrmInfoDetail>(f =>
                {
                    before = Ui.Find<RichTextBox>(f, "tbContent").Text;
                    Ui.Find<TextBox>(f, "tbTitle").Text = "new note";
                    Ui.Find<RichTextBox>(f, "tbContent").Text = content;
                    Ui.Click(f, "btnSave");
                });
                // The menu handler is invoked by reflection with a null sender and returns once
                // the queued action has saved.
                Ui.Call(block, "tsmiAddNewInfo_Click", null, EventArgs.Empty);

                Assert.Equal("", before);
                Assert.Equal("new note", Title(block, 0));
                DataTable list = ((DataRowView)Ui.Find<DataGridView>(block, "dgvResult").Rows[0].DataBoundItem).Row.Table;
                string id = list.Rows[0]["InfoId"].ToString();
                DataRow stored = ApplicationDataModule.Instance.DataAccessModule.GetSinInfo(id);
                Assert.Equal("A01", stored["InfoType"]);
                // The note stores the full path Work->Plans as its description, and its abstract
                // is the content cut to 100 characters.
                Assert.Equal("Work->Plans", stored["InfoTypeDesc"]);
                Assert.Equal(content, stored["Content"]);
                Assert.Equal(100, stored["ContentAbstract"].ToString().Length);
                Assert.NotEqual(DBNull.Value, list.Rows[0]["EmbodyTime"]);

                // Reopening row 0 shows the saved content. Saving a new title updates both storage
                // and the grid row.
                block.CurrentRowIndex = 0;
                Ui.WhenShown<FrmInfoDetail>(f =>
                {
                    Assert.Equal(content, Ui.Find<RichTextBox>(f, "tbContent").Text.Trim());
                    Ui.Find<TextBox>(f, "tbTitle").Text = "changed";
                    Ui.Click(f, "btnSave");
                });
                Ui.Call(block, "ShowInfoDetail", 0);
                Assert.Equal("changed", ApplicationDataModule.Instance.DataAccessModule.GetSinInfo(id)["InfoTitle"]);
                Assert.Equal("changed", Title(block, 0));
            }
        }

        [Fact]
        public void ClipboardNotesKeepChineseAndFormattingThroughSavingAndOpening()
        {
            using (Form host = new Form())
            {
                SearchResultBlock block = ShowCategory(host, 0);
                // AddNewInfo(true) is expected to paste this plain text into the new note's
                // content.
                Clipboard.SetText("静夜思 moon light");
                string pasted = null;
                Ui.WhenShown<FrmInfoDetail>(f =>
                {
                    pasted = Ui.Find<RichTextBox>(f, "tbContent").Text;
                    Ui.Find<TextBox>(f, "tbTitle").Text = "plain";
                    Ui.Click(f, "btnSave");
                });
                block.AddNewInfo(true);
                Assert.Equal("静夜思 moon light", pasted);

                DataObject rtf = new DataObject();
                // The clipboard gets both RTF and plain text. RTF \fs40 is in half-points, so the
                // reopened size is 20, and the first two characters sit in a bold group.
                rtf.SetData(DataFormats.Rtf, @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0\fs40 {\b \u24202?\u21069?} rich\par}");
                rtf.SetData(DataFormats.Text, "床前 rich");
                // Passing true keeps the data on the clipboard.
                Clipboard.SetDataObject(rtf, true);
                Ui.WhenShown<FrmInfoDetail>(f => { Ui.Find<TextBox>(f, "tbTitle").Text = "rich"; Ui.Click(f, "btnSave"); });
                block.AddNewInfo(true);

                // Row 0 is expected to be the rich note added last and row 1 the plain one. The
                // queued action stores each result by CurrentRowIndex.
                string[] reopened = new string[2];
                for (int row = 0; row < 2; row++)
                {
                    block.CurrentRowIndex = row;
                    Ui.WhenShown<FrmInfoDetail>(f =>
                    {
                        RichTextBox box = Ui.Find<RichTextBox>(f, "tbContent");
                        box.Select(0, 2);
                        // Selecting the first two characters exposes their font: the rich note
                        // keeps bold and size 20. For the plain note only the text is checked.
                        reopened[block.CurrentRowIndex] = box.Text.Trim() + (box.SelectionFont.Bold ? " bold " : " ") + box.SelectionFont.Size;
                        f.Close();
                    });
                    Ui.Call(block, "ShowInfoDetail", row);
                }
                Assert.Equal("床前 rich bold 20", reopened[0]);
                Assert.StartsWith("静夜思 moon light ", reopened[1]);
            }
        }

        [Fact]
        public void KeywordsAreAddedAndRemovedThroughTheirDialogs()
        {
            SqliteDataAccess db = TestDb.Reset();
            string t;
            db.AddInfoType(null, "Work", true, out t);
            string id = SqliteDataAccessTests.AddNote(db, "A", "note", "c");
            using (FrmAddKeyword frm = new FrmAddKeyword("note", int.Parse(id)))
            {
                frm.Show();
                // Two words, one capitalized, are expected to become two keywords stored in lower
                // case. An info box confirms the add.
                Ui.Find<TextBox>(frm, "tbKeyword").Text = "Red blue";
                Ui.Answer<FrmMessageBoxInfo>(DialogResult.OK);
                Ui.Click(frm, "btnAdd");
            }
            Assert.Equal(2, db.GetKeywords(id).Rows.Count);
            Assert.Single(db.GetKeywords(id).Select("Keyword='red'"));

            using (FrmCheckKeyword frm = new FrmCheckKeyword(id, "note"))
            {
                frm.Show();
                ListBox list = Ui.Find<ListBox>(frm, "lbKeyword");
                Assert.Equal(2, list.Items.Count);
                list.SelectedIndex = 0;
                // Remove unlinks the keyword from this note but keeps it, so the count stays 2.
                // Delete, once confirmed, removes the keyword itself and leaves 1.
                Ui.Click(frm, "btnRemove");
                Assert.Single(db.GetKeywords(id).Rows);
                Assert.Equal(2, db.GetKWCount());
                list.SelectedIndex = 0;
                Ui.Answer<FrmMessageBoxWithResult>(DialogResult.OK);
                Ui.Click(frm, "btnDelete");
                Assert.Empty(db.GetKeywords(id).Rows);
                Assert.Equal(1, db.GetKWCount());
            }
        }

        [Fact]
        public void TheLogsShowWhatWasRecorded()
        {
            SqliteDataAccess db = TestDb.Reset();
            using (FrmDataLog frm = new FrmDataLog())
            {
                frm.Show();
                // On an empty database the info total shows 0.
                Assert.Equal("0", Label(frm, "lblInfoTotal"));
            }
            string t;
            db.AddInfoType(null, "Work", true, out t);
            string id = SqliteDataAccessTests.AddNote(db, "A", "one", "c");
            SqliteDataAccessTests.AddNote(db, "A", "two", "c");
            db.AddKeyword("red", int.Parse(id));
            using (FrmDataLog frm = new FrmDataLog())
            {
                frm.Show();
                // Two notes and one keyword are counted, and the grid is expected to show one row.
                Assert.Equal("2", Label(frm, "lblInfoTotal"));
                Assert.Equal("1", Label(frm, "lblKeywordTotal"));
                Assert.Equal(1, Ui.Find<DataGridView>(frm, "dgvResult").Rows.Count);
            }
            using (FrmSysLog frm = new FrmSysLog())
            {
                frm.Show();
                // One Sys_Log entry is expected after the calls above. A title that matches
                // nothing brings the total to 0.
                Assert.Equal("1", Label(frm, "lblSysTotal"));
                Ui.Find<TextBox>(frm, "tbTitle").Text = "nothing like this";
                Ui.Click(frm, "btnSearch");
                Assert.Equal("0", Label(frm, "lblSysTotal"));
            }
        }

        [Fact]
        public void DetailSearchGivesItsConditions()
        {
            SqliteDataAccess db = TestDb.Reset();
            string t;
            db.AddInfoType(null, "Work", true, out t);
            db.AddInfoType("A", "Plans", true, out t);
            using (FrmDetailSearch frm = new FrmDetailSearch())
            {
                frm.Show();
                // Raw keywords are split on runs of spaces and lower-cased. Unset date inputs give
                // null dates, and a set one gives yyyy-MM-dd.
                frm.RawKeywords = "Lucene  NET";
                Assert.Equal(new List<string> { "lucene", "net" }, frm.Keywords);
                Assert.Null(frm.BeginDate);
                Assert.Null(frm.EndDate);
                Ui.Find<DateTimeInput>(frm, "dtiBeginDate").Value = new DateTime(2026, 1, 2);
                Assert.Equal("2026-01-02", frm.BeginDate);

                AdvTree tree = Ui.Find<AdvTree>(frm, "treeType");
                // Tree nodes are named N plus the category code. Checking NA01 and raising the
                // click handler adds A01 to SearchTypes and a panel named panelA01.
                Node plans = tree.Nodes.Find("NA01", true)[0];
                plans.Checked = true;
                Ui.Call(frm, "treeType_NodeClick", tree, new TreeNodeMouseEventArgs(plans, MouseButtons.Left, 0, 0));
                Assert.Equal(new List<string> { "A01" }, frm.SearchTypes);
                Assert.Single(Ui.Find<Panel>(frm, "panelSelectedType").Controls.Find("panelA01", false));
            }
        }

        [Fact]
        public void ConfigurationRefusesABadPageSizeAndStoresAGoodOne()
        {
            ApplicationConfig.Instance.Load();
            // The settings file is saved first and written back in finally, because the dialog
            // writes PageSize to it.
            string settings = File.ReadAllText(ApplicationConfig.FilePath);
            try
            {
                using (FrmSysConfig frm = new FrmSysConfig())
                {
                    frm.Show();
                    // A non-numeric size shows an error box and keeps 20. A value of 30 is
                    // accepted, confirmed with an info box, and written as PageSize=30.
                    Ui.Find<TextBox>(frm, "tbPageSize").Text = "2a";
                    Ui.Answer<FrmMessageBoxError>(DialogResult.OK);
                    Ui.Click(frm, "btnOK");
                    Assert.Equal(20, ApplicationConfig.Instance.PageSize);

                    Ui.Find<TextBox>(frm, "tbPageSize").Text = "30";
                    Ui.Answer<FrmMessageBoxInfo>(DialogResult.OK);
                    Ui.Click(frm, "btnOK");
                }
                Assert.Equal(30, ApplicationConfig.Instance.PageSize);
                Assert.Contains("PageSize=30", File.ReadAllText(ApplicationConfig.FilePath));
            }
            finally
            {
                File.WriteAllText(ApplicationConfig.FilePath, settings);
                ApplicationConfig.Instance.Load();
            }
        }

        [Fact]
        public void OnlyTheRightPasswordOpens()
        {
            ApplicationConfig.Instance.Load();
            using (FrmInputPwd frm = new FrmInputPwd())
            {
                frm.Show();
                // Both an empty and a wrong password show an error box and leave DialogResult at
                // None. Only 123456 sets it to OK.
                Ui.Answer<FrmMessageBoxError>(DialogResult.OK);
                Ui.Click(frm, "btnOK");
                Assert.Equal(DialogResult.None, frm.DialogResult);
                Ui.Find<TextBox>(frm, "tbPwd").Text = "wrong";
                Ui.Answer<FrmMessageBoxError>(DialogResult.OK);
                Ui.Click(frm, "btnOK");
                Assert.Equal(DialogResult.None, frm.DialogResult);
                Ui.Find<TextBox>(frm, "tbPwd").Text = "123456";
                Ui.Click(frm, "btnOK");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }
    }
}
