/*
 * Copies a plugin's script folder into the scripts folder of a chosen 3ds Max version, from a
 * borderless window that shows one image button for each version. A click on a version button
 * passes that version's fixed scripts path to Install. Install either copies straight there or
 * asks the user to locate 3dsmax.exe, and then calls the recursive DirectoryCopy. Tooltips and
 * message texts are looked up through the shared languages table using currentLanguage, which the
 * language combo box updates. WndProc, CreateParams and the mouse-down handler let the captionless
 * window be dragged and give it a shadow.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace DalvoLio
{
    public partial class MainWindow : Form
    {
        #region drag the form
        /// <summary>
        /// Win32 message and hit-test values. The mouse-down handler sends WM_NCLBUTTONDOWN with
        /// HT_CAPTION, and WndProc returns HT_CAPTION for the inner area, so that area behaves like
        /// a title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// MainWindow_MouseDown calls ReleaseCapture and SendMessage as a pair to hand a
        /// left-button press over to the system's window-move loop.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]//Tạo cạnh cho FORM
        private static extern IntPtr CreateRoundRectRgn( 
            int nLeftRect,     // x-coordinate of upper-left corner
            int nTopRect,      // y-coordinate of upper-left corner
            int nRightRect,    // x-coordinate of lower-right corner
            int nBottomRect,   // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
         );
        /// <summary>
        /// Overrides hit testing so that the borderless form reports resize edges and corners in a
        /// 10-pixel band around its border and reports a caption everywhere else.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // 0x84 is WM_NCHITTEST. The base call runs first so that m.Result holds the
                // system's own answer, and only a result of 1 (HTCLIENT, the client area) is
                // replaced; points over child controls never reach this form's handler.
                case 0x84:
                    base.WndProc(ref m);
                    if ((int)m.Result == 0x01)
                    {
                        // LParam packs screen coordinates with x in the low 16 bits and y in the
                        // high 16 bits. Point(int) splits them the same way, and PointToClient
                        // then makes them relative to the form. A 64-bit process may hand the
                        // packed value zero-extended, so only its low 32 bits are taken.
                        Point vPoint = new Point(unchecked((int)m.LParam.ToInt64()));
                        vPoint = PointToClient(vPoint);
                        // Traced on the 600x450 form: (5,5) gives 13 (top-left), (300,5) gives 12
                        // (top), (595,5) gives 14 (top-right), (5,200) gives 10 (left), (300,200)
                        // gives HT_CAPTION so it drags, (595,200) gives 11 (right), and (5,445),
                        // (300,445) and (595,445) give 16, 15 and 17 across the bottom. Size
                        // equals the client size here because the form has no border.
                        if (vPoint.Y <= 10)
                            if (vPoint.X <= 10)
                                m.Result = (IntPtr)13;
                            else if (vPoint.X < (Size.Width - 10))
                            m.Result = (IntPtr)12;
                        else
                            m.Result = (IntPtr)14;
                        else if (vPoint.Y <= (Size.Height - 10))
                        if (vPoint.X <= 10)
                            m.Result = (IntPtr)10;
                        else if (vPoint.X < (Size.Width - 10))
                            m.Result = (IntPtr)HT_CAPTION;
                        else
                            m.Result = (IntPtr)11;
                        else
                        if (vPoint.X <= 10)
                            m.Result = (IntPtr)16;
                        else if (vPoint.X < (Size.Width - 10))
                            m.Result = (IntPtr)15;
                        else
                            m.Result = (IntPtr)17;
                    }
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }
        /// <summary>
        /// Adds the CS_DROPSHADOW class style (0x20000) to the base parameters, so the window draws
        /// a drop shadow even though FormBorderStyle is None.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | 0X20000;
                return cp;
            }
        }
        #endregion
        //*******************PATH***************************
        string codeCommonFolder = AppDomain.CurrentDomain.BaseDirectory + "code\\scripts";//code folder in root
        /// <summary>
        /// Default install targets, one for each version button. Install checks only whether the
        /// folder exists; when it does not, it falls back to a file dialog.
        /// </summary>
        string folder2014 = "C:\\Program Files\\Autodesk\\3ds Max 2014\\scripts";
        string folder2015 = "C:\\Program Files\\Autodesk\\3ds Max 2015\\scripts";
        string folder2016 = "C:\\Program Files\\Autodesk\\3ds Max 2016\\scripts";
        string folder2017 = "C:\\Program Files\\Autodesk\\3ds Max 2017\\scripts";
        string folder2018 = "C:\\Program Files\\Autodesk\\3ds Max 2018\\scripts";
        string folder2019 = "C:\\Program Files\\Autodesk\\3ds Max 2019\\scripts";
        string folder2020 = "C:\\Program Files\\Autodesk\\3ds Max 2020\\scripts";
        //**********************PATH**********************************************
        //<=========find 3dsmax path in other folder==================>
        OpenFileDialog fileDialog = new OpenFileDialog();
        //**********************NNGUWX**********************************************
        Hashtable languages = new Hashtable();

        string currentLanguage = "Tiếng Việt";
        /// <summary>
        /// The position of each text is its meaning: 0–3 are used by Install and 4–13 by
        /// SetToolTip. Every language array needs all 14 entries in this order, or a lookup throws
        /// IndexOutOfRangeException.
        /// </summary>
        string[] english = new string[] {
            "H3DSMax installed successfully",//0
            "Can't find 3DS Max folder at following location: ",//1
            "Have you install 3DS Max?",//2
            "Notification",//3
            "Install H3DTool for 3DS Max 2014",//4
            "Install H3DTool for 3DS Max 2015",//5
            "Install H3DTool for 3DS Max 2016",//6
            "Install H3DTool for 3DS Max 2017",//7
            "Install H3DTool for 3DS Max 2018", //8
            "Install H3DTool for 3DS Max 2019",//9
            "Install H3DTool for 3DS Max 2020",//10
            "Language",//11
            "Close",//12
            "Help"//13
        };
        
        string[] vietnamese = new string[] {
            "H3DSMax đã cài đặt thành công!",//0
            "Không tìm thấy 3DS Max tại đường dẫn mặc định: ",//1
            "Bạn đã cài đặt 3DS Max chưa?",//2
            "Thông báo",//3
            "Cài đặt H3DTool cho 3DS Max 2014",//4
            "Cài đặt H3DTool cho 3DS Max 2015",//5
            "Cài đặt H3DTool cho 3DS Max 2016",//6
            "Cài đặt H3DTool cho 3DS Max 2017",//7
            "Cài đặt H3DTool cho 3DS Max 2018", //8
            "Cài đặt H3DTool cho 3DS Max 2019",//9
            "Cài đặt H3DTool cho 3DS Max 2020",//10
            "Ngôn ngữ",//11
            "Đóng",//12
            "Trợ giúp"//13
        };



        //**********************NNGUWX**********************************************
        public MainWindow()
        {
            // Must run first, because it creates comboBoxLanguage and the tooltips used below and
            // attaches the SelectedIndexChanged handler.
            InitializeComponent();
            fileDialog.InitialDirectory = "C:\\";
            fileDialog.Filter = "File 3dsmax.exe|3dsmax.exe";
            fileDialog.RestoreDirectory = true;

            // Each key must match the names that ComboBoxLanguage_SelectedIndexChanged compares
            // against, since the selected item text becomes currentLanguage and is then used as
            // the lookup key.
            languages.Add("English", english);
            languages.Add("Tiếng Việt", vietnamese);

            // A Hashtable enumerates its keys in hash order rather than insertion order, so which
            // language lands at index 1 depends on that order.
            foreach (String language in languages.Keys)
                comboBoxLanguage.Items.Add(language);
            // Setting the index raises SelectedIndexChanged, which overwrites currentLanguage with
            // the item at index 1 and sets the background and tooltips to match.
            comboBoxLanguage.SelectedIndex = 1;

            SetToolTip();
        }


        //install around 3dsmax
        private void PictureBox3DSMax2014_Click(object sender, EventArgs e)
        {
            // Each version handler differs only in the folder it passes, and the folder name's
            // parent is what the not-found message shows.
            Install(folder2014);
        }
        private void PictureBox3DSMax2015_Click(object sender, EventArgs e)
        {
            Install(folder2015);
        }
        private void PictureBox3DSMax2016_Click(object sender, EventArgs e)
        {
            Install(folder2016);
        }
        private void PictureBox3DSMax2017_Click(object sender, EventArgs e)
        {
            Install(folder2017);
        }
        private void PictureBox3DSMax2018_Click(object sender, EventArgs e)
        {
            Install(folder2018);
        }
        private void PictureBox3DSMax2019_Click(object sender, EventArgs e)
        {
            Install(folder2019);
        }
        private void PictureBox3DSMax2020_Click(object sender, EventArgs e)
        {
            Install(folder2020);
        }
        //change picturebox when mouse enter and leave
        private void PictureBox3DSMax2014_MouseEnter(object sender, EventArgs e)
        {
            // Each button swaps to its "l" image on enter and back to its "d" image on leave. Both
            // handlers of a pair must name the same year, or the button keeps the wrong image
            // after hover.
            pictureBox3DSMax2014.Image = DalvoLio.Properties.Resources._2014l;
        }

        private void PictureBox3DSMax2014_MouseLeave(object sender, EventArgs e)
        {
            pictureBox3DSMax2014.Image = DalvoLio.Properties.Resources._2014d;
        }

        private void PictureBox3DSMax2015_MouseEnter(object sender, EventArgs e)
        {
            pictureBox3DSMax2015.Image = DalvoLio.Properties.Resources._2015l;
        }

        private void PictureBox3DSMax2015_MouseLeave(object sender, EventArgs e)
        {
            pictureBox3DSMax2015.Image = DalvoLio.Properties.Resources._2015d;
        }

        private void PictureBox3DSMax2016_MouseEnter(object sender, EventArgs e)
        {
            pictureBox3DSMax2016.Image = DalvoLio.Properties.Resources._2016l;
        }

        private void PictureBox3DSMax2016_MouseLeave(object sender, EventArgs e)
        {
            pictureBox3DSMax2016.Image = DalvoLio.Properties.Resources._2016d;
        }

        private void PictureBox3DSMax2017_MouseEnter(object sender, EventArgs e)
        {
            pictureBox3DSMax2017.Image = DalvoLio.Properties.Resources._2017l;
        }

        private void PictureBox3DSMax2017_MouseLeave(object sender, EventArgs e)
        {
            pictureBox3DSMax2017.Image = DalvoLio.Properties.Resources._2017d;

        }

        private void PictureBox3DSMax2018_MouseEnter(object sender, EventArgs e)
        {
            pictureBox3DSMax2018.Image = DalvoLio.Properties.Resources._2018l;

        }

        private void PictureBox3DSMax2018_MouseLeave(object sender, EventArgs e)
        {
            pictureBox3DSMax2018.Image = DalvoLio.Properties.Resources._2018d;

        }

        private void PictureBox3DSMax2019_MouseEnter(object sender, EventArgs e)
        {
            pictureBox3DSMax2019.Image = DalvoLio.Properties.Resources._2019l;
        }

        private void PictureBox3DSMax2019_MouseLeave(object sender, EventArgs e)
        {
            pictureBox3DSMax2019.Image = DalvoLio.Properties.Resources._2019d;
        }

        private void PictureBox3DSMax2020_MouseEnter(object sender, EventArgs e)
        {
            pictureBox3DSMax2020.Image = DalvoLio.Properties.Resources._2020l;//version lite
        }

        private void PictureBox3DSMax2020_MouseLeave(object sender, EventArgs e)
        {
            pictureBox3DSMax2020.Image = DalvoLio.Properties.Resources._2020d;//version dark
        }

        /// <summary>
        /// Sets every tooltip text from the current language array at indices 4 to 13. It is called
        /// from the constructor and on every language change, so an edit to the tooltips is
        /// reflected on both paths.
        /// </summary>
        private void SetToolTip()
        {
            toolTip2014.SetToolTip(pictureBox3DSMax2014, ((String[])languages[currentLanguage])[4]);
            toolTip2015.SetToolTip(pictureBox3DSMax2015, ((String[])languages[currentLanguage])[5]);
            toolTip2016.SetToolTip(pictureBox3DSMax2016, ((String[])languages[currentLanguage])[6]);
            toolTip2017.SetToolTip(pictureBox3DSMax2017, ((String[])languages[currentLanguage])[7]);
            toolTip2018.SetToolTip(pictureBox3DSMax2018, ((String[])languages[currentLanguage])[8]);
            toolTip2019.SetToolTip(pictureBox3DSMax2019, ((String[])languages[currentLanguage])[9]);
            toolTip2020.SetToolTip(pictureBox3DSMax2020, ((String[])languages[currentLanguage])[10]);
            toolTipLanguage.SetToolTip(comboBoxLanguage, ((String[])languages[currentLanguage])[11]);
            toolTipClose.SetToolTip(pictureBoxClose, ((String[])languages[currentLanguage])[12]);
            toolTipHelp.SetToolTip(pictureBoxHelp, ((String[])languages[currentLanguage])[13]);
        }

        //Install on 3dsmax
        private void Install(string folderName)
        {
            // When the default scripts folder exists, the copy runs without any prompt and
            // overwrites files of the same name.
            if (Directory.Exists(folderName))
            {
                DirectoryCopy(codeCommonFolder, folderName);
                MessageBox.Show(((String[])languages[currentLanguage])[0]);
            }
            else
            {
                // Builds the prompt as text 1, then the version folder (for example C:\Program
                // Files\Autodesk\3ds Max 2014), then a period and a newline, then text 2, with
                // text 3 as the caption. Only Yes leads to the file dialog.
                DialogResult dialogResult = MessageBox.Show(((String[])languages[currentLanguage])[1] + Directory.GetParent(folderName).ToString() + ".\n" + ((String[])languages[currentLanguage])[2], ((String[])languages[currentLanguage])[3], MessageBoxButtons.YesNo);

                if (dialogResult == DialogResult.Yes)
                {

                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The scripts folder is taken beside the chosen executable: choosing
                        // D:\Max\3dsmax.exe targets D:\Max\scripts, which DirectoryCopy creates if
                        // missing. Cancelling the dialog does nothing and shows no message.
                        string folderPath = Directory.GetParent(fileDialog.FileName).ToString() + "\\scripts";
                        DirectoryCopy(codeCommonFolder, folderPath);
                        MessageBox.Show(((String[])languages[currentLanguage])[0]);
                    }
                }
            }
        }
        /// <summary>
        /// Recursively copies every file and subfolder from source to destination, depth first.
        /// Files already at the destination that do not exist in the source are left in place. A
        /// missing source throws DirectoryNotFoundException, which Install does not catch, so the
        /// success message is then not shown.
        /// </summary>
        private static void DirectoryCopy(string sourceDirName, string destDirName)//Source folder and destination folder
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }
            DirectoryInfo[] dirs = dir.GetDirectories();

            // If the destination directory doesn't exist, create it. 
            if (!Directory.Exists(destDirName))
            {

                Directory.CreateDirectory(destDirName);
            }

            // Get the file contents of the directory to copy.
            FileInfo[] files = dir.GetFiles();
            // CopyTo is given overwrite true, so running the install again replaces earlier copies
            // instead of failing on existing files.
            foreach (FileInfo file in files)
            {
                // Create the path to the new copy of the file.
                string temppath = Path.Combine(destDirName, file.Name);

                // Copy the file.
                file.CopyTo(temppath, true);
            }

            // Copy subdirectories and their contents to new location. 
            foreach (DirectoryInfo subdir in dirs)
            {
                // Each subfolder is copied into a same-named folder under the destination, and the
                // recursive call creates it first.
                string temppath = Path.Combine(destDirName, subdir.Name);
                DirectoryCopy(subdir.FullName, temppath);
            }
        }

        private void ComboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item text becomes the key for every later lookup. A name matching neither
            // comparison keeps the current background, while the tooltips still switch.
            currentLanguage = comboBoxLanguage.SelectedItem.ToString();
            if (currentLanguage.CompareTo("English") == 0)
                BackgroundImage = DalvoLio.Properties.Resources.background_eng;
            else if (currentLanguage.CompareTo("Tiếng Việt") == 0)
                BackgroundImage = DalvoLio.Properties.Resources.background_vie;
            SetToolTip();
            
        }

        /// <summary>
        /// Only the left button starts a drag. The form holds mouse capture after the press, so it
        /// is released before WM_NCLBUTTONDOWN is sent, and the system then moves the window until
        /// the button is released.
        /// </summary>
        private void MainWindow_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void PictureBoxClose_Click(object sender, EventArgs e)
        {
            // Closes all forms and ends the message loop that Application.Run started in Main, so
            // Main returns.
            Application.Exit();
        }

        private void PictureBoxHelp_Click(object sender, EventArgs e)
        {
            // The address is passed to Process.Start, which opens it through the shell when
            // UseShellExecute is true, as it is by default on .NET Framework.
            ProcessStartInfo proc = new ProcessStartInfo("https://wiki.example/q_a:tool_convert");
            Process.Start(proc);
        }

        private void PictureBoxHelp_MouseEnter(object sender, EventArgs e)
        {
            pictureBoxHelp.Image = DalvoLio.Properties.Resources.help_hover;
        }

        private void PictureBoxHelp_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxHelp.Image = DalvoLio.Properties.Resources.help;
        }

        private void PictureBoxClose_MouseEnter(object sender, EventArgs e)
        {
            pictureBoxClose.Image = DalvoLio.Properties.Resources.close_hover;
        }

        private void PictureBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxClose.Image = DalvoLio.Properties.Resources.close;
        }

        /// <summary>
        /// These empty handlers are still attached in InitializeComponent, so removing them
        /// requires removing those attachments too, or the class will not compile.
        /// </summary>
        private void MainWindow_Load(object sender, EventArgs e)
        {

        }

        private void ToolTipLanguage_Popup(object sender, PopupEventArgs e)
        {

        }
    }

    static class Program
    {
        /// <summary>
        /// WinForms requires a single-threaded apartment; OpenFileDialog in particular relies on
        /// COM and needs STA.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow());
        }
    }
}
