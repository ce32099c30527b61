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
        public static string fileName = "DALMELIN.QR";
        public static Image adPic = null;
        public static string adPicUrl = "";
        public static string adUrl = "";
        private IContainer components;
        private Button btnOK;
        public static bool FormIsClose = false;
        private Label labTitle;
        private Label lblTip;
        private PictureBox pictureBox1;
        private PictureBox picClose;
        private Panel panelTitle;
        private int upORdown;

        public dalmelinUpdate(int i)
        {
            this.InitializeComponent();
            base.Width = 500;
            base.Height = 250;
            this.upORdown = i;
            DALMELIN.QR.dalmelinUpdate.fileName = "DALMELIN.QR" + i.ToString();
            this.SetFormText("DALMELIN.QRCode");
            this.SetImage();
            this.SetImageVisible();
        }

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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(DALMELIN.QR.dalmelinUpdate));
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
            else if (DALMELIN.QR.dalmelinUpdate.adPic != null)
            {
                this.pictureBox1.Image = new Bitmap(DALMELIN.QR.dalmelinUpdate.adPic, base.Width, base.Height - 0x7a);
                this.pictureBox1.Size = new Size(base.Width, base.Height - 0x7a);
                this.pictureBox1.Top = 0x7a;
                this.pictureBox1.Left = 0;
                this.pictureBox1.BorderStyle = BorderStyle.None;
                this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            }
            else
            {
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

        private void btnOK_Click(object sender, EventArgs e)
        {
            FileStream stream;
            FileInfo info;
            FileInfo info2;
            this.picClose.Location = new Point(this.panelTitle.Width - this.picClose.Width, this.picClose.Top);
            this.picClose.Dock = DockStyle.Right;
            this.panelTitle.Height = 30;
            if (this.upORdown == 0)
            {
                this.btnOK.Enabled = false;
                this.ActivateForm();
                bool found = this.CheckUpdateAndDown();
                this.btnOK.Enabled = true;
                this.ActivateForm();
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
            stream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\UseCount.ini", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            info = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\Download.exe");
            info2 = new FileInfo(Application.StartupPath + @"\Download.exe");
            if (!info.Exists)
            {
                info2.MoveTo(@"" + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\Download.exe");
            }
            else if (info2.Exists)
            {
                info.Delete();
                info2.MoveTo(@"" + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\Download.exe");
            }
            info.Refresh();
            stream.Close();
            UseCount();
            Process.Start(info.FullName, "\"" + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate"" DALMELIN.QR");
            FormIsClose = true;
            base.Close();
        }

        public static int CheckUpdate(ref string appUrl)
        {
            FileStream stream;
            StreamReader reader;
            string startupPath;
            string text;
            string[] strArray2;
            byte[] buffer;
            byte[] buffer2;
            WebRequest request;
            Stream stream2;
            StreamReader reader2;
            XmlDocument document;
            XmlNode node2;
            float num;
            float num2;
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate");
            }
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate");
            }
            if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\UseCount.ini") || !File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate\UseCount.ini"))
            {
                stream = File.Create(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate\UseCount.ini", 0x40);
                stream.Close();
                stream = File.Create(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\UseCount.ini", 0x40);
                stream.Close();
                reader = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate\UseCount.ini");
                startupPath = Application.StartupPath;
                startupPath = startupPath.Replace(@"\", @"\\");
                text = "[srv2.example]\r\n" + "SaveFilePath=" + startupPath + @"\Update.exe" + "\r\n"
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
                strArray2 = text.Split(new char[] { '\n' });
                if (strArray2.Length > 0)
                {
                    buffer = new byte[0x40];
                    buffer2 = Encoding.GetEncoding(0).GetBytes(text);
                    stream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\UseCount.ini", FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
                    stream.Write(buffer, 0, buffer.Length);
                    stream.Write(buffer2, 0, buffer2.Length);
                    stream.Close();
                    stream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate\UseCount.ini", FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
                    stream.Write(buffer, 0, buffer.Length);
                    stream.Write(buffer2, 0, buffer2.Length);
                    stream.Close();
                }
            }
            request = WebRequest.Create(xmlAddres1);
            request.Timeout = 10000;
            stream2 = request.GetResponse().GetResponseStream();
            reader2 = new StreamReader(stream2);
            document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(reader2.ReadToEnd());
            reader2.Close();
            node2 = document.DocumentElement;
            if (node2 != null)
            {
                appUrl = xNodeVal(node2, "ProgramURL");
                try
                {
                    if (!string.Empty.Equals(DALMELINUpdateOption.UpdatePlugVersion))
                    {
                        num = float.Parse(DALMELINUpdateOption.UpdatePlugVersion.Trim());
                    }
                    else
                    {
                        num = 0f;
                    }
                    string text3 = xNodeVal(node2, "version");
                    if (text3 != null)
                    {
                        num2 = float.Parse(text3.Trim());
                        if (num2 > num)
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

        public static void GetADPic()
        {
            if (string.Empty.Equals(DALMELINUpdateOption.AdPicUrl))
            {
                try
                {
                    Image image = ImageFromInternet(DALMELIN.QR.dalmelinUpdate.adPicUrl);
                    DALMELIN.QR.dalmelinUpdate.adPic = image;
                }
                catch (Exception)
                {
                }
            }
        }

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

        private static Image ImageFromInternet(string imgUrl)
        {
            byte[] buffer;
            WebResponse request;
            Stream stream;
            BinaryReader reader;
            MemoryStream stream2;
            int num;
            Image image;
            try
            {
                HttpWebRequest request2 = (HttpWebRequest) WebRequest.Create(new Uri(imgUrl));
                request2.Timeout = 0x7530;
                buffer = new byte[0x40];
                request = request2.GetResponse();
                stream = request.GetResponseStream();
                reader = new BinaryReader(stream);
                stream2 = new MemoryStream();
                do
                {
                    num = reader.Read(buffer, 0, 0x40);
                    stream2.Write(buffer, 0, num);
                }
                while (num > 0);
                stream2.Position = 0;
                System.Drawing.Image image1 = Image.FromStream(stream2);
                image = image1;
                stream.Close();
                reader.Close();
                return image;
            }
            catch (Exception exception)
            {
                Exception exception2 = exception;
                Console.WriteLine("获取广告图片出错：" + exception2.Message);
                return null;
            }
        }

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
            WebRequest request = WebRequest.Create(downloadCount + "?CPUID=" + GetMachineID() + "&mark=" + mark + "&ServerDate=" + DateTime.Now.ToString("yyyy-MM-dd"));
            request.Timeout = 0x2710;
            request.GetResponse().GetResponseStream().Close();
        }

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

        private bool CheckUpdateAndDown()
        {
            try
            {
                string appUrl = "20050101";
                if (DALMELIN.QR.dalmelinUpdate.CheckUpdate(ref appUrl) == 1)
                {
                    string str2;
                    this.SetFormText("有最新的更新...");
                    this.SetFormText("开始下载更新...");
                    string str3 = Environment.OSVersion.Version.Major.ToString();
                    string str4 = Environment.OSVersion.Version.Minor.ToString();
                    try
                    {
                        if (Convert.ToInt32(str3) >= 10)
                        {
                            str2 = string.Concat(new object[] { Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"\DALMELIN.QR\dalmelinUpdate\Download.exe ", appUrl, " ",this.showAppFileName(appUrl) ," ", fileName });
                        }
                        else
                        {
                            str2 = string.Concat(new object[] { Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"\DALMELIN.QR\dalmelinUpdate\Download.exe ", appUrl, " ",this.showAppFileName(appUrl) ," ", fileName });
                            this.SetFormText("您使用的非 Windows 10 操作系统，无法使用自动更新功能，请按照以下操作步骤，将其覆盖");
                        }
                    }
                    catch (Exception)
                    {
                        str2 = string.Concat(new object[] { Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"\DALMELIN.QR\dalmelinUpdate\Download.exe ", appUrl, " ",this.showAppFileName(appUrl) ," ", fileName });
                        this.SetFormText("您使用的非 Windows 10 操作系统，无法使用自动更新功能，请按照以下操作步骤，将其覆盖");
                    }
                    this.SetImageVisible();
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
                string str3 = fileName.Substring(index + 1);
                return (startupPath + @"\" + str3 + Environment.NewLine + Environment.NewLine);
            }
            int length = fileName.LastIndexOf(@"\");
            if (length < 0)
            {
                return fileName;
            }
            string str = fileName.Substring(length + 1);
            return (startupPath + str + Environment.NewLine + Environment.NewLine);
        }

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
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia WHERE Tag='\\\\.\\PHYSICALDRIVE0'");
            foreach (ManagementObject obj2 in searcher.Get())
            {
                return obj2["SerialNumber"].ToString();
            }
            return null;
        }

        public static string GetHardModel()
        {
            try
            {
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
