using System.Windows.Forms;
using BatchAddData;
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

    [Fact]
    public void LoadLeavesOnlyTheDatabaseButtonEnabled()
    {
        using (Form1 form = new Form1())
        {
            form.Show();

            Assert.True(Find(form, "btnOpenDataBase").Enabled);
            Assert.False(Find(form, "btnStart").Enabled);
            Assert.False(Find(form, "btnStop").Enabled);
            Assert.False(Find(form, "btnSelectFolder").Enabled);
            Assert.Equal("", Status(form, "lblDbStatus"));
            Assert.Equal("", Status(form, "lblFolderStatus"));
            Assert.Equal("", Status(form, "lblProcess"));
        }
    }
}
