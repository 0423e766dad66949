/*
 * Runs Form1 on one thread with test parallelism off, and starts the device program once on a free
 * loopback port through the static DevicePort initializer. Each test builds a form through
 * WithForm, which closes the network link and disposes the form afterwards. WithPeer adds a
 * private listener and hands the test the accepted socket so it can read and write raw bytes.
 * Until pumps a real WinForms message loop until a condition holds or five seconds pass, so
 * updates the form makes on its own thread can land while a test waits.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetWork.Tests
{
    // Each test drives Form1 as Program creates it, on loopback only. The module is played by
    // the stand-in in stubs/Device, or by a TcpListener where the test must see the raw bytes.
    public class Form1Tests
    {
        /// <summary>
        /// Initialized once per run, so every SetThenQuery case talks to the same device program,
        /// whose stored values last across connections.
        /// </summary>
        static readonly int DevicePort = StartDevice();

        static int StartDevice()
        {
            // Port 0 lets the system pick a free port; the probe is stopped at once so the device
            // program can bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // A background thread, so the device program's endless accept loop does not keep the
            // test process alive.
            new Thread(() => Device.Program.Main(new[] { port.ToString() })) { IsBackground = true }.Start();
            // Retries until a connect succeeds; each probe connection is accepted, reads zero
            // bytes and is dropped, and the device program then waits for the next one.
            Until(() =>
            {
                try { new TcpClient("127.0.0.1", port).Close(); return true; }
                catch (SocketException) { return false; }
            });
            return port;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws if the name matches no control or more than one, so a renamed control
            // fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Until(Func<bool> done)
        {
            // A real message loop, as in the program: the UI thread waits on the display.
            var end = DateTime.Now.AddSeconds(5);
            var loop = new ApplicationContext();
            using (var timer = new System.Windows.Forms.Timer { Interval = 10 })
            {
                // The timer fires on this same thread every 10 ms; ExitThread ends Application.Run
                // below once the condition holds or the deadline passes.
                timer.Tick += (s, e) => { if (done() || DateTime.Now > end) loop.ExitThread(); };
                timer.Start();
                Application.Run(loop);
            }
            // Checks once more after the loop ends, so a timeout turns into a failed assertion
            // rather than a silent return.
            Assert.True(done());
        }

        static void WithForm(Action<Form1> test)
        {
            var form = new Form1();
            form.Show();
            try { test(form); }
            finally
            {
                // The stand-in serves one connection after another, so the link is closed here.
                // Dispose, not Close: FormClosed calls Application.Exit, which ends later loops.
                var net = Find<Button>(form, "button_NetOpen");
                // The button reads "关闭" while the link is open, and a click then closes it; on
                // "打开" it would open a link instead.
                if (net.Text == "关闭")
                    net.PerformClick();
                form.Dispose();
            }
        }

        static void Connect(Form1 form, int port)
        {
            Find<MaskedTextBox>(form, "IPTextBox").Text = "127.0.0.1";
            Find<MaskedTextBox>(form, "PortTextBox").Text = port.ToString();
            Find<Button>(form, "button_NetOpen").PerformClick();
        }

        // Connects the form to a listener of the test's own and hands the test the peer's side.
        static void WithPeer(Action<Form1, NetworkStream> test)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                WithForm(form =>
                {
                    // The form connects first; the listener's backlog holds that connection until
                    // AcceptTcpClient takes it.
                    Connect(form, ((IPEndPoint)listener.LocalEndpoint).Port);
                    using (TcpClient peer = listener.AcceptTcpClient())
                    {
                        // Bounds every read in the test, so a byte that never comes fails with an
                        // IOException instead of hanging.
                        peer.GetStream().ReadTimeout = 5000;
                        test(form, peer.GetStream());
                    }
                });
            }
            finally { listener.Stop(); }
        }

        static byte[] Receive(NetworkStream stream, int count)
        {
            var bytes = new byte[count];
            // r starts at 1 only to enter the loop; it ends when count bytes arrived or Read
            // returns 0 on a closed peer, leaving the rest zero.
            for (int n = 0, r = 1; n < count && r > 0; n += r)
                r = stream.Read(bytes, n, count - n);
            return bytes;
        }

        [Fact]
        public void Start_ListsPortsAndBaudRates()
        {
            WithForm(form =>
            {
                var ports = Find<ComboBox>(form, "cmbboxCom").Items.Cast<string>();
                Assert.Equal(Enumerable.Range(1, 24).Select(i => "COM" + i), ports);
                Assert.Equal(new[] { "4800", "9600", "19200", "38400", "115200" },
                    Find<ComboBox>(form, "cmbBaudRate").Items.Cast<string>());
            });
        }

        [Fact]
        public void NetOpen_ConnectsAndSecondClickCloses()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            WithForm(form =>
            {
                var button = Find<Button>(form, "button_NetOpen");
                // Repeated, with the reader blocked in Read: closing the socket before aborting
                // the reader crashed Mono within a few rounds.
                for (int i = 0; i < 50; i++)
                {
                    Connect(form, ((IPEndPoint)listener.LocalEndpoint).Port);
                    Assert.Equal("关闭", button.Text);
                    using (TcpClient peer = listener.AcceptTcpClient())
                    {
                        peer.ReceiveTimeout = 5000;
                        // Gives the form's reader time to block in Read before the close click.
                        Thread.Sleep(5);
                        button.PerformClick();
                        Assert.Equal("打开", button.Text);
                        // A zero-byte read means the form closed its socket; the 5000 ms timeout
                        // turns a hang into a failure.
                        Assert.Equal(0, peer.GetStream().Read(new byte[1], 0, 1));
                    }
                }
            });
            listener.Stop();
        }

        [Fact]
        public void Send_WritesHexBytesAndCountsThem()
        {
            WithPeer((form, peer) =>
            {
                Find<TextBox>(form, "txtSend").Text = "0x12 0x34";
                Find<Button>(form, "btnSend").PerformClick();
                Assert.Equal(new byte[] { 0x12, 0x34 }, Receive(peer, 2));
                Assert.Equal("2", Find<Label>(form, "lblSndCnt").Text);

                Find<TextBox>(form, "txtSend").Text = "ABC";
                Find<Button>(form, "btnSend").PerformClick();
                // An odd digit count is padded on the right: "ABC" gives AB then C0.
                Assert.Equal(new byte[] { 0xAB, 0xC0 }, Receive(peer, 2));
            });
        }

        [Fact]
        public void Receive_ShowsHexLinesAndAQueryReplyStillArrivesOnceTheBoxScrolls()
        {
            WithPeer((form, peer) =>
            {
                var rec = Find<TextBox>(form, "txtRec");
                // Twenty lines make the box scroll; waiting for each line keeps every two-byte
                // write on a line of its own, as "0A 01 ".
                for (byte i = 1; i <= 20; i++)
                {
                    peer.Write(new byte[] { 0x0A, i }, 0, 2);
                    Until(() => rec.Lines.Contains("0A " + i.ToString("X2") + " "));
                }
                Assert.Equal(new[] { "0A 01 ", "0A 02 " }, rec.Lines.Take(2));

                Find<Button>(form, "buttonsearch").PerformClick();
                // Checksum: A5+FF+02+3D = 483, and 483 mod 256 = 227, so 256 - 227 = 29 = 1D.
                Assert.Equal(new byte[] { 0xA5, 0xFF, 0x02, 0x3D, 0x1D }, Receive(peer, 5));
                // Checksum: A5+FF+03+3C+2A = 525, and 525 mod 256 = 13, so 256 - 13 = 243 = F3.
                peer.Write(new byte[] { 0xA5, 0xFF, 0x03, 0x3C, 0x2A, 0xF3 }, 0, 6);
                Until(() => Find<MaskedTextBox>(form, "maskedTextBoxRSSI").Text == "2A");
            });
        }

        [Fact]
        public void Receive_StopsWhenThePeerClosesAndTheLinkStillCloses()
        {
            WithPeer((form, peer) =>
            {
                var rec = Find<TextBox>(form, "txtRec");
                peer.Write(new byte[] { 0x01 }, 0, 1);
                Until(() => rec.Lines.Contains("01 "));
                peer.Close();
                var end = DateTime.Now.AddMilliseconds(500);
                // Only pumps messages for half a second, so anything the form still shows after
                // the close would appear.
                Until(() => DateTime.Now > end);
                // The text ends with a line break, which gives the trailing empty entry; nothing
                // was added after the peer closed.
                Assert.Equal(new[] { "01 ", "" }, rec.Lines);

                var button = Find<Button>(form, "button_NetOpen");
                button.PerformClick();
                Assert.Equal("打开", button.Text);
            });
        }

        [Theory]
        [InlineData("buttonsetrssi", "buttonsearch", "maskedTextBoxRSSI", "2A", "A5FF033C2AF3", "A5 FF 03 3C 2A F3 ")]
        [InlineData("buttonsetaddress", "buttonchaaddress", "maskedTextBoxdizhi", "4660", "A5FF04311234E1", "A5 FF 04 31 12 34 E1 ")]
        [InlineData("buttonsetbeep", "buttonchabeep", "maskedTextBoxBeep", "01", "A5FF03350123", "A5 FF 03 35 01 23 ")]
        public void SetThenQuery_ModuleHoldsTheValue(string set, string query, string box, string value, string frame, string echo)
        {
            WithForm(form =>
            {
                Connect(form, DevicePort);
                var valueBox = Find<MaskedTextBox>(form, box);
                valueBox.Text = value;
                Find<Button>(form, set).PerformClick();
                // The set button writes the frame to txtSend as unspaced hex.
                Assert.Equal(frame, Find<TextBox>(form, "txtSend").Text);
                // The device program answers a set with the same frame, so the echo line shows it
                // stored the value.
                Until(() => Find<TextBox>(form, "txtRec").Lines.Contains(echo));

                // Cleared so that only the query's answer can refill the box with the value.
                valueBox.Text = "";
                Find<Button>(form, query).PerformClick();
                Until(() => valueBox.Text == value);
            });
        }

        [Fact]
        public void ConvertHexToSIntStr_ReadsSignedHex()
        {
            var form = new Form1();
            Assert.Equal("4660", form.ConvertHexToSIntStr("1234"));
            // Eight hex digits are read as a signed 32-bit number, so FFFFFFFF is -1; text that is
            // not hex gives null.
            Assert.Equal("-1", form.ConvertHexToSIntStr("FFFFFFFF"));
            Assert.Null(form.ConvertHexToSIntStr("xyz"));
        }
    }
}
