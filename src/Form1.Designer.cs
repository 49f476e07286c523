namespace BatchAddData
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ComboBox cbxPath;
        private System.Windows.Forms.ComboBox cbxSecondClass;
        private System.Windows.Forms.ComboBox cbxProvenance;
        private System.Windows.Forms.ComboBox cbxTopClass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripStatusLabel lblDbStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.ToolStripStatusLabel lblFolderStatus;
        private System.Windows.Forms.ToolStripStatusLabel lblProcess;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripProgressBar progress1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSelectFolder;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnOpenDataBase;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.TextBox txtPhysicsPath;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.SplitContainer splitContainer1;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblDbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblFolderStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.progress1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lblProcess = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.cbxPath = new System.Windows.Forms.ComboBox();
            this.cbxSecondClass = new System.Windows.Forms.ComboBox();
            this.cbxProvenance = new System.Windows.Forms.ComboBox();
            this.cbxTopClass = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPhysicsPath = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSelectFolder = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnOpenDataBase = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDbStatus,
            this.lblFolderStatus,
            this.progress1,
            this.lblProcess});
            this.statusStrip1.Location = new System.Drawing.Point(0, 201);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(517, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblDbStatus
            // 
            this.lblDbStatus.Name = "lblDbStatus";
            this.lblDbStatus.Size = new System.Drawing.Size(77, 17);
            this.lblDbStatus.Text = "请打开数据库";
            // 
            // lblFolderStatus
            // 
            this.lblFolderStatus.Name = "lblFolderStatus";
            this.lblFolderStatus.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblFolderStatus.Size = new System.Drawing.Size(212, 17);
            this.lblFolderStatus.Spring = true;
            this.lblFolderStatus.Text = "请选择影片目录";
            this.lblFolderStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progress1
            // 
            this.progress1.Name = "progress1";
            this.progress1.Size = new System.Drawing.Size(200, 16);
            // 
            // lblProcess
            // 
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(11, 17);
            this.lblProcess.Text = "/";
            this.lblProcess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // cbxPath
            // 
            this.cbxPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPath.FormattingEnabled = true;
            this.cbxPath.Location = new System.Drawing.Point(81, 17);
            this.cbxPath.Name = "cbxPath";
            this.cbxPath.Size = new System.Drawing.Size(121, 20);
            this.cbxPath.TabIndex = 2;
            this.cbxPath.SelectedIndexChanged += new System.EventHandler(this.cbxPath_SelectedIndexChanged);
            // 
            // cbxSecondClass
            // 
            this.cbxSecondClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSecondClass.FormattingEnabled = true;
            this.cbxSecondClass.Location = new System.Drawing.Point(81, 128);
            this.cbxSecondClass.Name = "cbxSecondClass";
            this.cbxSecondClass.Size = new System.Drawing.Size(121, 20);
            this.cbxSecondClass.TabIndex = 3;
            this.cbxSecondClass.SelectedIndexChanged+=new System.EventHandler(this.txtPhysicsPath_TextChanged);
            // 
            // cbxProvenance
            // 
            this.cbxProvenance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProvenance.FormattingEnabled = true;
            this.cbxProvenance.Location = new System.Drawing.Point(81, 71);
            this.cbxProvenance.Name = "cbxProvenance";
            this.cbxProvenance.Size = new System.Drawing.Size(121, 20);
            this.cbxProvenance.TabIndex = 4;
            this.cbxProvenance.SelectedIndexChanged += new System.EventHandler(this.txtPhysicsPath_TextChanged);
            // 
            // cbxTopClass
            // 
            this.cbxTopClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTopClass.FormattingEnabled = true;
            this.cbxTopClass.Location = new System.Drawing.Point(81, 99);
            this.cbxTopClass.Name = "cbxTopClass";
            this.cbxTopClass.Size = new System.Drawing.Size(121, 20);
            this.cbxTopClass.TabIndex = 5;
            this.cbxTopClass.SelectedIndexChanged += new System.EventHandler(this.cbxTopClass_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "存放目录:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "产地选择:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "一级分类:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "二级分类:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPhysicsPath);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cbxTopClass);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbxPath);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbxSecondClass);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbxProvenance);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(233, 158);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "参数设置";
            // 
            // txtPhysicsPath
            // 
            this.txtPhysicsPath.Location = new System.Drawing.Point(81, 44);
            this.txtPhysicsPath.Name = "txtPhysicsPath";
            this.txtPhysicsPath.Size = new System.Drawing.Size(121, 21);
            this.txtPhysicsPath.TabIndex = 11;
            this.txtPhysicsPath.TextChanged += new System.EventHandler(this.txtPhysicsPath_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "物理路径:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(244, 254);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(99, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "生成文件夹";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtLog);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(270, 168);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "记录查看";
            // 
            // txtLog
            // 
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Location = new System.Drawing.Point(3, 17);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.Size = new System.Drawing.Size(264, 148);
            this.txtLog.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnSelectFolder);
            this.panel1.Controls.Add(this.btnStop);
            this.panel1.Controls.Add(this.btnOpenDataBase);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 168);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(517, 33);
            this.panel1.TabIndex = 20;
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Location = new System.Drawing.Point(174, 3);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(176, 23);
            this.btnSelectFolder.TabIndex = 12;
            this.btnSelectFolder.Text = "选择需批量录入的影片目录...";
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(428, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(57, 23);
            this.btnStop.TabIndex = 18;
            this.btnStop.Text = "停止";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnOpenDataBase
            // 
            this.btnOpenDataBase.Location = new System.Drawing.Point(3, 3);
            this.btnOpenDataBase.Name = "btnOpenDataBase";
            this.btnOpenDataBase.Size = new System.Drawing.Size(165, 23);
            this.btnOpenDataBase.TabIndex = 1;
            this.btnOpenDataBase.Text = "打开数据库进行参数设置...";
            this.btnOpenDataBase.UseVisualStyleBackColor = true;
            this.btnOpenDataBase.Click += new System.EventHandler(this.btnOpenDataBase_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(364, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(57, 23);
            this.btnStart.TabIndex = 15;
            this.btnStart.Text = "开始";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(5);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(517, 168);
            this.splitContainer1.SplitterDistance = 243;
            this.splitContainer1.TabIndex = 23;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 223);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "Form1";
            this.Text = "影片批量录入工具 v1.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
