/*
 * Drives the form end to end through Station. Each test starts Form1 the way Program does, beside
 * an in-process PLC server on port 102 and, when codes are given, a serial camera behind socat. It
 * then sets PLC values and works controls, and asserts on labels, on the PLC write log and on the
 * triggers the camera received. Station.Until polls because the form updates asynchronously.
 * Writes arrive in order as "address = value" strings. Tests run one at a time, so Data_Logger.txt
 * and the port-102 connection count see a single station.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using Xunit;

namespace Primer.Tests
{
    // One test a job, each through Form1 as Program starts it, on the stand-ins.
    public class JobTests
    {
        /// <summary>
        /// Texts that _lbl_rec1 shows for mode words 6 and 7, and that label4 shows for the trigger
        /// state. They are compared verbatim, so they must match the form's strings exactly.
        /// </summary>
        const string BodyMode = "انتخاب بدنه", ColourMode = "انتخاب رنگ", On = "روشن", Off = "خاموش";
        /// <summary>
        /// One M60.7 pulse as the PLC server logs it, set and then cleared. A body choice expects
        /// one pulse and a colour choice expects five.
        /// </summary>
        static readonly string[] Pulse = { "M60.7 = 1", "M60.7 = 0" };

        /// <summary>
        /// Counts established connections to remote port 102 machine-wide, so any other client of
        /// that port is counted too.
        /// </summary>
        static int PlcConnections() => IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections()
            .Count(c => c.RemoteEndPoint.Port == 102 && c.State == TcpState.Established);

        /// <summary>
        /// Zero when the log does not exist yet, so a first run still has a baseline to compare
        /// against.
        /// </summary>
        static int LoggedLines() => File.Exists("Data_Logger.txt") ? File.ReadAllLines("Data_Logger.txt").Length : 0;

        [Fact]
        public void Start_ConnectedShowsExitInGreen()
        {
            using (var s = new Station())
            {
                // Polls for Green, then reads the text once, so the text must already be Exit when
                // the colour flips.
                Assert.True(Station.Until(() => s.Panel.ForeColor("lbl_Status") == "Green"));
                Assert.Equal("Exit", s.Panel.Text("lbl_Status"));
            }
        }

        [Fact]
        public void Start_WithNothingListeningStaysRed()
        {
            // With no server started, nothing answers on port 102. A fixed one-second wait is used
            // because the test checks that Red persists, which polling cannot show.
            using (var s = new Station(plc: false))
            {
                Thread.Sleep(1000);
                Assert.Equal("Red", s.Panel.ForeColor("lbl_Status"));
            }
        }

        [Fact]
        public void Names_ButtonsShowThePlcNamesPairsSwappedSpacesDropped()
        {
            // Caption of btn_Bi at index i, as the form decodes the names held in plc-image.txt.
            var bodies = new[]
            {
                "EMPTY", "SEDAN", "HATCH", "PICKUP", "VAN", "WAGON", "COUPE", "SUV", "MINIVAN", "CAB", "PANEL",
                "SEDANL", "HATCH3", "HATCH5", "PICKUPD", "VANH", "WAGONS", "COUPER", "SUV4", "CABD", "TRIAL"
            };
            using (var s = new Station())
            {
                // RED on btn_M4 is the readiness signal. The other captions are then read once
                // without polling.
                Assert.True(Station.Until(() => s.Panel.Text("btn_M4") == "RED"));
                Assert.Equal(bodies, Enumerable.Range(0, 21).Select(i => s.Panel.Text("btn_B" + i)));
                Assert.Equal(new[] { "WHITE", "GREY", "BLACK", "RED" }, Enumerable.Range(1, 4).Select(i => s.Panel.Text("btn_M" + i)));
                Assert.Equal(new[] { "False", "0" }, new[] { s.Panel.Text("label10"), s.Panel.Text("label12") });
            }
        }

        [Fact]
        public void Monitoring_StationsEnteredBodyAndColourModeAndStatus()
        {
            using (var s = new Station())
            {
                Assert.True(Station.Until(() => s.Panel.Text("t12") == "HATCH3" && s.Panel.Text("lbl_enter_body") == "HATCH"));
                // Station 9 shows dashes in tn, cn and t alike.
                Assert.Equal("1 2 3 4 5 6 7 8 -- 10 11 12", string.Join(" ", Enumerable.Range(1, 12).Select(i => s.Panel.Text("tn" + i))));
                Assert.Equal("1 2 3 4 1 2 3 4 -- 2 3 4", string.Join(" ", Enumerable.Range(1, 12).Select(i => s.Panel.Text("cn" + i))));
                Assert.Equal("SEDAN HATCH PICKUP VAN WAGON COUPE SUV MINIVAN --- PANEL SEDANL HATCH3",
                    string.Join(" ", Enumerable.Range(1, 12).Select(i => s.Panel.Text("t" + i))));
                Assert.Equal(new[] { "WHITE", "---", "Exit" }, new[] { s.Panel.Text("lbl_enter_color"), s.Panel.Text("_lbl_rec1"), s.Panel.Text("lbl_Status") });
                Assert.Equal("Green", s.Panel.ForeColor("lbl_Status"));
                s.Mode(6, BodyMode);
                s.Mode(7, ColourMode);
                // Body 11 maps to SEDANL and colour 4 to RED, the same mapping as btn_B11 and
                // btn_M4 in the names test.
                s.Plc.Set("DB21.DBW202 = 11");
                s.Plc.Set("DB21.DBW206 = 4");
                Assert.True(Station.Until(() => s.Panel.Text("lbl_enter_body") == "SEDANL" && s.Panel.Text("lbl_enter_color") == "RED"));
            }
        }

        [Fact]
        public void Monitoring_StatusTurnsRedWhileThePlcIsAwayAndBackToExitOnOneConnection()
        {
            using (var s = new Station())
            {
                Assert.True(Station.Until(() => s.Panel.ForeColor("lbl_Status") == "Green"));
                // Dropping the server breaks the connection, and up to 10 seconds are allowed for
                // Red.
                s.Plc.Dispose();
                Assert.True(Station.Until(() => s.Panel.ForeColor("lbl_Status") == "Red", 10));
                Assert.Equal("ConnectionError", s.Panel.Text("lbl_Status"));
                // Restarting the same server instance must bring back Exit in Green.
                s.Plc.Start();
                Assert.True(Station.Until(() => s.Panel.Text("lbl_Status") == "Exit" && s.Panel.ForeColor("lbl_Status") == "Green"));
                // The pause lets any extra reconnect attempts land before counting, so exactly one
                // connection must remain.
                Thread.Sleep(2000);
                Assert.Equal(1, PlcConnections());
            }
        }

        [Fact]
        public void Monitoring_AStationReadThatKeepsFailingLeavesNoConnectionOpenBehind()
        {
            // Every DB26 line is removed, so reads of DB26 fail on the new server while all other
            // addresses still answer.
            File.WriteAllLines("plc-image-no-db26.txt", File.ReadAllLines("plc-image.txt").Where(l => !l.StartsWith("DB26")));
            using (var s = new Station())
            {
                Assert.True(Station.Until(() => s.Panel.ForeColor("lbl_Status") == "Green"));
                s.Plc.Dispose();
                // The new server runs on the same port with its reports discarded.
                using (var plc = new PlcStandIn.PlcServer("plc-image-no-db26.txt", r => { }))
                {
                    plc.Start();
                    // Five samples over about three seconds; at most two connections at once are
                    // tolerated, so reconnects may overlap but must not accumulate.
                    for (var i = 0; i < 5; i++)
                    {
                        Thread.Sleep(600);
                        Assert.InRange(PlcConnections(), 0, 2);
                    }
                }
            }
        }

        [Fact]
        public void BodyChoice_WritesTheBodyThenPulsesM607()
        {
            using (var s = new Station())
            {
                s.Mode(6, BodyMode);
                // The button index is the value written. btn_B7 writes DB21.DBW202 = 7 and then
                // one pulse, three writes in all.
                s.Panel.Click("btn_B7");
                Assert.True(Station.Until(() => s.Writes.Length >= 3));
                Assert.Equal(new[] { "DB21.DBW202 = 7" }.Concat(Pulse), s.Writes);
            }
        }

        [Fact]
        public void BodyChoice_NothingOutsideBodyMode_B0InColourModeChoosesColourZero()
        {
            using (var s = new Station())
            {
                // In mode word 1 a body click must produce no write within four seconds.
                s.Mode(1, "---");
                s.Panel.Click("btn_B7");
                Thread.Sleep(4000);
                Assert.Empty(s.Writes);
                s.Mode(7, ColourMode);
                s.Panel.Click("btn_B0");
                // btn_B0 in colour mode writes DBW206 = 0 and then five pulses: 1 + 5×2 = 11
                // writes.
                Assert.True(Station.Until(() => s.Writes.Length >= 11));
                Assert.Equal(new[] { "DB21.DBW206 = 0" }.Concat(Enumerable.Repeat(Pulse, 5).SelectMany(p => p)), s.Writes);
            }
        }

        [Fact]
        public void ColourChoice_WritesTheColourThenFivePulses()
        {
            using (var s = new Station())
            {
                // No mode word is set here, so the colour write does not depend on colour mode.
                s.Panel.Click("btn_M3");
                Assert.True(Station.Until(() => s.Writes.Length >= 11));
                Assert.Equal(new[] { "DB21.DBW206 = 3" }.Concat(Enumerable.Repeat(Pulse, 5).SelectMany(p => p)), s.Writes);
            }
        }

        [Fact]
        public void ColourRepeat_SendsTheCurrentColourAgainAfterABodyInsert()
        {
            using (var s = new Station())
            {
                // Colour 2 is preset in the PLC so that the form shows GREY. With _ChkColorRep
                // ticked, body 5 is followed by that colour again: 3 + 1 + 10 = 14 writes, allowed
                // 20 seconds.
                s.Plc.Set("DB21.DBW206 = 2");
                s.Mode(6, BodyMode);
                Assert.True(Station.Until(() => s.Panel.Text("lbl_enter_color") == "GREY"));
                s.Panel.Check("_ChkColorRep", true);
                s.Panel.Click("btn_B5");
                Assert.True(Station.Until(() => s.Writes.Length >= 14, 20));
                Assert.Equal(new[] { "DB21.DBW202 = 5" }.Concat(Pulse).Concat(new[] { "DB21.DBW206 = 2" })
                    .Concat(Enumerable.Repeat(Pulse, 5).SelectMany(p => p)), s.Writes);
            }
        }

        [Fact]
        public void AutomaticMode_TheCameraCodeBecomesTheBody()
        {
            using (var s = new Station(true, "05"))
            {
                s.Mode(6, BodyMode);
                // With the box ticked and inputs I0.6 and I73.5 high, the form triggers the
                // camera.
                s.Panel.Check("CheckBox_Camera_Manual", true);
                Assert.Equal("حالت اتوماتیک", s.Panel.Text("CheckBox_Camera_Manual"));
                s.Plc.Set("I0.6 = 1");
                s.Plc.Set("I73.5 = 1");
                Assert.True(Station.Until(() => s.Writes.Length >= 3, 20));
                // Camera code "05" becomes body 5. Only the first three writes are checked because
                // triggering may go on.
                Assert.Equal(new[] { "DB21.DBW202 = 5" }.Concat(Pulse), s.Writes.Take(3));
                // The log line ends with the body number 5, not with the raw code.
                Assert.True(Station.Until(() => File.ReadAllLines("Data_Logger.txt").Last().EndsWith(",5")));
                s.Panel.Check("CheckBox_Camera_Manual", false);
                Assert.Equal("حالت دستی", s.Panel.Text("CheckBox_Camera_Manual"));
            }
        }

        [Fact]
        public void AutomaticMode_ABodyButtonClickedMeanwhileWritesThatBody()
        {
            using (var s = new Station())
            {
                s.Mode(6, BodyMode);
                s.Panel.Check("CheckBox_Camera_Manual", true);
                // No camera exists here, yet a click in automatic mode still writes body 3 with
                // one pulse.
                Thread.Sleep(1000);
                s.Panel.Click("btn_B3");
                Assert.True(Station.Until(() => s.Writes.Length >= 3));
                Assert.Equal(new[] { "DB21.DBW202 = 3" }.Concat(Pulse), s.Writes);
            }
        }

        [Fact]
        public void AutomaticMode_Code99IsNotRecognisedAndWritesNothing()
        {
            using (var s = new Station(true, "99"))
            {
                s.Mode(6, BodyMode);
                s.Panel.Check("CheckBox_Camera_Manual", true);
                s.Plc.Set("I0.6 = 1");
                s.Plc.Set("I73.5 = 1");
                // Code 99 leaves lbl_enter_body with the not-recognised text, and nothing is
                // written. Up to 40 seconds are allowed.
                Assert.True(Station.Until(() => s.Panel.Text("lbl_enter_body") == "شناسایی نشد", 40));
                Assert.Empty(s.Writes);
            }
        }

        [Fact]
        public void CameraTrigger_OneThreeTimesWhileTheConveyorRunsThenZero()
        {
            using (var s = new Station(true, "05"))
            {
                s.Panel.Check("CheckBox_Camera_Manual", true);
                s.Plc.Set("I0.6 = 1");
                s.Plc.Set("I73.5 = 1");
                Assert.True(Station.Until(() => s.Panel.Text("label4") == On));
                // While I73.5 is 1, the camera gets exactly three "1" triggers. Clearing it turns
                // label4 Off and sends one "0", giving 1 1 1 0.
                Assert.True(Station.Until(() => s.Camera.Received.Count(c => c == "1") == 3, 20));
                s.Plc.Set("I73.5 = 0");
                Assert.True(Station.Until(() => s.Panel.Text("label4") == Off, 20));
                Assert.Equal(new[] { "1", "1", "1", "0" }, s.Camera.Received);
            }
        }

        [Fact]
        public void CameraTrigger_OpensACameraThatWasNotThereAtStartAndReadsItsCode()
        {
            // The camera is created after the form has started, so the port opening at startup
            // finds nothing and the port stays closed until a trigger.
            using (var s = new Station())
            using (var camera = new Camera("05"))
            {
                s.Mode(6, BodyMode);
                s.Panel.Check("CheckBox_Camera_Manual", true);
                Assert.False(s.Panel.CameraPortOpen());
                s.Plc.Set("I0.6 = 1");
                s.Plc.Set("I73.5 = 1");
                // On trigger, the form must open the port, read 05 and write body 5. The first
                // thing the camera receives is "1".
                Assert.True(Station.Until(() => s.Writes.Contains("DB21.DBW202 = 5"), 20));
                Assert.Equal("1", camera.Received.First());
            }
        }

        [Fact]
        public void DataLogger_AppendsDateCameraCodeAndBodyAfterABodyInsert()
        {
            // The baseline is taken before the station starts because the log file is shared by
            // all tests.
            var before = LoggedLines();
            using (var s = new Station())
            {
                s.Mode(6, BodyMode);
                s.Panel.Click("btn_B3");
                Assert.True(Station.Until(() => LoggedLines() > before));
                var pc = new PersianCalendar();
                var today = pc.GetYear(DateTime.Now) + "/" + pc.GetMonth(DateTime.Now) + "/" + pc.GetDayOfMonth(DateTime.Now);
                // The line holds the Persian-calendar date without zero padding, then H:M:S, then
                // a camera code with no commas (possibly empty), then body 3.
                Assert.Matches("^" + today + @" \d+:\d+:\d+,[^,]*,3$", File.ReadAllLines("Data_Logger.txt").Last());
            }
        }

        [Fact]
        public void DataLogger_NoLineWhenTheBodyCannotBeWritten()
        {
            using (var s = new Station())
            {
                s.Mode(6, BodyMode);
                // The PLC goes away after the mode was read, so the body write fails, and five
                // seconds later there is still no new log line.
                s.Plc.Dispose();
                var before = LoggedLines();
                s.Panel.Click("btn_B3");
                Thread.Sleep(5000);
                Assert.Equal(before, LoggedLines());
            }
        }

        [Fact]
        public void TriggerSender_GetsOneToTheCamera()
        {
            using (var s = new Station(true, "05"))
            {
                s.Panel.Check("CheckBox_Camera_Manual", true);
                s.Plc.Set("I0.6 = 1");
                // label4 is Off because I73.5 was never set. button2 is clicked on every poll
                // until the camera reports a "1".
                Assert.True(Station.Until(() => s.Panel.Text("label4") == Off));
                Assert.True(Station.Until(() =>
                {
                    s.Panel.Click("button2");
                    return s.Camera.Received.Contains("1");
                }));
            }
        }

        [Fact]
        public void Exit_ClosesTheCameraPortAndThePlcAndExits()
        {
            using (var s = new Station(true, "05"))
            {
                Assert.True(Station.Until(() => s.Panel.ForeColor("lbl_Status") == "Green"));
                Assert.True(s.Panel.CameraPortOpen());
                // lbl_Status is a label, so its protected OnClick is invoked by reflection. The
                // loop thread must end within 10 seconds, the PLC must log the closed connection,
                // and the camera port must be closed.
                s.Panel.ClickLabel("lbl_Status");
                Assert.True(s.Panel.Exited(10000));
                Assert.True(Station.Until(() => s.PlcReports.Contains("connection closed")));
                Assert.False(s.Panel.CameraPortOpen());
            }
        }
    }
}
