using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace LanveRel.Tests
{
    public class UpdateTests
    {
        /// <summary>The update server on 127.0.0.1, reached as the web proxy: version.xml and the setup.</summary>
        class Server
        {
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            public string Version = "3.1.2.0";
            public bool Fails;
            public readonly byte[] Setup = File.ReadAllBytes(Path.Combine(Application.StartupPath, "..", "update", "kg_setup.exe"));

            public Server()
            {
                listener.Start();
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
                new Thread(Serve) { IsBackground = true }.Start();
            }

            void Serve()
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (NetworkStream stream = client.GetStream())
                    {
                        var reader = new StreamReader(stream, Encoding.ASCII);
                        string request = reader.ReadLine();
                        while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                        byte[] body = request.Contains("version.xml")
                            ? Encoding.UTF8.GetBytes("<version><item language=\"CH\" version=\"" + Version + "\" date=\"2026-12-01\" size=\"1 KB\" url=\"http://updates.example/lanverel/kg_setup.exe\" /></version>")
                            : Setup;
                        byte[] head = Encoding.ASCII.GetBytes((Fails ? "HTTP/1.1 500 Error" : "HTTP/1.1 200 OK") + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                        stream.Write(head, 0, head.Length);
                        stream.Write(body, 0, body.Length);
                    }
                }
            }
        }

        static readonly Server server = new Server();

        static LabelControl Check(out LanveRel.Form.Update form)
        {
            App.Start();
            form = new LanveRel.Form.Update();
            form.Show();
            var note = App.Field<LabelControl>(form, "lcUpdate");
            string before = note.Text;
            Assert.True(App.WaitFor(() => note.Text != before, 15));
            return note;
        }

        [Fact]
        public void ANewerVersionIsFoundAndItsSetupDownloaded()
        {
            server.Version = "3.1.2.0";
            server.Fails = false;
            string setup = Path.Combine(Path.GetTempPath(), "kg_setup.exe");
            File.Delete(setup);
            LanveRel.Form.Update form;
            Assert.Equal("发现新版本了！", Check(out form).Text);
            var command = App.Field<SimpleButton>(form, "sbCmd");
            Assert.Equal("立即更新", command.Text);
            command.PerformClick();
            Assert.True(App.WaitFor(() => form.IsDisposed, 15));
            Assert.Equal(server.Setup, File.ReadAllBytes(setup));
        }

        [Fact]
        public void AFailedDownloadRunsNoSetup()
        {
            server.Version = "3.1.2.0";
            server.Fails = false;
            File.WriteAllBytes(Path.Combine(Path.GetTempPath(), "kg_setup.exe"), server.Setup);
            LanveRel.Form.Update form;
            Assert.Equal("发现新版本了！", Check(out form).Text);
            server.Fails = true;
            App.Answered = null;
            App.Answer("OK");
            App.Field<SimpleButton>(form, "sbCmd").PerformClick();
            Assert.True(App.WaitFor(() => form.IsDisposed, 15));
            Assert.Equal("提示", App.Answered);
        }

        [Fact]
        public void TheSameVersionIsTheLatest()
        {
            server.Version = "3.1.1.105";
            server.Fails = false;
            LanveRel.Form.Update form;
            Assert.Equal("没有发现新版本！", Check(out form).Text);
            Assert.Equal("您当前使用的是最新版本。:-)", App.Field<LabelControl>(form, "lcDes").Text);
            form.Close();
        }

        [Fact]
        public void AServerErrorIsShown()
        {
            server.Fails = true;
            LanveRel.Form.Update form;
            Assert.Equal("检查新版本出错！", Check(out form).Text);
            form.Close();
        }
    }
}
