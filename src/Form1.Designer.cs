namespace Primer
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.t1 = new System.Windows.Forms.Label();
            this.tn1 = new System.Windows.Forms.Label();
            this.t2 = new System.Windows.Forms.Label();
            this.t3 = new System.Windows.Forms.Label();
            this.t4 = new System.Windows.Forms.Label();
            this.t5 = new System.Windows.Forms.Label();
            this.t6 = new System.Windows.Forms.Label();
            this.t7 = new System.Windows.Forms.Label();
            this.t8 = new System.Windows.Forms.Label();
            this.t9 = new System.Windows.Forms.Label();
            this.t10 = new System.Windows.Forms.Label();
            this.t11 = new System.Windows.Forms.Label();
            this.t12 = new System.Windows.Forms.Label();
            this.tn2 = new System.Windows.Forms.Label();
            this.tn3 = new System.Windows.Forms.Label();
            this.tn4 = new System.Windows.Forms.Label();
            this.tn5 = new System.Windows.Forms.Label();
            this.tn6 = new System.Windows.Forms.Label();
            this.tn7 = new System.Windows.Forms.Label();
            this.tn8 = new System.Windows.Forms.Label();
            this.tn9 = new System.Windows.Forms.Label();
            this.tn10 = new System.Windows.Forms.Label();
            this.tn11 = new System.Windows.Forms.Label();
            this.tn12 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_enter_body = new System.Windows.Forms.Label();
            this.btn_B2 = new System.Windows.Forms.Button();
            this.btn_B1 = new System.Windows.Forms.Button();
            this.btn_B9 = new System.Windows.Forms.Button();
            this.btn_B4 = new System.Windows.Forms.Button();
            this.btn_B7 = new System.Windows.Forms.Button();
            this.btn_B3 = new System.Windows.Forms.Button();
            this.btn_B5 = new System.Windows.Forms.Button();
            this.btn_B6 = new System.Windows.Forms.Button();
            this.btn_M1 = new System.Windows.Forms.Button();
            this.btn_M2 = new System.Windows.Forms.Button();
            this.btn_M3 = new System.Windows.Forms.Button();
            this.btn_M4 = new System.Windows.Forms.Button();
            this.btn_B8 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_enter_color = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cn12 = new System.Windows.Forms.Label();
            this.cn11 = new System.Windows.Forms.Label();
            this.cn10 = new System.Windows.Forms.Label();
            this.cn9 = new System.Windows.Forms.Label();
            this.cn8 = new System.Windows.Forms.Label();
            this.cn7 = new System.Windows.Forms.Label();
            this.cn6 = new System.Windows.Forms.Label();
            this.cn5 = new System.Windows.Forms.Label();
            this.cn4 = new System.Windows.Forms.Label();
            this.cn3 = new System.Windows.Forms.Label();
            this.cn2 = new System.Windows.Forms.Label();
            this.cn1 = new System.Windows.Forms.Label();
            this.BW1 = new System.ComponentModel.BackgroundWorker();
            this.p10 = new System.Windows.Forms.Label();
            this.p11 = new System.Windows.Forms.Label();
            this.p9 = new System.Windows.Forms.Label();
            this.p12 = new System.Windows.Forms.Label();
            this.p8 = new System.Windows.Forms.Label();
            this.p7 = new System.Windows.Forms.Label();
            this.p6 = new System.Windows.Forms.Label();
            this.p5 = new System.Windows.Forms.Label();
            this.p4 = new System.Windows.Forms.Label();
            this.p3 = new System.Windows.Forms.Label();
            this.p2 = new System.Windows.Forms.Label();
            this.p1 = new System.Windows.Forms.Label();
            this.btn_B11 = new System.Windows.Forms.Button();
            this.btn_B10 = new System.Windows.Forms.Button();
            this.btn_B12 = new System.Windows.Forms.Button();
            this.btn_B0 = new System.Windows.Forms.Button();
            this.btn_B14 = new System.Windows.Forms.Button();
            this.btn_B13 = new System.Windows.Forms.Button();
            this._lbl_rec1 = new System.Windows.Forms.Label();
            this.btn_B17 = new System.Windows.Forms.Button();
            this.btn_B16 = new System.Windows.Forms.Button();
            this.btn_B15 = new System.Windows.Forms.Button();
            this.btn_B20 = new System.Windows.Forms.Button();
            this.btn_B19 = new System.Windows.Forms.Button();
            this.btn_B18 = new System.Windows.Forms.Button();
            this.Color_Update = new System.ComponentModel.BackgroundWorker();
            this.Body_Insert = new System.ComponentModel.BackgroundWorker();
            this.label5 = new System.Windows.Forms.Label();
            this.BW2 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.CheckBox_Camera_Manual = new System.Windows.Forms.CheckBox();
            this.Send2Camera = new System.ComponentModel.BackgroundWorker();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.DataLogger = new System.ComponentModel.BackgroundWorker();
            this.TriggerReader = new System.ComponentModel.BackgroundWorker();
            this._ChkColorRep = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.autoBodyReader = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // t1
            // 
            this.t1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.t1.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.t1.Location = new System.Drawing.Point(49, 488);
            this.t1.Name = "t1";
            this.t1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t1.Size = new System.Drawing.Size(191, 43);
            this.t1.TabIndex = 1;
            this.t1.Text = "------";
            this.t1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tn1
            // 
            this.tn1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tn1.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.tn1.Location = new System.Drawing.Point(249, 488);
            this.tn1.Name = "tn1";
            this.tn1.Size = new System.Drawing.Size(54, 43);
            this.tn1.TabIndex = 1;
            this.tn1.Text = "---";
            this.tn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t2
            // 
            this.t2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.t2.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.t2.Location = new System.Drawing.Point(49, 443);
            this.t2.Name = "t2";
            this.t2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t2.Size = new System.Drawing.Size(191, 41);
            this.t2.TabIndex = 1;
            this.t2.Text = "------";
            this.t2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // t3
            // 
            this.t3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.t3.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.t3.Location = new System.Drawing.Point(49, 399);
            this.t3.Name = "t3";
            this.t3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t3.Size = new System.Drawing.Size(191, 41);
            this.t3.TabIndex = 1;
            this.t3.Text = "------";
            this.t3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // t4
            // 
            this.t4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.t4.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.t4.Location = new System.Drawing.Point(49, 355);
            this.t4.Name = "t4";
            this.t4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t4.Size = new System.Drawing.Size(191, 41);
            this.t4.TabIndex = 1;
            this.t4.Text = "------";
            this.t4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t5
            // 
            this.t5.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.t5.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.t5.Location = new System.Drawing.Point(49, 311);
            this.t5.Name = "t5";
            this.t5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t5.Size = new System.Drawing.Size(191, 41);
            this.t5.TabIndex = 1;
            this.t5.Text = "------";
            this.t5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t6
            // 
            this.t6.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.t6.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.t6.Location = new System.Drawing.Point(49, 267);
            this.t6.Name = "t6";
            this.t6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t6.Size = new System.Drawing.Size(191, 41);
            this.t6.TabIndex = 1;
            this.t6.Text = "------";
            this.t6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t7
            // 
            this.t7.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.t7.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.t7.Location = new System.Drawing.Point(49, 223);
            this.t7.Name = "t7";
            this.t7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t7.Size = new System.Drawing.Size(191, 41);
            this.t7.TabIndex = 1;
            this.t7.Text = "------";
            this.t7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t8
            // 
            this.t8.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.t8.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.t8.Location = new System.Drawing.Point(49, 179);
            this.t8.Name = "t8";
            this.t8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t8.Size = new System.Drawing.Size(191, 41);
            this.t8.TabIndex = 1;
            this.t8.Text = "------";
            this.t8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t9
            // 
            this.t9.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.t9.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.t9.Location = new System.Drawing.Point(49, 135);
            this.t9.Name = "t9";
            this.t9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t9.Size = new System.Drawing.Size(191, 41);
            this.t9.TabIndex = 1;
            this.t9.Text = "------";
            this.t9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t10
            // 
            this.t10.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.t10.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.t10.Location = new System.Drawing.Point(49, 91);
            this.t10.Name = "t10";
            this.t10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t10.Size = new System.Drawing.Size(191, 41);
            this.t10.TabIndex = 1;
            this.t10.Text = "------";
            this.t10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t11
            // 
            this.t11.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.t11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(233)))), ((int)(((byte)(222)))));
            this.t11.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.t11.Location = new System.Drawing.Point(49, 47);
            this.t11.Name = "t11";
            this.t11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t11.Size = new System.Drawing.Size(191, 41);
            this.t11.TabIndex = 1;
            this.t11.Text = "------";
            this.t11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t12
            // 
            this.t12.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.t12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(233)))), ((int)(((byte)(222)))));
            this.t12.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.t12.Location = new System.Drawing.Point(49, 3);
            this.t12.Name = "t12";
            this.t12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t12.Size = new System.Drawing.Size(191, 41);
            this.t12.TabIndex = 1;
            this.t12.Text = "------";
            this.t12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tn2
            // 
            this.tn2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tn2.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.tn2.Location = new System.Drawing.Point(249, 443);
            this.tn2.Name = "tn2";
            this.tn2.Size = new System.Drawing.Size(54, 41);
            this.tn2.TabIndex = 1;
            this.tn2.Text = "---";
            this.tn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tn3
            // 
            this.tn3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tn3.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.tn3.Location = new System.Drawing.Point(249, 399);
            this.tn3.Name = "tn3";
            this.tn3.Size = new System.Drawing.Size(54, 41);
            this.tn3.TabIndex = 1;
            this.tn3.Text = "---";
            this.tn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tn4
            // 
            this.tn4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tn4.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.tn4.Location = new System.Drawing.Point(249, 355);
            this.tn4.Name = "tn4";
            this.tn4.Size = new System.Drawing.Size(54, 41);
            this.tn4.TabIndex = 1;
            this.tn4.Text = "---";
            this.tn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tn5
            // 
            this.tn5.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tn5.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.tn5.Location = new System.Drawing.Point(249, 311);
            this.tn5.Name = "tn5";
            this.tn5.Size = new System.Drawing.Size(54, 41);
            this.tn5.TabIndex = 1;
            this.tn5.Text = "---";
            this.tn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tn6
            // 
            this.tn6.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tn6.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.tn6.Location = new System.Drawing.Point(249, 267);
            this.tn6.Name = "tn6";
            this.tn6.Size = new System.Drawing.Size(54, 41);
            this.tn6.TabIndex = 1;
            this.tn6.Text = "---";
            this.tn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tn7
            // 
            this.tn7.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tn7.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.tn7.Location = new System.Drawing.Point(249, 223);
            this.tn7.Name = "tn7";
            this.tn7.Size = new System.Drawing.Size(54, 41);
            this.tn7.TabIndex = 1;
            this.tn7.Text = "---";
            this.tn7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tn8
            // 
            this.tn8.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tn8.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.tn8.Location = new System.Drawing.Point(249, 179);
            this.tn8.Name = "tn8";
            this.tn8.Size = new System.Drawing.Size(54, 41);
            this.tn8.TabIndex = 1;
            this.tn8.Text = "---";
            this.tn8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tn9
            // 
            this.tn9.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tn9.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.tn9.Location = new System.Drawing.Point(249, 135);
            this.tn9.Name = "tn9";
            this.tn9.Size = new System.Drawing.Size(54, 41);
            this.tn9.TabIndex = 1;
            this.tn9.Text = "---";
            this.tn9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tn10
            // 
            this.tn10.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tn10.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.tn10.Location = new System.Drawing.Point(249, 91);
            this.tn10.Name = "tn10";
            this.tn10.Size = new System.Drawing.Size(54, 41);
            this.tn10.TabIndex = 1;
            this.tn10.Text = "---";
            this.tn10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tn11
            // 
            this.tn11.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tn11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(233)))), ((int)(((byte)(222)))));
            this.tn11.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.tn11.Location = new System.Drawing.Point(249, 47);
            this.tn11.Name = "tn11";
            this.tn11.Size = new System.Drawing.Size(54, 41);
            this.tn11.TabIndex = 1;
            this.tn11.Text = "---";
            this.tn11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tn12
            // 
            this.tn12.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tn12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(233)))), ((int)(((byte)(222)))));
            this.tn12.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.tn12.Location = new System.Drawing.Point(249, 3);
            this.tn12.Name = "tn12";
            this.tn12.Size = new System.Drawing.Size(54, 41);
            this.tn12.TabIndex = 1;
            this.tn12.Text = "---";
            this.tn12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(9, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(64, 19);
            this.label22.TabIndex = 0;
            this.label22.Text = "Position";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(143, 17);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 23);
            this.label23.TabIndex = 0;
            this.label23.Text = "Type";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(358, 17);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 23);
            this.label24.TabIndex = 0;
            this.label24.Text = "C.C";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Status
            // 
            this.lbl_Status.AutoSize = true;
            this.lbl_Status.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Status.Font = new System.Drawing.Font("Calibri", 16.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Status.Location = new System.Drawing.Point(964, 729);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(48, 28);
            this.lbl_Status.TabIndex = 0;
            this.lbl_Status.Text = "Exit";
            this.lbl_Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Status.Click += new System.EventHandler(this.lbl_Status_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Size = new System.Drawing.Size(1024, 768);
            this.shapeContainer1.TabIndex = 5;
            this.shapeContainer1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 20F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(890, 13);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(128, 43);
            this.label1.TabIndex = 7;
            this.label1.Text = "بدنه ورودی:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_enter_body
            // 
            this.lbl_enter_body.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.lbl_enter_body.ForeColor = System.Drawing.Color.Blue;
            this.lbl_enter_body.Location = new System.Drawing.Point(707, 6);
            this.lbl_enter_body.Name = "lbl_enter_body";
            this.lbl_enter_body.Size = new System.Drawing.Size(183, 56);
            this.lbl_enter_body.TabIndex = 7;
            this.lbl_enter_body.Text = "---";
            this.lbl_enter_body.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_B2
            // 
            this.btn_B2.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B2.Location = new System.Drawing.Point(571, 156);
            this.btn_B2.Name = "btn_B2";
            this.btn_B2.Size = new System.Drawing.Size(139, 85);
            this.btn_B2.TabIndex = 8;
            this.btn_B2.Text = "B2";
            this.btn_B2.UseVisualStyleBackColor = true;
            this.btn_B2.Click += new System.EventHandler(this.btn_B2_Click);
            // 
            // btn_B1
            // 
            this.btn_B1.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B1.Location = new System.Drawing.Point(420, 157);
            this.btn_B1.Name = "btn_B1";
            this.btn_B1.Size = new System.Drawing.Size(139, 85);
            this.btn_B1.TabIndex = 8;
            this.btn_B1.Text = "B1";
            this.btn_B1.UseVisualStyleBackColor = true;
            this.btn_B1.Click += new System.EventHandler(this.btn_B1_Click);
            // 
            // btn_B9
            // 
            this.btn_B9.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B9.Location = new System.Drawing.Point(420, 363);
            this.btn_B9.Name = "btn_B9";
            this.btn_B9.Size = new System.Drawing.Size(139, 85);
            this.btn_B9.TabIndex = 8;
            this.btn_B9.Text = "B9";
            this.btn_B9.UseVisualStyleBackColor = true;
            this.btn_B9.Click += new System.EventHandler(this.btn_B9_Click);
            // 
            // btn_B4
            // 
            this.btn_B4.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B4.Location = new System.Drawing.Point(873, 156);
            this.btn_B4.Name = "btn_B4";
            this.btn_B4.Size = new System.Drawing.Size(139, 85);
            this.btn_B4.TabIndex = 8;
            this.btn_B4.Text = "B4";
            this.btn_B4.UseVisualStyleBackColor = true;
            this.btn_B4.Click += new System.EventHandler(this.btn_B4_Click);
            // 
            // btn_B7
            // 
            this.btn_B7.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B7.Location = new System.Drawing.Point(722, 260);
            this.btn_B7.Name = "btn_B7";
            this.btn_B7.Size = new System.Drawing.Size(139, 85);
            this.btn_B7.TabIndex = 8;
            this.btn_B7.Text = "B7";
            this.btn_B7.UseVisualStyleBackColor = true;
            this.btn_B7.Click += new System.EventHandler(this.btn_B7_Click);
            // 
            // btn_B3
            // 
            this.btn_B3.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B3.Location = new System.Drawing.Point(722, 156);
            this.btn_B3.Name = "btn_B3";
            this.btn_B3.Size = new System.Drawing.Size(139, 85);
            this.btn_B3.TabIndex = 8;
            this.btn_B3.Text = "B3";
            this.btn_B3.UseVisualStyleBackColor = true;
            this.btn_B3.Click += new System.EventHandler(this.btn_B3_Click);
            // 
            // btn_B5
            // 
            this.btn_B5.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B5.Location = new System.Drawing.Point(420, 260);
            this.btn_B5.Name = "btn_B5";
            this.btn_B5.Size = new System.Drawing.Size(139, 85);
            this.btn_B5.TabIndex = 8;
            this.btn_B5.Text = "B5";
            this.btn_B5.UseVisualStyleBackColor = true;
            this.btn_B5.Click += new System.EventHandler(this.btn_B5_Click);
            // 
            // btn_B6
            // 
            this.btn_B6.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B6.Location = new System.Drawing.Point(571, 260);
            this.btn_B6.Name = "btn_B6";
            this.btn_B6.Size = new System.Drawing.Size(139, 85);
            this.btn_B6.TabIndex = 8;
            this.btn_B6.Text = "B6";
            this.btn_B6.UseVisualStyleBackColor = true;
            this.btn_B6.Click += new System.EventHandler(this.btn_B6_Click);
            // 
            // btn_M1
            // 
            this.btn_M1.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_M1.Location = new System.Drawing.Point(12, 584);
            this.btn_M1.Name = "btn_M1";
            this.btn_M1.Size = new System.Drawing.Size(195, 83);
            this.btn_M1.TabIndex = 9;
            this.btn_M1.Text = "M1";
            this.btn_M1.UseVisualStyleBackColor = true;
            this.btn_M1.Click += new System.EventHandler(this.btn_M1_Click);
            // 
            // btn_M2
            // 
            this.btn_M2.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_M2.Location = new System.Drawing.Point(213, 584);
            this.btn_M2.Name = "btn_M2";
            this.btn_M2.Size = new System.Drawing.Size(195, 83);
            this.btn_M2.TabIndex = 9;
            this.btn_M2.Text = "M2";
            this.btn_M2.UseVisualStyleBackColor = true;
            this.btn_M2.Click += new System.EventHandler(this.btn_M2_Click);
            // 
            // btn_M3
            // 
            this.btn_M3.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_M3.Location = new System.Drawing.Point(13, 673);
            this.btn_M3.Name = "btn_M3";
            this.btn_M3.Size = new System.Drawing.Size(194, 83);
            this.btn_M3.TabIndex = 9;
            this.btn_M3.Text = "M3";
            this.btn_M3.UseVisualStyleBackColor = true;
            this.btn_M3.Click += new System.EventHandler(this.btn_M3_Click);
            // 
            // btn_M4
            // 
            this.btn_M4.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_M4.Location = new System.Drawing.Point(213, 673);
            this.btn_M4.Name = "btn_M4";
            this.btn_M4.Size = new System.Drawing.Size(195, 83);
            this.btn_M4.TabIndex = 9;
            this.btn_M4.Text = "M4";
            this.btn_M4.UseVisualStyleBackColor = true;
            this.btn_M4.Click += new System.EventHandler(this.btn_M4_Click);
            // 
            // btn_B8
            // 
            this.btn_B8.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B8.Location = new System.Drawing.Point(873, 260);
            this.btn_B8.Name = "btn_B8";
            this.btn_B8.Size = new System.Drawing.Size(139, 85);
            this.btn_B8.TabIndex = 8;
            this.btn_B8.Text = "B8";
            this.btn_B8.UseVisualStyleBackColor = true;
            this.btn_B8.Click += new System.EventHandler(this.btn_B8_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 20F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(619, 13);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(66, 43);
            this.label2.TabIndex = 7;
            this.label2.Text = "رنگ:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_enter_color
            // 
            this.lbl_enter_color.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.lbl_enter_color.ForeColor = System.Drawing.Color.Blue;
            this.lbl_enter_color.Location = new System.Drawing.Point(448, 11);
            this.lbl_enter_color.Name = "lbl_enter_color";
            this.lbl_enter_color.Size = new System.Drawing.Size(170, 46);
            this.lbl_enter_color.TabIndex = 7;
            this.lbl_enter_color.Text = "---";
            this.lbl_enter_color.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(287, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 23);
            this.label3.TabIndex = 13;
            this.label3.Text = "T.N";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cn12
            // 
            this.cn12.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cn12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(233)))), ((int)(((byte)(222)))));
            this.cn12.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.cn12.Location = new System.Drawing.Point(312, 3);
            this.cn12.Name = "cn12";
            this.cn12.Size = new System.Drawing.Size(78, 41);
            this.cn12.TabIndex = 14;
            this.cn12.Text = "---";
            this.cn12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cn11
            // 
            this.cn11.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cn11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(233)))), ((int)(((byte)(222)))));
            this.cn11.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.cn11.Location = new System.Drawing.Point(312, 47);
            this.cn11.Name = "cn11";
            this.cn11.Size = new System.Drawing.Size(78, 41);
            this.cn11.TabIndex = 14;
            this.cn11.Text = "---";
            this.cn11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cn10
            // 
            this.cn10.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cn10.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.cn10.Location = new System.Drawing.Point(312, 91);
            this.cn10.Name = "cn10";
            this.cn10.Size = new System.Drawing.Size(78, 41);
            this.cn10.TabIndex = 14;
            this.cn10.Text = "---";
            this.cn10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cn9
            // 
            this.cn9.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cn9.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.cn9.Location = new System.Drawing.Point(312, 135);
            this.cn9.Name = "cn9";
            this.cn9.Size = new System.Drawing.Size(78, 41);
            this.cn9.TabIndex = 14;
            this.cn9.Text = "---";
            this.cn9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cn8
            // 
            this.cn8.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cn8.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.cn8.Location = new System.Drawing.Point(312, 179);
            this.cn8.Name = "cn8";
            this.cn8.Size = new System.Drawing.Size(78, 41);
            this.cn8.TabIndex = 14;
            this.cn8.Text = "---";
            this.cn8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cn7
            // 
            this.cn7.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cn7.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.cn7.Location = new System.Drawing.Point(312, 223);
            this.cn7.Name = "cn7";
            this.cn7.Size = new System.Drawing.Size(78, 41);
            this.cn7.TabIndex = 14;
            this.cn7.Text = "---";
            this.cn7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cn6
            // 
            this.cn6.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cn6.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.cn6.Location = new System.Drawing.Point(312, 267);
            this.cn6.Name = "cn6";
            this.cn6.Size = new System.Drawing.Size(78, 41);
            this.cn6.TabIndex = 14;
            this.cn6.Text = "---";
            this.cn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cn5
            // 
            this.cn5.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cn5.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.cn5.Location = new System.Drawing.Point(312, 311);
            this.cn5.Name = "cn5";
            this.cn5.Size = new System.Drawing.Size(78, 41);
            this.cn5.TabIndex = 14;
            this.cn5.Text = "---";
            this.cn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cn4
            // 
            this.cn4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cn4.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.cn4.Location = new System.Drawing.Point(312, 355);
            this.cn4.Name = "cn4";
            this.cn4.Size = new System.Drawing.Size(78, 41);
            this.cn4.TabIndex = 14;
            this.cn4.Text = "---";
            this.cn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cn3
            // 
            this.cn3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cn3.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.cn3.Location = new System.Drawing.Point(312, 399);
            this.cn3.Name = "cn3";
            this.cn3.Size = new System.Drawing.Size(78, 41);
            this.cn3.TabIndex = 14;
            this.cn3.Text = "---";
            this.cn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cn2
            // 
            this.cn2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cn2.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.cn2.Location = new System.Drawing.Point(312, 443);
            this.cn2.Name = "cn2";
            this.cn2.Size = new System.Drawing.Size(78, 41);
            this.cn2.TabIndex = 14;
            this.cn2.Text = "---";
            this.cn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cn1
            // 
            this.cn1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cn1.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.cn1.Location = new System.Drawing.Point(312, 488);
            this.cn1.Name = "cn1";
            this.cn1.Size = new System.Drawing.Size(78, 43);
            this.cn1.TabIndex = 14;
            this.cn1.Text = "---";
            this.cn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BW1
            // 
            this.BW1.WorkerReportsProgress = true;
            this.BW1.WorkerSupportsCancellation = true;
            this.BW1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW1_DoWork);
            this.BW1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW1_RunWorkerCompleted);
            // 
            // p10
            // 
            this.p10.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.p10.AutoSize = true;
            this.p10.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.p10.Location = new System.Drawing.Point(6, 100);
            this.p10.Name = "p10";
            this.p10.Size = new System.Drawing.Size(34, 23);
            this.p10.TabIndex = 0;
            this.p10.Text = "10";
            this.p10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p11
            // 
            this.p11.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.p11.AutoSize = true;
            this.p11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(233)))), ((int)(((byte)(222)))));
            this.p11.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.p11.Location = new System.Drawing.Point(6, 56);
            this.p11.Name = "p11";
            this.p11.Size = new System.Drawing.Size(34, 23);
            this.p11.TabIndex = 0;
            this.p11.Text = "11";
            this.p11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p9
            // 
            this.p9.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.p9.AutoSize = true;
            this.p9.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.p9.Location = new System.Drawing.Point(6, 144);
            this.p9.Name = "p9";
            this.p9.Size = new System.Drawing.Size(34, 23);
            this.p9.TabIndex = 0;
            this.p9.Text = "9";
            this.p9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p12
            // 
            this.p12.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.p12.AutoSize = true;
            this.p12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(233)))), ((int)(((byte)(222)))));
            this.p12.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.p12.Location = new System.Drawing.Point(6, 12);
            this.p12.Name = "p12";
            this.p12.Size = new System.Drawing.Size(34, 23);
            this.p12.TabIndex = 0;
            this.p12.Text = "12";
            this.p12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p8
            // 
            this.p8.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.p8.AutoSize = true;
            this.p8.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.p8.Location = new System.Drawing.Point(6, 188);
            this.p8.Name = "p8";
            this.p8.Size = new System.Drawing.Size(34, 23);
            this.p8.TabIndex = 0;
            this.p8.Text = "8";
            this.p8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p7
            // 
            this.p7.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.p7.AutoSize = true;
            this.p7.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.p7.Location = new System.Drawing.Point(6, 232);
            this.p7.Name = "p7";
            this.p7.Size = new System.Drawing.Size(34, 23);
            this.p7.TabIndex = 0;
            this.p7.Text = "7";
            this.p7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p6
            // 
            this.p6.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.p6.AutoSize = true;
            this.p6.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.p6.Location = new System.Drawing.Point(6, 276);
            this.p6.Name = "p6";
            this.p6.Size = new System.Drawing.Size(34, 23);
            this.p6.TabIndex = 0;
            this.p6.Text = "6";
            this.p6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p5
            // 
            this.p5.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.p5.AutoSize = true;
            this.p5.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.p5.Location = new System.Drawing.Point(6, 320);
            this.p5.Name = "p5";
            this.p5.Size = new System.Drawing.Size(34, 23);
            this.p5.TabIndex = 0;
            this.p5.Text = "5";
            this.p5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p4
            // 
            this.p4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.p4.AutoSize = true;
            this.p4.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.p4.Location = new System.Drawing.Point(6, 364);
            this.p4.Name = "p4";
            this.p4.Size = new System.Drawing.Size(34, 23);
            this.p4.TabIndex = 0;
            this.p4.Text = "4";
            this.p4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p3
            // 
            this.p3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.p3.AutoSize = true;
            this.p3.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.p3.Location = new System.Drawing.Point(6, 408);
            this.p3.Name = "p3";
            this.p3.Size = new System.Drawing.Size(34, 23);
            this.p3.TabIndex = 0;
            this.p3.Text = "3";
            this.p3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p2
            // 
            this.p2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.p2.AutoSize = true;
            this.p2.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.p2.Location = new System.Drawing.Point(6, 452);
            this.p2.Name = "p2";
            this.p2.Size = new System.Drawing.Size(34, 23);
            this.p2.TabIndex = 0;
            this.p2.Text = "2";
            this.p2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p1
            // 
            this.p1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.p1.AutoSize = true;
            this.p1.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.p1.Location = new System.Drawing.Point(6, 498);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(34, 23);
            this.p1.TabIndex = 0;
            this.p1.Text = "1";
            this.p1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_B11
            // 
            this.btn_B11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btn_B11.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B11.Location = new System.Drawing.Point(722, 363);
            this.btn_B11.Name = "btn_B11";
            this.btn_B11.Size = new System.Drawing.Size(139, 85);
            this.btn_B11.TabIndex = 8;
            this.btn_B11.Text = "B11";
            this.btn_B11.UseVisualStyleBackColor = false;
            this.btn_B11.Click += new System.EventHandler(this.btn_B11_Click);
            // 
            // btn_B10
            // 
            this.btn_B10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_B10.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B10.Location = new System.Drawing.Point(571, 363);
            this.btn_B10.Name = "btn_B10";
            this.btn_B10.Size = new System.Drawing.Size(139, 85);
            this.btn_B10.TabIndex = 8;
            this.btn_B10.Text = "B10";
            this.btn_B10.UseVisualStyleBackColor = false;
            this.btn_B10.Click += new System.EventHandler(this.btn_B10_Click);
            // 
            // btn_B12
            // 
            this.btn_B12.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B12.Location = new System.Drawing.Point(873, 363);
            this.btn_B12.Name = "btn_B12";
            this.btn_B12.Size = new System.Drawing.Size(139, 85);
            this.btn_B12.TabIndex = 8;
            this.btn_B12.Text = "B12";
            this.btn_B12.UseVisualStyleBackColor = true;
            this.btn_B12.Click += new System.EventHandler(this.btn_B12_Click);
            // 
            // btn_B0
            // 
            this.btn_B0.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B0.Location = new System.Drawing.Point(420, 672);
            this.btn_B0.Name = "btn_B0";
            this.btn_B0.Size = new System.Drawing.Size(139, 85);
            this.btn_B0.TabIndex = 8;
            this.btn_B0.Text = "B0";
            this.btn_B0.UseVisualStyleBackColor = true;
            this.btn_B0.Click += new System.EventHandler(this.btn_B0_Click);
            // 
            // btn_B14
            // 
            this.btn_B14.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B14.Location = new System.Drawing.Point(571, 466);
            this.btn_B14.Name = "btn_B14";
            this.btn_B14.Size = new System.Drawing.Size(139, 85);
            this.btn_B14.TabIndex = 8;
            this.btn_B14.Text = "B14";
            this.btn_B14.UseVisualStyleBackColor = true;
            this.btn_B14.Click += new System.EventHandler(this.btn_B14_Click);
            // 
            // btn_B13
            // 
            this.btn_B13.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B13.Location = new System.Drawing.Point(420, 466);
            this.btn_B13.Name = "btn_B13";
            this.btn_B13.Size = new System.Drawing.Size(139, 85);
            this.btn_B13.TabIndex = 8;
            this.btn_B13.Text = "B13";
            this.btn_B13.UseVisualStyleBackColor = true;
            this.btn_B13.Click += new System.EventHandler(this.btn_B13_Click);
            // 
            // _lbl_rec1
            // 
            this._lbl_rec1.AutoSize = true;
            this._lbl_rec1.Font = new System.Drawing.Font("B Nazanin", 22F, System.Drawing.FontStyle.Bold);
            this._lbl_rec1.ForeColor = System.Drawing.Color.Red;
            this._lbl_rec1.Location = new System.Drawing.Point(418, 89);
            this._lbl_rec1.Name = "_lbl_rec1";
            this._lbl_rec1.Size = new System.Drawing.Size(65, 47);
            this._lbl_rec1.TabIndex = 16;
            this._lbl_rec1.Text = "---";
            // 
            // btn_B17
            // 
            this.btn_B17.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B17.Location = new System.Drawing.Point(420, 569);
            this.btn_B17.Name = "btn_B17";
            this.btn_B17.Size = new System.Drawing.Size(139, 85);
            this.btn_B17.TabIndex = 8;
            this.btn_B17.Text = "B17";
            this.btn_B17.UseVisualStyleBackColor = true;
            this.btn_B17.Click += new System.EventHandler(this.btn_B17_Click);
            // 
            // btn_B16
            // 
            this.btn_B16.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B16.Location = new System.Drawing.Point(873, 466);
            this.btn_B16.Name = "btn_B16";
            this.btn_B16.Size = new System.Drawing.Size(139, 85);
            this.btn_B16.TabIndex = 8;
            this.btn_B16.Text = "B16";
            this.btn_B16.UseVisualStyleBackColor = true;
            this.btn_B16.Click += new System.EventHandler(this.btn_B16_Click);
            // 
            // btn_B15
            // 
            this.btn_B15.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B15.Location = new System.Drawing.Point(722, 466);
            this.btn_B15.Name = "btn_B15";
            this.btn_B15.Size = new System.Drawing.Size(139, 85);
            this.btn_B15.TabIndex = 8;
            this.btn_B15.Text = "B15";
            this.btn_B15.UseVisualStyleBackColor = true;
            this.btn_B15.Click += new System.EventHandler(this.btn_B15_Click);
            // 
            // btn_B20
            // 
            this.btn_B20.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B20.Location = new System.Drawing.Point(873, 569);
            this.btn_B20.Name = "btn_B20";
            this.btn_B20.Size = new System.Drawing.Size(139, 85);
            this.btn_B20.TabIndex = 8;
            this.btn_B20.Text = "B20";
            this.btn_B20.UseVisualStyleBackColor = true;
            this.btn_B20.Click += new System.EventHandler(this.btn_B20_Click);
            // 
            // btn_B19
            // 
            this.btn_B19.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B19.Location = new System.Drawing.Point(722, 569);
            this.btn_B19.Name = "btn_B19";
            this.btn_B19.Size = new System.Drawing.Size(139, 85);
            this.btn_B19.TabIndex = 8;
            this.btn_B19.Text = "B19";
            this.btn_B19.UseVisualStyleBackColor = true;
            this.btn_B19.Click += new System.EventHandler(this.btn_B19_Click);
            // 
            // btn_B18
            // 
            this.btn_B18.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.btn_B18.Location = new System.Drawing.Point(571, 569);
            this.btn_B18.Name = "btn_B18";
            this.btn_B18.Size = new System.Drawing.Size(139, 85);
            this.btn_B18.TabIndex = 8;
            this.btn_B18.Text = "B18";
            this.btn_B18.UseVisualStyleBackColor = true;
            this.btn_B18.Click += new System.EventHandler(this.btn_B18_Click);
            // 
            // Color_Update
            // 
            this.Color_Update.WorkerSupportsCancellation = true;
            this.Color_Update.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Color_Update_DoWork);
            // 
            // Body_Insert
            // 
            this.Body_Insert.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Body_Insert_DoWork);
            this.Body_Insert.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Body_Insert_RunWorkerCompleted);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(420, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(590, 5);
            this.label5.TabIndex = 17;
            // 
            // BW2
            // 
            this.BW2.WorkerReportsProgress = true;
            this.BW2.WorkerSupportsCancellation = true;
            this.BW2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW2_DoWork);
            this.BW2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW2_RunWorkerCompleted);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel1.Controls.Add(this.p1, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.t1, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.tn1, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.cn1, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.p2, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.t2, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.tn2, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.cn2, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.p3, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.t3, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.tn3, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.cn3, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.p4, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.t4, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.tn4, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.cn4, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.p5, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.t5, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cn12, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cn11, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.cn10, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.cn9, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.cn8, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.cn7, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.cn6, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.cn5, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.tn5, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.p6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.t6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.tn6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.p7, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.t7, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.tn7, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.p8, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.t8, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.tn8, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.p9, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.t9, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.tn9, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.p10, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.t10, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tn10, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.p11, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.t11, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tn11, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.p12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.t12, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tn12, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 42);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(396, 536);
            this.tableLayoutPanel1.TabIndex = 19;
            // 
            // CheckBox_Camera_Manual
            // 
            this.CheckBox_Camera_Manual.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBox_Camera_Manual.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CheckBox_Camera_Manual.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold);
            this.CheckBox_Camera_Manual.ForeColor = System.Drawing.Color.Navy;
            this.CheckBox_Camera_Manual.Location = new System.Drawing.Point(785, 78);
            this.CheckBox_Camera_Manual.Name = "CheckBox_Camera_Manual";
            this.CheckBox_Camera_Manual.Size = new System.Drawing.Size(225, 65);
            this.CheckBox_Camera_Manual.TabIndex = 20;
            this.CheckBox_Camera_Manual.Text = "حالت دستی";
            this.CheckBox_Camera_Manual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CheckBox_Camera_Manual.UseVisualStyleBackColor = true;
            this.CheckBox_Camera_Manual.CheckedChanged += new System.EventHandler(this.CheckBox_Camera_Manual_CheckedChanged);
            // 
            // Send2Camera
            // 
            this.Send2Camera.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Send2Camera_DoWork);
            this.Send2Camera.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Send2Camera_RunWorkerCompleted);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("B Nazanin", 18.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(14, 25);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(99, 38);
            this.label4.TabIndex = 22;
            this.label4.Text = "خاموش";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("B Nazanin", 18.25F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(103, 23);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label8.Size = new System.Drawing.Size(84, 40);
            this.label8.TabIndex = 23;
            this.label8.Text = ":دوربین";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.Location = new System.Drawing.Point(571, 673);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(96, 83);
            this.button2.TabIndex = 27;
            this.button2.Text = "Trigger Sender";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // DataLogger
            // 
            this.DataLogger.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DataLogger_DoWork);
            this.DataLogger.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.DataLogger_RunWorkerCompleted);
            // 
            // TriggerReader
            // 
            this.TriggerReader.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TriggerReader_DoWork);
            this.TriggerReader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.TriggerReader_RunWorkerCompleted);
            // 
            // _ChkColorRep
            // 
            this._ChkColorRep.Appearance = System.Windows.Forms.Appearance.Button;
            this._ChkColorRep.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._ChkColorRep.Font = new System.Drawing.Font("B Nazanin", 15F, System.Drawing.FontStyle.Bold);
            this._ChkColorRep.ForeColor = System.Drawing.Color.Navy;
            this._ChkColorRep.Location = new System.Drawing.Point(673, 78);
            this._ChkColorRep.Name = "_ChkColorRep";
            this._ChkColorRep.Size = new System.Drawing.Size(106, 65);
            this._ChkColorRep.TabIndex = 20;
            this._ChkColorRep.Text = "تکرار رنگ";
            this._ChkColorRep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._ChkColorRep.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(675, 673);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(200, 84);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(887, 676);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "Check:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(887, 696);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "Receive:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(887, 716);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 29;
            this.label9.Text = "Send:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(939, 676);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(19, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "---";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(939, 696);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "---";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(939, 716);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "---";
            // 
            // autoBodyReader
            // 
            this.autoBodyReader.DoWork += new System.ComponentModel.DoWorkEventHandler(this.autoBodyReader_DoWork);
            this.autoBodyReader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.autoBodyReader_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this._ChkColorRep);
            this.Controls.Add(this.CheckBox_Camera_Manual);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btn_B15);
            this.Controls.Add(this.btn_B17);
            this.Controls.Add(this.btn_B16);
            this.Controls.Add(this.btn_B18);
            this.Controls.Add(this.btn_B20);
            this.Controls.Add(this.btn_B19);
            this.Controls.Add(this._lbl_rec1);
            this.Controls.Add(this.btn_B13);
            this.Controls.Add(this.btn_B14);
            this.Controls.Add(this.btn_B0);
            this.Controls.Add(this.btn_B10);
            this.Controls.Add(this.btn_B11);
            this.Controls.Add(this.btn_B12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_enter_color);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.btn_B8);
            this.Controls.Add(this.btn_M4);
            this.Controls.Add(this.btn_M3);
            this.Controls.Add(this.btn_M2);
            this.Controls.Add(this.btn_M1);
            this.Controls.Add(this.btn_B5);
            this.Controls.Add(this.btn_B6);
            this.Controls.Add(this.btn_B3);
            this.Controls.Add(this.btn_B4);
            this.Controls.Add(this.btn_B7);
            this.Controls.Add(this.btn_B9);
            this.Controls.Add(this.btn_B1);
            this.Controls.Add(this.btn_B2);
            this.Controls.Add(this.lbl_enter_body);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_Status);
            this.Controls.Add(this.shapeContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label t1;
        private System.Windows.Forms.Label tn1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label t2;
        private System.Windows.Forms.Label t3;
        private System.Windows.Forms.Label t4;
        private System.Windows.Forms.Label t5;
        private System.Windows.Forms.Label t6;
        private System.Windows.Forms.Label t7;
        private System.Windows.Forms.Label t8;
        private System.Windows.Forms.Label t9;
        private System.Windows.Forms.Label t10;
        private System.Windows.Forms.Label t11;
        private System.Windows.Forms.Label t12;
        private System.Windows.Forms.Label tn2;
        private System.Windows.Forms.Label tn3;
        private System.Windows.Forms.Label tn4;
        private System.Windows.Forms.Label tn5;
        private System.Windows.Forms.Label tn6;
        private System.Windows.Forms.Label tn7;
        private System.Windows.Forms.Label tn8;
        private System.Windows.Forms.Label tn9;
        private System.Windows.Forms.Label tn10;
        private System.Windows.Forms.Label tn11;
        private System.Windows.Forms.Label tn12;
        private System.Windows.Forms.Label label22;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        public System.Windows.Forms.Label lbl_Status;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_enter_body;
        private System.Windows.Forms.Button btn_B2;
        private System.Windows.Forms.Button btn_B1;
        private System.Windows.Forms.Button btn_B9;
        private System.Windows.Forms.Button btn_B4;
        private System.Windows.Forms.Button btn_B7;
        private System.Windows.Forms.Button btn_B3;
        private System.Windows.Forms.Button btn_B5;
        private System.Windows.Forms.Button btn_B6;
        private System.Windows.Forms.Button btn_M2;
        private System.Windows.Forms.Button btn_M3;
        private System.Windows.Forms.Button btn_M4;
        private System.Windows.Forms.Button btn_B8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_enter_color;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label cn12;
        private System.Windows.Forms.Label cn11;
        private System.Windows.Forms.Label cn10;
        private System.Windows.Forms.Label cn9;
        private System.Windows.Forms.Label cn8;
        private System.Windows.Forms.Label cn7;
        private System.Windows.Forms.Label cn6;
        private System.Windows.Forms.Label cn5;
        private System.Windows.Forms.Label cn4;
        private System.Windows.Forms.Label cn3;
        private System.Windows.Forms.Label cn2;
        private System.Windows.Forms.Label cn1;
        private System.ComponentModel.BackgroundWorker BW1;
        private System.Windows.Forms.Label p10;
        private System.Windows.Forms.Label p11;
        private System.Windows.Forms.Label p9;
        private System.Windows.Forms.Label p12;
        private System.Windows.Forms.Label p8;
        private System.Windows.Forms.Label p7;
        private System.Windows.Forms.Label p6;
        private System.Windows.Forms.Label p5;
        private System.Windows.Forms.Label p4;
        private System.Windows.Forms.Label p3;
        private System.Windows.Forms.Label p2;
        private System.Windows.Forms.Label p1;
        private System.Windows.Forms.Button btn_B11;
        private System.Windows.Forms.Button btn_B10;
        private System.Windows.Forms.Button btn_B12;
        private System.Windows.Forms.Button btn_B0;
        private System.Windows.Forms.Button btn_B14;
        private System.Windows.Forms.Button btn_B13;
        private System.Windows.Forms.Label _lbl_rec1;
        private System.Windows.Forms.Button btn_B17;
        private System.Windows.Forms.Button btn_B16;
        private System.Windows.Forms.Button btn_B15;
        private System.Windows.Forms.Button btn_B20;
        private System.Windows.Forms.Button btn_B19;
        private System.Windows.Forms.Button btn_B18;
        private System.ComponentModel.BackgroundWorker Color_Update;
        private System.ComponentModel.BackgroundWorker Body_Insert;
        private System.Windows.Forms.Label label5;
        private System.ComponentModel.BackgroundWorker BW2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox CheckBox_Camera_Manual;
        private System.ComponentModel.BackgroundWorker Send2Camera;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button2;
        private System.ComponentModel.BackgroundWorker DataLogger;
        private System.ComponentModel.BackgroundWorker TriggerReader;
        private System.Windows.Forms.Button btn_M1;
        private System.Windows.Forms.CheckBox _ChkColorRep;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.ComponentModel.BackgroundWorker autoBodyReader;
    }
}
