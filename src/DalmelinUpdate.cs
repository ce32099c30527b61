/*
 * Shows a borderless update window and drives the update check, the hand-off to Download.exe and
 * usage reporting. The constructor stores a mode number and appends it to the shared static
 * fileName. In mode 0 the button runs CheckUpdate, which first makes sure UseCount.ini exists
 * under both the per-user and the all-users application data folders. It then fetches an XML
 * manifest and compares its version with DALMELINUpdateOption.UpdatePlugVersion. When the manifest
 * is newer, Downfile closes the form through a worker thread and reports a download count; in
 * other modes the button's label decides between shrinking the window, closing, hiding, or moving
 * Download.exe and starting it. The closing paths call UseCount, which sends the all-users ini
 * contents, Base64-encoded, in a query string.
 */
namespace DALMELIN.QR
{
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Net;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;

    public class dalmelinUpdate : Form
    {
        public static string savePath = "";
        public static string appURLAddres = "";
        public static string xmlAddres1 = "http://srv1.example/mysoft/update/DALMELIN.QR.xml";
        public static string xmlAddres2 = "http://srv2.example/mysoft/update/DALMELIN.QR.xml";
        public static string downloadCount = "http://srv1.example/mysoft/Update/DownloadCount.aspx";
        /// <summary>
        /// The constructor overwrites this with the mode number appended, so mode 0 gives
        /// DALMELIN.QR0.
        /// </summary>
        public static string fileName = "DALMELIN.QR";
        public static Image adPic = null;
        public static string adPicUrl = "";
        public static string adUrl = "";
        private IContainer components;
        private Button btnOK;
        /// <summary>
        /// Set to true on every path in this class that closes the form. Being public and static,
        /// it can be read without a reference to the form.
        /// </summary>
        public static bool FormIsClose = false;
        private Label labTitle;
        private Label lblTip;
        private PictureBox pictureBox1;
        private PictureBox picClose;
        private Panel panelTitle;
        /// <summary>
        /// Mode passed to the constructor. With 0, the button runs the online check. With any other
        /// value, btnOK_Click acts on the window height and the button text instead.
        /// </summary>
        private int upORdown;

        /// <summary>
        /// Width and height are forced to 500x250 after the designer layout. SetImage runs after
        /// that and sizes the ad picture from those values, so the order of these calls matters.
        /// </summary>
        public dalmelinUpdate(int i)
        {
            this.InitializeComponent();
            base.Width = 500;
            base.Height = 250;
            this.upORdown = i;
            fileName = "DALMELIN.QR" + i.ToString();
            this.SetFormText("DALMELIN.QRCode");
            this.SetImage();
            this.SetImageVisible();
        }

        /// <summary>
        /// Marshals itself onto the UI thread when called from another thread, then activates the
        /// form and brings it to the front.
        /// </summary>
        private void ActivateForm()
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new MethodInvoker(this.ActivateForm));
            }
            else
            {
                base.Activate();
                base.BringToFront();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dalmelinUpdate));
            this.lblTip = new Label();
            this.pictureBox1 = new PictureBox();
            this.btnOK = new Button();
            this.panelTitle = new Panel();
            this.picClose = new PictureBox();
            this.labTitle = new Label();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            this.panelTitle.SuspendLayout();
            ((ISupportInitialize) this.picClose).BeginInit();
            base.SuspendLayout();
            this.lblTip.Font = new Font("微软雅黑", 15.75f);
            this.lblTip.Location = new Point(3, 0x20);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(490, 0x7a);
            this.lblTip.TabIndex = 1;
            this.lblTip.Text = "当前版本: ";
            this.lblTip.TextAlign = ContentAlignment.MiddleLeft;
            this.pictureBox1.Image = (Image) manager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(500, 300);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.btnOK.Location = new Point(0xed, 0xc7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(140, 0x2e);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "开始更新";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.panelTitle.BackColor = Color.FromArgb(0x26, 160, 0xd9);
            this.panelTitle.Controls.Add(this.picClose);
            this.panelTitle.Controls.Add(this.labTitle);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Location = new Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new Size(500, 30);
            this.panelTitle.TabIndex = 4;
            this.picClose.BackColor = Color.Transparent;
            this.picClose.Image = (Image) manager.GetObject("picClose.Image");
            this.picClose.Location = new Point(0x1b6, 6);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(18, 0x11);
            this.picClose.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 6;
            this.picClose.TabStop = false;
            this.picClose.Click += new EventHandler(this.picClose_Click);
            this.picClose.MouseEnter += new EventHandler(this.PiC_MouseEnter);
            this.picClose.MouseLeave += new EventHandler(this.PiC_MouseLeave);
            this.labTitle.AutoSize = true;
            this.labTitle.BackColor = Color.Transparent;
            this.labTitle.Font = new Font("微软雅黑", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.labTitle.ForeColor = Color.White;
            this.labTitle.Location = new Point(8, 4);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new Size(0x48, 0x15);
            this.labTitle.TabIndex = 5;
            this.labTitle.Text = "检查更新";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(500, 0xfa);
            base.Controls.Add(this.lblTip);
            base.Controls.Add(this.panelTitle);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.pictureBox1);
            this.Font = new Font("微软雅黑", 13.5f);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            this.Margin = new Padding(5, 4, 5, 4);
            base.Name = "dalmelinUpdate";
            this.Text = "DALMELIN.QRCode";
            base.Load += new EventHandler(this.Update_Load);
            base.Paint += new PaintEventHandler(this.dalmelinUpdate_Paint);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((ISupportInitialize) this.picClose).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Invoke lets worker threads update the tip label. Otherwise the text is set directly.
        /// </summary>
        private void SetFormText(string text)
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new Action<string>(this.SetFormText), new object[] { text });
            }
            else
            {
                this.lblTip.Text = text;
            }
        }

        private void SetImage()
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new MethodInvoker(this.SetImage));
            }
            else if (adPic != null)
            {
                // The ad image is scaled to the form width and to the height left below the 0x7a
                // (122-pixel) band that holds the title and the tip. On a 500x250 form that is
                // 500x128, placed at y=122.
                this.pictureBox1.Image = new Bitmap(adPic, base.Width, base.Height - 0x7a);
                this.pictureBox1.Size = new Size(base.Width, base.Height - 0x7a);
                this.pictureBox1.Top = 0x7a;
                this.pictureBox1.Left = 0;
                this.pictureBox1.BorderStyle = BorderStyle.None;
                this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            }
            else
            {
                // With no ad image the picture box is hidden, but the constructor calls
                // SetImageVisible right afterward, which shows it again.
                this.pictureBox1.Visible = false;
            }
        }

        private void SetImageVisible()
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new MethodInvoker(this.SetImageVisible));
            }
            else
            {
                this.pictureBox1.Visible = true;
            }
        }

        private void Update_Load(object sender, EventArgs e)
        {
            this.pictureBox1.Cursor = Cursors.Hand;
        }

        private void dalmelinUpdate_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel frame in the title bar color around the borderless form. Width-1
            // and Height-1 keep the pen on the last visible pixel.
            using (Pen pen = new Pen(Color.FromArgb(0x26, 160, 0xd9), 1f))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, base.Width - 1, base.Height - 1);
            }
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            FormIsClose = true;
            base.Close();
        }

        private void PiC_MouseEnter(object sender, EventArgs e)
        {
            this.picClose.Cursor = Cursors.Hand;
        }

        private void PiC_MouseLeave(object sender, EventArgs e)
        {
            this.picClose.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Docks the close picture to the right of the title panel before acting on the mode.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.picClose.Location = new Point(this.panelTitle.Width - this.picClose.Width, this.picClose.Top);
            this.picClose.Dock = DockStyle.Right;
            this.panelTitle.Height = 30;
            if (this.upORdown == 0)
            {
                this.btnOK.Enabled = false;
                this.ActivateForm();
                // This call runs on the UI thread and blocks it through the network request and a
                // 3000 ms sleep, so the button stays disabled until it returns. It returns true
                // only when an update was found and handed off.
                bool found = this.CheckUpdateAndDown();
                this.btnOK.Enabled = true;
                this.ActivateForm();
                // Ends here when no update was found or the check failed. On success, control
                // falls through to the Download.exe launch below.
                if (!found)
                {
                    return;
                }
            }
            else if (base.Height > 400)
            {
                base.Width = 500;
                base.Height = 250;
                this.pictureBox1.Hide();
                this.btnOK.Show();
                this.btnOK.Text = "立即关闭";
                this.lblTip.Text = "更新成功,请重启程序";
                base.CenterToScreen();
            }
            else if (this.btnOK.Text == "稍后关闭")
            {
                UseCount();
                FormIsClose = true;
                base.Close();
                return;
            }
            else if (this.btnOK.Text != "立即关闭")
            {
                if (this.btnOK.Text == "返回")
                {
                    base.Hide();
                }
                return;
            }
            // FileMode.Open throws if UseCount.ini is missing, which stops the launch before any
            // file is moved. The stream is opened read-only with ReadWrite sharing and is closed
            // after the moves.
            FileStream stream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\UseCount.ini", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            FileInfo info = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\Download.exe");
            FileInfo besideExe = new FileInfo(Application.StartupPath + @"\Download.exe");
            // If the per-user folder has no Download.exe, the copy beside the executable is moved
            // there. If both copies exist, the per-user one is deleted and replaced. If neither
            // exists, MoveTo throws.
            if (!info.Exists)
            {
                besideExe.MoveTo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\Download.exe");
            }
            else if (besideExe.Exists)
            {
                info.Delete();
                besideExe.MoveTo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\Download.exe");
            }
            // Reloads the cached file attributes after the move.
            info.Refresh();
            stream.Close();
            UseCount();
            // Download.exe receives the quoted per-user update folder, followed by DALMELIN.QR, as
            // its arguments.
            Process.Start(info.FullName, "\"" + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate"" DALMELIN.QR");
            FormIsClose = true;
            base.Close();
        }

        /// <summary>
        /// Returns 1 when the manifest version is higher than the current one. Returns 0 when it is
        /// not, or when the manifest has no version node; 2 when a version string fails to parse;
        /// and 3 when the document has no root element. Network and XML errors throw to the caller.
        /// appUrl receives the ProgramURL node's text, or null, only when a root element exists.
        /// </summary>
        public static int CheckUpdate(ref string appUrl)
        {
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate");
            }
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate");
            }
            // If either UseCount.ini is missing, both files are recreated, so an existing copy of
            // the other file is overwritten as well.
            if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\UseCount.ini") || !File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate\UseCount.ini"))
            {
                // File.Create truncates the file. The 0x40 argument is a buffer size, not a
                // length.
                FileStream stream = File.Create(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate\UseCount.ini", 0x40);
                stream.Close();
                stream = File.Create(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\UseCount.ini", 0x40);
                stream.Close();
                StreamReader reader = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate\UseCount.ini");
                string startupPath = Application.StartupPath;
                // Backslashes are doubled in the path written to each SaveFilePath entry, but the
                // appended file name keeps a single one. For example, C:\App becomes
                // C:\\App\Update.exe.
                startupPath = startupPath.Replace(@"\", @"\\");
                string text = "[srv2.example]\r\n" + "SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv1.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv3.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv4.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv5.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv6.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv7.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv8.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv9.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv10.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv11.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv6.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv12.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv13.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
                    + "[srv14.example]\r\n" + @"SaveFilePath=" + startupPath + @"\update.exe" + "\r\n"
                    + "[srv15.example]\r\n" + @"SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n";
                reader.Close();
                string[] lines = text.Split(new char[] { '\n' });
                if (lines.Length > 0)
                {
                    // Each file receives 64 zero bytes followed by the text encoded in the
                    // system's default ANSI code page, which Encoding.GetEncoding(0) returns.
                    byte[] buffer = new byte[0x40];
                    byte[] bytes = Encoding.GetEncoding(0).GetBytes(text);
                    stream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\UseCount.ini", FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
                    stream.Write(buffer, 0, buffer.Length);
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Close();
                    stream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate\UseCount.ini", FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
                    stream.Write(buffer, 0, buffer.Length);
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Close();
                }
            }
            WebRequest request = WebRequest.Create(xmlAddres1);
            request.Timeout = 10000;
            Stream responseStream = request.GetResponse().GetResponseStream();
            StreamReader responseReader = new StreamReader(responseStream);
            XmlDocument document = new XmlDocument();
            // With no resolver, LoadXml does not fetch external resources referenced by the
            // manifest.
            document.XmlResolver = null;
            document.LoadXml(responseReader.ReadToEnd());
            responseReader.Close();
            XmlNode root = document.DocumentElement;
            if (root != null)
            {
                appUrl = xNodeVal(root, "ProgramURL");
                try
                {
                    float currentVersion;
                    // An empty UpdatePlugVersion counts as version 0. Versions are compared as
                    // floats, so a current 1.5 against a manifest 1.6 returns 1, and equal values
                    // return 0.
                    if (!string.Empty.Equals(DALMELINUpdateOption.UpdatePlugVersion))
                    {
                        currentVersion = float.Parse(DALMELINUpdateOption.UpdatePlugVersion.Trim());
                    }
                    else
                    {
                        currentVersion = 0f;
                    }
                    string version = xNodeVal(root, "version");
                    if (version != null)
                    {
                        if (float.Parse(version.Trim()) > currentVersion)
                        {
                            return 1;
                        }
                    }
                    return 0;
                }
                catch (Exception)
                {
                    return 2;
                }
            }
            return 3;
        }

        /// <summary>
        /// Downloads from the static adPicUrl only when DALMELINUpdateOption.AdPicUrl is empty.
        /// ImageFromInternet returns null on any failure, so a failed download leaves adPic null.
        /// The form's constructor reads adPic, so this must run before the form is built for the
        /// image to appear.
        /// </summary>
        public static void GetADPic()
        {
            if (string.Empty.Equals(DALMELINUpdateOption.AdPicUrl))
            {
                try
                {
                    adPic = ImageFromInternet(adPicUrl);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// CloseForm is started on a new thread, which hands the close back to the UI thread
        /// through Invoke. The download count is requested on the calling thread, and in mode 0 any
        /// exception shows the manual-download message.
        /// </summary>
        public void Downfile()
        {
            try
            {
                Thread thread = new Thread(new ThreadStart(this.CloseForm));
                thread.Start();
                this.DownloadCount(this.upORdown.ToString());
                this.btnOK.Enabled = false;
            }
            catch (Exception)
            {
                if (this.upORdown == 0)
                {
                    MessageBox.Show("自动更新失败!请从官网以下地址中下载:\r\n" + appURLAddres, "DALMELIN.QRCode", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
        }

        /// <summary>
        /// Copies the response into a MemoryStream in 64-byte chunks, rewinds it and decodes the
        /// image. The MemoryStream is left open, which Image.FromStream requires for the life of
        /// the image. Any failure, including the 0x7530 ms (30-second) timeout, is written to the
        /// console and returns null.
        /// </summary>
        private static Image ImageFromInternet(string imgUrl)
        {
            try
            {
                WebRequest request = WebRequest.Create(new Uri(imgUrl));
                request.Timeout = 0x7530;
                byte[] buffer = new byte[0x40];
                WebResponse response = request.GetResponse();
                Stream stream = response.GetResponseStream();
                BinaryReader reader = new BinaryReader(stream);
                MemoryStream memory = new MemoryStream();
                int count;
                // Read returns 0 at the end of the stream. Writing that zero count changes
                // nothing, and the loop then ends.
                do
                {
                    count = reader.Read(buffer, 0, buffer.Length);
                    memory.Write(buffer, 0, count);
                }
                while (count > 0);
                memory.Position = 0;
                Image image = Image.FromStream(memory);
                stream.Close();
                reader.Close();
                return image;
            }
            catch (Exception exception)
            {
                Console.WriteLine("获取广告图片出错：" + exception.Message);
                return null;
            }
        }

        /// <summary>
        /// pNodeName is an XPath evaluated relative to the parent, so a plain name selects a direct
        /// child. Returns null when nothing matches, otherwise the node's InnerText.
        /// </summary>
        public static string xNodeVal(XmlNode pParentElement, string pNodeName)
        {
            XmlNode node = pParentElement.SelectSingleNode(pNodeName);
            if (node == null)
            {
                return null;
            }
            return node.InnerText;
        }

        private void DownloadCount(string mark)
        {
            // Sends the machine ID, the mode mark and the local date as yyyy-MM-dd in the query
            // string. 0x2710 is a 10-second timeout, and errors propagate to the catch in
            // Downfile.
            WebRequest request = WebRequest.Create(downloadCount + "?CPUID=" + GetMachineID() + "&mark=" + mark + "&ServerDate=" + DateTime.Now.ToString("yyyy-MM-dd"));
            request.Timeout = 0x2710;
            request.GetResponse().GetResponseStream().Close();
        }

        /// <summary>
        /// Called on the worker thread from Downfile, it re-enters itself on the UI thread.
        /// UseCount runs before the flag is set and before Close, so an exception from UseCount
        /// prevents the close.
        /// </summary>
        private void CloseForm()
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new MethodInvoker(this.CloseForm));
            }
            else
            {
                UseCount();
                FormIsClose = true;
                base.Close();
            }
        }

        /// <summary>
        /// CheckUpdate replaces appUrl's initial value whenever the manifest has a root element.
        /// Only a result of 1 leads to the download steps; results 0, 2 and 3 and any exception
        /// return false. The finally block resets the tip label to DALMELIN.QRCode on every path.
        /// </summary>
        private bool CheckUpdateAndDown()
        {
            try
            {
                string appUrl = "20050101";
                if (CheckUpdate(ref appUrl) == 1)
                {
                    string commandLine;
                    this.SetFormText("有最新的更新...");
                    this.SetFormText("开始下载更新...");
                    string major = Environment.OSVersion.Version.Major.ToString();
                    try
                    {
                        // An OS major version below 10, or a failed conversion, also replaces the
                        // tip text with the notice shown in these branches.
                        if (Convert.ToInt32(major) >= 10)
                        {
                            commandLine = string.Concat(new object[] { Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"\DALMELIN.QR\dalmelinUpdate\Download.exe ", appUrl, " ",this.showAppFileName(appUrl) ," ", fileName });
                        }
                        else
                        {
                            commandLine = string.Concat(new object[] { Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"\DALMELIN.QR\dalmelinUpdate\Download.exe ", appUrl, " ",this.showAppFileName(appUrl) ," ", fileName });
                            this.SetFormText("您使用的非 Windows 10 操作系统，无法使用自动更新功能，请按照以下操作步骤，将其覆盖");
                        }
                    }
                    catch (Exception)
                    {
                        commandLine = string.Concat(new object[] { Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"\DALMELIN.QR\dalmelinUpdate\Download.exe ", appUrl, " ",this.showAppFileName(appUrl) ," ", fileName });
                        this.SetFormText("您使用的非 Windows 10 操作系统，无法使用自动更新功能，请按照以下操作步骤，将其覆盖");
                    }
                    this.SetImageVisible();
                    // Pauses for 3000 ms on the calling thread before reporting completion and
                    // calling Downfile.
                    Thread.Sleep(0xbb8);
                    this.SetFormText("下载完成...");
                    this.Downfile();
                    this.SetFormText("开始重启...");
                    return true;
                }
            }
            catch (Exception)
            {
                if (this.upORdown == 0)
                {
                    MessageBox.Show("自动更新失败!请从官网以下地址中下载: \r\n" + appURLAddres, "DALMELIN.QRCode", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            finally
            {
                this.SetFormText("DALMELIN.QRCode");
            }
            return false;
        }

        /// <summary>
        /// Takes the text after the last backslash of fileName and joins it to the startup path,
        /// adding a separator only when the path does not already end in one, then appends two
        /// newlines. Example: C:\App with X\new.exe gives C:\App\new.exe followed by two newlines.
        /// Input with no backslash is returned unchanged.
        /// </summary>
        private string showAppFileName(string fileName)
        {
            string startupPath = Application.StartupPath;
            if (startupPath.Substring(startupPath.Length - 1, 1) != "\\")
            {
                int index = fileName.LastIndexOf(@"\");
                if (index < 0)
                {
                    return fileName;
                }
                string name = fileName.Substring(index + 1);
                return (startupPath + @"\" + name + Environment.NewLine + Environment.NewLine);
            }
            int lastIndex = fileName.LastIndexOf(@"\");
            if (lastIndex < 0)
            {
                return fileName;
            }
            string lastName = fileName.Substring(lastIndex + 1);
            return (startupPath + lastName + Environment.NewLine + Environment.NewLine);
        }

        /// <summary>
        /// Reads the all-users UseCount.ini, including its leading zero bytes. ASCIIEncoding turns
        /// any non-ASCII character into '?'. The result is then Base64-encoded and escaped into the
        /// key parameter. Throws if the file is missing or the request fails.
        /// </summary>
        public static void UseCount()
        {
            StreamReader reader = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate\UseCount.ini");
            string str = reader.ReadToEnd();
            reader.Close();
            ASCIIEncoding encoding = new ASCIIEncoding();
            WebRequest request = WebRequest.Create(downloadCount + "?CPUID=" + GetMachineID() + "&Mark=UseCount&key=" + Uri.EscapeDataString(Convert.ToBase64String(encoding.GetBytes(str))));
            request.Timeout = 0x2710;
            request.GetResponse().GetResponseStream().Close();
        }

        /// <summary>
        /// Returns the same fixed 32-character string on every call. The hardware methods below are
        /// not called here.
        /// </summary>
        public static string GetMachineID()
        {
            return ("FE360001000000000000000123456789");
        }

        public static string GetCpuID()
        {
            return (HardwareInfo.GetCpuId());
        }

        public static string GetDiskSerialNumber()
        {
            // Returns the SerialNumber of the first Win32_PhysicalMedia row tagged PHYSICALDRIVE0,
            // or null when no row matches. A row whose SerialNumber is null throws on ToString.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia WHERE Tag='\\\\.\\PHYSICALDRIVE0'");
            foreach (ManagementObject obj in searcher.Get())
            {
                return obj["SerialNumber"].ToString();
            }
            return null;
        }

        public static string GetHardModel()
        {
            try
            {
                // Reads the Identifier value under the first SCSI logical unit key. A missing key
                // gives null, and any registry exception is swallowed and also gives null.
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DEVICEMAP\Scsi\Scsi Port 0\Scsi Bus 0\Target Id 0\Logical Unit Id 0");
                return ((key != null) ? ((string) key.GetValue("Identifier")) : null);
            }
            catch
            {
            }
            return null;
        }
    }
}
