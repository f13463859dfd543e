using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using quavovo;
using Xunit;

public class WirterTests
{
    Wirter form = new Wirter();

    /// <summary>
    /// The form is shown so that PerformClick on its buttons raises Click.
    /// </summary>
    public WirterTests()
    {
        form.Show();
    }

    T Get<T>(string name)
    {
        // Looks up public and private fields alike; a wrong name makes GetField return null and
        // the call throw.
        return (T)typeof(Wirter).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
    }

    void Menu(string item)
    {
        // Menu items are found by the designer's naming, so "增加音乐" reads the field
        // "增加音乐ToolStripMenuItem".
        Get<ToolStripMenuItem>(item + "ToolStripMenuItem").PerformClick();
    }

    // Runs click while a timer answers every modal window it opens, then closes it.
    // Returns the windows that opened.
    static List<Form> Modal(Action click, Action<Form> answer)
    {
        List<Form> opened = new List<Form>();
        // This is a WinForms timer, so it ticks on the UI thread and keeps ticking while click is
        // blocked in a modal loop, which pumps messages.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // ToList snapshots the open windows because closing one changes OpenForms, and the
            // opened list keeps a window that has not closed yet from being answered twice.
            foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !opened.Contains(f)).ToList())
            {
                opened.Add(window);
                try
                {
                    answer(window);
                }
                finally
                {
                    // Closing in finally lets the modal call inside click return even when answer
                    // throws.
                    window.Close();
                }
            }
        };
        timer.Start();
        click();
        timer.Stop();
        return opened;
    }

    // The text of a message box: Mono's MessageBoxForm keeps it in this field.
    static string Message(Form box)
    {
        return box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box).ToString();
    }

    List<string> Messages(string button)
    {
        // The answer does nothing, so each box is closed unread; the list holds their texts in the
        // order they opened, and is empty when none opened.
        return Modal(() => Get<Button>(button).PerformClick(), w => { }).Select(Message).ToList();
    }

    void Fill(string title, string body, IEnumerable<string> pictures, IEnumerable<string> music)
    {
        // The title goes into textBox2 and the body into textBox1; the lists are appended to, not
        // cleared.
        Get<TextBox>("textBox2").Text = title;
        Get<TextBox>("textBox1").Text = body;
        Get<ListBox>("pic").Items.AddRange(pictures.ToArray());
        Get<ListBox>("Music").Items.AddRange(music.ToArray());
    }

    // Chooses the two files at once in the real dialog that the menu opens, as a user types them,
    // and returns the filter the dialog offered.
    string Choose(string menu, string[] files)
    {
        string filter = null;
        Modal(() => Menu(menu), dialog =>
        {
            // The filter is read while the dialog is still open.
            filter = Get<OpenFileDialog>("ChooseDialog").Filter;
            // For files "/t/a.mp3" and "/t/b.wma" the focused box gets "\"/t/a.mp3\"
            // \"/t/b.wma\"", the quoted form that selects several files at once.
            dialog.Controls.OfType<ComboBox>().First(c => c.Focused).Text = "\"" + string.Join("\" \"", files) + "\"";
            dialog.Controls.OfType<Button>().First(c => c.Text == "Open").PerformClick();
        });
        return filter;
    }

    static string[] Files(params string[] names)
    {
        // A new GUID-named folder per call keeps the empty files of different tests apart.
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        foreach (string name in names)
        {
            File.WriteAllText(Path.Combine(folder, name), "");
        }
        return names.Select(n => Path.Combine(folder, n)).ToArray();
    }

    [Fact]
    public void AddMusicAppendsEveryChosenFile()
    {
        string[] files = Files("a.mp3", "b.wma");
        Assert.Contains("*.mp3", Choose("增加音乐", files));
        Assert.Equal(files, Get<ListBox>("Music").Items.Cast<string>());
    }

    [Fact]
    public void AddPicturesAppendsEveryChosenFile()
    {
        string[] files = Files("a.jpg", "b.png");
        Assert.Contains("*.jpg", Choose("增加图片", files));
        Assert.Equal(files, Get<ListBox>("pic").Items.Cast<string>());
    }

    void RemoveSelected(string list, string menu)
    {
        ListBox box = Get<ListBox>(list);
        box.Items.AddRange(new object[] { "a", "b", "c" });
        Menu(menu);
        // With nothing selected the menu item removes nothing.
        Assert.Equal(3, box.Items.Count);
        box.SelectedIndex = 2;
        Menu(menu);
        Assert.Equal(new[] { "a", "b" }, box.Items.Cast<string>());
    }

    [Fact]
    public void RemovePictureRemovesOnlyTheSelectedOne()
    {
        RemoveSelected("pic", "移除图片所选项");
    }

    [Fact]
    public void RemoveMusicRemovesOnlyTheSelectedOne()
    {
        RemoveSelected("Music", "移除音乐所选项");
    }

    [Fact]
    public void PreviewShowsTheEntryUnlessOver30Music()
    {
        string[] pictures = Files("a.bmp", "b.bmp");
        // The two sizes tell the pictures apart: seeing 3 by 2 proves the preview shows the first
        // picture.
        new Bitmap(3, 2).Save(pictures[0]);
        new Bitmap(5, 4).Save(pictures[1]);
        Fill("title", "body", pictures, new[] { "a.mp3", "b.wma" });
        Size shown = Size.Empty;
        // The size is read while Look is still open, and Single checks that exactly one window
        // opened.
        Look look = (Look)Modal(() => Get<Button>("button3").PerformClick(), w => shown = ((PictureBox)w.Controls["pictureBox1"]).Image.Size).Single();
        Assert.Equal(new[] { "title", "body" }, new[] { look.textBox1.Text, look.textBox2.Text });
        // Parse throws unless textBox3 holds a readable date and time.
        DateTime.Parse(look.textBox3.Text);
        Assert.Equal(pictures, look.pic.Items.Cast<string>());
        Assert.Equal(new[] { "a.mp3", "b.wma" }, look.Music.Items.Cast<string>());
        Assert.Equal(new Size(3, 2), shown);

        // 2 + 29 = 31 music entries, one over the limit, so only the refusal box opens and no
        // preview.
        Get<ListBox>("Music").Items.AddRange(Enumerable.Repeat("c.mp3", 29).ToArray());
        Assert.Equal(new[] { "音乐大于30首，请移除一些" }, Messages("button3"));
    }

    static string Database = Path.Combine(Application.StartupPath, "userdata/Diary/Diary.mdb");

    // Here the test host is the running program, so the schema that the build puts beside
    // quavovo.exe goes beside the test host too; each test starts with no database.
    static void NoDatabase()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Database));
        // The schema is copied with overwrite, then the database is deleted so the next Open
        // builds it from that schema.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "userdata/Diary/Diary.sql"), Path.ChangeExtension(Database, ".sql"), true);
        File.Delete(Database);
    }

    static List<string[]> Rows(string table)
    {
        List<string[]> rows = new List<string[]>();
        using (SqliteConnection db = new SqliteConnection("Data Source=" + Database))
        {
            db.Open();
            SqliteDataReader reader = new SqliteCommand("SELECT * FROM " + table, db).ExecuteReader();
            while (reader.Read())
            {
                // Every column is read as a string, so rows compare as text.
                rows.Add(Enumerable.Range(0, reader.FieldCount).Select(reader.GetString).ToArray());
            }
        }
        return rows;
    }

    [Fact]
    public void SaveWritesTheEntryWithItsPicturesAndMusicAndClearsTheForm()
    {
        NoDatabase();
        Fill("title", "body", new[] { "a.jpg", "b.png" }, new[] { "a.mp3", "b.wma" });
        Assert.Equal(new[] { "保存成功！" }, Messages("button4"));
        List<string[]> diary = Rows("日记");
        // The saved time is the key that ties each picture and music row to its entry, in their
        // first column.
        string time = diary.Single()[2];
        Assert.Equal(new[] { "title", "body", time }, diary[0]);
        Assert.Equal(new[] { new[] { time, "a.jpg" }, new[] { time, "b.png" } }, Rows("图片"));
        Assert.Equal(new[] { new[] { time, "a.mp3" }, new[] { time, "b.wma" } }, Rows("多媒体路径"));
        Assert.Equal("", Get<TextBox>("textBox1").Text + Get<TextBox>("textBox2").Text);
        Assert.Equal(0, Get<ListBox>("pic").Items.Count + Get<ListBox>("Music").Items.Count);
    }

    [Fact]
    public void SaveRefusesWhatTheCodeChecksAndKeepsTheFormOnAnError()
    {
        NoDatabase();
        Get<TextBox>("textBox2").Text = "title";
        Assert.Equal(new[] { "请写日记内容！" }, Messages("button4"));
        Fill("", "body", new string[0], new string[0]);
        Assert.Equal(new[] { "请写日记标题！" }, Messages("button4"));
        // 31 copies of one picture exceed the 30-picture limit; title and body are still filled.
        Fill("title", "body", Enumerable.Repeat("a.jpg", 31), new string[0]);
        Assert.Equal(new[] { "图片张数大于30张，请移除一些" }, Messages("button4"));
        // None of the refused saves created the database.
        Assert.False(File.Exists(Database));

        // An empty file exists, so Open runs no schema and the save fails on the missing tables.
        File.WriteAllText(Database, "");
        Get<ListBox>("pic").Items.Clear();
        Assert.StartsWith("对不起，软件发生错误，错误是：", Messages("button4").Single());
        // The failed save leaves the title in the form.
        Assert.Equal("title", Get<TextBox>("textBox2").Text);

        // The failed save leaves the connection closed, so the next one goes through.
        NoDatabase();
        Assert.Equal(new[] { "保存成功！" }, Messages("button4"));
    }
}
