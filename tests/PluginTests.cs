/*
 * Tests the plug-in form as the host drives it, against a catalogue served by Python from
 * stubs/catalogue. CatalogueServer is made once for the class and sets the static materialUrl.
 * Each test sets maxFilePath to a scene in its own temp folder, builds a form and usually sends
 * meshes through the static allMeshName. Results are checked by parsing MainForm.jsonData into
 * Export objects keyed by mesh name. Forms stay open, so earlier tests' forms keep reacting to the
 * shared statics while later tests run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ALLEREN;
using Xunit;

/// <summary>The catalogue stand-in (stubs/catalogue) served by Python on 127.0.0.1.</summary>
public class CatalogueServer : IDisposable
{
    readonly Process server;

    public CatalogueServer()
    {
        // Port 0 makes the OS choose a free port; the listener is stopped at once so Python can
        // bind it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "stubs/catalogue"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
        server = Process.Start(new ProcessStartInfo("python3",
            "-m http.server --bind 127.0.0.1 " + port + " --directory \"" + Path.Combine(root, "stubs/catalogue") + "\"") { UseShellExecute = false });
        // Waits up to ten seconds until the server accepts a connection.
        Ui.WaitFor(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
        // Static, so every MainForm built later in this process reads it.
        MainForm.materialUrl = "http://127.0.0.1:" + port + "/materials";
    }

    public void Dispose()
    {
        server.Kill();
    }
}

public class PluginTests : IClassFixture<CatalogueServer>, IDisposable
{
    /// <summary>
    /// The ids the tests expect in materialKey after picking Oak and Steel.
    /// </summary>
    const string OakId = "5f2a9c1e7b3d4a6f8e0c1c01", SteelId = "5f2a9c1e7b3d4a6f8e0c1c03";
    readonly string tmp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Thread ids seen by meshLB selection changes, used to check that the mesh list is filled on
    /// the test's UI thread.
    /// </summary>
    readonly List<int> threads = new List<int>();
    MainForm form;

    public PluginTests()
    {
        Directory.CreateDirectory(tmp);
        // The scene sits in tmp, so the export test finds its copies in tmp/output.
        MainForm.maxFilePath = Path.Combine(tmp, "room.max");
    }

    public void Dispose()
    {
        // The form's mesh timer runs for the life of the process, so the form is left open.
        Directory.Delete(tmp, true);
    }

    [DataContract]
    class Export
    {
        [DataMember] public String version;
        [DataMember] public List<MaterialItem> items;
    }

    static Dictionary<String, MaterialItem> Json()
    {
        // ToDictionary throws on a repeated name, so this also checks there is one entry per mesh
        // name: Box01;;Plane01;;Box01 gives two.
        var export = (Export)new DataContractJsonSerializer(typeof(Export)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(MainForm.jsonData)));
        return export.items.ToDictionary(item => item.name);
    }

    /// <summary>Creates the form as 3ds Max does and sends the meshes as btnOnly does.</summary>
    void Start(String meshes)
    {
        form = new MainForm();
        form.Show();
        List("meshLB").SelectedIndexChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
        // null leaves allMeshName untouched, for tests of the catalogue alone.
        if (meshes == null) return;
        MainForm.allMeshName = meshes;
        // The form reads allMeshName on its own timer; the wait ends once meshLB is filled and its
        // first row selected.
        Ui.WaitFor(() => List("meshLB").SelectedIndex == 0);
        // Forms of earlier tests see the new list within a second too; let them finish.
        var quiet = DateTime.Now.AddSeconds(1.2);
        Ui.WaitFor(() => DateTime.Now > quiet);
    }

    ListBox List(String name) { return Ui.Get<ListBox>(form, name); }
    static String[] Texts(ListBox list) { return list.Items.Cast<ComboboxItem>().Select(item => item.Text).ToArray(); }
    /// <summary>
    /// Array.IndexOf gives -1 for an unknown text, which clears the selection instead of failing.
    /// </summary>
    static void Pick(ListBox list, String text) { list.SelectedIndex = Array.IndexOf(Texts(list), text); }
    static String Selected(ListBox list) { return ((ComboboxItem)list.SelectedItem).Text; }

    /// <summary>
    /// A blank PNG; different sizes give different bytes, so copied files can be matched to their
    /// source.
    /// </summary>
    String Image(String name, int size = 4)
    {
        String path = Path.Combine(tmp, name);
        using (var bitmap = new Bitmap(size, size)) bitmap.Save(path, ImageFormat.Png);
        return path;
    }

    void PickFile(String control, String path)
    {
        Ui.Answer(() => Ui.Raise(Ui.Get<PictureBox>(form, control), "OnClick"), Ui.Open(path));
    }

    void PickColour(String control, Color colour)
    {
        // Presetting the dialog's colour means OK returns it without touching the dialog's
        // controls.
        Ui.Get<ColorDialog>(form, "colorDialog").Color = colour;
        Ui.Answer(() => Ui.Raise(Ui.Get<PictureBox>(form, control), "OnClick"), Ui.Press("OK"));
    }

    [Fact]
    public void CatalogueFillsTheGeneralListWithTopLevelMaterials()
    {
        Start(null);
        Assert.Equal(new[] { "Wood", "Metal", "Stone" }, Texts(List("generalLB")));
        // setJsonData is private; with no meshes it must write the version and an empty items
        // array.
        typeof(MainForm).GetMethod("setJsonData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        Assert.Equal("{\"version\":\"1.4\" , \"items\":[]}", MainForm.jsonData);
        String url = MainForm.materialUrl;
        // Port 1 refuses connections, so building a form must show exactly one dialog. The address
        // is restored in finally so that later forms still reach the server.
        MainForm.materialUrl = "http://127.0.0.1:1/materials";
        try { Ui.Answer(() => new MainForm().Dispose(), Ui.Press("OK")); }
        finally { MainForm.materialUrl = url; }
    }

    [Fact]
    public void MeshesArriveThroughAllMeshName()
    {
        // Box01 carries four colour values after its name and appears twice; Plane01 has none.
        Start("Box01|||200|||10|||10|||255;;Plane01;;Box01");
        Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, threads.Distinct());
        Assert.Equal(new[] { "Box01", "Plane01", "Box01" }, Texts(List("meshLB")));
        var items = Json();
        Assert.Equal(2, items.Count);
        // The four values become "#200|10|10|255", and the texture box shows them as its back
        // colour; Plane01 keeps "".
        Assert.Equal("#200|10|10|255", items["Box01"].texturePath);
        Assert.Equal("", items["Plane01"].texturePath);
        Assert.Equal(Color.FromArgb(200, 10, 10).ToArgb(), Ui.Get<PictureBox>(form, "texturePB").BackColor.ToArgb());
    }

    [Fact]
    public void MaterialPicksAreStoredAndRestoredPerMesh()
    {
        Start("Box01;;Plane01");
        Pick(List("generalLB"), "Wood");
        Assert.Equal(new[] { "Oak", "Walnut" }, Texts(List("detailLB")));
        Pick(List("detailLB"), "Oak");
        // Switching meshes stores the current picks; switching back restores them into both lists.
        List("meshLB").SelectedIndex = 1;
        Pick(List("generalLB"), "Metal");
        Pick(List("detailLB"), "Steel");
        List("meshLB").SelectedIndex = 0;
        Assert.Equal("Wood", Selected(List("generalLB")));
        Assert.Equal("Oak", Selected(List("detailLB")));
        Assert.Equal(OakId, Json()["Box01"].materialKey);
        Assert.Equal(SteelId, Json()["Plane01"].materialKey);
    }

    [Fact]
    public void TextureFileClearAndColour()
    {
        Start("Plane01");
        Pick(List("generalLB"), "Stone");
        String file = Image("wood.png");
        Ui.Answer(() => form.textureBT.PerformClick(), Ui.Open(file));
        Assert.Equal(file, Json()["Plane01"].texturePath);
        form.deleteTextureBt.PerformClick();
        Assert.Equal("", Json()["Plane01"].texturePath);
        // The dialog's alpha of 255 is written as the fourth part: "#12|34|56|255".
        PickColour("texturePB", Color.FromArgb(12, 34, 56));
        Assert.Equal("#12|34|56|255", Json()["Plane01"].texturePath);
    }

    [Fact]
    public void AdvancedMapsAndNumbersLandInJson()
    {
        Start("Box01");
        Pick(List("generalLB"), "Wood");
        String file = Image("map.png");
        foreach (String map in new[] { "diffusePB", "displacePB", "normalPB", "metalicPB", "reflectionPB", "glossyPB", "opacityPB" })
            PickFile(map, file);
        PickColour("diffuseColorPB", Color.FromArgb(1, 2, 3));
        // The numbers land as their decimal text and the checked inverse box as "1", as the
        // assertion below shows.
        Ui.Get<TrackBar>(form, "metallicTrB").Value = 3;
        Ui.Get<TrackBar>(form, "reflectionTrB").Value = 4;
        Ui.Get<TrackBar>(form, "glossyTrB").Value = 5;
        Ui.Get<TrackBar>(form, "transmissionTrB").Value = 6;
        Ui.Get<NumericUpDown>(form, "iorUP").Value = 1.65m;
        Ui.Get<CheckBox>(form, "invCB").Checked = true;
        Ui.Get<NumericUpDown>(form, "tilingNumberic").Value = 2.5m;
        Ui.Get<NumericUpDown>(form, "tiling2Numberic").Value = 0.75m;
        MaterialItem item = Json()["Box01"];
        Assert.All(new[] { item.diffusePath, item.displacePath, item.normalPath, item.metallicPath, item.reflectionPath, item.glossyPath, item.opacityPath },
            path => Assert.Equal(file, path));
        Assert.Equal(new[] { "#1|2|3|255", "3", "4", "5", "6", "1.65", "1", "2.5", "0.75" }, new[] { item.diffuseColor,
            item.metallicNumber, item.reflectionNumber, item.glossyNumber, item.transmission, item.IOR, item.inverseGlossy, item.tiling, item.tiling2 });
    }

    [Fact]
    public void ExportCopiesMapsAndSceneIntoOutput()
    {
        File.WriteAllText(MainForm.maxFilePath, "scene");
        Start("Box01|||200|||10|||10|||255;;Plane01");
        List("meshLB").SelectedIndex = 1;
        Pick(List("generalLB"), "Wood");
        // Sizes 4 and 8 make the two PNGs differ, so a swapped copy is caught.
        String texture = Image("wood.png"), normal = Image("normal.png", 8);
        Ui.Answer(() => form.textureBT.PerformClick(), Ui.Open(texture));
        PickFile("normalPB", normal);
        form.exportBtn.PerformClick();
        var items = Json();
        String copiedTexture = items["Plane01"].texturePath, copiedNormal = items["Plane01"].normalPath;
        // jsonData paths use backslashes; with none, LastIndexOf gives -1 and the whole string is
        // kept.
        String textureName = copiedTexture.Substring(copiedTexture.LastIndexOf('\\') + 1), normalName = copiedNormal.Substring(copiedNormal.LastIndexOf('\\') + 1);
        // output must hold exactly the two copied maps and the scene, and nothing for Box01's
        // colour.
        Assert.Equal(new[] { normalName, "room.max", textureName }.OrderBy(n => n), Directory.GetFiles(Path.Combine(tmp, "output")).Select(Path.GetFileName).OrderBy(n => n));
        // Copies are named by a number, with the normal's one above the texture's: texture
        // 1000.png gives normal 1001.png.
        Assert.Equal(long.Parse(Path.GetFileNameWithoutExtension(textureName)) + 1, long.Parse(Path.GetFileNameWithoutExtension(normalName)));
        Assert.Equal(".png", Path.GetExtension(textureName));
        Assert.Equal(File.ReadAllBytes(normal), File.ReadAllBytes(copiedNormal));
        Assert.Equal("#200|10|10|255", items["Box01"].texturePath);
        // A second export in the next second must not reuse the first one's names.
        long next = long.Parse(Path.GetFileNameWithoutExtension(textureName)) + 1;
        // Waiting until Unix seconds reach the normal's number makes the second export start on a
        // name that is already taken.
        Ui.WaitFor(() => (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds >= next);
        form.exportBtn.PerformClick();
        // The images differ in size, so a copy that overwrote another under a shared name would
        // fail these byte checks.
        Assert.Equal(File.ReadAllBytes(texture), File.ReadAllBytes(Json()["Plane01"].texturePath));
        Assert.Equal(File.ReadAllBytes(normal), File.ReadAllBytes(Json()["Plane01"].normalPath));
    }
}
