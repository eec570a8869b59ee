/*
 * Runs a Windows Forms panel where the user assigns catalogue materials, texture maps, colours and
 * numeric settings to meshes, and keeps the result as a JSON string. The constructor downloads a
 * material catalogue over HTTP and lists its top-level categories. A one-second timer watches the
 * static allMeshName string, mirrors its meshes into meshLB and adds one MaterialItem per new mesh
 * to exportData. Picking a mesh loads its MaterialItem into the controls, and the control handlers
 * write edits back to it. After each change, setJsonData rebuilds the static jsonData from every
 * item, and the export button copies referenced files next to maxFilePath and rewrites their
 * paths. Editing handlers act only while textureBT is enabled, which first happens when a category
 * is chosen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Runtime.Serialization.Json;
using System.Timers;
using System.IO;

namespace ALLEREN
{
    /// <summary>
    /// Each editing handler below looks up the selected mesh's MaterialItem in exportData by the
    /// Value string of meshLB.SelectedItem, so it needs a mesh selected and present in exportData.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Catalogue deserialized in getAllMaterial. Items with a null or empty parent_id are
        /// categories, and the others are children whose parent_id equals a category id. It stays
        /// null if the download fails, and generalLB_SelectedValueChanged returns early in that
        /// case.
        /// </summary>
        private AllData allData = null;
        /// <summary>
        /// Maps a mesh name to its MaterialItem. Entries are added only by OnTimedEvent and never
        /// removed here, so a mesh that drops out of allMeshName keeps its item and stays in
        /// jsonData.
        /// </summary>
        private Hashtable exportData = new Hashtable();
        /// <summary>
        /// The allMeshName value the timer last rebuilt the mesh list from. It starts empty, so an
        /// empty allMeshName causes no rebuild and the first non-empty value does.
        /// </summary>
        private String oldAllMeshName = "";
        /// <summary>
        /// Written outside this form. Entries are separated by ";;" and fields by "|||": a name,
        /// optionally followed by r, g, b and a, for example "Box01|||255|||0|||0|||255;;Plane01".
        /// </summary>
        public static String allMeshName = "";
        /// <summary>
        /// Only its directory is used for the file dialogs and the export folder, and the file
        /// itself is copied into that folder on export.
        /// </summary>
        public static String maxFilePath = "C:\\";
        /// <summary>
        /// Read once, by getAllMaterial during construction; the response must be JSON that matches
        /// AllData.
        /// </summary>
        public static String materialUrl = "https://www.vendor.example/materials";
        /// <summary>
        /// Rebuilt in full by setJsonData after each edit, so it holds the whole current state
        /// rather than the latest change.
        /// </summary>
        public static String jsonData = "";
        public TabPage tabPage3AR;
        private GroupBox groupBox9;
        private GroupBox groupBox11;
        public Button btnQuickExport3AR;
        private GroupBox groupBox12;
        public Button btnBatchExport3AR;
        private Label label3;
        private Label label2;
        private Label label1;
        private ContextMenuStrip contextMenuStrip1;
        public ToolStripMenuItem RMenu_AssignMat;
        private Label label5;
        public Button btnOnlyExport3AR;
        private TabPage ex2Tab;
        private ListBox meshLB;
        private Label label6;
        private Label label7;
        private PictureBox texturePB;
        public Button textureBT;
        private GroupBox groupBox17;
        private GroupBox groupBox18;
        public Button exportBtn;
        private ListBox detailLB;
        private ListBox generalLB;
        private OpenFileDialog textureFD;
        private GroupBox groupBox16;
        public Button btnOnly;
        public Button deleteTextureBt;
        internal TabControl myTabs;
        private ColorDialog colorDialog;
        private TabControl tControl;
        private TabPage tabPage2;
        private TabPage tabPage1;
        private Panel panel1;
        private PictureBox metalicPB;
        private TrackBar metallicTrB;
        private PictureBox diffusePB;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private TrackBar reflectionTrB;
        private PictureBox reflectionPB;
        private PictureBox displacePB;
        private PictureBox normalPB;
        private GroupBox groupBox6;
        private TrackBar glossyTrB;
        private PictureBox glossyPB;
        private GroupBox groupBox7;
        private TrackBar transmissionTrB;
        private NumericUpDown iorUP;
        private PictureBox opacityPB;
        private CheckBox invCB;
        private ToolTip toolTip1;
        private GroupBox groupBox1;
        private PictureBox diffuseColorPB;
        private Label titlingLB;
        private NumericUpDown tilingNumberic;
        private NumericUpDown tiling2Numberic;
        private Label label4;
        /// <summary>
        /// Supplies the default picture that texturePB shows when the selected mesh has neither a
        /// texture file nor a colour.
        /// </summary>
        private ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because getAllMaterial fills generalLB. If the
        /// download throws, the catch shows the message and skips the timer and the dialog setup,
        /// so the mesh list never fills.
        /// </summary>
        public MainForm()
        {
            try
            {
                InitializeComponent();
                getAllMaterial();
                this.SetTimer();
                // GetDirectoryName yields the folder holding maxFilePath, for example "D:\scenes"
                // for "D:\scenes\room.max".
                textureFD.InitialDirectory = Path.GetDirectoryName(maxFilePath);

                textureFD.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
                textureFD.RestoreDirectory = true;
                toolTip1.SetToolTip(this.invCB, "To be able to user traditional 'roughness' maps ('roughness' is effecively the inverse of 'glossiness') one can turn on this checkbox. It will reverse the effect of 'glossiness' to behave like 'roughness'.");

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Serializes exportData as a header, then each item's getStringJson text separated by
        /// commas, then "]}". Two items give {"version":"1.4" , "items":[A,B]}, and an empty table
        /// gives an empty items array. Item order follows Hashtable enumeration, which is not
        /// insertion order.
        /// </summary>
        private void setJsonData()
        {
            jsonData = "{\"version\":\"1.4\" , \"items\":[";


            foreach (String k in exportData.Keys)
            {

                // A comma is added only once the string has grown past the bare header, so the
                // first item gets none.
                if (jsonData != "{\"version\":\"1.4\" , \"items\":[") jsonData += ",";

                jsonData += ((MaterialItem)exportData[k]).getStringJson();
            }

            jsonData += "]}";
        }

        private void btnCorrectUnit_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip(sender, ALLEREN.Properties.Resources.CorrectUnitTooltip);
        }

        /// <summary>
        /// Attaches the text to the control through a new ToolTip instance; ShowAlways lets it
        /// appear even when the form is not the active window.
        /// </summary>
        private static void ShowToolTip(object sender, String tip)
        {
            ToolTip toolTip = new ToolTip()
            {
                ShowAlways = true
            };
            toolTip.SetToolTip(sender as Control, tip);
        }

        private void chkUnrenderLines_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip(sender, ALLEREN.Properties.Resources.UnrenderLinesTooltip);
        }

        private void btnFlipFacesChecking_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip(sender, ALLEREN.Properties.Resources.FlipFacesCheckingTooltip);
        }

        private void btnImportLights_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip(sender, ALLEREN.Properties.Resources.ImportLightsTooltip);
        }

        private void btnMarkReplaceTexture_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip(sender, ALLEREN.Properties.Resources.MarkReplaceTextureTooltip);
        }

        private void btnUVSetting_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip(sender, ALLEREN.Properties.Resources.UVSettingTooltip);
        }

        private void btnUnwrapUV_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip(sender, ALLEREN.Properties.Resources.UnwrapUVTooltip);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/");
        }

        private void btnSaveAs3ARAnd3VJMax_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip(sender, ALLEREN.Properties.Resources.SaveAs3ARAnd3VJMaxTooltip);
        }

        /// <summary>
        /// Counts rows of five, rounding up. For example, 0 to 5 give 1, 6 gives 2, 10 gives 2 and
        /// 11 gives 3; the total &lt; 5 branch lifts 0 up to 1.
        /// </summary>
        private int GetRowCount(int total)
        {
            int rowCount = total / 5;
            if (total < 5)
                rowCount = 1;
            if (total > 5 && total % 5 != 0)
                ++rowCount;
            return rowCount;
        }

        private void btnAssignMat_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip(sender, ALLEREN.Properties.Resources.AssignMatTooltip);
        }

        private void btnNamedDoorParts_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip(sender, ALLEREN.Properties.Resources.NamedDoorPartsTooltip);
        }

        private void btnOneClickExportDoorParts_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip(sender, ALLEREN.Properties.Resources.ExportDoorPartsMouseEnterTooltip);
        }

        /// <summary>
        /// Reacts only to the right button: it puts a fixed marker text on the clipboard and then
        /// shows an explanatory message.
        /// </summary>
        private void btnOneClickExportDoorParts_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            Clipboard.SetText("__3AR_Mat__");
            MessageBox.Show(ALLEREN.Properties.Resources.ExportDoorPartsMouseDownTooltip);
        }

        /// <summary>
        /// Downloads the catalogue, deserializes it into allData and fills generalLB with its
        /// top-level categories. The child items appear in detailLB only after a category is
        /// chosen.
        /// </summary>
        private void getAllMaterial()
        {
           
            var request = (HttpWebRequest)WebRequest.Create(materialUrl);
            request.MaximumAutomaticRedirections = 10;
            request.AllowAutoRedirect = true;
            // The request is synchronous and runs on the UI thread during construction. An error
            // status or a network failure throws a WebException, which reaches the constructor's
            // catch.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Console.WriteLine(response.StatusDescription);
            Stream responseStream = response.GetResponseStream();
            StreamReader streamReader = new StreamReader(responseStream);
            string json = streamReader.ReadToEnd();
            streamReader.Close();
            responseStream.Close();
            response.Close();

            // DataContractJsonSerializer reads the UTF-8 bytes into AllData; JSON that does not
            // match the contract throws here.
            DataContractJsonSerializer jsonSerializer = new DataContractJsonSerializer(typeof(AllData));
            Byte[] jsonDataBytes = Encoding.UTF8.GetBytes(json);
            MemoryStream memoryStream = new MemoryStream(jsonDataBytes);
            allData = (AllData)jsonSerializer.ReadObject(memoryStream);

            //General Material
            this.generalLB.DisplayMember = "Text";
            this.generalLB.ValueMember = "Value";

            // Only items without a parent become categories; each list entry shows the name and
            // carries the id as its Value.
            for (int index = 0; index < allData.items.Count; ++index)
            {
                if (allData.items[index].parent_id == null || allData.items[index].parent_id == "")
                {
                    ComboboxItem comboboxItem = new ComboboxItem();
                    comboboxItem.Text = allData.items[index].name;
                    comboboxItem.Value = allData.items[index].id;
                    this.generalLB.Items.Add(comboboxItem);
                }
            }
        }

        /// <summary>
        /// Polls allMeshName once a second, on the form's own thread. AutoReset keeps it repeating
        /// for the life of the process.
        /// </summary>
        private void SetTimer()
        {
            System.Timers.Timer timer = new System.Timers.Timer(1000.0);
            timer.SynchronizingObject = this;
            timer.Elapsed += new ElapsedEventHandler(this.OnTimedEvent);
            timer.AutoReset = true;
            timer.Enabled = true;
        }

        /// <summary>
        /// Runs once a second. When allMeshName is unchanged, it only copies mesh colours into
        /// items with no texture. When it changed, it rebuilds meshLB and adds items for new
        /// meshes.
        /// </summary>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // With no change, meshes already known get their colour as texturePath only while
            // texturePath is empty, so a texture or colour the user chose is never overwritten.
            if (this.oldAllMeshName == MainForm.allMeshName)
            {
                String[] meshEntries = MainForm.allMeshName.Split(new String[] { ";;" }, StringSplitOptions.RemoveEmptyEntries);
                for (int index = 0; index < meshEntries.Length; ++index)
                {
                    String[] meshFields = meshEntries[index].Split(new String[] { "|||" }, StringSplitOptions.RemoveEmptyEntries);
                    // The colour fields are read only when the entry has more than the name field.
                    if (this.exportData.ContainsKey(meshFields[0]) && ((MaterialItem)this.exportData[meshFields[0]]).texturePath == "" && meshFields.Length > 1)
                    {
                        ((MaterialItem)this.exportData[meshFields[0]]).texturePath = "#" + meshFields[1] + "|" + meshFields[2] + "|" + meshFields[3] + "|" + meshFields[4];
                        this.setJsonData();
                    }
                }
            }
            else
            {
                // Remembering the new value first means the next tick takes the cheaper branch
                // unless allMeshName changes again.
                this.oldAllMeshName = MainForm.allMeshName;
                this.meshLB.Items.Clear();
                this.detailLB.DisplayMember = "Text";
                this.detailLB.ValueMember = "Value";
                string[] meshEntries = MainForm.allMeshName.Split(new string[] { ";;" }, StringSplitOptions.RemoveEmptyEntries);
                for (int index = 0; index < meshEntries.Length; ++index)
                {
                    string[] meshFields = meshEntries[index].Split(new string[] { "|||" }, StringSplitOptions.RemoveEmptyEntries);
                    ComboboxItem comboboxItem = new ComboboxItem();
                    comboboxItem.Text = meshFields[0];
                    comboboxItem.Value = meshFields[0];
                    this.meshLB.Items.Add(comboboxItem);
                    // Existing items keep their settings when the list is rebuilt; only meshes not
                    // yet in exportData get a new MaterialItem.
                    if (!this.exportData.ContainsKey(meshFields[0]))
                    {
                        // A new entry built from a colour stores it as "#r|g|b|a", like every other colour.
                        if (meshFields.Length > 1)
                            this.exportData.Add(meshFields[0], new MaterialItem(meshFields[0], "#" + meshFields[1] + "|" + meshFields[2] + "|" + meshFields[3] + "|" + meshFields[4]));
                        else
                            this.exportData.Add(meshFields[0], new MaterialItem(meshFields[0], ""));
                    }
                    else if (((MaterialItem)this.exportData[meshFields[0]]).texturePath == "" && meshFields.Length > 1)
                    {
                        ((MaterialItem)this.exportData[meshFields[0]]).texturePath = "#" + meshFields[1] + "|" + meshFields[2] + "|" + meshFields[3] + "|" + meshFields[4];
                        this.setJsonData();
                    }
                }
                // Items.Clear leaves no selection, so setting index 0 raises
                // meshLB_SelectedValueChanged, which loads the first mesh into the controls.
                this.meshLB.Refresh();
                if (this.meshLB.Items.Count > 0)
                    this.meshLB.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the children of the chosen category in detailLB, unlocks the editors and stores
        /// the category id as the selected mesh's materialKey.
        /// </summary>
        private void generalLB_SelectedValueChanged(object sender, EventArgs e)
        {
            textureFD.InitialDirectory = Path.GetDirectoryName(maxFilePath);

            if (this.allData == null || this.generalLB.SelectedItem == null || this.meshLB.SelectedItem == null)
                return;
            // Clearing detailLB raises its SelectedValueChanged with no selection, which that
            // handler ignores.
            if (this.detailLB.Items != null)
            {
                this.detailLB.Items.Clear();
            }
            this.detailLB.DisplayMember = "Text";
            this.detailLB.ValueMember = "Value";
            for (int index = 0; index < this.allData.items.Count; ++index)
            {
                if (this.allData.items[index].parent_id != null && this.allData.items[index].parent_id == ((ComboboxItem)this.generalLB.SelectedItem).Value.ToString())
                {
                    ComboboxItem comboboxItem = new ComboboxItem();
                    comboboxItem.Text = this.allData.items[index].name;
                    comboboxItem.Value = this.allData.items[index].id;
                    this.detailLB.Items.Add(comboboxItem);
                }
            }
            this.detailLB.Refresh();
            // Enabling textureBT is the switch that lets the editing handlers write to
            // MaterialItems, since each of them checks textureBT.Enabled.
            this.textureBT.Enabled = true;
            this.deleteTextureBt.Enabled = true;
            this.panel1.Enabled = true;
            // Choosing a category replaces any child material stored earlier for this mesh.
            // meshLB_SelectedValueChanged depends on this order: it selects the category first and
            // then the child, so the child's id ends up stored.
            try
            {
                ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).materialKey = ((ComboboxItem)this.generalLB.SelectedItem).Value.ToString();
                this.setJsonData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stores the chosen child material's id as the selected mesh's materialKey, replacing the
        /// category id set before.
        /// </summary>
        private void detailLB_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.meshLB.SelectedItem == null || this.detailLB.SelectedItem == null)
                return;
            ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).materialKey = ((ComboboxItem)this.detailLB.SelectedItem).Value.ToString();
            this.setJsonData();
        }

        /// <summary>
        /// Copies the selected mesh's MaterialItem into the controls, then reselects its stored
        /// material in generalLB and detailLB. All fields are read into locals first, because the
        /// selection changes below raise handlers that rewrite materialKey.
        /// </summary>
        private void meshLB_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.meshLB.SelectedItem == null)
                return;
            // Alpha 0 makes the background transparent, so a colour left by the previous mesh does
            // not show.
            this.texturePB.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.generalLB.Enabled = true;
            this.detailLB.Enabled = true;
            String materialKey = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).materialKey;
            String texturePath = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).texturePath;
            String inverseGlossy = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).inverseGlossy;

            String diffusePath = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).diffusePath;
            String AOPath = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).AOPath;
            String diffuseNumber = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).diffuseNumber;

            String displacePath = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).displacePath;
            String normalPath = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).normalPath;
            String bumpNumber = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).bumpNumber;

            String metallicPath = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).metallicPath;
            String metallicNumber = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).metallicNumber;

            String reflectionPath = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).reflectionPath;
            String reflectionNumber = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).reflectionNumber;

            String glossyPath = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).glossyPath;
            String glossyNumber = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).glossyNumber;

            String opacityPath = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).opacityPath;
            String opacityNumber = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).opacityNumber;

            String transmission = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).transmission;
            String IOR = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).IOR;

            String diffuseColor = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).diffuseColor;

            String tiling = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).tiling;
            String tiling2 = ((MaterialItem)this.exportData[((ComboboxItem)this.meshLB.SelectedItem).Value.ToString()]).tiling2;


            // Each map slot shows the stored file if it still exists, and otherwise shows the
            // built-in placeholder image for that slot.
            if (diffusePath != "" && File.Exists(diffusePath))
            {
                diffusePB.Image = Image.FromFile(diffusePath);
            }
            else
            {
                diffusePB.Image = Properties.Resources.diffuse;
            }

            // An empty tiling shows as 1. A stored value must lie within the control's range
            // (minimum 0.005), or setting Value throws.
            if(tiling != "")
            {
                tilingNumberic.Value = decimal.Parse(tiling);
            }
            else
            {
                tilingNumberic.Value = decimal.One;
            }

            if (tiling2 != "")
            {
                tiling2Numberic.Value = decimal.Parse(tiling2);
            }
            else
            {
                tiling2Numberic.Value = decimal.One;
            }

            // inverseGlossy holds "1" or "0"; any non-zero number checks the box and an empty
            // value unchecks it.
            if (inverseGlossy != "")
                invCB.Checked = (int.Parse(inverseGlossy) == 0)? false : true;
            else
                invCB.Checked = false;


            if (displacePath != "" && File.Exists(displacePath))
            {
                displacePB.Image = Image.FromFile(displacePath);
            }
            else
            {
                 displacePB.Image = Properties.Resources.displace;
            }

            if (normalPath != "" && File.Exists(normalPath))
            {
                normalPB.Image = Image.FromFile(normalPath);
            }
            else
            {
                normalPB.Image = Properties.Resources.normal;
            }



            if (metallicPath != "" && File.Exists(metallicPath))
            {
                metalicPB.Image = Image.FromFile(metallicPath);
            }
            else
            {
                metalicPB.Image = Properties.Resources.metallic;
            }

            // An empty number leaves the track bar at whatever value it showed before. A stored
            // value must lie within 0 to 20, the bar's range.
            if(metallicNumber != "")
            {
                metallicTrB.Value = int.Parse(metallicNumber);
            }

            if (reflectionPath != "" && File.Exists(reflectionPath))
            {
                reflectionPB.Image = Image.FromFile(reflectionPath);
            }
            else
            {
                reflectionPB.Image = Properties.Resources.reflection;
            }

            if (reflectionNumber != "")
            {
                reflectionTrB.Value = int.Parse(reflectionNumber);
            }

            if (glossyPath != "" && File.Exists(glossyPath))
            {
                glossyPB.Image = Image.FromFile(glossyPath);
            }
            else
            {
                glossyPB.Image = Properties.Resources.glossy;
            }

            if (glossyNumber != "")
            {
                glossyTrB.Value = int.Parse(glossyNumber);
            }

            if (opacityPath != "" && File.Exists(opacityPath))
            {
                opacityPB.Image = Image.FromFile(opacityPath);
            }
            else
            {
                opacityPB.Image = Properties.Resources.opacity;
            }

            // Setting these controls raises their ValueChanged handlers, which write the value
            // back into the same MaterialItem once textureBT is enabled.
            if(transmission != "")
            {
                transmissionTrB.Value = int.Parse(transmission);
            }


            if(IOR !="")
            {
                iorUP.Value = decimal.Parse(IOR);
            }


            // texturePath holds a file path, a colour "#r|g|b|a" or "". For a colour, only r, g
            // and b are used and the alpha is forced to 255.
            if (texturePath != "" && ! texturePath.Trim().StartsWith("#") && File.Exists(texturePath))
            {
                texturePB.Image = Image.FromFile(texturePath);
            }else if (texturePath.StartsWith("#"))
            {
                texturePB.Image = null;
                String[] rgba = texturePath.Replace("#", "").Split('|');
                // Fields go through double before being cast to int, so "127.9" becomes 127.
                texturePB.BackColor = Color.FromArgb(255, (int)Convert.ToDouble(rgba[0]), (int)Convert.ToDouble(rgba[1]), (int)Convert.ToDouble(rgba[2]));
            }
            else
            {
                texturePB.Image = (Image)resources.GetObject("texturePB.Image");
            }

            // diffuseColor uses the same "#r|g|b|a" form that diffuseColorPB_Click writes.
            if (diffuseColor.StartsWith("#"))
            {
                diffuseColorPB.Image = null;
                String[] rgba = diffuseColor.Replace("#", "").Split('|');
                diffuseColorPB.BackColor = Color.FromArgb(255, (int)Convert.ToDouble(rgba[0]), (int)Convert.ToDouble(rgba[1]), (int)Convert.ToDouble(rgba[2]));
            }
            else
            {
                diffuseColorPB.Image = Properties.Resources.diffuseColor;
            }

            // If the stored key is a category, selecting it is enough. Otherwise the child's
            // category is selected, which refills detailLB, and then the child is selected there,
            // which stores the child's id again through detailLB_SelectedValueChanged.
            if (materialKey != "")
            {
                for (int index = 0; index < this.generalLB.Items.Count; ++index)
                {
                    if (((ComboboxItem)this.generalLB.Items[index]).Value == materialKey)
                    {
                        this.generalLB.SelectedIndex = index;
                        this.detailLB.ClearSelected();
                        setJsonData();
                        return;
                    }
                }

                // Looks up the parent_id of the stored child id in the catalogue, then finds that
                // category in generalLB.
                for (int index = 0; index < this.allData.items.Count; ++index)
                {
                    if (this.allData.items[index].id == materialKey)
                    {
                        for (int index2 = 0; index2 < this.generalLB.Items.Count; ++index2)
                        {
                            if ((String)((ComboboxItem)this.generalLB.Items[index2]).Value == this.allData.items[index].parent_id)
                            {
                                this.generalLB.SelectedIndex = index2;
                                break;
                            }
                        }
                        break;
                    }
                }

                for (int index = 0; index < this.detailLB.Items.Count; ++index)
                {
                    if (((ComboboxItem)this.detailLB.Items[index]).Value == materialKey)
                    {
                        this.detailLB.SelectedIndex = index;
                        setJsonData();
                        return;
                    }
                }
                // Reached when the key matches no listed child; the selection is cleared, but
                // materialKey keeps whatever the category handler stored.
                this.detailLB.ClearSelected();
            }

            // Reached when no stored material is set, or when the key was neither a category nor a
            // listed child.
            setJsonData();
        }

        /// <summary>
        /// Replaces a colour or an earlier file with the chosen image path; a non-empty path also
        /// stops the timer from restoring the mesh colour.
        /// </summary>
        private void textureBT_Click(object sender, EventArgs e)
        {
            
            textureFD.InitialDirectory =Path.GetDirectoryName(maxFilePath);
            if (textureFD.ShowDialog() == DialogResult.OK)
            {
                texturePB.Image = Image.FromFile(textureFD.FileName);
                ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).texturePath = textureFD.FileName;
                setJsonData();
            }
        }

        /// <summary>
        /// Builds a string of the given length from lowercase letters and digits, each picked
        /// independently; a length of 0 returns "".
        /// </summary>
        private String randomString(Int32 length)
        {
            var builder = new StringBuilder();
            Random random = new Random();
            for (int i = 0; i < length; i++)
            {
                var c = "abcdefghijklmnopqrstuvwxyz0123456789"[random.Next(0, "abcdefghijklmnopqrstuvwxyz0123456789".Length)];
                builder.Append(c);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Copies every existing map file of every mesh into an "output" folder beside maxFilePath.
        /// It then points the MaterialItem fields at the copies and copies maxFilePath there too.
        /// </summary>
        private void exportBtn_Click(object sender, EventArgs e)
        {
            String output =Path.GetDirectoryName(maxFilePath) + "\\output\\";
            Directory.CreateDirectory(output);
            // Names start at the current Unix time in seconds, or past the highest number an earlier
            // export left in the folder, and are incremented once per file, so names never repeat.
            // For example, 1700000000.png, then 1700000001.jpg.
            TimeSpan timeSpan = DateTime.UtcNow - new DateTime(1970, 1, 1);
            int secondsSinceEpoch = (int)timeSpan.TotalSeconds;
            foreach (String file in Directory.GetFiles(output))
            {
                int number;
                if (int.TryParse(Path.GetFileNameWithoutExtension(file), out number) && number >= secondsSinceEpoch)
                    secondsSinceEpoch = number + 1;
            }
            foreach (String k in exportData.Keys)
            {
                Console.WriteLine("exportBtn_Click C#");
                String texturePath = ((MaterialItem)exportData[k]).texturePath;
                String diffusePath = ((MaterialItem)exportData[k]).diffusePath;
                String opacityPath = ((MaterialItem)exportData[k]).opacityPath;
                String AOPath = ((MaterialItem)exportData[k]).AOPath;
                String displacePath = ((MaterialItem)exportData[k]).displacePath;
                String normalPath = ((MaterialItem)exportData[k]).normalPath;
                String metallicPath = ((MaterialItem)exportData[k]).metallicPath;
                String reflectionPath = ((MaterialItem)exportData[k]).reflectionPath;
                String glossyPath = ((MaterialItem)exportData[k]).glossyPath;

                // An empty path or a colour such as "#255|0|0|255" is not an existing file, so
                // colours and empty slots are left as they are.
                if (File.Exists(texturePath))
                {
                    // The extension comes from the source file. The counter is shared by all
                    // meshes and all slots, so two slots with the same image still get two copies.
                    String newName = output + (secondsSinceEpoch++) + Path.GetExtension(((MaterialItem)exportData[k]).texturePath);
                    // The copy overwrites any file with that name.
                    File.Copy(texturePath, newName, true);
                    ((MaterialItem)exportData[k]).texturePath = newName;
                }

                if (File.Exists(diffusePath))
                {
                    String newName = output + (secondsSinceEpoch++) + Path.GetExtension(((MaterialItem)exportData[k]).diffusePath);
                    File.Copy(diffusePath, newName, true);
                    ((MaterialItem)exportData[k]).diffusePath = newName;
                }

                if (File.Exists(opacityPath))
                {
                    String newName = output + (secondsSinceEpoch++) + Path.GetExtension(((MaterialItem)exportData[k]).opacityPath);
                    File.Copy(opacityPath, newName, true);
                    ((MaterialItem)exportData[k]).opacityPath = newName;
                }

                if (File.Exists(AOPath))
                {
                    String newName = output + (secondsSinceEpoch++) + Path.GetExtension(((MaterialItem)exportData[k]).AOPath);
                    File.Copy(AOPath, newName, true);
                    ((MaterialItem)exportData[k]).AOPath = newName;
                }

                if (File.Exists(displacePath))
                {
                    String newName = output + (secondsSinceEpoch++) + Path.GetExtension(((MaterialItem)exportData[k]).displacePath);
                    File.Copy(displacePath, newName, true);
                    ((MaterialItem)exportData[k]).displacePath = newName;
                }

                if (File.Exists(normalPath))
                {
                    String newName = output + (secondsSinceEpoch++) + Path.GetExtension(((MaterialItem)exportData[k]).normalPath);
                    File.Copy(normalPath, newName, true);
                    ((MaterialItem)exportData[k]).normalPath = newName;
                }

                if (File.Exists(metallicPath))
                {
                    String newName = output + (secondsSinceEpoch++) + Path.GetExtension(((MaterialItem)exportData[k]).metallicPath);
                    File.Copy(metallicPath, newName, true);
                    ((MaterialItem)exportData[k]).metallicPath = newName;
                }

                if (File.Exists(reflectionPath))
                {
                    String newName = output + (secondsSinceEpoch++) + Path.GetExtension(((MaterialItem)exportData[k]).reflectionPath);
                    File.Copy(reflectionPath, newName, true);
                    ((MaterialItem)exportData[k]).reflectionPath = newName;
                }

                if (File.Exists(glossyPath))
                {
                    String newName = output + (secondsSinceEpoch++) + Path.GetExtension(((MaterialItem)exportData[k]).glossyPath);
                    File.Copy(glossyPath, newName, true);
                    ((MaterialItem)exportData[k]).glossyPath = newName;
                }
                // Rebuilding after each mesh makes jsonData refer to the copied files. A later
                // export copies those copies again under new numbers.
                setJsonData();

            }

            // The scene file keeps its own name in the output folder and overwrites any earlier
            // copy.
            if (File.Exists(maxFilePath))
                File.Copy(maxFilePath, output + Path.GetFileName(maxFilePath), true);
        }

        /// <summary>
        /// Resets the texture to empty. If allMeshName carries a colour for this mesh, the next
        /// timer tick puts that colour back as texturePath.
        /// </summary>
        private void deleteTextureBt_Click(object sender, EventArgs e)
        {
            texturePB.BackColor = Color.FromArgb(0, 255, 255, 255);
            texturePB.Image = null;
            ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).texturePath = "";
            setJsonData();
        }

        /// <summary>
        /// Stores the picked colour as "#R|G|B|A"; for example, opaque red becomes "#255|0|0|255".
        /// The color dialog returns alpha 255 here.
        /// </summary>
        private void texturePB_Click(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    textureFD.InitialDirectory = Path.GetDirectoryName(maxFilePath);
                    texturePB.Image = null;
                    texturePB.BackColor = colorDialog.Color;
                    ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).texturePath = "#" + colorDialog.Color.R.ToString() + "|" + colorDialog.Color.G.ToString() + "|" + colorDialog.Color.B.ToString() + "|" + colorDialog.Color.A.ToString();
                    setJsonData();
                }
        }

        /// <summary>
        /// Like the other map slots below, this acts only while editing is enabled; it shows the
        /// chosen image and stores its path in the matching MaterialItem field.
        /// </summary>
        private void diffusePB_Click(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
                if (textureFD.ShowDialog() == DialogResult.OK)
                {
                    textureFD.InitialDirectory = Path.GetDirectoryName(maxFilePath);
                    diffusePB.Image = Image.FromFile(textureFD.FileName);
                    ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).diffusePath = textureFD.FileName;
                    setJsonData();
                }
        }

        /// <summary>
        /// The displacement map follows the same pattern: a file is stored only when the dialog
        /// returns OK.
        /// </summary>
        private void displacePB_Click(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
                if (textureFD.ShowDialog() == DialogResult.OK)
                {
                    displacePB.Image = Image.FromFile(textureFD.FileName);
                    ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).displacePath = textureFD.FileName;
                    setJsonData();
                }
        }

        /// <summary>
        /// The normal map path goes into normalPath; cancelling leaves the previous path and
        /// picture.
        /// </summary>
        private void normalPB_Click(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
                if (textureFD.ShowDialog() == DialogResult.OK)
                {
                    normalPB.Image = Image.FromFile(textureFD.FileName);
                    ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).normalPath = textureFD.FileName;
                    setJsonData();
                }
        }

        /// <summary>
        /// The metallic map is stored in metallicPath, separately from the slider value in
        /// metallicNumber.
        /// </summary>
        private void metalicPB_Click(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
                if (textureFD.ShowDialog() == DialogResult.OK)
                {
                    metalicPB.Image = Image.FromFile(textureFD.FileName);
                    ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).metallicPath = textureFD.FileName;
                    setJsonData();
                }
        }

        /// <summary>
        /// The reflection map is stored in reflectionPath.
        /// </summary>
        private void reflectionPB_Click(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
                if (textureFD.ShowDialog() == DialogResult.OK)
                {
                    reflectionPB.Image = Image.FromFile(textureFD.FileName);
                    ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).reflectionPath = textureFD.FileName;
                    setJsonData();
                }
        }

        /// <summary>
        /// The glossy map is stored in glossyPath; whether it reads as roughness is decided by
        /// inverseGlossy.
        /// </summary>
        private void glossyPB_Click(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
                if (textureFD.ShowDialog() == DialogResult.OK)
                {
                    glossyPB.Image = Image.FromFile(textureFD.FileName);
                    ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).glossyPath = textureFD.FileName;
                    setJsonData();
                }
        }

        /// <summary>
        /// Stores the bar position 0 to 20 as text, for example 10 becomes "10". It also runs when
        /// meshLB_SelectedValueChanged moves the bar, writing the loaded value back.
        /// </summary>
        private void metallicTrB_ValueChanged(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
            {
                ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).metallicNumber = metallicTrB.Value.ToString();
                setJsonData();
            }
        }

        /// <summary>
        /// Same as the metallic bar, for reflectionNumber.
        /// </summary>
        private void reflectionTrB_ValueChanged(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
            {
                ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).reflectionNumber = reflectionTrB.Value.ToString();
                setJsonData();
            }
        }

        /// <summary>
        /// Same as the metallic bar, for glossyNumber.
        /// </summary>
        private void glossyTrB_ValueChanged(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
            {
                ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).glossyNumber = glossyTrB.Value.ToString();
                setJsonData();
            }
        }

        /// <summary>
        /// Same as the metallic bar, for transmission.
        /// </summary>
        private void transmissionTrB_ValueChanged(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
            {
                ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).transmission = transmissionTrB.Value.ToString();
                setJsonData();
            }
        }

        /// <summary>
        /// Stores the decimal as text with the current culture, for example "1.45", which
        /// decimal.Parse in meshLB_SelectedValueChanged reads back.
        /// </summary>
        private void iorUP_ValueChanged(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
            {
                ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).IOR = iorUP.Value.ToString();
                setJsonData();
            }
        }

        /// <summary>
        /// The opacity map is stored in opacityPath.
        /// </summary>
        private void opacityPB_Click(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
                if (textureFD.ShowDialog() == DialogResult.OK)
                {
                    opacityPB.Image = Image.FromFile(textureFD.FileName);
                    ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).opacityPath = textureFD.FileName;
                    setJsonData();
                }
        }
        

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }
        /// <summary>
        /// Stores "1" when checked and "0" otherwise, the values meshLB_SelectedValueChanged reads
        /// back.
        /// </summary>
        private void invCB_CheckedChanged(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
            {
                ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).inverseGlossy = (invCB.Checked ? "1" : "0");
                setJsonData();
            }
        }

        /// <summary>
        /// Stores the colour in the same "#R|G|B|A" form as texturePB_Click, but in diffuseColor,
        /// so texture and diffuse colour are kept separately.
        /// </summary>
        private void diffuseColorPB_Click(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    textureFD.InitialDirectory = Path.GetDirectoryName(maxFilePath);
                    diffuseColorPB.Image = null;
                    diffuseColorPB.BackColor = colorDialog.Color;
                    ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).diffuseColor = "#" + colorDialog.Color.R.ToString() + "|" + colorDialog.Color.G.ToString() + "|" + colorDialog.Color.B.ToString() + "|" + colorDialog.Color.A.ToString();
                    setJsonData();
                }
        }

        /// <summary>
        /// Stores the U tiling as decimal text; the control allows 0.005 to 100 in steps of 0.005.
        /// </summary>
        private void tilingNumberic_ValueChanged(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
            {
                ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).tiling = tilingNumberic.Value.ToString();
                setJsonData();
            }
        }

        /// <summary>
        /// Same as the U tiling, for the V value in tiling2.
        /// </summary>
        private void tiling2Numberic_ValueChanged(object sender, EventArgs e)
        {
            if (textureBT.Enabled)
            {
                ((MaterialItem)exportData[((ComboboxItem)meshLB.SelectedItem).Value.ToString()]).tiling2 = tiling2Numberic.Value.ToString();
                setJsonData();
            }
        }

        /// <summary>
        /// Disposes the components container, which holds the context menu and the designer
        /// tooltip, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. generalLB, detailLB, textureBT, deleteTextureBt and panel1
        /// start disabled, so nothing can be edited until a mesh and then a category are selected.
        /// In the decimal arrays the fourth number sets the scale: { 5, 0, 0, 196608 } is 0.005 and
        /// { 145, 0, 0, 131072 } is 1.45.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.myTabs = new TabControl();
            this.ex2Tab = new TabPage();
            this.tControl = new TabControl();
            this.tabPage2 = new TabPage();
            this.groupBox17 = new GroupBox();
            this.detailLB = new ListBox();
            this.generalLB = new ListBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.groupBox18 = new GroupBox();
            this.tiling2Numberic = new NumericUpDown();
            this.label4 = new Label();
            this.tilingNumberic = new NumericUpDown();
            this.titlingLB = new Label();
            this.deleteTextureBt = new Button();
            this.texturePB = new PictureBox();
            this.textureBT = new Button();
            this.tabPage1 = new TabPage();
            this.panel1 = new Panel();
            this.groupBox7 = new GroupBox();
            this.transmissionTrB = new TrackBar();
            this.groupBox6 = new GroupBox();
            this.invCB = new CheckBox();
            this.glossyTrB = new TrackBar();
            this.glossyPB = new PictureBox();
            this.groupBox4 = new GroupBox();
            this.iorUP = new NumericUpDown();
            this.groupBox3 = new GroupBox();
            this.reflectionTrB = new TrackBar();
            this.reflectionPB = new PictureBox();
            this.groupBox2 = new GroupBox();
            this.metallicTrB = new TrackBar();
            this.metalicPB = new PictureBox();
            this.groupBox1 = new GroupBox();
            this.diffuseColorPB = new PictureBox();
            this.opacityPB = new PictureBox();
            this.diffusePB = new PictureBox();
            this.normalPB = new PictureBox();
            this.displacePB = new PictureBox();
            this.groupBox16 = new GroupBox();
            this.btnOnly = new Button();
            this.meshLB = new ListBox();
            this.exportBtn = new Button();
            this.tabPage3AR = new TabPage();
            this.groupBox9 = new GroupBox();
            this.groupBox11 = new GroupBox();
            this.label5 = new Label();
            this.btnOnlyExport3AR = new Button();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.btnQuickExport3AR = new Button();
            this.groupBox12 = new GroupBox();
            this.btnBatchExport3AR = new Button();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.RMenu_AssignMat = new ToolStripMenuItem();
            this.textureFD = new OpenFileDialog();
            this.colorDialog = new ColorDialog();
            this.toolTip1 = new ToolTip(this.components);
            this.myTabs.SuspendLayout();
            this.ex2Tab.SuspendLayout();
            this.tControl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((ISupportInitialize)(this.tiling2Numberic)).BeginInit();
            ((ISupportInitialize)(this.tilingNumberic)).BeginInit();
            ((ISupportInitialize)(this.texturePB)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((ISupportInitialize)(this.transmissionTrB)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((ISupportInitialize)(this.glossyTrB)).BeginInit();
            ((ISupportInitialize)(this.glossyPB)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)(this.iorUP)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.reflectionTrB)).BeginInit();
            ((ISupportInitialize)(this.reflectionPB)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.metallicTrB)).BeginInit();
            ((ISupportInitialize)(this.metalicPB)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.diffuseColorPB)).BeginInit();
            ((ISupportInitialize)(this.opacityPB)).BeginInit();
            ((ISupportInitialize)(this.diffusePB)).BeginInit();
            ((ISupportInitialize)(this.normalPB)).BeginInit();
            ((ISupportInitialize)(this.displacePB)).BeginInit();
            this.groupBox16.SuspendLayout();
            this.tabPage3AR.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myTabs
            // 
            this.myTabs.Controls.Add(this.ex2Tab);
            this.myTabs.Dock = DockStyle.Fill;
            this.myTabs.Location = new Point(0, 0);
            this.myTabs.Name = "myTabs";
            this.myTabs.SelectedIndex = 0;
            this.myTabs.Size = new Size(342, 663);
            this.myTabs.TabIndex = 0;
            // 
            // ex2Tab
            // 
            this.ex2Tab.BackColor = Color.FromArgb(68, 68, 68);
            this.ex2Tab.Controls.Add(this.tControl);
            this.ex2Tab.Controls.Add(this.groupBox16);
            this.ex2Tab.Controls.Add(this.exportBtn);
            this.ex2Tab.Location = new Point(4, 22);
            this.ex2Tab.Name = "ex2Tab";
            this.ex2Tab.Padding = new Padding(3);
            this.ex2Tab.Size = new Size(334, 637);
            this.ex2Tab.TabIndex = 5;
            this.ex2Tab.Text = "Converter";
            // 
            // tControl
            // 
            this.tControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tControl.Controls.Add(this.tabPage2);
            this.tControl.Controls.Add(this.tabPage1);
            this.tControl.Location = new Point(11, 181);
            this.tControl.Name = "tControl";
            this.tControl.SelectedIndex = 0;
            this.tControl.Size = new Size(315, 405);
            this.tControl.TabIndex = 14;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.FromArgb(68, 68, 68);
            this.tabPage2.Controls.Add(this.groupBox17);
            this.tabPage2.Controls.Add(this.groupBox18);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(307, 379);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Vật liệu cơ bản";
            // 
            // groupBox17
            // 
            this.groupBox17.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox17.Controls.Add(this.detailLB);
            this.groupBox17.Controls.Add(this.generalLB);
            this.groupBox17.Controls.Add(this.label6);
            this.groupBox17.Controls.Add(this.label7);
            this.groupBox17.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.groupBox17.ForeColor = Color.White;
            this.groupBox17.Location = new Point(2, 6);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new Size(299, 169);
            this.groupBox17.TabIndex = 11;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Bước 2. Chọn vật liệu";
            // 
            // detailLB
            // 
            this.detailLB.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.detailLB.BackColor = Color.FromArgb(68, 68, 68);
            this.detailLB.Enabled = false;
            this.detailLB.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.detailLB.ForeColor = Color.White;
            this.detailLB.FormattingEnabled = true;
            this.detailLB.Location = new Point(156, 42);
            this.detailLB.Name = "detailLB";
            this.detailLB.Size = new Size(134, 108);
            this.detailLB.TabIndex = 14;
            this.detailLB.SelectedValueChanged += new EventHandler(this.detailLB_SelectedValueChanged);
            // 
            // generalLB
            // 
            this.generalLB.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.generalLB.BackColor = Color.FromArgb(68, 68, 68);
            this.generalLB.Enabled = false;
            this.generalLB.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.generalLB.ForeColor = Color.White;
            this.generalLB.FormattingEnabled = true;
            this.generalLB.Location = new Point(6, 42);
            this.generalLB.Name = "generalLB";
            this.generalLB.Size = new Size(144, 108);
            this.generalLB.TabIndex = 13;
            this.generalLB.SelectedValueChanged += new EventHandler(this.generalLB_SelectedValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new Point(39, 22);
            this.label6.Name = "label6";
            this.label6.Size = new Size(75, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Vật liệu chung";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new Point(187, 22);
            this.label7.Name = "label7";
            this.label7.Size = new Size(76, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Vật liệu chi tiết";
            // 
            // groupBox18
            // 
            this.groupBox18.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox18.Controls.Add(this.tiling2Numberic);
            this.groupBox18.Controls.Add(this.label4);
            this.groupBox18.Controls.Add(this.tilingNumberic);
            this.groupBox18.Controls.Add(this.titlingLB);
            this.groupBox18.Controls.Add(this.deleteTextureBt);
            this.groupBox18.Controls.Add(this.texturePB);
            this.groupBox18.Controls.Add(this.textureBT);
            this.groupBox18.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox18.ForeColor = Color.White;
            this.groupBox18.Location = new Point(6, 181);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new Size(295, 192);
            this.groupBox18.TabIndex = 12;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Bước 3: Chọn texture";
            // 
            // tiling2Numberic
            // 
            this.tiling2Numberic.BackColor = Color.FromArgb(68, 68, 68);
            this.tiling2Numberic.DecimalPlaces = 3;
            this.tiling2Numberic.ForeColor = SystemColors.Window;
            this.tiling2Numberic.Increment = new decimal(new int[] { 5, 0, 0, 196608 });
            this.tiling2Numberic.Location = new Point(209, 21);
            this.tiling2Numberic.Minimum = new decimal(new int[] { 5, 0, 0, 196608 });
            this.tiling2Numberic.Name = "tiling2Numberic";
            this.tiling2Numberic.Size = new Size(77, 22);
            this.tiling2Numberic.TabIndex = 14;
            this.tiling2Numberic.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.tiling2Numberic.ValueChanged += new EventHandler(this.tiling2Numberic_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(154, 25);
            this.label4.Name = "label4";
            this.label4.Size = new Size(47, 15);
            this.label4.TabIndex = 13;
            this.label4.Text = "Tiling V";
            // 
            // tilingNumberic
            // 
            this.tilingNumberic.BackColor = Color.FromArgb(68, 68, 68);
            this.tilingNumberic.DecimalPlaces = 3;
            this.tilingNumberic.ForeColor = SystemColors.Window;
            this.tilingNumberic.Increment = new decimal(new int[] { 5, 0, 0, 196608 });
            this.tilingNumberic.Location = new Point(62, 21);
            this.tilingNumberic.Minimum = new decimal(new int[] { 5, 0, 0, 196608 });
            this.tilingNumberic.Name = "tilingNumberic";
            this.tilingNumberic.Size = new Size(77, 22);
            this.tilingNumberic.TabIndex = 12;
            this.tilingNumberic.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.tilingNumberic.ValueChanged += new EventHandler(this.tilingNumberic_ValueChanged);
            // 
            // titlingLB
            // 
            this.titlingLB.AutoSize = true;
            this.titlingLB.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.titlingLB.Location = new Point(7, 25);
            this.titlingLB.Name = "titlingLB";
            this.titlingLB.Size = new Size(49, 15);
            this.titlingLB.TabIndex = 11;
            this.titlingLB.Text = "Tiling U";
            // 
            // deleteTextureBt
            // 
            this.deleteTextureBt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.deleteTextureBt.Enabled = false;
            this.deleteTextureBt.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.deleteTextureBt.ForeColor = Color.Black;
            this.deleteTextureBt.Location = new Point(222, 158);
            this.deleteTextureBt.Name = "deleteTextureBt";
            this.deleteTextureBt.Size = new Size(67, 23);
            this.deleteTextureBt.TabIndex = 10;
            this.deleteTextureBt.Text = "Xóa";
            this.deleteTextureBt.UseVisualStyleBackColor = true;
            this.deleteTextureBt.Click += new EventHandler(this.deleteTextureBt_Click);
            // 
            // texturePB
            // 
            this.texturePB.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.texturePB.Image = ((Image)(resources.GetObject("texturePB.Image")));
            this.texturePB.InitialImage = ((Image)(resources.GetObject("texturePB.InitialImage")));
            this.texturePB.Location = new Point(6, 49);
            this.texturePB.Name = "texturePB";
            this.texturePB.Size = new Size(283, 103);
            this.texturePB.SizeMode = PictureBoxSizeMode.StretchImage;
            this.texturePB.TabIndex = 8;
            this.texturePB.TabStop = false;
            this.texturePB.Click += new EventHandler(this.texturePB_Click);
            // 
            // textureBT
            // 
            this.textureBT.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textureBT.Enabled = false;
            this.textureBT.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.textureBT.ForeColor = Color.Black;
            this.textureBT.Location = new Point(6, 158);
            this.textureBT.Name = "textureBT";
            this.textureBT.Size = new Size(216, 23);
            this.textureBT.TabIndex = 9;
            this.textureBT.Text = "Chọn Texture";
            this.textureBT.UseVisualStyleBackColor = true;
            this.textureBT.Click += new EventHandler(this.textureBT_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(307, 379);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Vật liệu nâng cao";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = Color.FromArgb(68, 68, 68);
            this.panel1.Controls.Add(this.groupBox7);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Enabled = false;
            this.panel1.ForeColor = Color.FromArgb(68, 68, 68);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(307, 379);
            this.panel1.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.transmissionTrB);
            this.groupBox7.ForeColor = Color.White;
            this.groupBox7.Location = new Point(3, 351);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(280, 83);
            this.groupBox7.TabIndex = 25;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Transmission";
            // 
            // transmissionTrB
            // 
            this.transmissionTrB.BackColor = Color.FromArgb(68, 68, 68);
            this.transmissionTrB.Location = new Point(6, 20);
            this.transmissionTrB.Maximum = 20;
            this.transmissionTrB.Name = "transmissionTrB";
            this.transmissionTrB.Size = new Size(268, 45);
            this.transmissionTrB.TabIndex = 20;
            this.transmissionTrB.ValueChanged += new EventHandler(this.transmissionTrB_ValueChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.invCB);
            this.groupBox6.Controls.Add(this.glossyTrB);
            this.groupBox6.Controls.Add(this.glossyPB);
            this.groupBox6.ForeColor = Color.White;
            this.groupBox6.Location = new Point(3, 273);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(280, 77);
            this.groupBox6.TabIndex = 25;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Glossy or roughness";
            // 
            // invCB
            // 
            this.invCB.AutoSize = true;
            this.invCB.Location = new Point(235, 30);
            this.invCB.Name = "invCB";
            this.invCB.Size = new Size(41, 17);
            this.invCB.TabIndex = 22;
            this.invCB.Text = "Inv";
            this.invCB.UseVisualStyleBackColor = true;
            this.invCB.CheckedChanged += new EventHandler(this.invCB_CheckedChanged);
            // 
            // glossyTrB
            // 
            this.glossyTrB.BackColor = Color.FromArgb(68, 68, 68);
            this.glossyTrB.Location = new Point(6, 19);
            this.glossyTrB.Maximum = 20;
            this.glossyTrB.Name = "glossyTrB";
            this.glossyTrB.Size = new Size(163, 45);
            this.glossyTrB.TabIndex = 20;
            this.glossyTrB.Value = 10;
            this.glossyTrB.ValueChanged += new EventHandler(this.glossyTrB_ValueChanged);
            // 
            // glossyPB
            // 
            this.glossyPB.BackColor = Color.White;
            this.glossyPB.Image = ALLEREN.Properties.Resources.glossy;
            this.glossyPB.Location = new Point(175, 19);
            this.glossyPB.Name = "glossyPB";
            this.glossyPB.Size = new Size(54, 45);
            this.glossyPB.TabIndex = 21;
            this.glossyPB.TabStop = false;
            this.glossyPB.Click += new EventHandler(this.glossyPB_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.iorUP);
            this.groupBox4.ForeColor = Color.White;
            this.groupBox4.Location = new Point(3, 433);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(280, 66);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "IOR";
            // 
            // iorUP
            // 
            this.iorUP.BackColor = Color.FromArgb(68, 68, 68);
            this.iorUP.DecimalPlaces = 2;
            this.iorUP.ForeColor = Color.White;
            this.iorUP.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.iorUP.Location = new Point(6, 19);
            this.iorUP.Name = "iorUP";
            this.iorUP.Size = new Size(268, 20);
            this.iorUP.TabIndex = 0;
            this.iorUP.Value = new decimal(new int[] { 145, 0, 0, 131072 });
            this.iorUP.ValueChanged += new EventHandler(this.iorUP_ValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.reflectionTrB);
            this.groupBox3.Controls.Add(this.reflectionPB);
            this.groupBox3.ForeColor = Color.White;
            this.groupBox3.Location = new Point(3, 195);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(280, 77);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Reflection";
            // 
            // reflectionTrB
            // 
            this.reflectionTrB.BackColor = Color.FromArgb(68, 68, 68);
            this.reflectionTrB.Location = new Point(6, 19);
            this.reflectionTrB.Maximum = 20;
            this.reflectionTrB.Name = "reflectionTrB";
            this.reflectionTrB.Size = new Size(208, 45);
            this.reflectionTrB.TabIndex = 20;
            this.reflectionTrB.Value = 10;
            this.reflectionTrB.ValueChanged += new EventHandler(this.reflectionTrB_ValueChanged);
            // 
            // reflectionPB
            // 
            this.reflectionPB.BackColor = Color.White;
            this.reflectionPB.Image = ALLEREN.Properties.Resources.reflection;
            this.reflectionPB.Location = new Point(222, 19);
            this.reflectionPB.Name = "reflectionPB";
            this.reflectionPB.Size = new Size(54, 45);
            this.reflectionPB.TabIndex = 21;
            this.reflectionPB.TabStop = false;
            this.reflectionPB.Click += new EventHandler(this.reflectionPB_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.metallicTrB);
            this.groupBox2.Controls.Add(this.metalicPB);
            this.groupBox2.ForeColor = Color.White;
            this.groupBox2.Location = new Point(3, 117);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(280, 77);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Metallic";
            // 
            // metallicTrB
            // 
            this.metallicTrB.BackColor = Color.FromArgb(68, 68, 68);
            this.metallicTrB.Location = new Point(6, 19);
            this.metallicTrB.Maximum = 20;
            this.metallicTrB.Name = "metallicTrB";
            this.metallicTrB.Size = new Size(208, 45);
            this.metallicTrB.TabIndex = 20;
            this.metallicTrB.ValueChanged += new EventHandler(this.metallicTrB_ValueChanged);
            // 
            // metalicPB
            // 
            this.metalicPB.BackColor = Color.White;
            this.metalicPB.Image = ALLEREN.Properties.Resources.metallic;
            this.metalicPB.Location = new Point(222, 19);
            this.metalicPB.Name = "metalicPB";
            this.metalicPB.Size = new Size(54, 45);
            this.metalicPB.TabIndex = 21;
            this.metalicPB.TabStop = false;
            this.metalicPB.Click += new EventHandler(this.metalicPB_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.diffuseColorPB);
            this.groupBox1.Controls.Add(this.opacityPB);
            this.groupBox1.Controls.Add(this.diffusePB);
            this.groupBox1.Controls.Add(this.normalPB);
            this.groupBox1.Controls.Add(this.displacePB);
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(3, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(280, 98);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Map phổ biến";
            // 
            // diffuseColorPB
            // 
            this.diffuseColorPB.BackColor = Color.White;
            this.diffuseColorPB.Image = ALLEREN.Properties.Resources.diffuseColor;
            this.diffuseColorPB.Location = new Point(3, 31);
            this.diffuseColorPB.Name = "diffuseColorPB";
            this.diffuseColorPB.Size = new Size(54, 45);
            this.diffuseColorPB.TabIndex = 22;
            this.diffuseColorPB.TabStop = false;
            this.diffuseColorPB.Click += new EventHandler(this.diffuseColorPB_Click);
            // 
            // opacityPB
            // 
            this.opacityPB.BackColor = Color.White;
            this.opacityPB.Image = ALLEREN.Properties.Resources.opacity;
            this.opacityPB.Location = new Point(223, 31);
            this.opacityPB.Name = "opacityPB";
            this.opacityPB.Size = new Size(54, 45);
            this.opacityPB.TabIndex = 21;
            this.opacityPB.TabStop = false;
            this.opacityPB.Click += new EventHandler(this.opacityPB_Click);
            // 
            // diffusePB
            // 
            this.diffusePB.BackColor = Color.White;
            this.diffusePB.Image = ALLEREN.Properties.Resources.diffuse;
            this.diffusePB.Location = new Point(58, 31);
            this.diffusePB.Name = "diffusePB";
            this.diffusePB.Size = new Size(54, 45);
            this.diffusePB.TabIndex = 14;
            this.diffusePB.TabStop = false;
            this.diffusePB.Click += new EventHandler(this.diffusePB_Click);
            // 
            // normalPB
            // 
            this.normalPB.BackColor = Color.White;
            this.normalPB.Image = ALLEREN.Properties.Resources.normal;
            this.normalPB.Location = new Point(168, 31);
            this.normalPB.Name = "normalPB";
            this.normalPB.Size = new Size(54, 45);
            this.normalPB.TabIndex = 15;
            this.normalPB.TabStop = false;
            this.normalPB.Click += new EventHandler(this.normalPB_Click);
            // 
            // displacePB
            // 
            this.displacePB.BackColor = Color.White;
            this.displacePB.Image = ALLEREN.Properties.Resources.displace;
            this.displacePB.Location = new Point(113, 31);
            this.displacePB.Name = "displacePB";
            this.displacePB.Size = new Size(54, 45);
            this.displacePB.TabIndex = 14;
            this.displacePB.TabStop = false;
            this.displacePB.Tag = "";
            this.displacePB.Click += new EventHandler(this.displacePB_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.btnOnly);
            this.groupBox16.Controls.Add(this.meshLB);
            this.groupBox16.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.groupBox16.ForeColor = Color.White;
            this.groupBox16.Location = new Point(11, 21);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new Size(311, 153);
            this.groupBox16.TabIndex = 13;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Bước 1. Chọn mesh";
            // 
            // btnOnly
            // 
            this.btnOnly.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnOnly.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnOnly.ForeColor = Color.Black;
            this.btnOnly.Location = new Point(6, 20);
            this.btnOnly.Name = "btnOnly";
            this.btnOnly.Size = new Size(299, 23);
            this.btnOnly.TabIndex = 10;
            this.btnOnly.Text = "Chuẩn bị";
            this.btnOnly.UseVisualStyleBackColor = true;
            // 
            // meshLB
            // 
            this.meshLB.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.meshLB.BackColor = Color.FromArgb(68, 68, 68);
            this.meshLB.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.meshLB.ForeColor = Color.White;
            this.meshLB.FormattingEnabled = true;
            this.meshLB.Location = new Point(6, 49);
            this.meshLB.Name = "meshLB";
            this.meshLB.Size = new Size(299, 95);
            this.meshLB.TabIndex = 4;
            this.meshLB.SelectedValueChanged += new EventHandler(this.meshLB_SelectedValueChanged);
            // 
            // exportBtn
            // 
            this.exportBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.exportBtn.ForeColor = Color.Black;
            this.exportBtn.Location = new Point(11, 592);
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.Size = new Size(311, 37);
            this.exportBtn.TabIndex = 10;
            this.exportBtn.Text = "Xuất";
            this.exportBtn.UseVisualStyleBackColor = true;
            this.exportBtn.Click += new EventHandler(this.exportBtn_Click);
            // 
            // tabPage3AR
            // 
            this.tabPage3AR.Controls.Add(this.groupBox9);
            this.tabPage3AR.Location = new Point(4, 22);
            this.tabPage3AR.Name = "tabPage3AR";
            this.tabPage3AR.Size = new Size(306, 595);
            this.tabPage3AR.TabIndex = 2;
            this.tabPage3AR.Text = ALLEREN.Properties.Resources.Export3AR;
            this.tabPage3AR.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox11);
            this.groupBox9.Controls.Add(this.groupBox12);
            this.groupBox9.FlatStyle = FlatStyle.System;
            this.groupBox9.Location = new Point(5, 5);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(296, 348);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Export 3AR File";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label5);
            this.groupBox11.Controls.Add(this.btnOnlyExport3AR);
            this.groupBox11.Controls.Add(this.label3);
            this.groupBox11.Controls.Add(this.label2);
            this.groupBox11.Controls.Add(this.label1);
            this.groupBox11.Controls.Add(this.btnQuickExport3AR);
            this.groupBox11.FlatStyle = FlatStyle.System;
            this.groupBox11.Location = new Point(10, 20);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new Size(276, 213);
            this.groupBox11.TabIndex = 6;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Export";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = SystemColors.Control;
            this.label5.Location = new Point(51, 98);
            this.label5.Name = "label5";
            this.label5.Size = new Size(164, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Quickly export 3AR and SVJ-Max";
            // 
            // btnOnlyExport3AR
            // 
            this.btnOnlyExport3AR.BackColor = Color.FromArgb(60, 130, 220);
            this.btnOnlyExport3AR.FlatStyle = FlatStyle.System;
            this.btnOnlyExport3AR.Location = new Point(8, 22);
            this.btnOnlyExport3AR.Name = "btnOnlyExport3AR";
            this.btnOnlyExport3AR.Size = new Size(260, 23);
            this.btnOnlyExport3AR.TabIndex = 4;
            this.btnOnlyExport3AR.Text = ALLEREN.Properties.Resources.Only3AR;
            this.btnOnlyExport3AR.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = SystemColors.Control;
            this.label3.Location = new Point(10, 181);
            this.label3.Name = "label3";
            this.label3.Size = new Size(241, 26);
            this.label3.TabIndex = 3;
            this.label3.Text = "3. Finally automatically open SVJ-Max to facilitate \r\ncloud format processing";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.Control;
            this.label2.Location = new Point(10, 154);
            this.label2.Name = "label2";
            this.label2.Size = new Size(266, 26);
            this.label2.TabIndex = 2;
            this.label2.Text = "2. Then automatically open 3AR-Max and output .3AR \r\nformat file";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.Control;
            this.label1.Location = new Point(10, 124);
            this.label1.Name = "label1";
            this.label1.Size = new Size(255, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "1. Combine the current selection saved as 3AR-Max \r\nand SVJ-Max";
            // 
            // btnQuickExport3AR
            // 
            this.btnQuickExport3AR.BackColor = Color.FromArgb(60, 130, 220);
            this.btnQuickExport3AR.FlatStyle = FlatStyle.System;
            this.btnQuickExport3AR.Location = new Point(8, 56);
            this.btnQuickExport3AR.Name = "btnQuickExport3AR";
            this.btnQuickExport3AR.Size = new Size(260, 23);
            this.btnQuickExport3AR.TabIndex = 0;
            this.btnQuickExport3AR.Text = "Quickly export 3AR and ZALROVIA-Max";
            this.btnQuickExport3AR.UseVisualStyleBackColor = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.btnBatchExport3AR);
            this.groupBox12.FlatStyle = FlatStyle.System;
            this.groupBox12.Location = new Point(10, 239);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new Size(276, 92);
            this.groupBox12.TabIndex = 7;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Batch processing";
            // 
            // btnBatchExport3AR
            // 
            this.btnBatchExport3AR.FlatStyle = FlatStyle.System;
            this.btnBatchExport3AR.Location = new Point(10, 54);
            this.btnBatchExport3AR.Name = "btnBatchExport3AR";
            this.btnBatchExport3AR.Size = new Size(260, 23);
            this.btnBatchExport3AR.TabIndex = 3;
            this.btnBatchExport3AR.Text = ALLEREN.Properties.Resources.BatchExport3AR;
            this.btnBatchExport3AR.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.RMenu_AssignMat });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(156, 26);
            // 
            // RMenu_AssignMat
            // 
            this.RMenu_AssignMat.Name = "RMenu_AssignMat";
            this.RMenu_AssignMat.Size = new Size(155, 22);
            this.RMenu_AssignMat.Text = ALLEREN.Properties.Resources.AssignMat;
            // 
            // colorDialog
            // 
            this.colorDialog.AnyColor = true;
            this.colorDialog.FullOpen = true;
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new PopupEventHandler(this.toolTip1_Popup);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(342, 663);
            this.Controls.Add(this.myTabs);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MellaNia v1.21";
            this.myTabs.ResumeLayout(false);
            this.ex2Tab.ResumeLayout(false);
            this.tControl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((ISupportInitialize)(this.tiling2Numberic)).EndInit();
            ((ISupportInitialize)(this.tilingNumberic)).EndInit();
            ((ISupportInitialize)(this.texturePB)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((ISupportInitialize)(this.transmissionTrB)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((ISupportInitialize)(this.glossyTrB)).EndInit();
            ((ISupportInitialize)(this.glossyPB)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((ISupportInitialize)(this.iorUP)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.reflectionTrB)).EndInit();
            ((ISupportInitialize)(this.reflectionPB)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.metallicTrB)).EndInit();
            ((ISupportInitialize)(this.metalicPB)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.diffuseColorPB)).EndInit();
            ((ISupportInitialize)(this.opacityPB)).EndInit();
            ((ISupportInitialize)(this.diffusePB)).EndInit();
            ((ISupportInitialize)(this.normalPB)).EndInit();
            ((ISupportInitialize)(this.displacePB)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.tabPage3AR.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
