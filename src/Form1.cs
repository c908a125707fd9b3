/*
 * Runs an operator screen for an S7-400 PLC through the S7.Net library, using BackgroundWorkers
 * that each restart themselves from their completion handler, so PLC reads run on pool threads and
 * control updates run on the UI thread. BW2 keeps reading 21 body names and 4 color names from
 * DB4021 and DB4022 into the button captions and the _body/_btnM fields. BW1 keeps reading three
 * DB21 words and 24 DB26 words and uses those names to fill the 12-row position table. Body and
 * color buttons store a code that Body_Insert or Color_Update writes to DB21.DBW202 or DBW206
 * before pulsing M60.7, but only in the mode that the last DB21.DBW128 value allows. With the
 * camera box checked, TriggerReader, Send2Camera, autoBodyReader and DataLogger chain together to
 * send triggers through _ccs, insert the returned code and log it. Every worker uses one shared
 * Plc object, which ReconnectPlc replaces after a failure.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Configuration;
using S7.Net;
using System.IO;
using CCS_Connection;

namespace Primer
{
    // ReSharper disable once InconsistentNaming

    public partial class Form1 : Form
    {
        /// <summary>
        /// Built by DataLogger_DoWork on a pool thread and written to the file by
        /// DataLogger_RunWorkerCompleted, so it holds the text of only the most recent log run.
        /// </summary>
        public string logLine;
        public string[] bodyType;
        /// <summary>
        /// Read once from the PlcAddress app setting; both Form1_Load and ReconnectPlc build their
        /// Plc objects from this value.
        /// </summary>
        private readonly string _plcAddress = ConfigurationManager.AppSettings["PlcAddress"];
        /// <summary>
        /// The single connection used by every worker and click handler; ReconnectPlc swaps in a
        /// new instance, so code should read this field at each use rather than keep its own copy.
        /// </summary>
        private Plc _plc;
        /// <summary>
        /// Result of the most recent Open; BW1 and BW2 reconnect before reading while it is not
        /// NoError, and BW1's completion shows it in lbl_Status.
        /// </summary>
        private ErrorCode _err;
        /// <summary>
        /// Only ReconnectPlc takes this lock, so it serializes replacement of the connection, not
        /// the reads and writes done on it.
        /// </summary>
        private readonly object _plcLock = new object();
        /// <summary>
        /// Body names decoded by BW2 and indexed by body code, so _body7 is the name for code 7;
        /// BW1 and TriggerReader completions use them to turn PLC or camera codes into text.
        /// </summary>
        private string _body0, _body1, _body2, _body3, _body4, _body5, _body6, _body7, _body8, _body9, _body10, _body11,
            _body12, _body13, _body14, _body15, _body16, _body17, _body18, _body19, _body20;
        /// <summary>
        /// Last values BW1 read from DB21.DBW128, DBW202 and DBW206. _dbw128 acts as the mode: 6
        /// enables the body buttons, 7 lets B0 send color 0, and 1 makes Body_Insert repeat itself.
        /// </summary>
        private int _dbw128, _dbw202, _dbw206;
        /// <summary>
        /// Color names decoded by BW2 from DB4022, indexed by color code 1 to 4, and shown in
        /// lbl_enter_color for the code read from DBW206.
        /// </summary>
        private string _btnM1, _btnM2, _btnM3, _btnM4;
        /// <summary>
        /// Value Color_Update writes to DB21.DBW206. The M buttons set it to 1 to 4 and B0 sets it
        /// to 0; when color repeat is checked, Body_Insert's completion copies it from _dbw206.
        /// </summary>
        private int _colorCode;
        /// <summary>
        /// Value Body_Insert writes to DB21.DBW202, set either by a body button or by
        /// autoBodyReader from the camera code; DataLogger and label12 also show it.
        /// </summary>
        private int _bodyCode;
        /// <summary>
        /// These four lists are transfer buffers. DoWork fills them on a pool thread, the
        /// completion handler reads and clears them on the UI thread, and the next DoWork starts
        /// only after that, so one worker's fill and read never overlap. Their index order is the
        /// order of the Add calls.
        /// </summary>
        readonly ArrayList _arrayBody = new ArrayList();
        readonly ArrayList _arrayColor = new ArrayList();
        readonly ArrayList _arrayMonitoring = new ArrayList();
        readonly ArrayList _arraydbw = new ArrayList();
        /// <summary>
        /// DBW128 value in which body selection is accepted; the body buttons and
        /// Body_Insert_DoWork compare _dbw128 against it.
        /// </summary>
        readonly int _bodyMode = 6;
        /// <summary>
        /// inserting is 1 from the moment autoBodyReader starts an insert until Body_Insert's
        /// completion clears it. _triggersSent counts the writes in Send2Camera, and Trigger and
        /// ConveyorRun hold the last values read from I73.5 and I0.6.
        /// </summary>
        public int _IntNum = 0, inserting = 0, i2 = 0, _triggersSent = 0, Trigger = 0, ConveyorRun = 0, TS_History = 0;
        /// <summary>
        /// Result of the last int.TryParse of the camera code in autoBodyReader; BW2's completion
        /// shows it in label10.
        /// </summary>
        public bool codeParsed = false;
        private CCS_Class _ccs = new CCS_Class();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the camera link and the PLC, then starts the three polling loops only if the PLC
        /// opened. On failure only the exit label turns red and no worker runs, so nothing on the
        /// screen updates until restart.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            _ccs.OpenSerialPort();
            // An empty camera code is stored as null. Neither value parses as a number or matches
            // any case in TriggerReader's switch, so both are treated alike afterwards.
            if (_ccs.cameraCode == "")
            {
                _ccs.cameraCode = null;
            }
            // S7-400 CPU at rack 0, slot 3; ReconnectPlc builds its replacement with the same
            // arguments.
            _plc = new Plc(CpuType.S7400, _plcAddress, 0, 3);
            _err = _plc.Open();
            if (_err == ErrorCode.NoError)
            {
                // Each of these workers restarts itself from its own completion handler, so
                // starting each one once here keeps it polling for the life of the form.
                if (!BW2.IsBusy) BW2.RunWorkerAsync();
                if (!BW1.IsBusy) BW1.RunWorkerAsync();
                TriggerReader.RunWorkerAsync();
            }
            else
            {
                lbl_Status.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Reads DB21 words 202, 206 and 128 in that order, then 24 DB26 words. The first twelve
        /// (offsets 4 to 114, step 10) feed the tn column and the next twelve (offsets 6 to 116)
        /// feed the cn column, one pair per table row. A failed read is swallowed, which leaves the
        /// lists short; indexing them in the completion handler then throws and takes its reconnect
        /// path.
        /// </summary>
        private void BW1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // If the last open failed, reconnect before reading; after that the reads are the
                // same as in the other branch.
                if (_err != ErrorCode.NoError)
                {
                    ReconnectPlc();
                    var dbwAddresses = new[] { 202, 206, 128 };
                    for (var i = 0; i < 3; i++)
                    {
                        _arraydbw.Add(_plc.Read("DB21.DBW" + dbwAddresses[i]));
                    }
                    var addresses = new[] { 4, 14, 24, 34, 44, 54, 64, 74, 84, 94, 104, 114, 6, 16, 26, 36, 46, 56, 66, 76, 86, 96, 106, 116 };
                    for (var i = 0; i < 24; i++)
                    {
                        _arrayMonitoring.Add(_plc.Read("DB26.DBW" + addresses[i]));
                        // A 5 ms pause between word reads, so the 24 reads take at least 120 ms
                        // per pass.
                        Thread.Sleep(5);
                    }
                }
                else
                {
                    var dbwAddresses = new[] { 202, 206, 128 };
                    for (var i = 0; i < 3; i++)
                    {
                        _arraydbw.Add(_plc.Read("DB21.DBW" + dbwAddresses[i]));
                    }
                    var addresses = new[] { 4, 14, 24, 34, 44, 54, 64, 74, 84, 94, 104, 114, 6, 16, 26, 36, 46, 56, 66, 76, 86, 96, 106, 116 };
                    for (var i = 0; i < 24; i++)
                    {
                        _arrayMonitoring.Add(_plc.Read("DB26.DBW" + addresses[i]));
                        Thread.Sleep(5);
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Runs on the UI thread after each BW1 pass. It converts the buffered words, updates the
        /// table, the entering body and color, and the mode label, then clears the buffers and
        /// starts the next pass.
        /// </summary>
        private void BW1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // These indices follow the read order in BW1_DoWork (202, 206, 128); changing
                // either order without the other would mix up the mode and the codes.
                _dbw202 = Convert.ToInt32(_arraydbw[0]);
                _dbw206 = Convert.ToInt32(_arraydbw[1]);
                _dbw128 = Convert.ToInt32(_arraydbw[2]);
                for (var l = 0; l < 24; l++)
                {
                    // A word of 65535 marks an empty slot. For example, if DB26.DBW4 reads 65535,
                    // tn1 shows "--" and t1 shows "---"; if it reads 3, tn1 shows "3" and t1 shows
                    // _body3.
                    if (_arrayMonitoring[l].ToString() == "65535")
                    {
                        _arrayMonitoring[l] = "--";
                    }
                }
                tn1.Text = _arrayMonitoring[0].ToString();
                tn2.Text = _arrayMonitoring[1].ToString();
                tn3.Text = _arrayMonitoring[2].ToString();
                tn4.Text = _arrayMonitoring[3].ToString();
                tn5.Text = _arrayMonitoring[4].ToString();
                tn6.Text = _arrayMonitoring[5].ToString();
                tn7.Text = _arrayMonitoring[6].ToString();
                tn8.Text = _arrayMonitoring[7].ToString();
                tn9.Text = _arrayMonitoring[8].ToString();
                tn10.Text = _arrayMonitoring[9].ToString();
                tn11.Text = _arrayMonitoring[10].ToString();
                tn12.Text = _arrayMonitoring[11].ToString();
                cn1.Text = _arrayMonitoring[12].ToString();
                cn2.Text = _arrayMonitoring[13].ToString();
                cn3.Text = _arrayMonitoring[14].ToString();
                cn4.Text = _arrayMonitoring[15].ToString();
                cn5.Text = _arrayMonitoring[16].ToString();
                cn6.Text = _arrayMonitoring[17].ToString();
                cn7.Text = _arrayMonitoring[18].ToString();
                cn8.Text = _arrayMonitoring[19].ToString();
                cn9.Text = _arrayMonitoring[20].ToString();
                cn10.Text = _arrayMonitoring[21].ToString();
                cn11.Text = _arrayMonitoring[22].ToString();
                cn12.Text = _arrayMonitoring[23].ToString();
                // Row labels t1 to t12 take the body name for the code in the matching tn entry
                // (indices 0 to 11). A code outside 0 to 20 leaves the label's previous text in
                // place.
                var labels = new[] { t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12 };
                for (var l = 0; l < 12; l++)
                {
                    switch (_arrayMonitoring[l].ToString())
                    {
                        case "--":
                            labels[l].Text = "---";
                            break;
                        case "0":
                            labels[l].Text = _body0;
                            break;
                        case "1":
                            labels[l].Text = _body1;
                            break;
                        case "2":
                            labels[l].Text = _body2;
                            break;
                        case "3":
                            labels[l].Text = _body3;
                            break;
                        case "4":
                            labels[l].Text = _body4;
                            break;
                        case "5":
                            labels[l].Text = _body5;
                            break;
                        case "6":
                            labels[l].Text = _body6;
                            break;
                        case "7":
                            labels[l].Text = _body7;
                            break;
                        case "8":
                            labels[l].Text = _body8;
                            break;
                        case "9":
                            labels[l].Text = _body9;
                            break;
                        case "10":
                            labels[l].Text = _body10;
                            break;
                        case "11":
                            labels[l].Text = _body11;
                            break;
                        case "12":
                            labels[l].Text = _body12;
                            break;
                        case "13":
                            labels[l].Text = _body13;
                            break;
                        case "14":
                            labels[l].Text = _body14;
                            break;
                        case "15":
                            labels[l].Text = _body15;
                            break;
                        case "16":
                            labels[l].Text = _body16;
                            break;
                        case "17":
                            labels[l].Text = _body17;
                            break;
                        case "18":
                            labels[l].Text = _body18;
                            break;
                        case "19":
                            labels[l].Text = _body19;
                            break;
                        case "20":
                            labels[l].Text = _body20;
                            break;
                    }
                }

                // While the camera box is unchecked, the entering body comes from DBW202. While it
                // is checked, TriggerReader's completion sets this label from the camera code
                // instead.
                if (CheckBox_Camera_Manual.Checked == false)
                {
                    switch (_dbw202)
                    {
                        case 0:
                            lbl_enter_body.Text = _body0;
                            break;
                        case 1:
                            lbl_enter_body.Text = _body1;
                            break;
                        case 2:
                            lbl_enter_body.Text = _body2;
                            break;
                        case 3:
                            lbl_enter_body.Text = _body3;
                            break;
                        case 4:
                            lbl_enter_body.Text = _body4;
                            break;
                        case 5:
                            lbl_enter_body.Text = _body5;
                            break;
                        case 6:
                            lbl_enter_body.Text = _body6;
                            break;
                        case 7:
                            lbl_enter_body.Text = _body7;
                            break;
                        case 8:
                            lbl_enter_body.Text = _body8;
                            break;
                        case 9:
                            lbl_enter_body.Text = _body9;
                            break;
                        case 10:
                            lbl_enter_body.Text = _body10;
                            break;
                        case 11:
                            lbl_enter_body.Text = _body11;
                            break;
                        case 12:
                            lbl_enter_body.Text = _body12;
                            break;
                        case 13:
                            lbl_enter_body.Text = _body13;
                            break;
                        case 14:
                            lbl_enter_body.Text = _body14;
                            break;
                        case 15:
                            lbl_enter_body.Text = _body15;
                            break;
                        case 16:
                            lbl_enter_body.Text = _body16;
                            break;
                        case 17:
                            lbl_enter_body.Text = _body17;
                            break;
                        case 18:
                            lbl_enter_body.Text = _body18;
                            break;
                        case 19:
                            lbl_enter_body.Text = _body19;
                            break;
                        case 20:
                            lbl_enter_body.Text = _body20;
                            break;
                    }
                }

                // Only color codes 1 to 4 change the label; 0 or any other value leaves the last
                // name shown.
                switch (_dbw206)
                {
                    case 1:
                        lbl_enter_color.Text = _btnM1;
                        break;
                    case 2:
                        lbl_enter_color.Text = _btnM2;
                        break;
                    case 3:
                        lbl_enter_color.Text = _btnM3;
                        break;
                    case 4:
                        lbl_enter_color.Text = _btnM4;
                        break;

                }
                // Only modes 1, 6 and 7 change this label; other DBW128 values leave the previous
                // text.
                switch (_dbw128)
                {
                    case 1:
                        _lbl_rec1.Text = "---";
                        break;
                    case 6:
                        _lbl_rec1.Text = "انتخاب بدنه";
                        break;
                    case 7:
                        _lbl_rec1.Text = "انتخاب رنگ";
                        break;
                }
                // The buffers are cleared before the restart so that the next DoWork appends from
                // index 0 and the fixed indices above stay aligned.
                _arraydbw.Clear();
                _arrayMonitoring.Clear();

                if (_err == ErrorCode.NoError)
                {
                    lbl_Status.Text = "Exit";
                    lbl_Status.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    lbl_Status.Text = _err.ToString();
                    lbl_Status.ForeColor = System.Drawing.Color.Red;
                }
                // Starts the next pass at once. The only pacing is the time the reads take.
                BW1.RunWorkerAsync();
            }
            catch
            {
                // Any failure, such as a short list left by a swallowed read error, clears both
                // buffers, reconnects and keeps polling. The status shows the error code only if
                // the new connection also failed.
                _arraydbw.Clear();
                _arrayMonitoring.Clear();
                ReconnectPlc();
                if (_err != ErrorCode.NoError)
                {
                    lbl_Status.Text = _err.ToString();
                    lbl_Status.ForeColor = System.Drawing.Color.Red;
                }
                BW1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Reads 21 body names of 8 bytes each from DB4021 at offsets 2 to 402 (step 20), then 4
        /// color names of 8 bytes each from DB4022 at offsets 2, 16, 30 and 44 (step 14). The
        /// position in each list becomes the code of that name.
        /// </summary>
        private void BW2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (_err != ErrorCode.NoError)
                {
                    // Reconnect first when the last open failed; the reads that follow are the
                    // same as in the else branch.
                    ReconnectPlc();
                    var addresses = new[] { 2, 22, 42, 62, 82, 102, 122, 142, 162, 182, 202, 222, 242, 262, 282, 302, 322, 342, 362, 382, 402 };
                    for (var i = 0; i < 21; i++)
                    {
                        _arrayBody.Add(_plc.ReadBytes(DataType.DataBlock, 4021, addresses[i], 8));
                    }

                    var colorAddresses = new[] { 2, 16, 30, 44 };
                    for (var l = 0; l < 4; l++)
                    {
                        _arrayColor.Add(_plc.ReadBytes(DataType.DataBlock, 4022, colorAddresses[l], 8));
                    }
                }
                else
                {
                    var addresses = new[] { 2, 22, 42, 62, 82, 102, 122, 142, 162, 182, 202, 222, 242, 262, 282, 302, 322, 342, 362, 382, 402 };
                    for (var i = 0; i < 21; i++)
                    {
                        _arrayBody.Add(_plc.ReadBytes(DataType.DataBlock, 4021, addresses[i], 8));
                    }
                    var colorAddresses = new[] { 2, 16, 30, 44 };
                    for (var l = 0; l < 4; l++)
                    {
                        _arrayColor.Add(_plc.ReadBytes(DataType.DataBlock, 4022, colorAddresses[l], 8));
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Runs on the UI thread. It first refreshes the three diagnostic labels (parse flag, raw
        /// camera code, last body code), then decodes the buffered names into the buttons and name
        /// fields and restarts BW2.
        /// </summary>
        private void BW2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                label10.Text = codeParsed.ToString();
                label11.Text = _ccs.cameraCode;
                label12.Text = _bodyCode.ToString();
                var colorNames = new string[4];
                for (var j = 0; j < 4; j++)
                {
                    // Convert.ToChar maps each byte to the character with that code, so only
                    // single-byte text comes through as written.
                    var c0 = Convert.ToChar(((byte[])_arrayColor[j])[0]).ToString();
                    var c1 = Convert.ToChar(((byte[])_arrayColor[j])[1]).ToString();
                    var c2 = Convert.ToChar(((byte[])_arrayColor[j])[2]).ToString();
                    var c3 = Convert.ToChar(((byte[])_arrayColor[j])[3]).ToString();
                    var c4 = Convert.ToChar(((byte[])_arrayColor[j])[4]).ToString();
                    var c5 = Convert.ToChar(((byte[])_arrayColor[j])[5]).ToString();
                    var c6 = Convert.ToChar(((byte[])_arrayColor[j])[6]).ToString();
                    var c7 = Convert.ToChar(((byte[])_arrayColor[j])[7]).ToString();

                    // The bytes are taken in swapped pairs (1,0,3,2,5,4,7,6) and spaces are
                    // removed. For example, the bytes 'B','A','D','C',' ',' ',' ',' ' become
                    // "AB"+"CD"+"  "+"  ", which gives "ABCD".
                    colorNames[j] = (c1 + c0 + c3 + c2 + c5 + c4 + c7 + c6).Replace(" ", "");
                    // These four assignments run on every pass of the loop, but the last pass has
                    // all four names set, so that pass decides what the buttons and fields hold.
                    _btnM1 = btn_M1.Text = colorNames[0];
                    _btnM2 = btn_M2.Text = colorNames[1];
                    _btnM3 = btn_M3.Text = colorNames[2];
                    _btnM4 = btn_M4.Text = colorNames[3];
                }

                // Cleared so the next BW2 pass refills from index 0.
                _arrayColor.Clear();

                var bodyNames = new string[21];
                for (var k = 0; k < 21; k++)
                {
                    var c0 = Convert.ToChar(((byte[])_arrayBody[k])[0]).ToString();
                    var c1 = Convert.ToChar(((byte[])_arrayBody[k])[1]).ToString();
                    var c2 = Convert.ToChar(((byte[])_arrayBody[k])[2]).ToString();
                    var c3 = Convert.ToChar(((byte[])_arrayBody[k])[3]).ToString();
                    var c4 = Convert.ToChar(((byte[])_arrayBody[k])[4]).ToString();
                    var c5 = Convert.ToChar(((byte[])_arrayBody[k])[5]).ToString();
                    var c6 = Convert.ToChar(((byte[])_arrayBody[k])[6]).ToString();
                    var c7 = Convert.ToChar(((byte[])_arrayBody[k])[7]).ToString();
                    bodyNames[k] = (c1 + c0 + c3 + c2 + c5 + c4 + c7 + c6).Replace(" ", "");


                    // As with the colors, the last pass sets all 21 buttons and _body fields.
                    // Those fields are what BW1's table, the entering-body label and
                    // TriggerReader's camera mapping display.
                    _body0 = btn_B0.Text = bodyNames[0];
                    _body1 = btn_B1.Text = bodyNames[1];
                    _body2 = btn_B2.Text = bodyNames[2];
                    _body3 = btn_B3.Text = bodyNames[3];
                    _body4 = btn_B4.Text = bodyNames[4];
                    _body5 = btn_B5.Text = bodyNames[5];
                    _body6 = btn_B6.Text = bodyNames[6];
                    _body7 = btn_B7.Text = bodyNames[7];
                    _body8 = btn_B8.Text = bodyNames[8];
                    _body9 = btn_B9.Text = bodyNames[9];
                    _body10 = btn_B10.Text = bodyNames[10];
                    _body11 = btn_B11.Text = bodyNames[11];
                    _body12 = btn_B12.Text = bodyNames[12];
                    _body13 = btn_B13.Text = bodyNames[13];
                    _body14 = btn_B14.Text = bodyNames[14];
                    _body15 = btn_B15.Text = bodyNames[15];
                    _body16 = btn_B16.Text = bodyNames[16];
                    _body17 = btn_B17.Text = bodyNames[17];
                    _body18 = btn_B18.Text = bodyNames[18];
                    _body19 = btn_B19.Text = bodyNames[19];
                    _body20 = btn_B20.Text = bodyNames[20];
                }

                _arrayBody.Clear();
                // Starts the next name read at once, so a name changed in the PLC appears on its
                // button after one pass.
                BW2.RunWorkerAsync();
            }
            catch
            {
                // A short list from a swallowed read error makes the cast or index above throw.
                // This path drops both buffers, reconnects and keeps polling.
                _arrayBody.Clear();
                _arrayColor.Clear();
                ReconnectPlc();
                BW2.RunWorkerAsync();
            }
        }

        // All the workers share one connection: one at a time replaces it, opens the new one before the others see
        // it, and closes the old one.
        private void ReconnectPlc()
        {
            lock (_plcLock)
            {
                // The new connection's error code overwrites _err, so if it still failed, the next
                // BW1 or BW2 pass tries again.
                var plc = new Plc(CpuType.S7400, _plcAddress, 0, 3);
                _err = plc.Open();
                _plc.Close();
                _plc = plc;
            }
        }

        /// <summary>
        /// The status label also works as the exit control. Clicking it closes the camera port and
        /// the PLC connection before ending the application.
        /// </summary>
        private void lbl_Status_Click(object sender, EventArgs e)
        {
            _ccs.PortClose();
            _plc.Close();
            Application.Exit();
        }

        /// <summary>
        /// Sets color code 1. Color_Update reads _colorCode only after its 1.5 s wait, so a later M
        /// click within that wait changes the value written even though it starts no second run.
        /// </summary>
        private void btn_M1_Click(object sender, EventArgs e)
        {
            try
            {
                _colorCode = 1;
                if (!Color_Update.IsBusy)
                {
                    Color_Update.RunWorkerAsync();
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_M1_Click with color code 2.
        /// </summary>
        private void btn_M2_Click(object sender, EventArgs e)
        {
            try
            {
                _colorCode = 2;
                if (!Color_Update.IsBusy)
                {
                    Color_Update.RunWorkerAsync();
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_M1_Click with color code 3.
        /// </summary>
        private void btn_M3_Click(object sender, EventArgs e)
        {
            try
            {
                _colorCode = 3;
                if (!Color_Update.IsBusy)
                {
                    Color_Update.RunWorkerAsync();
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_M1_Click with color code 4.
        /// </summary>
        private void btn_M4_Click(object sender, EventArgs e)
        {
            try
            {
                _colorCode = 4;
                if (!Color_Update.IsBusy)
                {
                    Color_Update.RunWorkerAsync();
                }
            }
            catch { }
        }

        /// <summary>
        /// Acts only while the last DBW128 read equals _bodyMode (6). The code is stored before the
        /// IsBusy check, so clicking during a running Body_Insert's 2 s wait changes the code it
        /// then writes.
        /// </summary>
        private void btn_B1_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 1;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 2.
        /// </summary>
        private void btn_B2_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 2;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 3.
        /// </summary>
        private void btn_B3_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 3;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 4.
        /// </summary>
        private void btn_B4_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 4;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 5.
        /// </summary>
        private void btn_B5_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 5;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 6.
        /// </summary>
        private void btn_B6_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 6;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 7.
        /// </summary>
        private void btn_B7_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 7;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 8.
        /// </summary>
        private void btn_B8_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 8;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 9.
        /// </summary>
        private void btn_B9_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 9;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 10.
        /// </summary>
        private void btn_B10_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 10;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 11.
        /// </summary>
        private void btn_B11_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 11;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 12.
        /// </summary>
        private void btn_B12_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 12;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 13.
        /// </summary>
        private void btn_B13_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 13;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 14.
        /// </summary>
        private void btn_B14_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 14;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 15.
        /// </summary>
        private void btn_B15_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 15;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 16.
        /// </summary>
        private void btn_B16_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 16;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 17.
        /// </summary>
        private void btn_B17_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 17;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 18.
        /// </summary>
        private void btn_B18_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 18;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 19.
        /// </summary>
        private void btn_B19_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 19;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as btn_B1_Click with body code 20.
        /// </summary>
        private void btn_B20_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 20;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Does one of two things depending on the mode: in mode 6 it writes body code 0, and in
        /// mode 7 it writes color code 0. autoBodyReader also calls it on the UI thread when the
        /// camera code is "0".
        /// </summary>
        private void btn_B0_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dbw128.Equals(_bodyMode))
                {
                    _bodyCode = 0;

                    if (!Body_Insert.IsBusy)
                    {
                        Body_Insert.RunWorkerAsync();
                    }
                }

                if (_dbw128.Equals(7))
                {
                    _colorCode = 0;
                    if (!Color_Update.IsBusy)
                    {
                        Color_Update.RunWorkerAsync();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Waits 1.5 s, writes _colorCode to DB21.DBW206, then pulses M60.7 five times (200 ms
        /// high, 100 ms low), so one run lasts about 3 s. An exception stops the sequence where it
        /// is and is dropped.
        /// </summary>
        private void Color_Update_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.Sleep(1500);
                _plc.Write("DB21.DBW206", _colorCode);
                Thread.Sleep(100);
                _plc.Write("M60.7", 1);
                Thread.Sleep(200);
                _plc.Write("M60.7", 0);
                Thread.Sleep(100);
                _plc.Write("M60.7", 1);
                Thread.Sleep(200);
                _plc.Write("M60.7", 0);
                Thread.Sleep(100);
                _plc.Write("M60.7", 1);
                Thread.Sleep(200);
                _plc.Write("M60.7", 0);
                Thread.Sleep(100);
                _plc.Write("M60.7", 1);
                Thread.Sleep(200);
                _plc.Write("M60.7", 0);
                Thread.Sleep(100);
                _plc.Write("M60.7", 1);
                Thread.Sleep(200);
                _plc.Write("M60.7", 0);
            }
            catch { }
        }

        /// <summary>
        /// Builds one CSV line: a Persian-calendar timestamp as year/month/day hour:minute:second
        /// without zero padding, then the camera code and the body code. It runs on a pool thread,
        /// and only the completion handler touches the file.
        /// </summary>
        private void DataLogger_DoWork(object sender, DoWorkEventArgs e)
        {
            var pc = new PersianCalendar();
            var now = DateTime.Now;
            logLine = pc.GetYear(now) + "/" + pc.GetMonth(now) + "/" + pc.GetDayOfMonth(now) + " " +
                       pc.GetHour(now) + ":" + pc.GetMinute(now) + ":" + pc.GetSecond(now) + "," +
                       _ccs.cameraCode + "," + _bodyCode;
        }

        private void DataLogger_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // File.AppendAllText creates Data_Logger.txt in the current working directory if it is
            // missing and adds one line per insert.
            File.AppendAllText("Data_Logger.txt", logLine + Environment.NewLine);
        }

        /// <summary>
        /// Sets Trigger to 1 by hand. The value lasts only until TriggerReader_DoWork next reads
        /// I73.5 into it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Trigger = 1;
        }

        /// <summary>
        /// Reads input I73.5 into Trigger and I0.6 into ConveyorRun with 50 ms pauses, so each pass
        /// takes at least 100 ms. There is no catch here; a failed read ends the pass early, and
        /// the completion handler still runs.
        /// </summary>
        private void TriggerReader_DoWork(object sender, DoWorkEventArgs e)
        {
            Trigger = Convert.ToInt32(_plc.Read("I73.5"));
            Thread.Sleep(50);
            ConveyorRun = Convert.ToInt32(_plc.Read("I0.6"));
            Thread.Sleep(50);
        }

        /// <summary>
        /// Shows the trigger state in label4, then decides what runs next. In camera mode, with the
        /// conveyor and trigger both on, it starts Send2Camera, whose completion restarts this
        /// reader. Otherwise it restarts the reader directly, so the two take turns and the loop
        /// never stops.
        /// </summary>
        private void TriggerReader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Trigger.Equals(0))
            {
                label4.ForeColor = System.Drawing.Color.Red;
                label4.Text = "خاموش";
            }
            else if (Trigger.Equals(1))
            {
                label4.ForeColor = System.Drawing.Color.Green;
                label4.Text = "روشن";
            }
            if (CheckBox_Camera_Manual.Checked)
            {
                if (ConveyorRun.Equals(1))
                {
                    if (Trigger.Equals(1))
                    {
                        if (!Send2Camera.IsBusy)
                        {
                            Send2Camera.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        if (!TriggerReader.IsBusy)
                        {
                            TriggerReader.RunWorkerAsync();
                        }
                    }
                }
                else
                {
                    if (!TriggerReader.IsBusy)
                    {
                        TriggerReader.RunWorkerAsync();
                    }
                }

                // Camera codes "00" to "20" show the matching body name and "99" shows a fixed
                // text. Any other value, including null or the empty string left by Body_Insert,
                // keeps the current text.
                switch (_ccs.cameraCode)
                {
                    case "00":
                        lbl_enter_body.Text = _body0;
                        break;
                    case "01":
                        lbl_enter_body.Text = _body1;
                        break;
                    case "02":
                        lbl_enter_body.Text = _body2;
                        break;
                    case "03":
                        lbl_enter_body.Text = _body3;
                        break;
                    case "04":
                        lbl_enter_body.Text = _body4;
                        break;
                    case "05":
                        lbl_enter_body.Text = _body5;
                        break;
                    case "06":
                        lbl_enter_body.Text = _body6;
                        break;
                    case "07":
                        lbl_enter_body.Text = _body7;
                        break;
                    case "08":
                        lbl_enter_body.Text = _body8;
                        break;
                    case "09":
                        lbl_enter_body.Text = _body9;
                        break;
                    case "10":
                        lbl_enter_body.Text = _body10;
                        break;
                    case "11":
                        lbl_enter_body.Text = _body11;
                        break;
                    case "12":
                        lbl_enter_body.Text = _body12;
                        break;
                    case "13":
                        lbl_enter_body.Text = _body13;
                        break;
                    case "14":
                        lbl_enter_body.Text = _body14;
                        break;
                    case "15":
                        lbl_enter_body.Text = _body15;
                        break;
                    case "16":
                        lbl_enter_body.Text = _body16;
                        break;
                    case "17":
                        lbl_enter_body.Text = _body17;
                        break;
                    case "18":
                        lbl_enter_body.Text = _body18;
                        break;
                    case "19":
                        lbl_enter_body.Text = _body19;
                        break;
                    case "20":
                        lbl_enter_body.Text = _body20;
                        break;
                    case "99":
                        lbl_enter_body.Text = "شناسایی نشد";
                        break;
                }
            }
            else
            {
                if (!TriggerReader.IsBusy)
                {
                    TriggerReader.RunWorkerAsync();
                }
            }

        }

        /// <summary>
        /// Sends "1" through _ccs.port three times, since _triggersSent goes 0, 1, 2 before the
        /// loop condition fails. Each send happens only while I0.6 reads 1 and is followed by a 6 s
        /// wait, so a run lasts at least about 18 s. If the conveyor stops, the loop polls every 50
        /// ms without counting. It ends by sending "0" and resetting the counter for the next run.
        /// </summary>
        private void Send2Camera_DoWork(object sender, DoWorkEventArgs e)
        {
            while (_triggersSent <= 2)
            {
                ConveyorRun = Convert.ToInt32(_plc.Read("I0.6"));
                Thread.Sleep(50);
                if (ConveyorRun.Equals(1))
                {
                    _triggersSent++;
                    if (!_ccs.port.IsOpen)
                    {
                        // The port is opened if closed before the send, so the first "1" goes out
                        // either way.
                        _ccs.port.Open();
                        _ccs.port.Write("1");
                    }
                    else
                    {
                        _ccs.port.Write("1");
                    }
                    Thread.Sleep(6000);
                }
            }
            _ccs.port.Write("0");
            _triggersSent = 0;
        }

        /// <summary>
        /// Hands control back to TriggerReader and starts one log line for this trigger run.
        /// </summary>
        private void Send2Camera_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!TriggerReader.IsBusy)
            {
                TriggerReader.RunWorkerAsync();
            }
            DataLogger.RunWorkerAsync();
        }

        /// <summary>
        /// Checking the box starts autoBodyReader. Unchecking only changes the caption; the reader
        /// loop stops because its completion restarts it only while the box is checked. Checking
        /// again while a pass is still running makes RunWorkerAsync throw, and the catch drops
        /// that.
        /// </summary>
        private void CheckBox_Camera_Manual_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (CheckBox_Camera_Manual.Checked)
                {
                    CheckBox_Camera_Manual.Text = "حالت اتوماتیک";
                    autoBodyReader.RunWorkerAsync();
                }
                else
                {
                    CheckBox_Camera_Manual.Text = "حالت دستی";
                }
            }
            catch { }
        }

        /// <summary>
        /// Takes the current camera code. A number other than "0" or "99" starts Body_Insert if no
        /// insert is pending. "0" runs btn_B0_Click, and "99" or text that isn't a number waits 2
        /// s. The checks compare the raw string, so "07" inserts code 7 and "00" inserts code 0
        /// through Body_Insert rather than B0.
        /// </summary>
        private void autoBodyReader_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (CheckBox_Camera_Manual.Checked)
                {
                    codeParsed = int.TryParse(_ccs.cameraCode, out var code);
                    if (codeParsed)
                    {
                        if (_ccs.cameraCode != "0" && _ccs.cameraCode != "99")
                        {
                            // inserting is set before Body_Insert starts, so this loop stops
                            // restarting itself until Body_Insert's completion clears the flag.
                            if (inserting == 0)
                            {
                                if (!Body_Insert.IsBusy)
                                {
                                    inserting = 1;
                                    _bodyCode = code;
                                    // Invoke starts Body_Insert from the UI thread, so its
                                    // completion handler also runs there; Invoke waits until the
                                    // UI thread has done it.
                                    Invoke((MethodInvoker)Body_Insert.RunWorkerAsync);
                                }
                            }
                        }
                        else
                        {
                            if (_ccs.cameraCode == "0")
                            {
                                Invoke((MethodInvoker)(() => btn_B0_Click(sender, e)));
                            }
                            else
                            {
                                // Pause on "99" so an unreadable result isn't polled in a tight
                                // loop.
                                Thread.Sleep(2000);
                            }
                        }
                    }
                    else
                    {
                        // Pause while there is no numeric code, which includes the empty value
                        // Body_Insert leaves after each write.
                        Thread.Sleep(2000);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Restarts the reader only while camera mode is on and nothing is being inserted. Once an
        /// insert has started, Body_Insert's completion restarts it instead.
        /// </summary>
        private void autoBodyReader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (CheckBox_Camera_Manual.Checked)
            {
                if (inserting == 0)
                {
                    autoBodyReader.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Writes only while the last DBW128 read equals _bodyMode (6). It waits 2 s, writes
        /// _bodyCode to DBW202, pulses M60.7 for 150 ms, and clears the camera code so
        /// autoBodyReader won't insert the same reading twice. A failure is passed to the
        /// completion handler in e.Result.
        /// </summary>
        private void Body_Insert_DoWork(object sender, DoWorkEventArgs e)
        {
            if (_bodyMode == _dbw128)
            {
                try
                {
                    Thread.Sleep(2000);
                    _plc.Write("DB21.DBW202", _bodyCode);
                    _plc.Write("M60.7", 1);
                    Thread.Sleep(150);
                    _plc.Write("M60.7", 0);
                    _ccs.cameraCode = string.Empty;
                }
                catch (Exception ex)
                {
                    e.Result = ex;
                }
            }
            // The 1 s wait runs in every case, so in any other mode each pass is just a 1 s delay.
            Thread.Sleep(1000);
        }

        /// <summary>
        /// In mode 1 it reruns Body_Insert, which then only waits 1 s, so this repeats about once a
        /// second until DBW128 changes. In any other mode it finishes the insert: it repeats the
        /// last color if asked, logs, clears inserting, and resumes autoBodyReader.
        /// </summary>
        private void Body_Insert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_dbw128 == 1)
            {
                if (!Body_Insert.IsBusy)
                {
                    Body_Insert.RunWorkerAsync();
                }
            }
            else
            {
                if (_ChkColorRep.Checked)
                {
                    // Repeats the color last read from DBW206, not the last color clicked, through
                    // a full Color_Update run.
                    _colorCode = _dbw206;
                    if (!Color_Update.IsBusy)
                    {
                        Color_Update.RunWorkerAsync();
                    }
                }
                // Result is null both after a successful write and when the mode check skipped the
                // write, so only a thrown exception suppresses the log line.
                if (e.Result == null) DataLogger.RunWorkerAsync();
                inserting = 0;
                // Also runs after button-started inserts. With camera mode off, that
                // autoBodyReader pass does nothing and its completion does not restart it.
                if (!autoBodyReader.IsBusy) autoBodyReader.RunWorkerAsync();
            }
        }
    }
}
