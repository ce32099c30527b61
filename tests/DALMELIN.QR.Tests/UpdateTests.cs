/*
 * Tests the update code in dalmelinUpdate against a local HttpListener that answers every request
 * with the stub update XML, with its version number replaced. The tests cover CheckUpdate
 * returning 1 only for a newer version, btnOK_Click keeping the form open when there is nothing to
 * install, the number of server requests on a fresh machine, and the update link and advert in the
 * main window. Serve points the static addresses xmlAddres1 and downloadCount at the listener, so
 * it must run before the code under test. Each test disposes its listener with using, which stops
 * the serving thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static DALMELIN.QR.Tests.TestKit;

namespace DALMELIN.QR.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// 在本机端口上提供stubs中的更新文件，版本号换成version；收到的请求记入requests
        /// </summary>
        private static HttpListener Serve(string version, List<string> requests = null)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up the parent folders from the test's base directory until one holds the stubs
            // folder.
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            string xml = File.ReadAllText(Path.Combine(dir, "stubs", "www", "mysoft", "update", "DALMELIN.QR.xml"));
            // Only the exact text <version>2.0</version> is replaced, so the stub file must
            // contain it.
            xml = xml.Replace("<version>2.0</version>", "<version>" + version + "</version>");
            HttpListener listener = new HttpListener();
            // Next's upper bound is exclusive, so the port falls between 20000 and 39999.
            int port = new Random().Next(20000, 40000);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            dalmelinUpdate.xmlAddres1 = "http://127.0.0.1:" + port + "/mysoft/update/DALMELIN.QR.xml";
            dalmelinUpdate.downloadCount = "http://127.0.0.1:" + port + "/mysoft/Update/DownloadCount.aspx";
            // The background thread sends the same XML for every URL, including the count
            // requests. When the listener is disposed, GetContext throws and the empty catch ends
            // the thread.
            new Thread(delegate ()
            {
                try
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext context = listener.GetContext();
                        // RawUrl keeps the query string, so tests can check the marks sent with
                        // each request.
                        requests?.Add(context.Request.RawUrl);
                        byte[] body = Encoding.UTF8.GetBytes(xml);
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        [Fact]
        public void CheckUpdateFindsNewerVersionOnly()
        {
            string url = "";
            using (HttpListener listener = Serve("2.0"))
            {
                Assert.Equal(1, dalmelinUpdate.CheckUpdate(ref url));
                // The download address is read from the served XML, not built from the listener's
                // port.
                Assert.Equal("http://srv1.example/mysoft/update/DALMELIN.QR.exe", url);
            }
            // Serving the plug-in's own version gives 0, because an equal version does not count
            // as newer.
            using (HttpListener listener = Serve(DALMELINUpdateOption.UpdatePlugVersion))
            {
                Assert.Equal(0, dalmelinUpdate.CheckUpdate(ref url));
            }
            //更新程序已在应用数据目录中时仍然查询
            File.WriteAllText(Downloader, "");
            using (HttpListener listener = Serve("2.0"))
            {
                Assert.Equal(1, dalmelinUpdate.CheckUpdate(ref url));
            }
            File.Delete(Downloader);
        }

        /// <summary>
        /// Tests write an empty file at this path in the application data folder and delete it
        /// afterwards.
        /// </summary>
        private static readonly string Downloader = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\Download.exe";

        [Fact]
        public void StartUpdateHandsOverOnlyWhenNewerVersion()
        {
            //无新版本或版本无法解析时不交给更新程序，窗口留着
            foreach (string version in new[] { DALMELINUpdateOption.UpdatePlugVersion, "x" })
            {
                using (HttpListener listener = Serve(version))
                using (dalmelinUpdate update = new dalmelinUpdate(0))
                {
                    // A form that is not disposed after the click is taken as proof that it stayed
                    // open.
                    Call(update, "btnOK_Click", null, EventArgs.Empty);
                    Assert.False(update.IsDisposed);
                }
            }
            //有新版本时交给应用数据目录中已有的更新程序，它不被删除
            File.WriteAllText(Downloader, "");
            using (HttpListener listener = Serve("2.0"))
            using (dalmelinUpdate update = new dalmelinUpdate(0))
            {
                try
                {
                    // Failure to start the updater is tolerated here; only the survival of the
                    // existing file is asserted.
                    Call(update, "btnOK_Click", null, EventArgs.Empty);
                }
                catch (System.Reflection.TargetInvocationException)
                {
                    //Mono此处无法启动更新程序
                }
                Assert.True(File.Exists(Downloader));
            }
            File.Delete(Downloader);
        }

        [Fact]
        public void StartUpdateOnFreshMachineReachesServerThreeTimes()
        {
            string url = "";
            // Deleting both UseCount.ini files makes the machine look as if the program never ran.
            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DALMELIN.QR\dalmelinUpdate\UseCount.ini");
            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\dalmelinUpdate\UseCount.ini");
            List<string> requests = new List<string>();
            using (HttpListener listener = Serve("2.0", requests))
            using (dalmelinUpdate update = new dalmelinUpdate(0))
            {
                Assert.Equal(1, dalmelinUpdate.CheckUpdate(ref url));
                Call(update, "DownloadCount", "0");
                dalmelinUpdate.UseCount();
                // The three requests are the XML fetch by CheckUpdate, the download count sent
                // with mark=0, and the use count; Contains is case-sensitive, so "mark" and "Mark"
                // are checked exactly as sent.
                Assert.Equal(3, requests.Count);
                Assert.Contains("mark=0", requests[1]);
                Assert.Contains("Mark=UseCount", requests[2]);
            }
        }

        [Fact]
        public void BackgroundCheckShowsUpdateLink()
        {
            // Version 9.5 is newer than the program's, so BackCheckUdate should set IsHaveUpdate
            // and show linkUpdate.
            using (HttpListener listener = Serve("9.5"))
            using (QRMain main = NewMain())
            {
                main.Show();
                Call(main, "BackCheckUdate");
                Assert.True(QRMain.IsHaveUpdate);
                Assert.True(Get<LinkLabel>(main, "linkUpdate").Visible);
            }
        }

        [Fact]
        public void AdvertClickCountsAndProgramGoesOnWithoutBrowser()
        {
            using (QRMain main = NewMain())
            {
                main.Show();
                // iAD is static, so the click is compared with the value taken just before it;
                // CloseDialogs closes any dialog shown when no browser opens.
                int clicks = QRMain.iAD;
                CloseDialogs(() => Call(main, "pictureBoxAD_Click", null, EventArgs.Empty));
                Assert.Equal(clicks + 1, QRMain.iAD);
                Assert.True(main.Visible);
            }
        }

        [Fact]
        public void AdvertShowsWithPictureAndHidesOnTimer()
        {
            using (QRMain main = NewMain())
            {
                main.Show();
                // With no advert picture the panel stays hidden; a 468x60 bitmap shows it and
                // starts timerAD, and one tick hides it again.
                dalmelinUpdate.adPic = null;
                Call(main, "SetImageVisible");
                Assert.False(Get<Panel>(main, "panelAD").Visible);
                dalmelinUpdate.adPic = new System.Drawing.Bitmap(468, 60);
                Call(main, "SetImageVisible");
                Assert.True(Get<Panel>(main, "panelAD").Visible);
                Assert.True(Get<System.Windows.Forms.Timer>(main, "timerAD").Enabled);
                Call(main, "timerAD_Tick", null, EventArgs.Empty);
                Assert.False(Get<Panel>(main, "panelAD").Visible);
                // adPic is static, so it is cleared to keep the advert out of later tests.
                dalmelinUpdate.adPic = null;
            }
        }
    }
}
