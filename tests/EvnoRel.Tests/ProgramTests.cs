/*
 * Drives the main window and its helpers against the test database. Each UI test points the
 * settings file at that database and restores the file afterwards. The tests browse and search
 * categories, then add, rename, move, reorder and delete them through the tree's menu and drops,
 * checking the stored category codes. Events are raised through non-public handlers found by
 * reflection. Separate tests time NotifyEngine with a counting observer, open the backup file it
 * writes, and search an index built over 1,500 generated notes.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using EvnoRel.Controller;
using EvnoRel.RetrieveHelper;
using EvnoRel.SqliteDataProvider;
using EvnoRel.UserControls;
using EvnoRel.Utility;
using Xunit;

namespace EvnoRel.Tests
{
    public class ProgramTests
    {
        private class CountingObserver : IObserver
        {
            public int Updates;

            public void Update(int ObserveInterval)
            {
                // Update runs on the engine's thread while the test reads the count, so the
                // increment is atomic.
                Interlocked.Increment(ref Updates);
            }
        }

        /// <summary>
        /// Runs an action with the settings file pointing at the test database and with backup
        /// and index just done, then puts the file back.
        /// </summary>
        private static void WithSettings(Action act)
        {
            // The raw text is kept so the file can be put back exactly, whatever Modify writes.
            string settings = File.ReadAllText(ApplicationConfig.FilePath);
            try
            {
                ApplicationConfig.Instance.Load();
                ApplicationConfig.Instance.DBFilepath = TestDb.Path_;
                ApplicationConfig.Instance.LastBakDate = DateTime.Now;
                ApplicationConfig.Instance.LastIndexDate = DateTime.Now;
                // Modify saves the changed values, so the main window reads the test database. The
                // finally block restores the file and reloads the singleton even when the action
                // throws.
                ApplicationConfig.Instance.Modify();
                act();
            }
            finally
            {
                File.WriteAllText(ApplicationConfig.FilePath, settings);
                ApplicationConfig.Instance.Load();
            }
        }

        private static ToolStripItem MenuItem(Form frm, string menu, string item)
        {
            // Menu and item are looked up by their control names in the msMain strip.
            return ((ToolStripMenuItem)Ui.Find<MenuStrip>(frm, "msMain").Items[menu]).DropDownItems[item];
        }

        [Fact]
        public void TheMainWindowBrowsesCategoriesAndSearches()
        {
            SqliteDataAccess db = TestDb.Reset();
            string t;
            db.AddInfoType(null, "Work", true, out t);
            db.AddInfoType(null, "Home", true, out t);
            // The first two top-level categories get the codes "A" and "B", which the notes use.
            SqliteDataAccessTests.AddNote(db, "A", "plan", "c");
            SqliteDataAccessTests.AddNote(db, "B", "garden", "c");
            WithSettings(() =>
            {
                using (FrmMain frm = new FrmMain())
                {
                    frm.Show();
                    AdvTree tree = Ui.Find<AdvTree>(frm, "treeTypeList");
                    Assert.Equal(2, tree.Nodes.Count);
                    Assert.Equal("Work", tree.Nodes[0].Text);
                    Assert.False(MenuItem(frm, "biFile", "biNewText").Enabled);

                    TreeNode work = TreeNodeOf(tree.Nodes[0]);
                    // AdvTree's protected click handler is invoked with the WinForms node behind
                    // "Work", as a mouse click would do.
                    typeof(AdvTree).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(work, MouseButtons.Left, 1, 10, 10) });
                    SearchResultBlock results = Ui.Find<SearchResultBlock>(frm, "searchResultBlock");
                    // Only Work's note is listed, and a selected category enables new-text.
                    Assert.Equal("1", Ui.Find<Label>(results, "lblRecCount").Text);
                    Assert.True(MenuItem(frm, "biFile", "biNewText").Enabled);

                    // The search button's handler, as a click runs it (the loading dialog on its own
                    // thread may keep the window disabled for a moment under Mono); searches that
                    // end at once, many times.
                    SearchBlock searchBlock = Ui.Find<SearchBlock>(frm, "searchBlock");
                    // Twenty searches in a row check that each one completes and the last one
                    // leaves a consistent result.
                    for (int i = 0; i < 20; i++)
                        Ui.Call(searchBlock, "SearchInfo", Ui.Find<Button>(searchBlock, "btnSearch"), EventArgs.Empty);
                    // A search with no category lists both notes and disables new-text again.
                    Assert.Equal("2", Ui.Find<Label>(results, "lblRecCount").Text);
                    Assert.False(MenuItem(frm, "biFile", "biNewText").Enabled);
                    frm.Close();
                }
            });
        }

        [Fact]
        public void CategoriesAreAddedRenamedMovedAndDeletedFromTheTree()
        {
            SqliteDataAccess db = TestDb.Reset();
            string t;
            db.AddInfoType(null, "Work", false, out t);
            db.AddInfoType(null, "Home", true, out t);
            WithSettings(() =>
            {
                using (FrmMain frm = new FrmMain())
                {
                    frm.Show();
                    AdvTree tree = Ui.Find<AdvTree>(frm, "treeTypeList");
                    ToolStripItemCollection menu = tree.ContextMenuStrip.Items;

                    // With nothing selected the new category is top-level and gets the next code,
                    // "C".
                    tree.SelectedNode = null;
                    Ui.WhenShown<FrmAddType>(f => { Ui.Find<TextBox>(f, "tbNewType").Text = "Travel"; Ui.Click(f, "btnOK"); });
                    Ui.Answer<FrmMessageBoxInfo>(DialogResult.OK);
                    menu["tsmiAddType"].PerformClick();
                    Assert.Equal(3, tree.Nodes.Count);
                    Assert.Equal("Travel", db.GetTypeDesc("C"));
                    string note = SqliteDataAccessTests.AddNote(db, "C", "trip", "c");

                    tree.SelectedNode = tree.Nodes[2];
                    Ui.WhenShown<FrmModType>(f => { Ui.Find<TextBox>(f, "tbNewType").Text = "Trips"; Ui.Click(f, "btnOK"); });
                    menu["tsmiModType"].PerformClick();
                    Assert.Equal("Trips", tree.Nodes[2].Text);
                    Assert.Equal("Trips", db.GetTypeDesc("C"));

                    // Dropped on the middle of "Work": it becomes Work's child.
                    Node trips = tree.Nodes[2];
                    Ui.Answer<FrmMessageBoxWithResult>(DialogResult.OK);
                    tree.DropNode(trips, At(tree.Nodes[0], 0.5));
                    Assert.Same(tree.Nodes[0], trips.Parent);
                    // Moved into "Work" (A), the category becomes its first child, A01. Code C is
                    // gone and the note's full description follows the new path.
                    Assert.Equal("Trips", db.GetTypeDesc("A01"));
                    Assert.Null(db.GetTypeDesc("C"));
                    Assert.Equal("Work->Trips", db.GetSinInfo(note)["InfoTypeDesc"]);

                    // Work, with Trips shown under it, goes under Home: Trips goes along.
                    Ui.Answer<FrmMessageBoxWithResult>(DialogResult.OK);
                    tree.DropNode(tree.Nodes[0], At(tree.Nodes[1], 0.5));
                    // Work (A) becomes Home's first child B01, so Trips becomes B0101. Each level
                    // adds two digits.
                    Assert.Equal("B0101", db.GetSinInfo(note)["InfoType"]);

                    tree.SelectedNode = trips;
                    Ui.Answer<FrmMessageBoxWithResult>(DialogResult.OK);
                    menu["tsmiDelType"].PerformClick();
                    Assert.Equal(0, tree.Nodes[0].Nodes[0].Nodes.Count);
                    // Deleting the category removes its node and its stored row.
                    Assert.Null(db.GetTypeDesc("B0101"));
                    frm.Close();
                }
            });
        }

        [Fact]
        public void ANoteDroppedOnACategoryMovesThereAndOtherDataIsRefused()
        {
            SqliteDataAccess db = TestDb.Reset();
            string t;
            db.AddInfoType(null, "Work", true, out t);
            db.AddInfoType(null, "Home", true, out t);
            string note = SqliteDataAccessTests.AddNote(db, "A", "plan", "c");
            WithSettings(() =>
            {
                using (FrmMain frm = new FrmMain())
                {
                    frm.Show();
                    AdvTree tree = Ui.Find<AdvTree>(frm, "treeTypeList");
                    // DragEventArgs carries screen coordinates, so the middle of Home's row is
                    // converted from tree coordinates.
                    System.Drawing.Point home = tree.PointToScreen(At(tree.Nodes[1], 0.5));
                    DragData dragged = new DragData();
                    dragged.InfoId = note;
                    dragged.Title = "plan";
                    dragged.InfoType = "A";
                    dragged.TypeEntireDesc = "Work";
                    // The tree's protected drag handlers are called by name, each with the same
                    // drop point and a Move effect.
                    Action<string, IDataObject> drag = (step, data) => typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tree, new object[] { new DragEventArgs(data, 0, home.X, home.Y, DragDropEffects.Move, DragDropEffects.None) });

                    // Files dropped on a category are not taken, and nodes can be dragged again.
                    DataObject files = new DataObject(DataFormats.FileDrop, new[] { "/tmp/a.txt" });
                    drag("OnDragEnter", files);
                    drag("OnDragDrop", files);
                    // The refused file drop must leave node dragging turned on.
                    Assert.True(tree.DragDropEnabled);

                    // A note passes over the tree, a category is dragged, then the note is dropped.
                    drag("OnDragEnter", new DataObject(dragged));
                    drag("OnDragLeave", null);
                    // A category node is dragged over the tree between two passes of the note.
                    drag("OnDragEnter", new DataObject(tree.Nodes[0]));
                    drag("OnDragEnter", new DataObject(dragged));
                    Ui.Answer<FrmMessageBoxWithResult>(DialogResult.OK);
                    drag("OnDragDrop", new DataObject(dragged));
                    // The note is expected to have moved from A to Home (B).
                    Assert.Equal("B", db.GetSinInfo(note)["InfoType"]);
                    Assert.True(tree.DragDropEnabled);
                    frm.Close();
                }
            });
        }

        private static TreeNode TreeNodeOf(Node node)
        {
            // Reads AdvTree's non-public TreeNode field to get the WinForms node and its bounds.
            return (TreeNode)typeof(Node).GetField("TreeNode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(node);
        }

        /// <summary>
        /// The point of a node's row at a fraction of its height (under 1/4 drops before it,
        /// over 3/4 after it, between them into it).
        /// </summary>
        private static System.Drawing.Point At(Node node, double part)
        {
            System.Drawing.Rectangle r = TreeNodeOf(node).Bounds;
            // The point is 5 pixels in from the row's left edge, at the given fraction of its
            // height. For example, 0.5 on a 20-pixel row is 10 pixels down.
            return new System.Drawing.Point(r.X + 5, r.Y + (int)(r.Height * part));
        }

        [Fact]
        public void ACategoryAddedOrDroppedUnderAnUnopenedOneShowsOnce()
        {
            SqliteDataAccess db = TestDb.Reset();
            string t;
            db.AddInfoType(null, "Work", false, out t);
            db.AddInfoType("A", "Plans", true, out t);
            db.AddInfoType(null, "Home", true, out t);
            WithSettings(() =>
            {
                using (FrmMain frm = new FrmMain())
                {
                    frm.Show();
                    AdvTree tree = Ui.Find<AdvTree>(frm, "treeTypeList");
                    Node work = tree.Nodes[0];
                    tree.SelectedNode = work;
                    Ui.WhenShown<FrmAddType>(f => { Ui.Find<TextBox>(f, "tbNewType").Text = "Trips"; Ui.Click(f, "btnOK"); });
                    Ui.Answer<FrmMessageBoxInfo>(DialogResult.OK);
                    tree.ContextMenuStrip.Items["tsmiAddType"].PerformClick();
                    Ui.Answer<FrmMessageBoxWithResult>(DialogResult.OK);
                    // Home is dropped into Work, which was not yet expanded.
                    tree.DropNode(tree.Nodes[1], At(work, 0.5));

                    typeof(AdvTree).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(TreeNodeOf(work), MouseButtons.Left, 1, 10, 10) });
                    // After Work is expanded, each child is expected to appear exactly once.
                    Assert.Equal(new[] { "Home", "Plans", "Trips" }, Enumerable.Range(0, work.Nodes.Count).Select(i => work.Nodes[i].Text).OrderBy(x => x));
                    frm.Close();
                }
            });
        }

        [Fact]
        public void TheOrderOfDraggedCategoriesIsTheOrderStored()
        {
            SqliteDataAccess db = TestDb.Reset();
            string t;
            foreach (string name in new[] { "A", "B", "C", "D" })
                db.AddInfoType(null, name, true, out t);
            WithSettings(() =>
            {
                using (FrmMain frm = new FrmMain())
                {
                    frm.Show();
                    AdvTree tree = Ui.Find<AdvTree>(frm, "treeTypeList");
                    // Start with A,B,C,D. D dropped near B's top goes before it, giving A,D,B,C. A
                    // dropped low on B goes after it, giving D,B,A,C. C dropped near D's top gives
                    // C,D,B,A.
                    tree.DropNode(tree.Nodes[3], At(tree.Nodes[1], 0.1));
                    tree.DropNode(tree.Nodes[0], At(tree.Nodes[2], 0.9));
                    tree.DropNode(tree.Nodes[3], At(tree.Nodes[0], 0.1));
                    string[] shown = Enumerable.Range(0, tree.Nodes.Count).Select(i => tree.Nodes[i].Text).ToArray();
                    Assert.Equal(new[] { "C", "D", "B", "A" }, shown);
                    // Reading the top-level categories back yields the same order that is shown.
                    Assert.Equal(shown, db.GetInfoType(null).Rows.Cast<System.Data.DataRow>().Select(r => (string)r["TypeDesc"]));
                    frm.Close();
                }
            });
        }

        [Fact]
        public void TheNotifyEngineCallsItsObserversUntilStopped()
        {
            NotifyEngine engine = new NotifyEngine(200);
            CountingObserver observer = new CountingObserver();
            engine.Attach(observer);
            engine.StartWork();
            Thread.Sleep(1000);
            engine.StopWork();
            int updates = observer.Updates;
            // At a 200 ms interval, one second allows about five calls, and the range leaves room
            // for timing.
            Assert.InRange(updates, 2, 6);
            Thread.Sleep(400);
            // Two more intervals pass with no calls after StopWork.
            Assert.Equal(updates, observer.Updates);
        }

        [Fact]
        public void ABackupHoldsTheSameNotes()
        {
            SqliteDataAccess db = TestDb.Reset();
            string t;
            db.AddInfoType(null, "Work", true, out t);
            SqliteDataAccessTests.AddNote(db, "A", "kept", "c");
            // Old backups are removed so exactly one .bak file exists afterwards.
            foreach (string old in Directory.GetFiles(TestDb.Folder, "*.bak"))
                File.Delete(old);
            WithSettings(() =>
            {
                // The last backup date is set far in the past before Do runs, and Do is expected
                // to update it to now.
                ApplicationConfig.Instance.LastBakDate = new DateTime(2000, 1, 1);
                Ui.Answer<FrmMessageBoxInfo>(DialogResult.OK);
                new DBBak().Do();
                Assert.True(ApplicationConfig.Instance.LastBakDate > DateTime.Now.AddMinutes(-1));
            });
            string bak = Directory.GetFiles(TestDb.Folder, "*.bak").Single();
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=\"" + bak + "\""))
            using (SQLiteCommand cmd = new SQLiteCommand("Select InfoTitle From Info", conn))
            {
                conn.Open();
                // The backup is opened as its own SQLite database and must hold the note.
                Assert.Equal("kept", cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void CreatingTheIndexMakesNotesSearchable()
        {
            SqliteDataAccess db = TestDb.Reset();
            string t;
            db.AddInfoType(null, "Work", true, out t);
            SqliteDataAccessTests.AddNote(db, "A", "budget", "quarterly numbers");
            // 1,500 notes of dictionary words: closing such an index failed in Lucene.Net's net462
            // build under Mono.
            string[] words = File.ReadLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "dict.txt")).Select(l => l.Split(' ')[0]).ToArray();
            // A fixed seed makes every run generate the same note text.
            Random random = new Random(7);
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=\"" + TestDb.Path_ + "\""))
            {
                conn.Open();
                // All 1,500 inserts share one transaction.
                SQLiteTransaction tx = conn.BeginTransaction();
                for (int i = 0; i < 1500; i++)
                    using (SQLiteCommand cmd = new SQLiteCommand("Insert Into Info(InfoTitle,Content,InfoStatus,InfoType,EmbodyTime) Values('note',@C,'1','A',datetime('now'))", conn))
                    {
                        // Every generated note starts with "weather" followed by 120 words from
                        // the first column of dict.txt.
                        cmd.Parameters.AddWithValue("@C", "weather " + string.Join(" ", Enumerable.Range(0, 120).Select(k => words[random.Next(words.Length)])));
                        cmd.ExecuteNonQuery();
                    }
                tx.Commit();
            }
            WithSettings(() =>
            {
                Ui.Answer<FrmMessageBoxWithResult>(DialogResult.OK);
                // the report when it is done, or an error (as FrmMessageBoxError is one)
                Ui.Answer<FrmMessageBox>(DialogResult.OK);
                // The dialog answers above are set before the indexing starts.
                new IndexProcessing("index?", null).Do();
                Assert.True(ApplicationConfig.Instance.LastIndexDate > DateTime.Now.AddMinutes(-1));
            });
            Assert.Single(new LuceneRetrieve().SearchLucene(null, false, new List<string> { "quarterly" }).Rows);
            // "quarterly" occurs only in the first note, while "weather" occurs in all 1,500
            // generated ones.
            Assert.Equal(1500, new LuceneRetrieve().SearchLucene(null, false, new List<string> { "weather" }).Rows.Count);
        }
    }
}
