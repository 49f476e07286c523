using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BatchAddData;
using Mono.Data.Sqlite;
using Xunit;

public class Form1Tests
{
    static Control Find(Form form, string name)
    {
        return form.Controls.Find(name, true)[0];
    }

    static string Status(Form form, string name)
    {
        return ((StatusStrip)Find(form, "statusStrip1")).Items[name].Text;
    }

    static string[] Items(Form form, string comboBox)
    {
        return ((ComboBox)Find(form, comboBox)).Items.Cast<object>().Select(item => item.ToString()).ToArray();
    }

    static Form1 Show()
    {
        Form1 form = new Form1();
        form.Show();
        return form;
    }

    /// <summary>
    /// Clicks the button and answers the dialog it opens with the path, as a user would.
    /// </summary>
    static void Choose(Form1 form, string button, string dialog, string path)
    {
        object found = typeof(Form1).GetField(dialog, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        if (found is OpenFileDialog)
            ((OpenFileDialog)found).FileName = path;
        else
            ((FolderBrowserDialog)found).SelectedPath = path;

        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open != form && open.Visible)
                {
                    timer.Dispose();
                    ((Button)open.AcceptButton).PerformClick();
                    return;
                }
            }
        };
        timer.Start();
        ((Button)Find(form, button)).PerformClick();
    }

    static string MakeDatabase()
    {
        string path = Path.GetTempFileName();
        using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
        {
            conn.Open();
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
        File.WriteAllText(notADatabase, "this is not a database, nor the start of one");
        using (Form1 form = Show())
        {
            Choose(form, "btnOpenDataBase", "openFileDialog1", notADatabase);
            Assert.Equal("", Status(form, "lblDbStatus"));

            Choose(form, "btnOpenDataBase", "openFileDialog1", MakeDatabase());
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

            topClass.SelectedIndex = 1;
            Assert.Equal(new[] { "动作片", "爱情片" }, Items(form, "cbxSecondClass"));
            topClass.SelectedIndex = 0;
            Assert.Equal(new[] { "连续剧" }, Items(form, "cbxSecondClass"));
        }
    }
}
