/*
 * Shows a borderless, 40%-opaque popup with a prompt text, and closes it once loading is reported
 * done. Each constructor sizes and places the form, sets the prompt, and decides whether the 200
 * ms close timer runs. CloseForm touches no control and only sets a volatile flag. The close
 * itself happens on the next timer tick, which stops the timer and calls Close. If the timer was
 * not enabled, CloseForm alone never closes the form, and the caller must close it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using DevComponents.DotNetBar;

namespace EvnoRel.UserControls
{
	/// <summary>
	/// FrmLoading 的摘要说明。
	/// </summary>
	public class FrmLoading : DevComponents.DotNetBar.Office2007Form
	{
		private System.Windows.Forms.Timer timeClose;
		/// <summary>
		/// Owns timeClose, because the timer is created with this container, so disposing it in
		/// Dispose also disposes the timer.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Written by CloseForm and read by timeClose_Tick; volatile makes the write seen by the
		/// tick without a lock.
		/// </summary>
		private volatile bool _loadedFlag;
        private LabelX lblPrompt;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.timeClose = new System.Windows.Forms.Timer(this.components);
            this.lblPrompt = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // timeClose
            // 
            this.timeClose.Interval = 200;
            this.timeClose.Tick += new System.EventHandler(this.timeClose_Tick);
            // 
            // lblPrompt
            // 
            this.lblPrompt.BackColor = System.Drawing.Color.Cornsilk;
            this.lblPrompt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lblPrompt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrompt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrompt.Location = new System.Drawing.Point(0, 0);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(247, 46);
            this.lblPrompt.TabIndex = 0;
            this.lblPrompt.Text = "Loading...";
            this.lblPrompt.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // FrmLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomLeftCornerSize = 0;
            this.BottomRightCornerSize = 0;
            this.ClientSize = new System.Drawing.Size(247, 46);
            this.ControlBox = false;
            this.Controls.Add(this.lblPrompt);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmLoading";
            this.Opacity = 0.4;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmLoading";
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 加载标志，加载完毕后，可关闭此窗体
		/// </summary>
		public bool LoadedFlag
		{
			get{return _loadedFlag;}
		}

		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="width">要设置的窗体宽度</param>
		/// <param name="height">要设置的窗体高度</param>
		/// <param name="p">要设置的窗体位置</param>
		/// <param name="title">窗体上的提示字符串</param>
		/// <param name="CloseFlag">
		/// 界面关闭标记，
		/// 如果为true，则当所有数据加载结束后设置LoadedFlag = true后主界面关闭；
		/// 如果为false，则表示不关闭，由父窗体进行控制
		/// </param>
		public FrmLoading(int width, int height, Point p, string title, bool CloseFlag)
		{
			// Must run first, because the lines below change the label, timer and start position
			// that it creates.
			InitializeComponent();

			//是否显示的窗体大小
			this.Width = width;
			this.Height = height;

			//设置加载窗体的位置
			if(p.X != 0 && p.Y != 0)
			{
				// Both coordinates must be nonzero: p = (100, 50) gives Location (130, 250), while
				// p = (0, 50) falls through to centring.
				this.Location = new Point(p.X + 30, p.Y + 200);
			}
			else
			{
				// Replaces the Manual start position set in InitializeComponent, so Location is
				// ignored when the form is shown.
				this.StartPosition = FormStartPosition.CenterScreen;
			}

			//设置窗体上显示的文字
			lblPrompt.Text = title;
			
			//设置是否激活关闭当前窗体时钟
			timeClose.Enabled = CloseFlag;
		}

		/// <summary>
		/// 构造方法，不显示完毕后再关闭此窗体
		/// </summary>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <param name="p"></param>
		/// <param name="title"></param>
		public FrmLoading(int width, int height, Point p, string title)
		{
			// Same as the five-argument constructor, except that the close timer is always enabled
			// here.
			InitializeComponent();

			//是否显示的窗体大小
			this.Width = width;
			this.Height = height;

			//设置加载窗体的位置
			if(p.X != 0 && p.Y != 0)
			{
				this.Location = new Point(p.X + 30, p.Y + 200);
			}
			else
			{
				this.StartPosition = FormStartPosition.CenterScreen;
			}

			//设置窗体上显示的文字
			lblPrompt.Text = title;
			
			//设置是否激活关闭当前窗体时钟
			timeClose.Enabled = true;
		}

		/// <summary>
		/// 关闭窗体时钟触发事件处理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timeClose_Tick(object sender, EventArgs e)
		{
			// While the flag is unset each tick does nothing, so the form stays open at most about
			// 200 ms after CloseForm.
			if(_loadedFlag)
			{
				//关闭当前窗体
				timeClose.Enabled = false;
				// The timer is stopped before closing so that no further tick calls Close again.
				this.Close();
			}
		}

		/// <summary>
		/// 关闭当前窗体
		/// </summary>
		public void CloseForm()
		{
			//设定加载完毕标志
			_loadedFlag = true;
		}
	}
}
