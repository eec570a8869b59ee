/*
 * Drives the installer window on Mono through reflected events and answered dialogs. xUnit builds
 * a new instance per test, so each test gets its own MainWindow and files: a payload under the
 * assembly's code/scripts, a temp program folder holding an empty 3dsmax.exe, and a folder named
 * "C:\\" for the file dialog. Dispose removes all of them, and the 2020 link too. The tests expect
 * a tile to copy the payload into an existing default scripts folder, and otherwise to ask for the
 * program file and copy into a scripts folder beside it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DalvoLio;
using Xunit;

public class InstallerTests : IDisposable
{
    // Install copies code\scripts beside the running program (here the test assembly).
    static readonly string Payload = AppDomain.CurrentDomain.BaseDirectory + "code/scripts";
    /// <summary>
    /// On Mono this whole string is one file name in the working directory; StandIn2020 makes it a
    /// link and Dispose deletes it.
    /// </summary>
    const string Link2020 = "C:\\Program Files\\Autodesk\\3ds Max 2020\\scripts";
    readonly string tmp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
    readonly MainWindow window = new MainWindow();

    /// <summary>
    /// libc takes each name exactly as given, so the backslashes stay part of a single file name.
    /// </summary>
    [DllImport("libc")]
    static extern int symlink(string target, string link);
    [DllImport("libc")]
    static extern int rmdir(string path);

    public InstallerTests()
    {
        // The script holds "new" so a copy can be told apart from an older file, and the map sits
        // in a subfolder so nested copying is checked too.
        Directory.CreateDirectory(Payload + "/maps");
        File.WriteAllText(Payload + "/ALLEREN.ms", "new");
        File.WriteAllText(Payload + "/maps/wood.png", "wood");
        // The file dialog starts in "C:\\", which Mono looks up as a folder of that name.
        Directory.CreateDirectory("C:\\");
        // The program file that the open-file dialog picks; a tile then creates scripts in this
        // folder.
        Directory.CreateDirectory(tmp + "/Max");
        File.WriteAllText(tmp + "/Max/3dsmax.exe", "");
        window.Show();
    }

    public void Dispose()
    {
        window.Dispose();
        // File.Delete removes only the link, not its target, and does nothing when StandIn2020
        // never ran.
        File.Delete(Link2020);
        rmdir("C:\\");
        foreach (string dir in new[] { AppDomain.CurrentDomain.BaseDirectory + "code", "C:", tmp })
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
    }

    /// <summary>
    /// An installed 3ds Max 2020 in the working directory. Mono copies files to the relative path
    /// with its backslashes read as folders, but asks whether the folder exists under the whole
    /// name: the folder and a link of that name to it stand in.
    /// </summary>
    static string StandIn2020()
    {
        string scripts = "C:/Program Files/Autodesk/3ds Max 2020/scripts";
        Directory.CreateDirectory(scripts);
        // The link answers existence checks made under the full name and leads them to the folder
        // that the copies land in.
        symlink(scripts, Link2020);
        return scripts;
    }

    T Get<T>(string field) { return Ui.Get<T>(window, field); }
    PictureBox Tile(int version) { return Get<PictureBox>("pictureBox3DSMax" + version); }
    static Color Pixel(Image image) { return ((Bitmap)image).GetPixel(0, 0); }

    string[] ToolTips()
    {
        // Order is versions 2014 to 2020, then language, close and help, so index 0 is 2014 and
        // index 9 is help.
        return Enumerable.Range(2014, 7).Select(v => Get<ToolTip>("toolTip" + v).GetToolTip(Tile(v)))
            .Concat(new[] {
                Get<ToolTip>("toolTipLanguage").GetToolTip(Get<ComboBox>("comboBoxLanguage")),
                Get<ToolTip>("toolTipClose").GetToolTip(Get<PictureBox>("pictureBoxClose")),
                Get<ToolTip>("toolTipHelp").GetToolTip(Get<PictureBox>("pictureBoxHelp")) }).ToArray();
    }

    [Fact]
    public void StartShowsTilesLanguagesAndTooltips()
    {
        Assert.All(Enumerable.Range(2014, 7), v => Assert.NotNull(Tile(v).Image));
        Assert.NotNull(window.BackgroundImage);
        ComboBox languages = Get<ComboBox>("comboBoxLanguage");
        Assert.Equal(new[] { "English", "Tiếng Việt" }, languages.Items.Cast<string>().OrderBy(s => s));
        Assert.Equal("Tiếng Việt", languages.SelectedItem);
        Assert.Equal("Cài đặt H3DTool cho 3DS Max 2014", ToolTips()[0]);
        Assert.Equal("Trợ giúp", ToolTips()[9]);
    }

    [Fact]
    public void TileInstallsIntoTheDefaultFolder()
    {
        string scripts = StandIn2020();
        File.WriteAllText(scripts + "/ALLEREN.ms", "old");
        File.WriteAllText(scripts + "/extra.txt", "mine");
        // Exactly one dialog may open, the message after copying; any other dialog fails
        // Ui.Answer.
        Ui.Answer(() => Ui.Raise(Tile(2020), "OnClick"), Ui.Press("OK"));
        Assert.Equal("new", File.ReadAllText(scripts + "/ALLEREN.ms"));
        Assert.Equal("wood", File.ReadAllText(scripts + "/maps/wood.png"));
        Assert.Equal("mine", File.ReadAllText(scripts + "/extra.txt"));
    }

    [Fact]
    public void MissingDefaultFolderAsksForTheProgram()
    {
        // No 2014 folder exists, so the tile asks first: answering No here, and Cancel in the file
        // dialog below, must both create nothing.
        Ui.Answer(() => Ui.Raise(Tile(2014), "OnClick"), Ui.Press("No"));
        Assert.False(Directory.Exists(tmp + "/Max/scripts"));
        Ui.Answer(() => Ui.Raise(Tile(2014), "OnClick"), Ui.Press("Yes"), Ui.Press("Cancel"));
        Assert.False(Directory.Exists(tmp + "/Max/scripts"));
        Ui.Answer(() => Ui.Raise(Tile(2014), "OnClick"), Ui.Press("Yes"), Ui.Open(tmp + "/Max/3dsmax.exe"), Ui.Press("OK"));
        Assert.Equal("wood", File.ReadAllText(tmp + "/Max/scripts/maps/wood.png"));
    }

    [Fact]
    public void MissingPayloadThrowsBeforeCreatingAnything()
    {
        Directory.Delete(Payload, true);
        // Ui.Raise invokes OnClick by reflection, which wraps the thrown error in
        // TargetInvocationException.
        var error = Assert.Throws<TargetInvocationException>(() =>
            Ui.Answer(() => Ui.Raise(Tile(2016), "OnClick"), Ui.Press("Yes"), Ui.Open(tmp + "/Max/3dsmax.exe")));
        Assert.IsType<DirectoryNotFoundException>(error.InnerException);
        Assert.False(Directory.Exists(tmp + "/Max/scripts"));
    }

    [Fact]
    public void LanguageSwitchesBackgroundAndTooltips()
    {
        Color vietnamese = Pixel(window.BackgroundImage);
        Get<ComboBox>("comboBoxLanguage").SelectedItem = "English";
        Assert.NotEqual(vietnamese, Pixel(window.BackgroundImage));
        Assert.Equal(new[] { "Install H3DTool for 3DS Max 2014", "Install H3DTool for 3DS Max 2015",
            "Install H3DTool for 3DS Max 2016", "Install H3DTool for 3DS Max 2017", "Install H3DTool for 3DS Max 2018",
            "Install H3DTool for 3DS Max 2019", "Install H3DTool for 3DS Max 2020", "Language", "Close", "Help" }, ToolTips());
        Get<ComboBox>("comboBoxLanguage").SelectedItem = "Tiếng Việt";
        Assert.Equal(vietnamese, Pixel(window.BackgroundImage));
    }

    [Fact]
    public void HoverSwapsLightAndDarkImages()
    {
        foreach (PictureBox box in Enumerable.Range(2014, 7).Select(Tile)
            .Concat(new[] { Get<PictureBox>("pictureBoxHelp"), Get<PictureBox>("pictureBoxClose") }))
        {
            Color dark = Pixel(box.Image);
            Ui.Raise(box, "OnMouseEnter");
            Assert.NotEqual(dark, Pixel(box.Image));
            Ui.Raise(box, "OnMouseLeave");
            Assert.Equal(dark, Pixel(box.Image));
        }
    }

    class HitTestWindow : MainWindow
    {
        // Windows answers HTCLIENT (1) for a point of a borderless window; Mono answers 0.
        protected override void DefWndProc(ref Message m)
        {
            // 0x84 is WM_NCHITTEST; every other message keeps the usual handling.
            if (m.Msg == 0x84) m.Result = (IntPtr)1;
            else base.DefWndProc(ref m);
        }

        public int Hit(int x, int y)
        {
            Point screen = PointToScreen(new Point(x, y));
            // lParam packs screen X into the low 16 bits and Y into the high 16, as Windows does:
            // screen (300, 200) gives (200 << 16) | 300 = 13107500.
            Message m = Message.Create(Handle, 0x84, IntPtr.Zero, (IntPtr)((screen.Y << 16) | screen.X));
            // WndProc rather than DefWndProc, so MainWindow's own handling runs on the answer of 1
            // before the result is read.
            WndProc(ref m);
            return (int)m.Result;
        }
    }

    [Fact]
    public void HitTestMapsEdgesToResizeCodesAndInsideToCaption()
    {
        using (var hit = new HitTestWindow())
        {
            hit.Show();
            int w = hit.Size.Width, h = hit.Size.Height;
            // Points 5 pixels in from each edge, row by row from the top; expected are the Windows
            // hit-test codes for top-left, top, top-right, left, caption, right, bottom-left,
            // bottom and bottom-right.
            Assert.Equal(new[] { 13, 12, 14, 10, 2, 11, 16, 15, 17 }, new[] {
                hit.Hit(5, 5), hit.Hit(w / 2, 5), hit.Hit(w - 5, 5),
                hit.Hit(5, h / 2), hit.Hit(w / 2, h / 2), hit.Hit(w - 5, h / 2),
                hit.Hit(5, h - 5), hit.Hit(w / 2, h - 5), hit.Hit(w - 5, h - 5) });
        }
    }

    [Fact]
    public void CloseEndsTheApplication()
    {
        using (var timer = new Timer { Interval = 100 })
        {
            // Application.Run blocks until the window closes, so the click is raised from a timer
            // inside its loop; the test hangs if Close does not end it.
            timer.Tick += (s, e) => { timer.Stop(); Ui.Raise(Get<PictureBox>("pictureBoxClose"), "OnClick"); };
            timer.Start();
            Application.Run(window);
        }
        Assert.False(window.Visible);
    }
}
