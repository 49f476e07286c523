/*
 * Drives the main form end to end through its buttons, combo boxes and modal dialogs, with the
 * test thread acting as the UI thread. Each test builds a fresh SQLite database from schema.sql
 * plus seeded rows, and the batch tests also build a temporary tree of film subfolders. Helpers
 * find controls by name through nested containers, answer dialogs with a timer, and pump messages
 * until the log shows an expected text. Rows are then read back with direct SQLite queries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BatchAddData;
using Mono.Data.Sqlite;
using Xunit;

public class Form1Tests
{
    static Control Find(Form form, string name)
    {
        // Searches nested containers too; a name that matches nothing throws here rather than
        // returning null.
        return form.Controls.Find(name, true)[0];
    }

    static string Status(Form form, string name)
    {
        return ((StatusStrip)Find(form, "statusStrip1")).Items[name].Text;
    }

    static string[] Items(Form form, string comboBox)
    {
        // Each item is listed by ToString, which for a ListItem is its shown text and not its
        // database id.
        return ((ComboBox)Find(form, comboBox)).Items.Cast<object>().Select(item => item.ToString()).ToArray();
    }

    static Form1 Show()
    {
        Form1 form = new Form1();
        // Showing the form, not just constructing it, raises Load, so whatever its Load handler
        // sets up is in place before a test inspects it.
        form.Show();
        return form;
    }

    /// <summary>
    /// Clicks the button and answers the dialog it opens with the path, and any message after it
    /// with OK, as a user would.
    /// </summary>
    static void Choose(Form1 form, string button, string dialog, string path)
    {
        // The dialog is a private field of the form, so reflection presets its path before the
        // button shows it; a wrong field name makes GetField return null and this line throw.
        object found = typeof(Form1).GetField(dialog, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        if (found is OpenFileDialog)
            ((OpenFileDialog)found).FileName = path;
        else
            ((FolderBrowserDialog)found).SelectedPath = path;

        // PerformClick below blocks inside the modal dialog's own message loop, which still
        // dispatches this timer's ticks on the same thread. Every 50 ms a tick clicks the accept
        // button of the first visible form other than the main one, so the dialog and then any
        // message box after it are answered in turn.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += delegate
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open != form && open.Visible)
                {
                    ((Button)open.AcceptButton).PerformClick();
                    return;
                }
            }
        };
        timer.Start();
        ((Button)Find(form, button)).PerformClick();
        // Reached only once the click handler has returned, after every modal window has closed,
        // so this timer cannot click anything during a later call.
        timer.Dispose();
    }

    static string MakeDatabase()
    {
        // GetTempFileName creates an empty file, which SQLite opens as an empty database for the
        // schema to fill.
        string path = Path.GetTempFileName();
        using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
        {
            conn.Open();
            // Ids follow insert order, so 电影 is class 1, 电视剧 is class 2, 动作片 is class 4 and 香港 is
            // provenance 2, as the parentid values and the expected film rows assume. Each
            // displayorder runs opposite to insert order, so sorted lists differ visibly from
            // unsorted ones.
            new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")) + @"
                insert into bf_filmpath (name) values ('/srv/films');
                insert into bf_provenance (name, displayorder) values ('大陆', 2), ('香港', 1);
                insert into bf_filmclass (name, parentid, displayorder) values ('电影', 0, 2), ('电视剧', 0, 1),
                    ('爱情片', 1, 2), ('动作片', 1, 1), ('连续剧', 2, 1);", conn).ExecuteNonQuery();
        }
        return path;
    }

    [Fact]
    public void LoadLeavesOnlyTheDatabaseButtonEnabled()
    {
        using (Form1 form = Show())
        {
            Assert.True(Find(form, "btnOpenDataBase").Enabled);
            Assert.False(Find(form, "btnStart").Enabled);
            Assert.False(Find(form, "btnStop").Enabled);
            Assert.False(Find(form, "btnSelectFolder").Enabled);
            Assert.Equal("", Status(form, "lblDbStatus"));
            Assert.Equal("", Status(form, "lblFolderStatus"));
            Assert.Equal("", Status(form, "lblProcess"));
        }
    }

    [Fact]
    public void OpeningADatabaseFillsTheListsInDisplayOrder()
    {
        using (Form1 form = Show())
        {
            Choose(form, "btnOpenDataBase", "openFileDialog1", MakeDatabase());

            Assert.Equal(new[] { "/srv/films" }, Items(form, "cbxPath"));
            Assert.Equal(new[] { "香港", "大陆" }, Items(form, "cbxProvenance"));
            Assert.Equal(new[] { "电视剧", "电影" }, Items(form, "cbxTopClass"));
            Assert.Equal("数据库已打开", Status(form, "lblDbStatus"));
        }
    }

    [Fact]
    public void AFileThatIsNotADatabaseChangesNothing()
    {
        string notADatabase = Path.GetTempFileName();
        // This is non-empty text that is not a SQLite database, so opening it fails, whereas an
        // empty file would open as an empty database.
        File.WriteAllText(notADatabase, "this is not a database, nor the start of one");
        using (Form1 form = Show())
        {
            Choose(form, "btnOpenDataBase", "openFileDialog1", notADatabase);
            Assert.Equal("", Status(form, "lblDbStatus"));

            Choose(form, "btnOpenDataBase", "openFileDialog1", MakeDatabase());
            // A failed open after a good one must leave the lists that the good database filled.
            Choose(form, "btnOpenDataBase", "openFileDialog1", notADatabase);
            Assert.Equal(new[] { "/srv/films" }, Items(form, "cbxPath"));
            Assert.Equal(new[] { "香港", "大陆" }, Items(form, "cbxProvenance"));
            Assert.Equal(new[] { "电视剧", "电影" }, Items(form, "cbxTopClass"));
        }
    }

    [Fact]
    public void ChoosingATopClassListsOnlyItsChildren()
    {
        using (Form1 form = Show())
        {
            Choose(form, "btnOpenDataBase", "openFileDialog1", MakeDatabase());
            ComboBox topClass = (ComboBox)Find(form, "cbxTopClass");

            // Index 1 is 电影 (id 1), whose children show by displayorder as 动作片 (1) then 爱情片 (2);
            // index 0 is 电视剧 (id 2), whose only child is 连续剧.
            topClass.SelectedIndex = 1;
            Assert.Equal(new[] { "动作片", "爱情片" }, Items(form, "cbxSecondClass"));
            topClass.SelectedIndex = 0;
            Assert.Equal(new[] { "连续剧" }, Items(form, "cbxSecondClass"));
        }
    }

    static string MakeFolder(params string[] files)
    {
        // Only a random name is made here; the directory comes into being when the first file's
        // parent is created, so a call with no files leaves no folder.
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        foreach (string file in files)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(path, file)));
            File.WriteAllText(Path.Combine(path, file), "rmvb");
        }
        return path;
    }

    /// <summary>
    /// Opens the database and chooses the storage path with the root as its physical path, 香港,
    /// 电影/动作片 and the folder, after which Start is enabled.
    /// </summary>
    static Form1 ShowReady(string database, string root, string folder)
    {
        Form1 form = Show();
        Choose(form, "btnOpenDataBase", "openFileDialog1", database);
        ((ComboBox)Find(form, "cbxPath")).SelectedIndex = 0;
        Find(form, "txtPhysicsPath").Text = root;
        ((ComboBox)Find(form, "cbxProvenance")).SelectedIndex = 0;
        ((ComboBox)Find(form, "cbxTopClass")).SelectedIndex = 1;
        ((ComboBox)Find(form, "cbxSecondClass")).SelectedIndex = 0;
        // The folder is chosen last, after provenance 0 (香港), top class 1 (电影) and second class 0
        // (动作片). The second class is set after the top class because its list is filled from the
        // top class.
        Choose(form, "btnSelectFolder", "folderBrowserDialog1", folder);
        return form;
    }

    /// <summary>
    /// Handles the form's messages, as its message loop would, until the log shows the text.
    /// </summary>
    static void RunUntil(Form form, string log)
    {
        DateTime end = DateTime.Now.AddSeconds(60);
        // The wait is bounded at sixty seconds, and a failed assertion carries the log so far as
        // its message.
        while (!Find(form, "txtLog").Text.Contains(log))
        {
            Assert.True(DateTime.Now < end, Find(form, "txtLog").Text);
            // While this loop holds the UI thread, nothing queued for the form runs without
            // DoEvents, so the log could not change.
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    static string[] Rows(string database, string sql)
    {
        using (SqliteConnection conn = new SqliteConnection("Data Source=" + database))
        {
            conn.Open();
            SqliteDataReader reader = new SqliteCommand(sql, conn).ExecuteReader();
            List<string> rows = new List<string>();
            while (reader.Read())
                rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader[i])));
            return rows.ToArray();
        }
    }

    [Fact]
    public void StartAddsEachSubfolderAsAFilmWithItsEpisodes()
    {
        string database = MakeDatabase();
        // 影片A also gets 简介.txt and cover.png below. The expected count of 2 shows that the hidden
        // file, the text and the image are not taken as episodes, while 影片B's ep, which has no
        // extension, is.
        string root = MakeFolder("Batch/影片A/ep1.rmvb", "Batch/影片A/ep2.rmvb", "Batch/影片A/.hidden", "Batch/影片B/ep");
        // Written in GB2312, the intro holds a quote, %, _ and brackets, and it must come back
        // from the database unchanged.
        File.WriteAllText(Path.Combine(root, "Batch/影片A/简介.txt"), "100%好片_'[新]'", Encoding.GetEncoding("GB2312"));
        using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(600, 400))
            picture.Save(Path.Combine(root, "Batch/影片A/cover.png"));

        string batch = Path.Combine(root, "Batch");
        using (Form1 form = ShowReady(database, root, batch))
        {
            // A folder outside the physical path is refused and leaves the chosen one.
            Choose(form, "btnSelectFolder", "folderBrowserDialog1", Path.GetTempPath());
            // Path.GetTempPath() lies above root and so outside the physical path; the status
            // still names the earlier folder.
            Assert.Equal("影片文件夹为" + batch, Status(form, "lblFolderStatus"));

            ((Button)Find(form, "btnStart")).PerformClick();
            RunUntil(form, "的读取已完成");

            string log = Find(form, "txtLog").Text;
            Assert.EndsWith("对目录[" + batch + "]的读取已完成。\r\n", log);
            Assert.Contains("正在读取目录[影片A]", log);
            Assert.Contains("数据录入成功，影片集数: 2", log);
            ToolStripProgressBar progress = (ToolStripProgressBar)((StatusStrip)Find(form, "statusStrip1")).Items["progress1"];
            // One step per subfolder: 影片A and 影片B give a maximum of 2, and the bar is full after
            // the run.
            Assert.Equal(2, progress.Maximum);
            Assert.Equal(2, progress.Value);
        }

        string[] films = Rows(database, "select name, folder, intro, episodeNum, timeLong, complete, pathID, filmClass, filmClassID, " +
            "filmProvenance, filmProvenanceID from bf_films order by name");
        // folder is the film's path below the physical path, lower-cased with '/' as in batch/影片A,
        // while name keeps its case. 影片B, which has no 简介.txt, gets 暂无介绍. pathID 1, filmClassID 4
        // and filmProvenanceID 2 are the seeded ids of /srv/films, 动作片 and 香港.
        Assert.Equal(new[] {
            "影片A|batch/影片A|100%好片_'[新]'|2|90|1|1|动作片|4|香港|2",
            "影片B|batch/影片B|暂无介绍|1|90|1|1|动作片|4|香港|2" }, films);
        // Episodes are numbered in the order the folder lists them, which the file system sets.
        Assert.Equal(new[] { "影片A|ep1.rmvb", "影片A|ep2.rmvb", "影片B|ep" }, Rows(database,
            "select f.name, d.fileName from bf_FilmDetail d join bf_films f on f.id = d.filmID order by f.name, d.fileName"));
        Assert.Equal(new[] { "影片A|1", "影片A|2", "影片B|1" }, Rows(database,
            "select f.name, d.sn from bf_FilmDetail d join bf_films f on f.id = d.filmID order by f.name, d.sn"));

        string pic = Rows(database, "select pic from bf_films where name = '影片A'")[0];
        Assert.Matches(@"^\d{6}/\d{11}\.jpg$", pic);
        string thumbnailPath = Path.Combine(Application.StartupPath, "Upload", pic);
        // The 600×400 cover is expected back as a 300×200 thumbnail under Upload beside the
        // program.
        using (System.Drawing.Image thumbnail = System.Drawing.Image.FromFile(thumbnailPath))
            Assert.Equal(new System.Drawing.Size(300, 200), thumbnail.Size);
        File.Delete(thumbnailPath);
        // A film folder with no image gets an empty pic.
        Assert.Equal(new[] { "" }, Rows(database, "select pic from bf_films where name = '影片B'"));
    }

    [Fact]
    public void StopEndsTheRunBetweenFoldersAndStartResumesAtTheNext()
    {
        string database = MakeDatabase();
        string root = MakeFolder("a/ep.rmvb", "b/ep.rmvb", "c/ep.rmvb");
        // The physical path is the temp folder that holds root, and root itself is the batch
        // folder, so a, b and c are its film subfolders.
        using (Form1 form = ShowReady(database, Path.GetDirectoryName(root), root))
        {
            TextBox log = (TextBox)Find(form, "txtLog");
            // The handler is declared before it is assigned so that it can unsubscribe itself;
            // otherwise every log change after the first success would click Stop again.
            EventHandler stopAfterTheFirstFilm = null;
            stopAfterTheFirstFilm = delegate
            {
                if (log.Text.Contains("数据录入成功"))
                {
                    log.TextChanged -= stopAfterTheFirstFilm;
                    ((Button)Find(form, "btnStop")).PerformClick();
                    // Start stays disabled until the stopped run has left its loop, so this click does nothing.
                    ((Button)Find(form, "btnStart")).PerformClick();
                }
            };
            log.TextChanged += stopAfterTheFirstFilm;

            ((Button)Find(form, "btnStart")).PerformClick();
            RunUntil(form, "用户中止");
            // Only a is stored, because the run stopped after its first film.
            Assert.Single(Rows(database, "select name from bf_films"));
            Assert.True(Find(form, "btnStart").Enabled);

            ((Button)Find(form, "btnStart")).PerformClick();
            RunUntil(form, "的读取已完成");
        }
        // Each folder appears once, so the second run adds b and c without adding a again.
        Assert.Equal(new[] { "a", "b", "c" }, Rows(database, "select name from bf_films order by name"));
    }
}
