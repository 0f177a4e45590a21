/*
 * Links an eCoal to a controller process and checks login, the serial path, refused and missing
 * links, parameter ranges, status, clock setting, completion order, command ids and value
 * clamping. Link wraps eCoal and records each completed command, the connect and disconnect
 * counts, and whether any completion arrived off the thread that built it; Run sends a command at
 * once and pumps until that command object shows up in Done. ControllerLinkTests starts a fresh
 * controller for each test and points the config at it. ControllerLinkErrorTests replaces the
 * controller with an in-process TcpListener that accepts the login and then sends a bad frame or
 * stays silent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using eCoalBase;
using eCoalBase.Command;
using eCoalBase.Data;
using Xunit;

namespace Tests
{
    /// <summary>eCoal against the controller stand-in, with the completions it delivered.</summary>
    sealed class Link : IDisposable
    {
        public readonly eCoal Ecoal;
        public readonly List<cCommand> Done = new List<cCommand>();
        public int Connected, Disconnected;
        /// <summary>
        /// Captured at construction; Link is built right after Stubs.UiThread, on the thread that
        /// later pumps, so this id is the one completions are compared with.
        /// </summary>
        readonly int uiThread = Thread.CurrentThread.ManagedThreadId;
        public bool OffUiThread;

        public Link()
        {
            Stubs.UiThread();
            Ecoal = new eCoal();
            // The |= keeps the flag set once any completion has come from another thread.
            Ecoal.CommandCompleted += (s, a) => { Done.Add(a.Command); OffUiThread |= Thread.CurrentThread.ManagedThreadId != uiThread; };
            Ecoal.Connected += (s, a) => Connected++;
            Ecoal.Disconnected += (s, a) => Disconnected++;
        }

        /// <summary>Sends and pumps until the command completes.</summary>
        public cCommand Run(cCommand c, string id = "T")
        {
            Ecoal.SendNow(c, id);
            // Waits for this command object itself, so completions of earlier commands never
            // satisfy the wait.
            Assert.True(Stubs.Pump(() => Done.Contains(c)));
            return c;
        }

        public void Dispose()
        {
            Ecoal.Dispose();
        }
    }

    public class ControllerLinkTests : IDisposable
    {
        readonly Process controller;
        readonly int port;

        public ControllerLinkTests()
        {
            controller = Stubs.Controller(out port);
            Stubs.UseController(port);
        }

        public void Dispose()
        {
            controller.Kill();
        }

        [Fact]
        public void ConnectsWithTheLoginAndTellsTheLink()
        {
            using (Link l = new Link())
            {
                Assert.True(l.Ecoal.Connect());
                Assert.Equal(eConnectionStatus.Connected, l.Ecoal.ConnectionStatus);
                Assert.Equal("Ethernet 127.0.0.1:" + port, l.Ecoal.ConnectionInfo);
                Assert.False(l.Ecoal.FlashPosible);
                // The Connected event is counted only while pumping, so the test pumps until it
                // has fired once.
                Assert.True(Stubs.Pump(() => l.Connected == 1));
                // The login itself completes with the privileges.
                Assert.Equal(eCommandName.Login, l.Done[0].CommandName);
                // The login completion carries the privilege level as a single byte in its
                // received data.
                Assert.Equal((byte)ePrivileges.FreeAccess, ((data_P_OneByte)l.Done[0].RcvData).Value);
                l.Ecoal.Disconnect();
                Assert.Equal(eConnectionStatus.NoConnection, l.Ecoal.ConnectionStatus);
            }
        }

        [Fact]
        public void ConnectsOverTheSerialDeviceWhereFlashingIsPossible()
        {
            // The serial port is a TCP port handed to the controller; Stubs.Serial returns a
            // device path joined to it through the socat process.
            int serial = Stubs.FreePort();
            string device;
            int eth;
            using (Process c = Stubs.Controller(out eth, "--serial-port " + serial))
            using (Process socat = Stubs.Serial(serial, out device))
            using (Link l = new Link())
            {
                // The connection type and device are set before Connect so the link opens over
                // RS232, the only case where FlashPosible is true.
                Static.mainConfig.Connection.ConnectionType = eCoalBase.CFG.mainConfig.sConnection.eConnectionType.RS232;
                Static.mainConfig.Connection.RS232_Port = device;
                Assert.True(l.Ecoal.Connect());
                Assert.True(l.Ecoal.FlashPosible);
                Assert.Equal("RS232 " + device, l.Ecoal.ConnectionInfo);
                Assert.Equal(eCommandStatus.Executed, l.Run(cCommand.GetCmd(CId.ZadTempCWU)).Status);
                l.Ecoal.Disconnect();
                // Both processes are killed here, before the using blocks dispose them.
                socat.Kill();
                c.Kill();
            }
        }

        [Fact]
        public void RefusedLoginAndMissingControllerGiveTheirStates()
        {
            // A wrong password still reaches the controller and gives LoginError; an unused port
            // gives NoConnection instead.
            Stubs.UseController(port, "admin", "zle");
            using (Link l = new Link())
            {
                Assert.False(l.Ecoal.Connect());
                Assert.Equal(eConnectionStatus.LoginError, l.Ecoal.ConnectionStatus);
            }
            Stubs.UseController(Stubs.FreePort());
            using (Link l = new Link())
            {
                Assert.False(l.Ecoal.Connect());
                Assert.Equal(eConnectionStatus.NoConnection, l.Ecoal.ConnectionStatus);
                // A command sent without a link still completes once, as a failure.
                Assert.Equal(eCommandStatus.Error, l.Run(cCommand.GetCmd(eCommandName.BatchGetState)).Status);
            }
        }

        [Fact]
        public void ReadsAndWritesParametersWithTheirRanges()
        {
            using (Link l = new Link())
            {
                l.Ecoal.Connect();
                cCommand r = l.Run(cCommand.GetCmd(CId.ZadTempCO));
                Assert.Equal(eCommandStatus.Executed, r.Status);
                data_P_short v = (data_P_short)r.RcvData;
                Assert.True(v.Minimum < v.Maximum && v.Value >= v.Minimum && v.Value <= v.Maximum);

                // Picks a neighbour still inside the range: a value of 65 with a maximum of 80
                // becomes 66, but a value already at the maximum goes down by one.
                short n = (short)(v.Value == v.Maximum ? v.Value - 1 : v.Value + 1);
                Assert.Equal(eCommandStatus.Executed, l.Run(cCommand.GetCmd(new CId(2, 0, 0x28), new data_P_short(n))).Status);
                Assert.Equal(n, ((data_P_short)l.Run(cCommand.GetCmd(CId.ZadTempCO)).RcvData).Value);

                // One above the maximum is refused with Nak and a range message, and the value
                // read back is still n.
                cCommand w = l.Run(cCommand.GetCmd(new CId(2, 0, 0x28), new data_P_short((short)(v.Maximum + 1))));
                Assert.Equal(eCommandStatus.Nak, w.Status);
                Assert.Equal("Wartość poza dopuszczalnym zakresem.", w.NakErrorsString);
                Assert.Equal(n, ((data_P_short)l.Run(cCommand.GetCmd(CId.ZadTempCO)).RcvData).Value);

                cCommand d = l.Run(cCommand.GetCmd(new CId(1, 0, 0x2D)));
                Assert.Equal(IPAddress.Parse("192.168.1.100"), ((data_P_IP)d.RcvData).ipaddress);
                // An id with group 9 is answered with Nak.
                Assert.Equal(eCommandStatus.Nak, l.Run(cCommand.GetCmd(9, 0, 1)).Status);
            }
        }

        [Fact]
        public void StatusFollowsTheManualSwitchesAndTheClockIsSet()
        {
            using (Link l = new Link())
            {
                l.Ecoal.Connect();
                l.Run(cCommand.GetCmd(eCommandName.SetTrybPracy, new data_TrybPracy(eTrybPracy.Reczny)));
                l.Run(cCommand.GetCmd(eCommandName.SetWYKpompaCWU, new data_P_bool(true)));
                l.Run(cCommand.GetCmd(eCommandName.SetWYKdmuchawa, new data_P_bool(false)));
                data_Status s = (data_Status)l.Run(cCommand.GetCmd(eCommandName.BatchGetState)).RcvData;
                Assert.Equal(eTrybPracy.Reczny, s.TrybPracy);
                Assert.True(s.Output(eOUTPUT_STATE.PompaCWU));
                Assert.False(s.Output(eOUTPUT_STATE.Dmuchawa));
                Assert.Equal(data_Status.AI_STATE.OK, s.TEMP_CO.State);

                DateTime t = new DateTime(2030, 5, 6, 7, 8, 9);
                l.Run(cCommand.GetCmd(eCommandName._P_DateTimeCurrent, new data_P_TimeDate(t)));
                DateTime c = ((data_P_TimeDate)l.Run(cCommand.GetCmd(eCommandName.GetDateTime)).RcvData).DateAndTime;
                // The range allows up to 5 seconds for the controller clock to move on between the
                // set and the read.
                Assert.InRange(c, t, t.AddSeconds(5));
                Assert.Equal("0.0.2.5", l.Run(cCommand.GetCmd(eCommandName.GetProgramVersion)).RcvData.ToString());
            }
        }

        [Fact]
        public void EachCommandCompletesOnceOnTheUiThreadInQueueOrder()
        {
            using (Link l = new Link())
            {
                l.Ecoal.Connect();
                Stubs.Pump(() => l.Connected == 1);
                // Clearing after the connect drops the login completion, so only the commands
                // below are counted.
                l.Done.Clear();
                // The batch keeps the link busy while the rest is queued.
                l.Ecoal.SendNow(cCommand.GetCmd(eCommandName.BatchGetParams), "C");
                l.Ecoal.Send(cCommand.GetCmd(eCommandName.MDMStatus), true, "A");
                l.Ecoal.Send(cCommand.GetCmd(eCommandName.MDMStatus), true, "A");
                l.Ecoal.Send(cCommand.GetCmd(eCommandName.GetDateTime), false, "B");
                // The batch completes as 6 commands marked C, the first being ZadTempCO; the two
                // identical MDMStatus sends yield one A completion, so the total is 6 + 1 + 1 = 8.
                Assert.True(Stubs.Pump(() => l.Done.Count >= 8));
                // Pumping one more second lets any extra completion arrive, so the exact count of
                // 8 is meaningful.
                Stubs.Pump(() => false, 1);
                Assert.Equal(8, l.Done.Count);
                Assert.False(l.OffUiThread);
                Assert.All(l.Done.GetRange(0, 6), c => Assert.Equal("C", c.ID));
                Assert.Equal(CId.ZadTempCO, l.Done[0].Cid);
                Assert.Equal("A", l.Done[6].ID);
                Assert.Equal("B", l.Done[7].ID);
            }
        }

        [Fact]
        public void CommandIdsCompareByValueAndValuesClampIntoTheirRange()
        {
            Assert.True(new CId(1, 0, 0x28) == CId.ZadTempCO);
            Assert.True(CId.FromCmdName(eCommandName.GetProgramVersion) == new CId(5, 0, 2));
            // A raw command number is kept as given.
            Assert.Equal(0x50013, (int)cCommand.GetCmd((eCommandName)0x50013, new data_P_OneByte(1)).CommandName);
            // An id with no known command gives null rather than a command.
            Assert.Null(cCommand.GetCmd(new CId(1, 0, 0xFE)));

            data_P_short s = new data_P_short(0);
            s.SetBytes(new byte[] { 100, 0, 10, 0, 90, 0 });
            // ValueSafe brings the stored value into its range; for these bytes it gives 90.
            Assert.Equal(90, s.ValueSafe);
            data_P_double d = new data_P_double(0);
            d.SetBytes(new byte[] { 0xF6, 0xFF, 0, 0, 50, 0 });
            Assert.Equal(0.0, d.ValueSafe);
            // Value keeps the raw reading of -1.0, while ValueSafe above gives 0.0.
            Assert.Equal(-1.0, d.Value);
        }
    }

    /// <summary>A controller that answers the login, then misbehaves.</summary>
    public class ControllerLinkErrorTests
    {
        /// <summary>
        /// Listens on loopback, accepts one client on a background thread, reads the 28-byte login,
        /// sends the login reply, hands the stream to afterLogin, then holds the socket open 4
        /// seconds, so a later command meets silence instead of a closed link.
        /// </summary>
        static void FakeController(int port, Action<NetworkStream> afterLogin)
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, port);
            l.Start();
            new Thread(() =>
            {
                using (TcpClient c = l.AcceptTcpClient())
                {
                    NetworkStream s = c.GetStream();
                    s.Read(new byte[28], 0, 28);
                    byte[] ok = { 0xA5, 5, 0, 0, 0, 1, 0, 0, 0 };
                    // The last byte is the XOR of bytes 1 to 7; here 5 ^ 1 gives 4.
                    for (int i = 1; i < 8; i++) ok[8] ^= ok[i];
                    s.Write(ok, 0, ok.Length);
                    afterLogin(s);
                    Thread.Sleep(4000);
                }
                l.Stop();
            }) { IsBackground = true }.Start();
        }

        [Fact]
        public void SilentControllerTimesOutAndBadChecksumFails()
        {
            int port = Stubs.FreePort();
            FakeController(port, s =>
            {
                // Reads the first command, then sends a frame the link must reject with a checksum
                // message.
                s.Read(new byte[8], 0, 8);
                byte[] bad = { 0xA5, 4, 0, 5, 0, 1, 0, 0x77 };
                s.Write(bad, 0, bad.Length);
            });
            Stubs.UseController(port);
            using (Link l = new Link())
            {
                Assert.True(l.Ecoal.Connect());
                cCommand c = l.Run(cCommand.GetCmd(eCommandName.GetParamStatus));
                Assert.Equal(eCommandStatus.Error, c.Status);
                Assert.Contains("suma kontrolna", c.NakErrorsString);
                // The listener sends nothing more, so the second command ends as Timeout.
                Assert.Equal(eCommandStatus.Timeout, l.Run(cCommand.GetCmd(eCommandName.GetParamStatus)).Status);
            }
        }
    }
}
