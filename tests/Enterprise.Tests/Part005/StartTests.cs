using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KASIYERYENI;
using Xunit;

namespace Enterprise.Tests.Part005
{
    public class StartTests
    {
        /// <summary>
        /// Program.Main as a new user meets it: no sys.ini (or one whose server does not answer), so
        /// FRM_DBUPDATE asks for the settings and writes them; then the login's expiry check stops the
        /// program. It runs on a thread of its own, because the login's Application.Exit ends that
        /// thread's message loops.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Settings_are_asked_for_and_the_login_stops_at_the_expiry_message(bool unreachable)
        {
            var ini = Path.Combine(Application.StartupPath, "sys.ini");
            File.Delete(ini);
            // A port that hangs up at once: the connection test fails without waiting for a timeout.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() => { try { while (true) listener.AcceptTcpClient().Close(); } catch (SocketException) { } }) { IsBackground = true }.Start();
            if (unreachable) Kasiyer.WriteSettings("127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port);
            var main = typeof(FRM_LOGIN).Assembly.GetType("KASIYERYENI.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            bool asked = false;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var f = Application.OpenForms.OfType<FRM_DBUPDATE>().FirstOrDefault(x => x.Visible);
                    if (f == null) return;
                    timer.Stop();
                    asked = true;
                    Ui.Find<TextBox>(f, "TXT_SUNUCU").Text = "127.0.0.1,1433";
                    Ui.Find<TextBox>(f, "TXT_KULLANICI").Text = "sa";
                    Ui.Find<TextBox>(f, "TXT_VERITABANI").Text = "FIRMA";
                    Ui.Find<TextBox>(f, "TXT_VERITABANI2").Text = "SISTEM";
                    Ui.Find<TextBox>(f, "TXT_ISYERIID").Text = "1";
                    Ui.Find<Button>(f, "BTN_KAYDET").PerformClick();
                };
                timer.Start();
                // Under Mono the login form, closed by Application.Exit while it loads, ends
                // ShowDialog with ObjectDisposedException.
                try { Ui.Run(() => main.Invoke(null, null)); }
                catch (TargetInvocationException e) when (e.InnerException is ObjectDisposedException) { }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            listener.Stop();

            Assert.True(asked);
            Assert.Equal(new[] { "Lütfen Program Satıcınızla irtibata Geçiniz." }, Ui.Messages);
            Assert.Equal("127.0.0.1,1433|FIRMA|SISTEM|1", string.Join("|", new[] { "SQL_Sunucu", "SQL_Veritabani", "SQL_Veritabani2", "ISYERIID" }.Select(k => INI.iOKU("SQL-KASIYER", k))));
        }
    }
}
