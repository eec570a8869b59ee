/*
 * Builds both forms and round-trips a MaterialItem through JSON. The shared CatalogueServer
 * fixture sets MainForm.materialUrl to a running local server before any MainForm here is built.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using ALLEREN;
using DalvoLio;
using Xunit;

public class BuildTests : IClassFixture<CatalogueServer>
{
    [Fact]
    public void BothFormsCanBeCreated()
    {
        using (var window = new MainWindow())
            Assert.Equal("H3DSTool Plugin Installer", window.Text);
        using (var form = new MainForm())
            Assert.Equal("MellaNia v1.21", form.Text);
    }

    [Fact]
    public void MaterialItemJsonReadsBackWithPathAndQuote()
    {
        // The quote and backslashes exercise JSON escaping; glossyNumber is never set, so it must
        // read back as its "" default.
        var item = new MaterialItem("Box \"01\"", "C:\\maps\\wood.png");
        string json = item.getStringJson();
        var back = (MaterialItem)new DataContractJsonSerializer(typeof(MaterialItem))
            .ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));
        Assert.Equal("Box \"01\"", back.name);
        Assert.Equal("C:\\maps\\wood.png", back.texturePath);
        Assert.Equal("", back.glossyNumber);
    }
}
