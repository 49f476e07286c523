/*
 * Imports a batch of film folders into an Access database from a WinForms window. Opening a .mdb
 * file fills the storage-path, origin and top-level class lists, and choosing a top class loads
 * its subclasses. The user then picks a physical path and a folder under it, and presses Start,
 * which copies the selections into fields and runs Start on a new thread. For each subfolder,
 * Start makes a thumbnail from any picture, reads any text file as the introduction, and inserts
 * one bf_Films row plus one bf_FilmDetail row per remaining non-hidden file. Progress reaches the
 * form through Invoke into RefreshMsg, and the fields success and total, and the button states,
 * are read by both threads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Threading;

namespace BatchAddData
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Path to the .mdb file; every query method builds a fresh Jet connection string from it.
        /// </summary>
        private string dbpath; //数据库绝对地址
        private string readFolder;//录入文件的目录

        /// <summary>
        /// Relative folder prefix stored with each film, derived in btnStart_Click from readFolder
        /// minus the physical path and ending in "/" unless empty.
        /// </summary>
        private string sjfolder; //影片数据文件夹
        private DateTime startTime;//开始扫描时间

        //每批次扫描所要的参数  开始
        private int success;
        /// <summary>
        /// These fields are filled on the UI thread in btnStart_Click before the worker starts, so
        /// Start reads them instead of the combo boxes.
        /// </summary>
        private int pathID;
        private int filmClassID;
        private int filmProvenanceID;
        private string filmClass;
        private string filmProvenance;
        //end

        public Form1()
        {
            // The designer wiring attaches every event handler used below, including
            // txtPhysicsPath_TextChanged on both the origin and subclass lists.
            InitializeComponent();
        }

        /// <summary>
        /// Replaced by the subfolder count in Start and read by RefreshMsg to size the progress
        /// bar, so the initial 100 only matters before the first run.
        /// </summary>
        private int total = 100;

        private void Form1_Load(object sender, EventArgs e)
        {            
            // All action buttons start disabled: folder selection is enabled by choosing a storage
            // path, and Start by BeReady.
            btnStart.Enabled = false;
            btnStop.Enabled = false;
            btnSelectFolder.Enabled = false;

            lblProcess.Text = "";
            lblDbStatus.Text = "";
            // BeReady treats an empty lblFolderStatus as "no folder chosen yet", so clearing it
            // here is what keeps Start disabled.
            lblFolderStatus.Text = "";
            // Keeping the bar hidden makes the first ordinary RefreshMsg call set its Maximum from
            // total.
            progress1.Visible = false;

            openFileDialog1.Filter = "Access数据库文件(*.mdb)|*.mdb|所有文件(*.*)|*.*";
        }

        /// <summary>
        /// 选择批量数据库
        /// </summary>
        private void btnOpenDataBase_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string previous = dbpath;
                dbpath = openFileDialog1.FileName;
                // The status label is only updated on success. OpenDataBase swallows every error
                // and returns false, and the previous database stays in use.
                if (this.OpenDataBase())
                    lblDbStatus.Text = "数据库已打开";
                else
                    dbpath = previous;
            }
        }

        /// <summary>
        /// 读取数据库的参数
        /// </summary>
        private bool OpenDataBase()
        {
            OleDbConnection conn = null;
            try
            {
                // Each query reads id and name, and stores the name as display text with the id as
                // a string; later code parses Value back into an int.
                string connstr = string.Format("Provider=Microsoft.Jet.OleDb.4.0;Data Source={0};Persist Security Info=True;", dbpath);
                conn = new OleDbConnection(connstr);
                conn.Open();

                // The lists are cleared only after the connection opens, so a file that cannot be
                // opened leaves the old lists in place.
                this.cbxPath.Items.Clear();
                this.cbxProvenance.Items.Clear();
                this.cbxTopClass.Items.Clear();

                string strsql = "";
                OleDbCommand cmd;
                OleDbDataReader dr;

                strsql = "select id,name from bf_filmpath";
                cmd = new OleDbCommand(strsql, conn);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    this.cbxPath.Items.Add(new ListItem(dr.GetString(1), dr.GetInt32(0).ToString()));
                }
                dr.Close();

                strsql = "select id,name from bf_provenance order by displayorder";
                cmd = new OleDbCommand(strsql, conn);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    this.cbxProvenance.Items.Add(new ListItem(dr.GetString(1), dr.GetInt32(0).ToString()));
                }
                dr.Close();

                // Only rows with parentid 0 are top-level classes; their children are loaded on
                // demand in cbxTopClass_SelectedIndexChanged.
                strsql = "select id,name from bf_filmclass where parentid=0 order by displayorder";
                cmd = new OleDbCommand(strsql, conn);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    this.cbxTopClass.Items.Add(new ListItem(dr.GetString(1), dr.GetInt32(0).ToString()));
                }
                dr.Close();

                return true;
            }
            catch
            {
                return false;
            }   
            finally
            {
                if (conn != null)
                    conn.Close();
            }
        }

        /// <summary>
        /// 已知一级分类，查询对应的子类
        /// </summary>
        private void cbxTopClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the subclass list empties its text, so BeReady will not enable Start until
            // a new subclass is picked.
            this.cbxSecondClass.Items.Clear();

            string connstr = string.Format("Provider=Microsoft.Jet.OleDb.4.0;Data Source={0};Persist Security Info=True;", dbpath);
            OleDbConnection conn = new OleDbConnection(connstr);
            conn.Open();

            // The parent id comes from the selected item's Value, which was filled from an integer
            // column, so the SQL receives a number.
            string strsql = string.Format("select id,name from bf_filmclass where parentid={0} order by displayorder",  ((ListItem)this.cbxTopClass.SelectedItem).Value);
            OleDbCommand cmd = new OleDbCommand(strsql , conn);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                this.cbxSecondClass.Items.Add(new ListItem(dr.GetString(1), dr.GetInt32(0).ToString()));
            }
            dr.Close();
            conn.Close();
        }

        /// <summary>
        /// 当存放目录 文件夹，产地，分类 选择以后检查是否全部选择了，以便激发开始按扭
        /// </summary>
        protected void BeReady()
        {
            // All conditions must hold: a folder was accepted, the path, origin and subclass are
            // chosen, a physical path is typed, and Start is not already enabled. The last check
            // means the ready message is logged only once per enabling.
            if (this.lblFolderStatus.Text != "" &
                cbxPath.Text != "" & cbxProvenance.Text != "" && cbxSecondClass.Text != "" &
                !this.btnStart.Enabled && this.txtPhysicsPath.Text!="" )
            {
                this.btnStart.Enabled = true;
                this.txtLog.AppendText("准备就绪,点开始按钮录入数据.\r\n\r\n");
                this.txtLog.ScrollToCaret();
            }
        }

        /// <summary>
        /// 选择要录入的文件夹
        /// </summary>
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string selectedPath = this.folderBrowserDialog1.SelectedPath;
                // The chosen folder must lie under the physical path, compared without case, or
                // sjfolder cannot be derived from it. A refused folder leaves readFolder as it was.
                if (selectedPath.StartsWith(this.txtPhysicsPath.Text.Trim(), StringComparison.CurrentCultureIgnoreCase) || selectedPath == this.txtPhysicsPath.Text.Trim())  //是否相关的物理路径
                {
                    readFolder = selectedPath;
                    this.lblFolderStatus.Text = "影片文件夹为" + readFolder;
                    BeReady();
                    // Resetting success makes the next run start from the first subfolder; without
                    // a new folder choice, a later run resumes after the folders already imported.
                    this.success = 0;
                }
                else
                {
                    MessageBox.Show("所选目录与影片存放目录不相关，请重新选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// 开始录入
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Every missing setting adds its own line, so one message box lists all of them.
            string warntxt = "";
            if (this.cbxPath.Text == "")
                warntxt += "请选择存放目录\r\n";
            if (this.cbxProvenance.Text == "")
                warntxt += "请选择影片产地\r\n";
            if (this.cbxSecondClass.Text == "")
                warntxt += "请选择影片分类\r\n";
            if (this.txtPhysicsPath.Text.Trim() == "")
                warntxt += "请输入存放目录的物理路径\r\n";

            if (warntxt != "")
            {
                MessageBox.Show(warntxt, "注意", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.timer1.Enabled = true;
            this.btnStart.Enabled = false;
            this.btnStop.Enabled = true;

            startTime = DateTime.Now;
            // Values are parsed as ints, so each list item's Value must be numeric text.
            this.pathID = int.Parse(((ListItem)cbxPath.SelectedItem).Value);
            this.filmClass = cbxSecondClass.Text;
            this.filmClassID = int.Parse(((ListItem)cbxSecondClass.SelectedItem).Value);
            this.filmProvenance = this.cbxProvenance.Text;
            this.filmProvenanceID = int.Parse(((ListItem)this.cbxProvenance.SelectedItem).Value);
            //获取数据文件夹 
            sjfolder = readFolder.ToLower().Replace(txtPhysicsPath.Text.Trim().ToLower(), "");
            sjfolder = (sjfolder != "" && sjfolder[0] == Path.DirectorySeparatorChar) ? sjfolder.Remove(0,1) : sjfolder;
            sjfolder = (sjfolder != "") ? sjfolder + "/" : "";            
            // The import runs on a separate thread so the form keeps responding, and that thread
            // reports back only through Invoke.
            Thread t = new Thread(new ThreadStart(Start));
            t.Start();
        }

        /// <summary>
        /// 停止录入
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Start is enabled again by the "abort" message, once the running worker has stopped.
            this.btnStop.Enabled = false;

            // Stopping the timer here freezes the spinner at once, while the worker may still be
            // finishing its current folder.
            timer1.Enabled = false;
            lblProcess.Text = "";
        }

        /// <summary>
        /// 正式开始录入数据
        /// </summary>
        private void Start()
        {
            // A placeholder row is inserted and then deleted so that GetMaxID always finds at
            // least one row and returns a number. maxid then counts upward by one for each film
            // inserted below and becomes the filmID of its detail rows.
            Insert(pathID, "test", "", "", "", 0, filmClass, filmClassID, filmProvenance, filmProvenanceID, "", "", "", "", 0, "", 0, 0);
            int maxid = GetMaxID();
            Delete(maxid.ToString());

                        
            // Only direct subfolders are films; files lying directly in readFolder are not
            // imported.
            string[] folders = Directory.GetDirectories(readFolder); //获取该目录下的文件夹名称
 total = folders.Length ;
            int tmpIndex = 0;

            RefreshMsgDelegate rs = new RefreshMsgDelegate(this.RefreshMsg);

            this.Invoke(rs, "开始读取,影片目录为 " + readFolder);
            Invoke(rs, "该目录下有子目录数: " + total.ToString()  );

            foreach (string folder in folders)
            {
                // The worker thread has no stop flag of its own. It stops when btnStop_Click
                // disables the stop button or the start button is enabled again, and it only
                // checks this between folders.
                if (this.btnStart.Enabled || !this.btnStop.Enabled) //终止
                    break;

                tmpIndex++; //当前 文件夹 编号

                // Folders numbered up to success were imported in an earlier run and are skipped.
                // Example: with 10 folders and a stop after 4, success is 4, so a restart begins
                // at folder 5.
                if (tmpIndex > success)
                {
                    success++;

                    Thread.Sleep(10);

                    ArrayList datafiles = new ArrayList(); //影片文件名s

                    // The display name is the last path segment, used both as the film name and,
                    // after sjfolder, as its stored folder.
                    string folderdisplayname = folder.Substring(folder.LastIndexOf(Path.DirectorySeparatorChar) + 1); //显示用的名称
                    Invoke(rs, string.Format("\r\n正在读取目录[{0}] \r\n还有 {1} 个目录未读取"
                        , folderdisplayname, total - success));

                    // Defaults used when the folder has no picture or no text file.
                    string pic = "";
                    string intro = "暂无介绍";
                    string[] files = Directory.GetFiles(folder); //获取该文件夹下的所有文件名
                    bool ishidden;
                    
                    foreach (string file in files)
                    {
                        string fileExt = System.IO.Path.GetExtension(file).ToLower();
                        // The extension must equal an entry of the list. When a folder holds
                        // several pictures or text files, the last one enumerated wins, because
                        // pic and intro are overwritten.
                        if (Array.IndexOf(".jpg|.gif|.bmp|.png|.jpeg".Split('|'), fileExt) != -1)
                        {
                            pic = UploadPic(file);
                        }
                        else if (Array.IndexOf(".txt|.ini|.xml|.inf".Split('|'), fileExt) != -1)
                        {
                            intro = ReadTxtContent(file);
                        }
                        else
                        {
                            // Only files that are neither pictures nor text become episodes, and a
                            // file counts as hidden when its attribute list includes Hidden.
                            FileAttributes attribute = File.GetAttributes(file);
                            ishidden = attribute.ToString().IndexOf("Hidden") != -1;
                            if (!ishidden)
                            {
                                datafiles.Add(Path.GetFileName(file)); //读取所有文件(除隐藏)
                            }
                        }
                    }

                    // Incremented before the insert so it holds the id the new film row is
                    // expected to receive.
                    maxid++;

                    // Each film is stored with a running time of 90, the complete flag set to 1,
                    // and the episode count taken from the collected files.
                    Insert(pathID, folderdisplayname, "", "", "", 90, filmClass, filmClassID, filmProvenance,
                     filmProvenanceID, "", intro, pic, sjfolder + folderdisplayname, datafiles.Count, "", 0,1);

                    // Episode numbers start at 1 and follow the order Directory.GetFiles returned.
                    for (int k = 1; k <= datafiles.Count; k++)
                    {
                        InsertDetail(maxid, k, datafiles[k - 1].ToString());
                    }
                    Invoke(rs, "数据录入成功，影片集数: " + datafiles.Count.ToString()  );
                }
            }

            // success equals total only when every folder was handled; any earlier break reports
            // "abort", which enables Start again.
            if (total > success)
            {
                Invoke(rs, "abort");
            }
            else
            {
                Invoke(rs, "complate");
            }
        }
        
        /// <summary>
        /// 显示日志
        /// </summary>
        protected delegate void RefreshMsgDelegate(string msg);
        /// <summary>
        /// Runs on the UI thread through Invoke. "complate" and "abort" are control words; any
        /// other text is logged as is and moves the progress bar.
        /// </summary>
        private void RefreshMsg(string msg)
        {
            if (msg == "complate")
            {
                txtLog.AppendText("\r\n对目录[" + readFolder + "]的读取已完成。\r\n");
                // After completion Start stays disabled, and BeReady enables it again when a
                // folder or selection changes.
                this.btnStop.Enabled = false;
                this.lblProcess.Text = "";
                this.progress1.Visible = false;
                timer1.Enabled = false;
            }
            else if (msg == "abort")
            {                
                txtLog.AppendText( "\r\n用户中止\r\n");
                this.btnStop.Enabled = false;
                this.btnStart.Enabled = true;
                this.lblProcess.Text = "";
                this.progress1.Visible = false;
                timer1.Enabled = false;
            }
            else
            {
                txtLog.AppendText(msg + "\r\n");  //正常录入的

                // The first ordinary message only shows the bar and sets its range; later messages
                // set Value to success, which never exceeds total.
                if (!progress1.Visible)
                {
                    this.progress1.Visible = true;
                    this.progress1.Maximum = total;
                    this.progress1.Minimum = 0;
                }
                else
                {
                    this.progress1.Value = success;
                }
            }

            this.txtLog.ScrollToCaret();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each 200 ms tick moves the spinner one step: / to - to \ to | and back to /. Any
            // other text, including the empty text set on stop, restarts at /.
            switch (this.lblProcess.Text)
            {
                case "/":
                    this.lblProcess.Text = "-";
                    break;
                case "-":
                    this.lblProcess.Text = "\\";
                    break;
                case "\\":
                    this.lblProcess.Text = "|";
                    break;
                case "|":
                    this.lblProcess.Text = "/";
                    break;
                default:
                    this.lblProcess.Text = "/";
                    break;
            }
        }

        /// <summary>
        /// Handler of the hidden button: it makes up to 100 sample folders in readFolder, each with
        /// a text file, 20 .rmvb files and a copied picture, and skips folders that already exist.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string defaultpic = @"E:\DotNet程序\BFvod3.0\BatchAddData\bin\Release\yy4.jpg";
            if (this.readFolder == null)
                return;

            this.button1.Enabled = false;

            // The loop runs on the UI thread and sleeps 100 ms each time, so a full run takes at
            // least 10 seconds.
            for (int i = 0; i < 100; i++)
            {
                Thread.Sleep(100);
                string dir = "影片" + i.ToString();
                string folderFullName = Path.Combine(readFolder, dir);
                if (!Directory.Exists(folderFullName))
                {
                    Directory.CreateDirectory(folderFullName);

                    if (Directory.Exists(folderFullName))
                    {
                        string file = Path.Combine(folderFullName, "简介.txt");
                        StreamWriter sw = new StreamWriter(file);
                        sw.Write("hello " + i.ToString());
                        sw.Close();


                        for (int j = 0; j < 20; j++)
                        {
                            file = Path.Combine(folderFullName, "影片" + j.ToString() + ".rmvb");
                            sw = new StreamWriter(file);
                            sw.Write("rmvb");
                            sw.Close();
                        }

                        File.Copy(defaultpic, Path.Combine(folderFullName, "yy4.jpg"));
                    }
                }

            }
            this.button1.Enabled = true;
        }

        #region 数据库操作
        /// <summary>
        /// Opens a new connection for each call and closes it after reading the single value.
        /// </summary>
        private object ExecuteScalar(string sql)
        {
            string connstr = string.Format("Provider=Microsoft.Jet.OleDb.4.0;Data Source={0};Persist Security Info=True;", dbpath);
            OleDbConnection conn = new OleDbConnection(connstr);
            conn.Open();

            OleDbCommand cmd = new OleDbCommand(sql, conn);

            object result = cmd.ExecuteScalar();

            conn.Close();
            return result;
        }

        /// <summary>
        /// OLE DB binds "?" placeholders by position, so values must be passed in the same order as
        /// the placeholders in the SQL.
        /// </summary>
        private int ExecuteNonQuery(string sql, params object[] values)
        {
            string connstr = string.Format("Provider=Microsoft.Jet.OleDb.4.0;Data Source={0};Persist Security Info=True;", dbpath);
            OleDbConnection conn = new OleDbConnection(connstr);
            conn.Open();

            OleDbCommand cmd = new OleDbCommand(sql, conn);
            foreach (object value in values)
            {
                cmd.Parameters.AddWithValue("?", value);
            }

            int result = cmd.ExecuteNonQuery();

            conn.Close();

            return result;
        }

        /// <summary>
        /// Each of %, _, ' and [ is wrapped in brackets, the form Access uses for literal
        /// characters in LIKE patterns.
        /// </summary>
        private string RegEsc(string str)
        {
            // Each replacement works on the result of the previous ones, in the order of this
            // array.
            string[] patterns = { "%", "_", "'", "[" };

            foreach (string x in patterns)
            {
                switch (x)
                {
                    case "%":
                        str = str.Replace(x, @"[%]"); break;
                    case "_":
                        str = str.Replace(x, @"[_]"); break;
                    case "'":
                        str = str.Replace(x, @"['']"); break;
                    case "[":
                        str = str.Replace(x, @"[[]"); break;
                }
            }

            return str;
        }

        private int GetMaxID()
        {
            // The placeholder row that Start inserts first keeps the table non-empty, so the
            // result is a number and not a database null.
            object result = ExecuteScalar("SELECT max(id) from bf_films");
            return Convert.ToInt32(result);
        }

        private bool Insert(int pathID, string name, string director,
            string player, string playYear, int timeLong,
            string filmClass, int filmClassID, string filmProvenance, int filmProvenanceID,
            string highLight, string intro, string pic, string folder,
            int episodeNum, string keyword, int isCommend, int complete)
        {
            // Eighteen placeholders match the eighteen parameters, in the same order as the column
            // list.
            string t = @"Insert Into [bf_Films] (pathID,name,director,player,playYear,timeLong,filmClass,filmClassID,filmProvenance,filmProvenanceID,highLight,intro,pic,folder,episodeNum,keyword,isCommend,complete) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

            return ExecuteNonQuery(t, pathID, name, director, player, playYear, timeLong, filmClass, filmClassID, filmProvenance, filmProvenanceID, highLight, intro, pic, folder, episodeNum, keyword, isCommend, complete) > 0;
        }

        private bool Delete(string id)
        {
            // The id is built from an int in Start, so only digits reach the SQL text.
            string sql = "delete from bf_films where id = " + id;

            return ExecuteNonQuery(sql) > 0;
        }

        private bool InsertDetail(int filmID, int sn, string fileName)
        {
            string t = @" INSERT INTO bf_FilmDetail ( filmID, sn, fileName, showFileName )  values(?, ?, ?, ?)";

            // showFileName is always stored as 0.
            return ExecuteNonQuery(t, filmID, sn, fileName, 0) > 0;
        }
        #endregion        

        /// <summary>
        /// 上传文件并返回文件路径
        /// </summary>
        /// <returns>返回文件路径</returns>
        private string UploadPic(string file)
        {
            System.Drawing.Image Myimg = System.Drawing.Image.FromFile(file, true);
            float tmpwidth, tmpheight;

            tmpwidth = Myimg.Width;
            tmpheight = Myimg.Height;
            // The scale is the smaller of 300/width and 300/height, applied only when it is at
            // most 1. Example: 600x400 gives 0.5 and a 300x200 thumbnail; 200x100 gives 1.5 and
            // keeps its size.
            float multiple = (300.0F / tmpwidth < 300.0F / tmpheight) ? 300.0F / tmpwidth : 300.0F / tmpheight;
            if (multiple <= 1)
            {
                tmpwidth *= multiple;
                tmpheight *= multiple;
            }

            
            // Files go under Upload\yyyyMM beside the program and are named from the day and time
            // down to milliseconds.
            string filename = System.DateTime.Now.ToString("ddHHmmssfff") + ".jpg";
            string filepath = System.DateTime.Now.ToString("yyyyMM");
            string temppath = filepath + Path.DirectorySeparatorChar + filename;
            //程序目录+Upload
            string newpath = Path.Combine(
                System.Windows.Forms.Application.StartupPath,
                "Upload"+Path.DirectorySeparatorChar+filepath
                );

            if (!Directory.Exists(newpath))
            {
                    // 如果 newpath 不存在则创建 newpath  
                    Directory.CreateDirectory(newpath);
            }
            // If the folder still does not exist after creation, the exception ends the worker
            // thread.
            if (!Directory.Exists(newpath))
            {
                throw (new Exception("无法创建目录:" + newpath));
            }
             newpath = Path.Combine(newpath, filename);
            System.Drawing.Image thumbnail = Myimg.GetThumbnailImage((int)tmpwidth, (int)tmpheight, null, new System.IntPtr());
            thumbnail.Save(newpath, System.Drawing.Imaging.ImageFormat.Jpeg);
            thumbnail.Dispose();
            Myimg.Dispose();

            // Returns the path relative to the Upload folder, which Start stores in the film's pic
            // column.
            return temppath;
        }

        private string ReadTxtContent(string filename)
        {
            // Text files are decoded as GB2312 and read in full as the film's introduction.
            using (StreamReader sr = new StreamReader(filename, System.Text.Encoding.GetEncoding("GB2312")))
            {
                return sr.ReadToEnd();
            }
        }

        private void cbxPath_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen storage path's display text becomes the default physical path, which the
            // user may then edit.
            this.txtPhysicsPath.Text = this.cbxPath.Text;
            this.btnSelectFolder.Enabled = true;
            this.BeReady();
        }

        private void txtPhysicsPath_TextChanged(object sender, EventArgs e)
        {
            // Shared handler for the physical-path box and the origin and subclass lists, so any
            // change rechecks readiness.
            this.BeReady();
        }

    }
}
