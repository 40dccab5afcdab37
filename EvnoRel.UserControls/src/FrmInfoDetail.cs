/*
 * Shows one information record for viewing, editing or adding, and writes it back to the database.
 * The record lives in the DataRow Source. When the window loads, Init copies Source into the
 * boxes, and only then are the TextChanged handlers attached, so later edits enable btnSave. Save
 * copies the boxes back into Source, derives the abstracts and calls Store, which adds or modifies
 * the record. btnSave's Enabled state doubles as the unsaved-changes flag that FormClosing checks.
 * Encrypting only changes InfoStatus in Source until it is saved, while decrypting calls the data
 * layer at once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;

using EvnoRel.Utility;
using EvnoRel.DataAcquisition;
using EvnoRel.Entity;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// 资料详细窗口
    /// </summary>
    public partial class FrmInfoDetail : Office2007Form
    {
        /// <summary>
        /// True when Source is a new record not yet in the database. It chooses between AddInfo and
        /// ModInfo in Store and decides how Init fills the window.
        /// </summary>
        public Boolean IsAdd;

        /// <summary>
        /// The record being edited. Save writes the edited values into it before Store reads them.
        /// </summary>
        public DataRow Source;

        /// <summary>
        /// 网页编辑器（ContentDispatchHelper、RemarkDispatchHelper）使用的正文与备注
        /// </summary>
        public WebBrowser wbContent;
        public WebBrowser wbRemark;
        public string Content;
        public string OriginContent;
        /// <summary>
        /// Stays true until the first RequestContent call, which records OriginContent as the
        /// baseline for change detection. RemarkIsOrigin does the same for the remark.
        /// </summary>
        public bool ContentIsOrigin = true;
        public string Remark;
        public string OriginRemark;
        public bool RemarkIsOrigin = true;

        /// <summary>
        /// 资料列表中的行：新资料保存后填入它的编号、类别和录入时间
        /// </summary>
        private DataRow _listRow;

        private SearchParams _searchParams;

        /// <summary>
        /// 新资料以剪贴板内容开始（窗口加载时粘贴）
        /// </summary>
        private bool _isFromClipboard;

        /// <summary>
        /// 资料列表使用的构造函数。新资料记入搜索参数所指的类别（Keywords[0]），
        /// 来自剪贴板时以剪贴板内容开始。
        /// </summary>
        public FrmInfoDetail(bool isFromClipboard, bool isAdd, DataRow source, SearchParams searchParams)
            : this(isAdd, isAdd ? NewInfoRow(searchParams.Keywords[0]) : source)
        {
            // The chained constructor has already run. When adding, Source is therefore the fresh
            // row, and source is the list row that Store later fills. searchParams.Keywords[0] is
            // read only when isAdd is true.
            _listRow = source;
            _searchParams = searchParams;
            if (isAdd)
            {
                // Init does not set lblType when adding, so the category shown comes from the new
                // row's InfoTypeDesc here.
                lblType.Text = Source["InfoTypeDesc"].ToString();
            }
            _isFromClipboard = isFromClipboard;
        }

        /// <summary>
        /// 一条新资料（RTF 正文与备注，明文状态）
        /// </summary>
        private static DataRow NewInfoRow(string infoType)
        {
            // Every column is typed object and starts as DBNull, which ToString turns into an
            // empty string in Store.
            DataTable dt = new DataTable("Info");
            foreach (string column in new string[] { "InfoId", "InfoTitle", "IsRTF", "Content", "ContentAbstract", "RTFContent",
                "InfoType", "InfoTypeDesc", "InfoAuthor", "AuthorAge", "RIsRTF", "InfoRemark", "InfoRemarkAbstract", "RTFRemark",
                "EmbodyTime", "LastUpdateTime", "InfoStatus" })
            {
                dt.Columns.Add(column, typeof(object));
            }
            DataRow row = dt.NewRow();
            // With IsRTF and RIsRTF set to true, Save stores the boxes' RTF into RTFContent and
            // RTFRemark.
            row["IsRTF"] = true;
            row["RIsRTF"] = true;
            // Status "1" is the unencrypted state, which btnEncrypt_Click can switch to "2".
            row["InfoStatus"] = "1";
            row["InfoType"] = infoType;
            row["InfoTypeDesc"] = ApplicationDataModule.Instance.DataAccessModule.GetTypeEntireDescr(infoType, false);
            return row;
        }

        /// <summary>
        /// 把资料写入数据库：新资料添加后把存储的值填入列表行，已有资料修改
        /// </summary>
        private void Store()
        {
            // When adding, AddInfo returns the new id through infoId. The stored row is then read
            // back with that id, so the list row gets the values the database holds.
            CommonUtility commonUtility = new CommonUtility();
            if (IsAdd)
            {
                string infoId;
                ApplicationDataModule.Instance.DataAccessModule.AddInfo(out infoId, null,
                    Source["InfoTitle"].ToString(), Source["Content"].ToString(), Source["ContentAbstract"].ToString(),
                    commonUtility.ConvertObjToRtf(Source["RTFContent"]), Source["InfoAuthor"].ToString(), Source["AuthorAge"].ToString(),
                    Source["InfoRemark"].ToString(), Source["InfoRemarkAbstract"].ToString(), commonUtility.ConvertObjToRtf(Source["RTFRemark"]),
                    Source["InfoStatus"].ToString(), Source["InfoType"].ToString(), Source["InfoTypeDesc"].ToString());
                DataRow stored = ApplicationDataModule.Instance.DataAccessModule.GetSinInfo(infoId);
                // Every column of the list row's table must also exist in the row GetSinInfo
                // returns, because the DataRow indexer throws on an unknown column name.
                foreach (DataColumn column in _listRow.Table.Columns)
                {
                    _listRow[column.ColumnName] = stored[column.ColumnName];
                }
            }
            else
            {
                // Existing records are updated by InfoId, with the raw column objects passed as
                // they are. The type columns are not passed.
                ApplicationDataModule.Instance.DataAccessModule.ModInfo(Source["InfoId"].ToString(),
                    Source["InfoTitle"], Source["IsRTF"], Source["Content"], Source["ContentAbstract"], Source["RTFContent"],
                    Source["InfoAuthor"], Source["AuthorAge"], Source["RIsRTF"], Source["InfoRemark"], Source["InfoRemarkAbstract"],
                    Source["RTFRemark"], Source["InfoStatus"]);
            }
        }

        /// <summary>
        /// 类构造函数，初始化窗口，设置数据表数据
        /// </summary>
        public FrmInfoDetail(Boolean isAdd, DataRow source)
        {

            IsAdd = isAdd;

            Source = source;

            // Init runs when the window loads (FrmInfoDetail_Load), once the boxes have handles:
            // under Mono, RTF put into a box before that loses its formatting.
            InitializeComponent();
        }


        /// <summary>
        /// 类初始化，根据数据库中的数据设置页面数据。
        /// </summary>
        private void Init()
        {
            // With no record, the window stays blank.
            if (Source == null)
            {
                return;
            }
            if (IsAdd)
            {
                // A new record shows only the times. Title, author and the boxes stay empty, apart
                // from any clipboard paste in FrmInfoDetail_Load.
                lblEmbodyTime.Text = DateTime.Now.ToString();
                lblLastUpdateTime.Text = String.Empty;
            }
            else
            {
                tbTitle.Text = Source["InfoTitle"].ToString();
                tbAuthor.Text = Source["InfoAuthor"].ToString();
                cbbAuthorAge.Text = Source["AuthorAge"].ToString();
                lblType.Text = Source["InfoTypeDesc"].ToString();

                lblEmbodyTime.Text = Source["EmbodyTime"].ToString();
                lblLastUpdateTime.Text = Source["LastUpdateTime"].ToString();
                // Status "2" marks an encrypted record, and EncryptDisp shows that state.
                if (Source["InfoStatus"].ToString() == "2")
                {
                    EncryptDisp();
                }

                CommonUtility commonUtility = new CommonUtility();

                // IsRTF picks the source of the body text. When true, it is RTFContent converted
                // by ConvertObjToRtf; otherwise it is the plain Content column. RIsRTF does the
                // same for the remark.
                if (Convert.ToBoolean(Source["IsRTF"]))
                {
                    this.tbContent.AppendRtf(commonUtility.ConvertObjToRtf(Source["RTFContent"]));

                }
                else
                {
                     this.tbContent.AppendText(Source["Content"].ToString());
                   
                }
                if (Convert.ToBoolean(Source["RIsRTF"]))
                {
                    this.tbRemark.AppendRtf(commonUtility.ConvertObjToRtf(Source["RTFRemark"]));
                }
                else
                {
                   this.tbRemark.AppendText(Source["InfoRemark"].ToString());
                  
                }                
            }
        }



        /// <summary>
        /// 保存资料内容到数据源
        /// </summary>
        private void Save()
        {
            // Save needs a non-null Source. Title, author and age are stored trimmed.
            Source["InfoTitle"] = this.tbTitle.Text.Trim();
            Source["InfoAuthor"] = this.tbAuthor.Text.Trim();
            Source["AuthorAge"] = this.cbbAuthorAge.Text.Trim();
            
            Source["LastUpdateTime"] = DateTime.Now.ToString();

            CommonUtility commonUtility = new CommonUtility();
     
            
            // RTF is kept only for RTF records, but the plain text is stored whatever IsRTF says,
            // because Content and ContentAbstract are derived from it.
            if (Convert.ToBoolean(Source["IsRTF"]))
            {
                Source["RTFContent"] = commonUtility.ConvertStringToImage(this.tbContent.Rtf);
            }
            String content = this.tbContent.Text.Trim();
            Source["Content"] = content;
            // The abstract is the first AbstractLength characters of the trimmed text. With a
            // length of 100, a 250-character body keeps characters 0 to 99, and an 80-character
            // body is stored whole.
            if (content.Length > ApplicationConfig.Instance.AbstractLength)
            {
                Source["ContentAbstract"] = content.Substring(0, ApplicationConfig.Instance.AbstractLength);
                
            }
            else
            {
                Source["ContentAbstract"] = content;
                
            }

            // The remark follows the same rules as the body, using RIsRTF and the same
            // AbstractLength.
            if (Convert.ToBoolean(Source["RIsRTF"]))
            {
                Source["RTFRemark"] = commonUtility.ConvertStringToImage(this.tbRemark.Rtf);
            }
            String remark = this.tbRemark.Text.Trim();
            Source["InfoRemark"] = remark;
            
            if (remark.Length > ApplicationConfig.Instance.AbstractLength)
            {
                Source["InfoRemarkAbstract"] = remark.Substring(0, ApplicationConfig.Instance.AbstractLength);
            }
            else
            {
                Source["InfoRemarkAbstract"] = remark;
            }               

            // Store reads the values just written into Source, so it must come after them.
            Store();
            // Nothing is left unsaved. Mono raises FormClosing as soon as DialogResult is set, and
            // the closing handler asks to save while this button is enabled.
            this.btnSave.Enabled = false;
            this.DialogResult = DialogResult.OK;
        }



        /// <summary>
        /// EncryptDisp and DecryptDisp only change the button and label text. The state itself is
        /// InfoStatus in Source.
        /// </summary>
        private void EncryptDisp()
        {
            this.btnEncrypt.Text = "解密";
            this.lblInfoStatus.Text = "加密";
        }


        private void DecryptDisp()
        {
            this.btnEncrypt.Text = "加密";
            this.lblInfoStatus.Text = "正常";
        }


        /// <summary>
        /// 资料内容改变，使保存按钮生效
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentChanged(object sender, EventArgs e)
        {
            // btnSave.Enabled is the unsaved-changes flag read by FrmInfoDetail_FormClosing. The
            // encryption handlers also call this with null arguments to mark a status change as
            // unsaved.
            this.btnSave.Enabled = true;
        }
            

        /// <summary>
        /// 取消按钮(Esc键)事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which asks whether to save while btnSave is enabled.
            this.Close();
        }


        /// <summary>
        /// 关闭窗口时，如果资料改动判断保存(Ctrl+S键)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmInfoDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a window with unsaved changes prompts. OK saves and closes, Cancel closes and
            // discards the edits, and any other answer keeps the window open.
            if (this.btnSave.Enabled)
            {
                FrmMessageBoxWithResult frm = new FrmMessageBoxWithResult("资料保存提示", "您已经修改了资料内容，需要保存吗？");
                DialogResult result = frm.ShowDialog();
                frm.Dispose();

                if (result == DialogResult.OK)
                {                    
                    // Save disables btnSave, so closing goes on without a second prompt.
                    Save();
                    this.DialogResult = DialogResult.OK;
                }
                else if (result == DialogResult.Cancel)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    e.Cancel = true;
                }
            }       
        }
            

       
        /// <summary>
        /// 保存按钮(Ctrl+S键)事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {            
            // Save disables btnSave before Close is called, so the closing handler does not
            // prompt.
            Save();
            btnSave.Enabled = false;
            this.Close();
        }
    

        /// <summary>
        /// 右击菜单打开前设置菜单是否可用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsOperate_Opening(object sender, CancelEventArgs e)
        {
            // The Paste item is enabled only when the clipboard holds a format that the data
            // acquisition layer recognises.
            IDataAcquirable dataAcquire = new DataAcquire();
            dataAcquire.CheckDataFormat();
            if (dataAcquire.InputDataType == DataFormat.Unknown)
            {
                this.tsmiPaste.Enabled = false;
            }
            else
            {
                this.tsmiPaste.Enabled = true;
            }
          
        }


        /// <summary>
        /// Win32 GetFocus returns the handle of the window that has keyboard focus in the calling
        /// thread, or zero when there is none.
        /// </summary>
        [DllImport("user32.dll", CharSet=CharSet.Auto)]
        internal static extern IntPtr GetFocus();

        /// <summary>
        /// Control.FromChildHandle climbs to the nearest parent that is a .NET control. A focused
        /// native child inside a control therefore yields that control, and with no focused window
        /// the result is null.
        /// </summary>
        private Control GetFocusedControl()
		{
			Control focusedControl = null;
			// To get hold of the focused control:
			IntPtr focusedHandle = GetFocus();
			if (focusedHandle != IntPtr.Zero)
				// Note that if the focused Control is not a .Net control, then this will return null.
				focusedControl = Control.FromChildHandle(focusedHandle);
			return focusedControl;
		}



        /// <summary>
        /// The clicked menu item decides the action, which CommonRender carries out on this form
        /// and Source. sender must be a ToolStripMenuItem, or the cast throws.
        /// </summary>
        private void RightKeyOperate(object sender, EventArgs e)
        {
            CommonRender commonRender = new CommonRender();
            commonRender.SetContent((ToolStripMenuItem)sender, this, Source);  
           
        }


        

        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            // Any status other than "1" takes the decrypt branch.
            if (Source["InfoStatus"].ToString() == "1")
            {
                FrmMessageBoxWithResult frm = new FrmMessageBoxWithResult("资料加密", "您需要对此资料加密吗?");                
                DialogResult result = frm.ShowDialog();
                frm.Dispose();

                if (result == DialogResult.OK)
                {
                    FrmMessageBoxInfo frmInfo = new FrmMessageBoxInfo("资料加密提示", "点击“保存”，资料将会加密！");
                    frmInfo.ShowDialog();
                    frmInfo.Dispose();

                    // Encryption is only recorded in Source here. It reaches the database through
                    // Save, which is why the user is told to save and the Save button is enabled.
                    Source["InfoStatus"] = "2";
                    EncryptDisp();

                    ContentChanged(null, null);
                }
            }
            else
            {
                FrmMessageBoxWithResult frm = new FrmMessageBoxWithResult("资料解密提示", "您需要对此资料解密吗?");

                DialogResult result = frm.ShowDialog();
                frm.Dispose();
                if (result == DialogResult.OK)
                {
                    // Decryption goes to the database at once, by InfoId. Source, the labels and
                    // Save change only if it reports success, and a failure leaves the window as
                    // it was.
                    Boolean decrypted = ApplicationDataModule.Instance.DataAccessModule.DecryptInfo(Source["InfoId"].ToString());
                    if(decrypted)
                    {
                        Source["InfoStatus"] = "1";

                        DecryptDisp();

                        ContentChanged(null, null);

                        FrmMessageBoxInfo frmInfo = new FrmMessageBoxInfo("资料解密提示", "点击“保存”，资料将会解密！");
                        frmInfo.ShowDialog();
                        frmInfo.Dispose();
                    }
                }

            }
        }

        private void FrmInfoDetail_Load(object sender, EventArgs e)
        {
            Init();
            // For a record started from the clipboard, the clipboard data goes into tbContent. The
            // format is checked first, as in cmsOperate_Opening.
            if (_isFromClipboard)
            {
                IDataAcquirable dataAcquire = new DataAcquire();
                dataAcquire.CheckDataFormat();
                dataAcquire.ProcessClipboardData(this.tbContent);
            }
            // The handlers are attached after Init has filled the boxes, so loading a record
            // does not enable Save.
            this.tbTitle.TextChanged += new EventHandler(ContentChanged);
            this.tbAuthor.TextChanged += new EventHandler(ContentChanged);
            this.cbbAuthorAge.TextChanged += new EventHandler(ContentChanged);
            this.tbContent.TextChanged += new EventHandler(ContentChanged);
            this.tbRemark.TextChanged += new EventHandler(ContentChanged);
        }

    }
}
