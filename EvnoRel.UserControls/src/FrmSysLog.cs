/*
 * Shows system log records in a read-only grid, filtered by title, content, operator, importance
 * and a date range. On load the form sets default filters and runs a first query, and the search
 * button reruns the same query. DataBind reads the filter controls, passes them to GetSysLog,
 * binds the returned table's default view and shows its row count. Cell formatting turns the
 * numeric importance column into labels and highlights levels 2 and 3.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvnoRel.Utility;

namespace EvnoRel.UserControls
{
    public partial class FrmSysLog : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 重要、严重日志的字体，所有单元格共用
        /// </summary>
        private static readonly Font _fontCustom = new Font ( "Courier New", 10, FontStyle.Bold );

        #region Constructor []
        public FrmSysLog ()
        {
            this.InitializeComponent ();
        }
        #endregion

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void DataBind ()
        {
            string strLogTitle = this.tbTitle.Text.Trim ();
            string strLogInfo = this.tbLog.Text.Trim ();
            // Needs a selected item, or SelectedItem is null; FrmSysLog_Load sets index 0 before
            // the first call.
            string strOpruser = this.cbbOprUser.SelectedItem.ToString ();
            // Items run 一般, 重要, 严重, 所有, so index + 1 maps them to 1 to 4, e.g. 重要 at index 1 sends
            // "2" and 所有 at index 3 sends "4".
            string strImportance = (this.cbbImportance.SelectedIndex + 1).ToString ();
            // Both dates are passed as displayed text in the controls' yyyy-MM-dd format, not as
            // DateTime values.
            string ddtFrom = this.dtiStartDate.Text;
            string ddtTo = this.dtiEndData.Text;

            DataTable logs = ApplicationDataModule.Instance.DataAccessModule.GetSysLog (strLogTitle
                , strOpruser
                , strImportance
                , strLogInfo
                , ddtFrom
                , ddtTo );

            this.dgvResult.DataSource = logs.DefaultView;
            this.lblSysTotal.Text = logs.Rows.Count.ToString ();
        }

        #region Event []
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSysLog_Load ( object sender
            , EventArgs e )
        {
            this.dgvResult.BackgroundColor = Color.Snow;
            // Keeps the grid to the designer columns, which read table fields through
            // DataPropertyName.
            this.dgvResult.AutoGenerateColumns = false;
            this.dtiStartDate.Text = DateTime.Now.Year.ToString () 
                + "-01-01";
            this.dtiEndData.Value = DateTime.Now.AddDays (1);
            this.cbbOprUser.SelectedIndex = 0;
            // Index 3 selects 所有, so the first query sends importance "4".
            this.cbbImportance.SelectedIndex = 3;
            
            // Runs only after the defaults above, since DataBind reads all of them.
            this.DataBind ();
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click ( object sender, EventArgs e )
        {
            this.DataBind ();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click (object sender, EventArgs e)
        {
            this.Close ();
        }

        /// <summary>
        /// 格式化重要性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResult_CellFormatting ( object sender
            , DataGridViewCellFormattingEventArgs e )
        {
            if ( e.Value == null )
            {
                return;
            }
            // Index 3 is colImportance, the fourth designer column; changing the column order
            // breaks this check.
            if ( e.ColumnIndex == 3 )
            {
                // Values other than 1, 2 or 3 keep their raw number and default style.
                var importance = Convert.ToInt32 ( e.Value );
                if ( importance == 1 )
                {
                    e.Value = "一般";
                }
                else if ( importance == 2 )
                {
                    e.Value = "重要";
                    e.CellStyle.BackColor = Color.Yellow;
                    e.CellStyle.ForeColor = Color.White;
                    e.CellStyle.Font = _fontCustom;
                }
                else if ( importance == 3 )
                {
                    e.Value = "严重";
                    e.CellStyle.BackColor = Color.Red;
                    e.CellStyle.ForeColor = Color.White;
                    e.CellStyle.Font = _fontCustom;
                }
            }
        }
        #endregion
    }
}
