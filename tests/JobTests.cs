using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using CCWin.SkinControl;
using garnelio;
using garnelio.VALLAVO;
using Xunit;

/// <summary>
/// The jobs of the main window, each against a new service stand-in on 127.0.0.1 (the port of
/// the program's own config), with the forms opened as Form1 opens them. Message boxes are
/// answered by a timer, which keeps their texts.
/// </summary>
public class JobTests : IDisposable
{
    private const string Key = "test-key";
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    private readonly ServiceSoapClient xk = new ServiceSoapClient();
    private readonly ServiceHost host;
    private readonly List<string> answered = new List<string>();
    private Timer answer;

    public JobTests()
    {
        // xUnit builds a new instance for each test, so each test starts with no entries and with
        // ids counting from 1.
        host = ServiceStub.Service.Open(xk.Endpoint.Address.Uri.Port, Key);
    }

    public void Dispose()
    {
        // ToArray copies the forms first, because disposing a form removes it from
        // Application.OpenForms during the loop.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            form.Dispose();
        answer.Dispose();
        host.Close();
    }

    private Form1 Open()
    {
        // As Program.Main does.
        WindowsFormsSynchronizationContext.AutoInstall = false;
        // A WinForms timer ticks only while a message loop runs, and a message box's modal loop
        // counts, so boxes are closed from inside that loop and the blocking call in the program
        // returns.
        answer = new Timer { Interval = 50 };
        answer.Tick += (s, e) =>
        {
            // The form type is matched by name because it is not public; ToArray again keeps the
            // enumeration apart from the closing.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm").ToArray())
            {
                // Texts are kept in the order the boxes appeared, and the tests compare them as
                // sequences.
                answered.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                box.Close();
            }
        };
        answer.Start();
        Form1 f = new Form1(new string[0]);
        f.Show();
        return f;
    }

    private static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Private).GetValue(o);

    private static void Invoke(object o, string method) => o.GetType().GetMethod(method, Private).Invoke(o, new object[] { null, EventArgs.Empty });

    private static void Click(Form f, string button) => Get<SkinButton>(f, button).PerformClick();

    /// <summary>
    /// Each item is a title followed by its download-count text, as StartListsTitlesOfPageOne
    /// shows.
    /// </summary>
    private static string[] Items(Form1 f) => Get<ListBox>(f, "zzList").Items.Cast<string>().ToArray();

    private static void Select(Form1 f, int index) => Get<ListBox>(f, "zzList").SelectedIndex = index;

    /// <summary>Clicks a button of Form1 that opens a modal dialog, drives the dialog inside its
    /// message loop, and closes it if it is still open.</summary>
    private static void Dialog<T>(Form1 f, string button, Action<T> drive) where T : Form
    {
        // BeginInvoke must come before Click: Click does not return until the modal dialog closes,
        // and the queued delegate runs inside that dialog's message loop, so drive sees the dialog
        // open.
        f.BeginInvoke((Action)(() =>
        {
            // Last picks the most recently opened T, which is the dialog this click raised.
            T d = Application.OpenForms.OfType<T>().Last();
            drive(d);
            // A dialog that drive left open is closed, so the dialog's modal call returns and
            // Click can finish.
            if (d.Visible)
                d.Close();
        }));
        Click(f, button);
    }

    private static void AddVia(Form1 f, string type, string title, string content, string psd = "")
    {
        Dialog<AddZZ>(f, "add", d =>
        {
            // The field name chooses the kind: type2 is a file, type1 a link and type3 a link with
            // a password, as AddEachTypeAndRefresh checks through the stored codes.
            Get<SkinRadioButton>(d, type).Checked = true;
            Get<SkinTextBox>(d, "title").Text = title;
            Get<SkinTextBox>(d, "url").Text = content;
            Get<SkinTextBox>(d, "psd").Text = psd;
            Click(d, "skinButton1");
        });
    }

    private void Seed(params string[] titles)
    {
        // Type 1 stores a link, and each call takes the next id, so titles seeded later are listed
        // first.
        foreach (string title in titles)
            xk.AddZhongzi(Key, title, 1, "http://x/" + title, null, "", "");
    }

    private static string[] Titles(int from, int to, string prefix)
    {
        // For example, Titles(3, 12, "e") gives the ten strings e3 to e12.
        return Enumerable.Range(from, to - from + 1).Select(i => prefix + i).ToArray();
    }

    [Fact]
    public void StartListsTitlesOfPageOne()
    {
        // Twelve entries listed newest id first, ten to a page: page one runs from e12 down to e3,
        // each with a download count of 0.
        Seed(Titles(1, 12, "e"));
        Form1 f = Open();
        Assert.Equal(Titles(3, 12, "e").Reverse().Select(t => t + "    （下载 0 次）"), Items(f));
        Assert.Equal("第 1 页，共 12 条", Get<Label>(f, "pageInfo").Text);
    }

    [Fact]
    public void SearchAndPagesStayWithinTheCount()
    {
        Seed(Titles(1, 11, "apple"));
        Seed("pear");
        Form1 f = Open();
        Get<SkinTextBox>(f, "kw").Text = " apple ";
        Click(f, "search");
        // Eleven hits make two pages: the second click stays on page 2, which holds only apple1.
        Click(f, "nextPage");
        Click(f, "nextPage");
        Assert.Equal(new[] { "apple1" }, Items(f).Select(i => i.Split(' ')[0]));
        Assert.Equal("第 2 页，共 11 条", Get<Label>(f, "pageInfo").Text);
        // Likewise, the second click stays on page 1.
        Click(f, "prevPage");
        Click(f, "prevPage");
        Assert.Equal(Titles(2, 11, "apple").Reverse(), Items(f).Select(i => i.Split(' ')[0]));
    }

    [Fact]
    public void DeleteCarriesTheKeySetInSetKEY()
    {
        Seed("only");
        Form1 f = Open();
        // With nothing selected, delete shows no box, since answered holds only the later refusal.
        Click(f, "del");
        Select(f, 0);
        Click(f, "del");
        Assert.Equal(new[] { "wrong apiKey" }, answered);
        bool stayed = false;
        Dialog<SetKEY>(f, "setKey", d =>
        {
            // A blank key keeps the dialog open; the only box shown during the key step has the
            // text 234.
            Get<SkinTextBox>(d, "kw").Text = " ";
            Click(d, "skinButton1");
            stayed = d.Visible;
            Get<SkinTextBox>(d, "kw").Text = Key;
            Click(d, "skinButton1");
        });
        Assert.True(stayed);
        Select(f, 0);
        Click(f, "del");
        Assert.Equal(new[] { "wrong apiKey", "234", "deleted" }, answered);
        Assert.Empty(Items(f));
    }

    [Fact]
    public void AddEachTypeAndRefresh()
    {
        // The byte values wrap, as i * 7 is taken mod 256, so the file holds 300000 bytes of a
        // repeating pattern.
        byte[] bytes = Enumerable.Range(0, 300000).Select(i => (byte)(i * 7)).ToArray();
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, bytes);
        Form1 f = Open();
        f.SetKeyFun(Key);
        AddVia(f, "type2", "a file", path);
        AddVia(f, "type1", "a link", "http://a/");
        AddVia(f, "type3", "a locked link", "http://b/", "pw");
        // Each add shows the same success text and closes its own dialog.
        Assert.Equal(new[] { "2928", "2928", "2928" }, answered);
        Assert.Empty(Application.OpenForms.OfType<AddZZ>());
        Assert.Equal(3, Items(f).Length);
        ZhongziClass[] all = xk.GetList("", 1).zlist;
        Assert.Equal(new[] { "2820", "2814", "2808" }, all.Select(z => z.ztype));
        Assert.Equal(bytes, File.ReadAllBytes(new Uri(xk.GetZhongziURL(all[2].hash)).LocalPath));
        Assert.Equal("http://b/", xk.GetZhongziURL(all[0].hash));
        Assert.Equal("pw", all[0].psd);
    }

    [Fact]
    public void AddRefusesEmptyFieldsAndAWrongKey()
    {
        Form1 f = Open();
        f.SetKeyFun("wrong");
        bool stayed = false;
        Dialog<AddZZ>(f, "add", d =>
        {
            // A title of spaces counts as empty (text 2826), an empty url gives 2846, and once
            // both are filled the server's refusal is shown after 2940.
            Get<SkinTextBox>(d, "title").Text = " ";
            Click(d, "skinButton1");
            Get<SkinTextBox>(d, "title").Text = "t";
            Get<SkinRadioButton>(d, "type1").Checked = true;
            Get<SkinTextBox>(d, "url").Text = "";
            Click(d, "skinButton1");
            Get<SkinTextBox>(d, "url").Text = "http://c/";
            Click(d, "skinButton1");
            stayed = d.Visible && Get<SkinButton>(d, "skinButton1").Enabled;
            // 读不到的文件：报错后仍可再提交
            Get<SkinRadioButton>(d, "type2").Checked = true;
            Get<SkinTextBox>(d, "url").Text = Path.Combine(Path.GetTempPath(), "no-such-file.bin");
            // A missing file gives 2872 followed by the exception text, and the submit button is
            // enabled again for another try.
            Click(d, "skinButton1");
            stayed &= d.Visible && Get<SkinButton>(d, "skinButton1").Enabled;
        });
        Assert.Equal(new[] { "2826", "2846", "2940wrong apiKey" }, answered.Take(3));
        Assert.StartsWith("2872System.IO.FileNotFoundException", answered[3]);
        Assert.True(stayed);
        // None of the attempts stored an entry.
        Assert.Equal(0, xk.GetList("", 1).count);
    }

    [Fact]
    public void EditKeepsOrReplacesTheContent()
    {
        // A file entry (code 0, three bytes, .bin) with id 1 and a locked link with id 2, so the
        // list shows locked at index 0 and doc at index 1.
        xk.AddZhongzi(Key, "doc", 0, "", new byte[] { 1, 2, 3 }, ".bin", "");
        xk.AddZhongzi(Key, "locked", 2, "http://d/", null, "", "pw");
        ZhongziClass before = xk.GetList("doc", 1).zlist.Single();
        Form1 f = Open();
        f.SetKeyFun(Key);
        string loaded = null;
        Select(f, 1);
        Dialog<AddZZ>(f, "edit", d =>
        {
            // Editing loads the stored content name, which is the hash plus .bin, and selects the
            // file radio button.
            loaded = Get<SkinTextBox>(d, "url").Text + " " + Get<SkinRadioButton>(d, "type2").Checked;
            Get<SkinTextBox>(d, "title").Text = "doc2";
            // With skinCheckBox1 left unchecked, only the title changes and the hash stays.
            Click(d, "skinButton1");
        });
        Assert.Equal(before.zCont + " True", loaded);
        Assert.Equal(before.hash, xk.GetList("doc2", 1).zlist.Single().hash);

        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, new byte[] { 9, 9 });
        // An edit keeps the id, so doc2 is still at index 1.
        Select(f, 1);
        Dialog<AddZZ>(f, "edit", d =>
        {
            Get<SkinTextBox>(d, "url").Text = path + ".missing";
            // Checking skinCheckBox1 marks the content as changed. The missing path fails first
            // with 2996 and the exception text, and the dialog then accepts the real file.
            Get<SkinCheckBox>(d, "skinCheckBox1").Checked = true;
            Click(d, "skinButton1");
            Get<SkinTextBox>(d, "url").Text = path;
            Click(d, "skinButton1");
        });
        string hash = xk.GetList("doc2", 1).zlist.Single().hash;
        Assert.Equal(new byte[] { 9, 9 }, File.ReadAllBytes(new Uri(xk.GetZhongziURL(hash)).LocalPath));
        Assert.Equal("", xk.GetZhongziURL(before.hash));

        Select(f, 0);
        Dialog<AddZZ>(f, "edit", d =>
        {
            loaded = Get<SkinTextBox>(d, "psd").Text + " " + Get<SkinRadioButton>(d, "type3").Checked;
            // Content that is marked as changed but left empty is refused with 2970.
            Get<SkinTextBox>(d, "url").Text = "";
            Get<SkinCheckBox>(d, "skinCheckBox1").Checked = true;
            Click(d, "skinButton1");
        });
        Assert.Equal("pw True", loaded);
        Assert.StartsWith("2996System.IO.FileNotFoundException", answered[1]);
        // The exception text varies, so it is checked by prefix and removed before the rest is
        // compared in order.
        answered.RemoveAt(1);
        Assert.Equal(new[] { "3052", "3052", "2970" }, answered);
    }

    [Fact]
    public void OpenCountsTheDownload()
    {
        Seed("movie");
        Form1 f = Open();
        Select(f, 0);
        // The handler is called directly with a null sender; the list then shows a download count
        // of 1, so the open counts the download and reloads the list.
        Invoke(f, "zzList_DoubleClick");
        Assert.Equal(new[] { "movie    （下载 1 次）" }, Items(f));
    }

    [Fact]
    public void NewEntriesReachTheNoticeOnce()
    {
        Seed("old");
        Form1 f = Open();
        // Entries seeded after Open are new to the form.
        Seed("new1", "new2");
        f.WindowState = FormWindowState.Minimized;
        Invoke(f, "timer1_Tick");
        // There are two ticks, yet Single demands exactly one notice, so the second tick finds
        // nothing new to report.
        Invoke(f, "timer1_Tick");
        FrmMsg msg = Application.OpenForms.OfType<FrmMsg>().Single();
        // Each new title is followed by text 3982, in id order.
        Assert.Equal("new13982new23982", Get<Label>(msg, "label2").Text);
        Click(msg, "skinButton1");
        Assert.Empty(Application.OpenForms.OfType<FrmMsg>());
        // Closing the notice restores the minimized main window.
        Assert.Equal(FormWindowState.Normal, f.WindowState);
    }
}
