#pragma warning disable 109
namespace A_HMI_V3_00 {
partial class Pa_Modifier {
    
    System.ComponentModel.IContainer components;
    
    System.Windows.Forms.Button BT_Ok;
    System.Windows.Forms.Button BT_0;
    System.Windows.Forms.Button BT_1;
    System.Windows.Forms.Button BT_2;
    System.Windows.Forms.Button BT_3;
    System.Windows.Forms.Button BT_5;
    System.Windows.Forms.Button BT_4;
    System.Windows.Forms.Button BT_6;
    System.Windows.Forms.Button BT_9;
    System.Windows.Forms.Button BT_7;
    System.Windows.Forms.Button BT_8;
    System.Windows.Forms.Button BT_C;
    System.Windows.Forms.Button BT_Minus;
    System.Windows.Forms.Button BT_More;
    System.Windows.Forms.RadioButton RB_Value;
    System.Windows.Forms.RadioButton RB_Def;
    System.Windows.Forms.RadioButton RB_Max;
    System.Windows.Forms.RadioButton RB_Min;
    System.Windows.Forms.RadioButton RB_Ram;
    System.Windows.Forms.Label LB_0;
    System.Windows.Forms.Label LB_1;
    System.Windows.Forms.Label LB_3;
    System.Windows.Forms.Label LB_2;
    System.Windows.Forms.Label LB_7;
    System.Windows.Forms.Label LB_6;
    System.Windows.Forms.Label LB_5;
    System.Windows.Forms.Label LB_4;
    System.Windows.Forms.Label LB_15;
    System.Windows.Forms.Label LB_14;
    System.Windows.Forms.Label LB_13;
    System.Windows.Forms.Label LB_12;
    System.Windows.Forms.Label LB_11;
    System.Windows.Forms.Label LB_10;
    System.Windows.Forms.Label LB_9;
    System.Windows.Forms.Label LB_8;
    System.Windows.Forms.Label label1;
    System.Windows.Forms.Label label2;
    System.Windows.Forms.Label LB_Value;
    System.Windows.Forms.Label LB_Pa_Value;
    System.Windows.Forms.Label LB_Pa_Def;
    System.Windows.Forms.Label LB_Pa_Max;
    System.Windows.Forms.Label LB_Pa_Min;
    System.Windows.Forms.Label LB_Pa_Ram;
    System.Windows.Forms.Timer timer1;
    System.Windows.Forms.Button BT_Back;
    
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        if (disposing)
        {
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
        }
        base.Dispose(disposing);
    }
    
    #region Windows Form Designer generated code
    
    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the method contents inside the source code editor. The Forms designer might
    /// not be able to load this method if it was changed manually.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.BT_Ok = new System.Windows.Forms.Button();
        this.BT_0 = new System.Windows.Forms.Button();
        this.BT_1 = new System.Windows.Forms.Button();
        this.BT_2 = new System.Windows.Forms.Button();
        this.BT_3 = new System.Windows.Forms.Button();
        this.BT_5 = new System.Windows.Forms.Button();
        this.BT_4 = new System.Windows.Forms.Button();
        this.BT_6 = new System.Windows.Forms.Button();
        this.BT_9 = new System.Windows.Forms.Button();
        this.BT_7 = new System.Windows.Forms.Button();
        this.BT_8 = new System.Windows.Forms.Button();
        this.BT_C = new System.Windows.Forms.Button();
        this.BT_Minus = new System.Windows.Forms.Button();
        this.BT_More = new System.Windows.Forms.Button();
        this.RB_Value = new System.Windows.Forms.RadioButton();
        this.RB_Def = new System.Windows.Forms.RadioButton();
        this.RB_Max = new System.Windows.Forms.RadioButton();
        this.RB_Min = new System.Windows.Forms.RadioButton();
        this.RB_Ram = new System.Windows.Forms.RadioButton();
        this.LB_0 = new System.Windows.Forms.Label();
        this.LB_1 = new System.Windows.Forms.Label();
        this.LB_3 = new System.Windows.Forms.Label();
        this.LB_2 = new System.Windows.Forms.Label();
        this.LB_7 = new System.Windows.Forms.Label();
        this.LB_6 = new System.Windows.Forms.Label();
        this.LB_5 = new System.Windows.Forms.Label();
        this.LB_4 = new System.Windows.Forms.Label();
        this.LB_15 = new System.Windows.Forms.Label();
        this.LB_14 = new System.Windows.Forms.Label();
        this.LB_13 = new System.Windows.Forms.Label();
        this.LB_12 = new System.Windows.Forms.Label();
        this.LB_11 = new System.Windows.Forms.Label();
        this.LB_10 = new System.Windows.Forms.Label();
        this.LB_9 = new System.Windows.Forms.Label();
        this.LB_8 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.LB_Value = new System.Windows.Forms.Label();
        this.LB_Pa_Value = new System.Windows.Forms.Label();
        this.LB_Pa_Def = new System.Windows.Forms.Label();
        this.LB_Pa_Max = new System.Windows.Forms.Label();
        this.LB_Pa_Min = new System.Windows.Forms.Label();
        this.LB_Pa_Ram = new System.Windows.Forms.Label();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.BT_Back = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // BT_Ok
        // 
        this.BT_Ok.Location = new System.Drawing.Point(222, 179);
        this.BT_Ok.Name = "BT_Ok";
        this.BT_Ok.Size = new System.Drawing.Size(79, 173);
        this.BT_Ok.TabIndex = 0;
        this.BT_Ok.Text = "ok";
        this.BT_Ok.UseVisualStyleBackColor = true;
        this.BT_Ok.Click += new System.EventHandler(this.BT_Ok_Click);
        // 
        // BT_0
        // 
        this.BT_0.Location = new System.Drawing.Point(12, 323);
        this.BT_0.Name = "BT_0";
        this.BT_0.Size = new System.Drawing.Size(120, 30);
        this.BT_0.TabIndex = 2;
        this.BT_0.Text = "0";
        this.BT_0.UseVisualStyleBackColor = true;
        this.BT_0.Click += new System.EventHandler(this.BT_0_Click);
        // 
        // BT_1
        // 
        this.BT_1.Location = new System.Drawing.Point(12, 287);
        this.BT_1.Name = "BT_1";
        this.BT_1.Size = new System.Drawing.Size(53, 30);
        this.BT_1.TabIndex = 3;
        this.BT_1.Text = "1";
        this.BT_1.UseVisualStyleBackColor = true;
        this.BT_1.Click += new System.EventHandler(this.BT_1_Click);
        // 
        // BT_2
        // 
        this.BT_2.Location = new System.Drawing.Point(79, 287);
        this.BT_2.Name = "BT_2";
        this.BT_2.Size = new System.Drawing.Size(53, 30);
        this.BT_2.TabIndex = 4;
        this.BT_2.Text = "2";
        this.BT_2.UseVisualStyleBackColor = true;
        this.BT_2.Click += new System.EventHandler(this.BT_2_Click);
        // 
        // BT_3
        // 
        this.BT_3.Location = new System.Drawing.Point(145, 287);
        this.BT_3.Name = "BT_3";
        this.BT_3.Size = new System.Drawing.Size(53, 30);
        this.BT_3.TabIndex = 5;
        this.BT_3.Text = "3";
        this.BT_3.UseVisualStyleBackColor = true;
        this.BT_3.Click += new System.EventHandler(this.BT_3_Click);
        // 
        // BT_5
        // 
        this.BT_5.Location = new System.Drawing.Point(79, 250);
        this.BT_5.Name = "BT_5";
        this.BT_5.Size = new System.Drawing.Size(53, 30);
        this.BT_5.TabIndex = 6;
        this.BT_5.Text = "5";
        this.BT_5.UseVisualStyleBackColor = true;
        this.BT_5.Click += new System.EventHandler(this.BT_5_Click);
        // 
        // BT_4
        // 
        this.BT_4.Location = new System.Drawing.Point(12, 250);
        this.BT_4.Name = "BT_4";
        this.BT_4.Size = new System.Drawing.Size(53, 30);
        this.BT_4.TabIndex = 7;
        this.BT_4.Text = "4";
        this.BT_4.UseVisualStyleBackColor = true;
        this.BT_4.Click += new System.EventHandler(this.BT_4_Click);
        // 
        // BT_6
        // 
        this.BT_6.Location = new System.Drawing.Point(145, 250);
        this.BT_6.Name = "BT_6";
        this.BT_6.Size = new System.Drawing.Size(53, 30);
        this.BT_6.TabIndex = 8;
        this.BT_6.Text = "6";
        this.BT_6.UseVisualStyleBackColor = true;
        this.BT_6.Click += new System.EventHandler(this.BT_6_Click);
        // 
        // BT_9
        // 
        this.BT_9.Location = new System.Drawing.Point(145, 214);
        this.BT_9.Name = "BT_9";
        this.BT_9.Size = new System.Drawing.Size(53, 30);
        this.BT_9.TabIndex = 11;
        this.BT_9.Text = "9";
        this.BT_9.UseVisualStyleBackColor = true;
        this.BT_9.Click += new System.EventHandler(this.BT_9_Click);
        // 
        // BT_7
        // 
        this.BT_7.Location = new System.Drawing.Point(12, 214);
        this.BT_7.Name = "BT_7";
        this.BT_7.Size = new System.Drawing.Size(53, 30);
        this.BT_7.TabIndex = 10;
        this.BT_7.Text = "7";
        this.BT_7.UseVisualStyleBackColor = true;
        this.BT_7.Click += new System.EventHandler(this.BT_7_Click);
        // 
        // BT_8
        // 
        this.BT_8.Location = new System.Drawing.Point(79, 214);
        this.BT_8.Name = "BT_8";
        this.BT_8.Size = new System.Drawing.Size(53, 30);
        this.BT_8.TabIndex = 9;
        this.BT_8.Text = "8";
        this.BT_8.UseVisualStyleBackColor = true;
        this.BT_8.Click += new System.EventHandler(this.BT_8_Click);
        // 
        // BT_C
        // 
        this.BT_C.Location = new System.Drawing.Point(79, 178);
        this.BT_C.Name = "BT_C";
        this.BT_C.Size = new System.Drawing.Size(53, 30);
        this.BT_C.TabIndex = 12;
        this.BT_C.Text = "C";
        this.BT_C.UseVisualStyleBackColor = true;
        this.BT_C.Click += new System.EventHandler(this.BT_C_Click);
        // 
        // BT_Minus
        // 
        this.BT_Minus.Location = new System.Drawing.Point(12, 178);
        this.BT_Minus.Name = "BT_Minus";
        this.BT_Minus.Size = new System.Drawing.Size(53, 30);
        this.BT_Minus.TabIndex = 13;
        this.BT_Minus.Text = "Neg";
        this.BT_Minus.UseVisualStyleBackColor = true;
        this.BT_Minus.Click += new System.EventHandler(this.BT_Minus_Click);
        // 
        // BT_More
        // 
        this.BT_More.Location = new System.Drawing.Point(145, 323);
        this.BT_More.Name = "BT_More";
        this.BT_More.Size = new System.Drawing.Size(53, 28);
        this.BT_More.TabIndex = 17;
        this.BT_More.Text = "More";
        this.BT_More.UseVisualStyleBackColor = true;
        this.BT_More.Click += new System.EventHandler(this.BT_More_Click);
        // 
        // RB_Value
        // 
        this.RB_Value.AutoSize = true;
        this.RB_Value.Checked = true;
        this.RB_Value.Location = new System.Drawing.Point(12, 13);
        this.RB_Value.Name = "RB_Value";
        this.RB_Value.Size = new System.Drawing.Size(50, 16);
        this.RB_Value.TabIndex = 18;
        this.RB_Value.TabStop = true;
        this.RB_Value.Text = "Value";
        this.RB_Value.UseVisualStyleBackColor = true;
        // 
        // RB_Def
        // 
        this.RB_Def.AutoSize = true;
        this.RB_Def.Location = new System.Drawing.Point(12, 42);
        this.RB_Def.Name = "RB_Def";
        this.RB_Def.Size = new System.Drawing.Size(40, 16);
        this.RB_Def.TabIndex = 19;
        this.RB_Def.Text = "Def";
        this.RB_Def.UseVisualStyleBackColor = true;
        // 
        // RB_Max
        // 
        this.RB_Max.AutoSize = true;
        this.RB_Max.Location = new System.Drawing.Point(12, 72);
        this.RB_Max.Name = "RB_Max";
        this.RB_Max.Size = new System.Drawing.Size(44, 16);
        this.RB_Max.TabIndex = 20;
        this.RB_Max.Text = "Max";
        this.RB_Max.UseVisualStyleBackColor = true;
        // 
        // RB_Min
        // 
        this.RB_Min.AutoSize = true;
        this.RB_Min.Location = new System.Drawing.Point(12, 102);
        this.RB_Min.Name = "RB_Min";
        this.RB_Min.Size = new System.Drawing.Size(42, 16);
        this.RB_Min.TabIndex = 21;
        this.RB_Min.Text = "Min";
        this.RB_Min.UseVisualStyleBackColor = true;
        // 
        // RB_Ram
        // 
        this.RB_Ram.AutoSize = true;
        this.RB_Ram.Location = new System.Drawing.Point(12, 134);
        this.RB_Ram.Name = "RB_Ram";
        this.RB_Ram.Size = new System.Drawing.Size(45, 16);
        this.RB_Ram.TabIndex = 22;
        this.RB_Ram.Text = "Ram";
        this.RB_Ram.UseVisualStyleBackColor = true;
        // 
        // LB_0
        // 
        this.LB_0.AutoSize = true;
        this.LB_0.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_0.Location = new System.Drawing.Point(288, 118);
        this.LB_0.Name = "LB_0";
        this.LB_0.Size = new System.Drawing.Size(16, 16);
        this.LB_0.TabIndex = 23;
        this.LB_0.Text = "0";
        this.LB_0.Click += new System.EventHandler(this.LB_0_Click);
        // 
        // LB_1
        // 
        this.LB_1.AutoSize = true;
        this.LB_1.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_1.Location = new System.Drawing.Point(266, 118);
        this.LB_1.Name = "LB_1";
        this.LB_1.Size = new System.Drawing.Size(16, 16);
        this.LB_1.TabIndex = 24;
        this.LB_1.Text = "0";
        this.LB_1.Click += new System.EventHandler(this.LB_1_Click);
        // 
        // LB_3
        // 
        this.LB_3.AutoSize = true;
        this.LB_3.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_3.Location = new System.Drawing.Point(222, 118);
        this.LB_3.Name = "LB_3";
        this.LB_3.Size = new System.Drawing.Size(16, 16);
        this.LB_3.TabIndex = 26;
        this.LB_3.Text = "0";
        this.LB_3.Click += new System.EventHandler(this.LB_3_Click);
        // 
        // LB_2
        // 
        this.LB_2.AutoSize = true;
        this.LB_2.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_2.Location = new System.Drawing.Point(244, 118);
        this.LB_2.Name = "LB_2";
        this.LB_2.Size = new System.Drawing.Size(16, 16);
        this.LB_2.TabIndex = 25;
        this.LB_2.Text = "0";
        this.LB_2.Click += new System.EventHandler(this.LB_2_Click);
        // 
        // LB_7
        // 
        this.LB_7.AutoSize = true;
        this.LB_7.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_7.Location = new System.Drawing.Point(118, 118);
        this.LB_7.Name = "LB_7";
        this.LB_7.Size = new System.Drawing.Size(16, 16);
        this.LB_7.TabIndex = 30;
        this.LB_7.Text = "0";
        this.LB_7.Click += new System.EventHandler(this.LB_7_Click);
        // 
        // LB_6
        // 
        this.LB_6.AutoSize = true;
        this.LB_6.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_6.Location = new System.Drawing.Point(140, 118);
        this.LB_6.Name = "LB_6";
        this.LB_6.Size = new System.Drawing.Size(16, 16);
        this.LB_6.TabIndex = 29;
        this.LB_6.Text = "0";
        this.LB_6.Click += new System.EventHandler(this.LB_6_Click);
        // 
        // LB_5
        // 
        this.LB_5.AutoSize = true;
        this.LB_5.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_5.Location = new System.Drawing.Point(162, 118);
        this.LB_5.Name = "LB_5";
        this.LB_5.Size = new System.Drawing.Size(16, 16);
        this.LB_5.TabIndex = 28;
        this.LB_5.Text = "0";
        this.LB_5.Click += new System.EventHandler(this.LB_5_Click);
        // 
        // LB_4
        // 
        this.LB_4.AutoSize = true;
        this.LB_4.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_4.Location = new System.Drawing.Point(184, 118);
        this.LB_4.Name = "LB_4";
        this.LB_4.Size = new System.Drawing.Size(16, 16);
        this.LB_4.TabIndex = 27;
        this.LB_4.Text = "0";
        this.LB_4.Click += new System.EventHandler(this.LB_4_Click);
        // 
        // LB_15
        // 
        this.LB_15.AutoSize = true;
        this.LB_15.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_15.Location = new System.Drawing.Point(118, 74);
        this.LB_15.Name = "LB_15";
        this.LB_15.Size = new System.Drawing.Size(16, 16);
        this.LB_15.TabIndex = 38;
        this.LB_15.Text = "0";
        this.LB_15.Click += new System.EventHandler(this.LB_15_Click);
        // 
        // LB_14
        // 
        this.LB_14.AutoSize = true;
        this.LB_14.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_14.Location = new System.Drawing.Point(140, 74);
        this.LB_14.Name = "LB_14";
        this.LB_14.Size = new System.Drawing.Size(16, 16);
        this.LB_14.TabIndex = 37;
        this.LB_14.Text = "0";
        this.LB_14.Click += new System.EventHandler(this.LB_14_Click);
        // 
        // LB_13
        // 
        this.LB_13.AutoSize = true;
        this.LB_13.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_13.Location = new System.Drawing.Point(162, 74);
        this.LB_13.Name = "LB_13";
        this.LB_13.Size = new System.Drawing.Size(16, 16);
        this.LB_13.TabIndex = 36;
        this.LB_13.Text = "0";
        this.LB_13.Click += new System.EventHandler(this.LB_13_Click);
        // 
        // LB_12
        // 
        this.LB_12.AutoSize = true;
        this.LB_12.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_12.Location = new System.Drawing.Point(184, 74);
        this.LB_12.Name = "LB_12";
        this.LB_12.Size = new System.Drawing.Size(16, 16);
        this.LB_12.TabIndex = 35;
        this.LB_12.Text = "0";
        this.LB_12.Click += new System.EventHandler(this.LB_12_Click);
        // 
        // LB_11
        // 
        this.LB_11.AutoSize = true;
        this.LB_11.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_11.Location = new System.Drawing.Point(222, 74);
        this.LB_11.Name = "LB_11";
        this.LB_11.Size = new System.Drawing.Size(16, 16);
        this.LB_11.TabIndex = 34;
        this.LB_11.Text = "0";
        this.LB_11.Click += new System.EventHandler(this.LB_11_Click);
        // 
        // LB_10
        // 
        this.LB_10.AutoSize = true;
        this.LB_10.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_10.Location = new System.Drawing.Point(244, 74);
        this.LB_10.Name = "LB_10";
        this.LB_10.Size = new System.Drawing.Size(16, 16);
        this.LB_10.TabIndex = 33;
        this.LB_10.Text = "0";
        this.LB_10.Click += new System.EventHandler(this.LB_10_Click);
        // 
        // LB_9
        // 
        this.LB_9.AutoSize = true;
        this.LB_9.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_9.Location = new System.Drawing.Point(266, 74);
        this.LB_9.Name = "LB_9";
        this.LB_9.Size = new System.Drawing.Size(16, 16);
        this.LB_9.TabIndex = 32;
        this.LB_9.Text = "0";
        this.LB_9.Click += new System.EventHandler(this.LB_9_Click);
        // 
        // LB_8
        // 
        this.LB_8.AutoSize = true;
        this.LB_8.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_8.Location = new System.Drawing.Point(288, 74);
        this.LB_8.Name = "LB_8";
        this.LB_8.Size = new System.Drawing.Size(16, 16);
        this.LB_8.TabIndex = 31;
        this.LB_8.Text = "0";
        this.LB_8.Click += new System.EventHandler(this.LB_8_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.ForeColor = System.Drawing.SystemColors.ControlDark;
        this.label1.Location = new System.Drawing.Point(182, 95);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(119, 12);
        this.label1.TabIndex = 39;
        this.label1.Text = "12                                8";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.ForeColor = System.Drawing.SystemColors.ControlDark;
        this.label2.Location = new System.Drawing.Point(185, 141);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(116, 12);
        this.label2.TabIndex = 40;
        this.label2.Text = "4                                 0";
        // 
        // LB_Value
        // 
        this.LB_Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.LB_Value.Font = new System.Drawing.Font("PMingLiU", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
        this.LB_Value.Location = new System.Drawing.Point(119, 13);
        this.LB_Value.Name = "LB_Value";
        this.LB_Value.Size = new System.Drawing.Size(186, 42);
        this.LB_Value.TabIndex = 41;
        this.LB_Value.Text = "65535";
        this.LB_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // LB_Pa_Value
        // 
        this.LB_Pa_Value.AutoSize = true;
        this.LB_Pa_Value.Location = new System.Drawing.Point(76, 15);
        this.LB_Pa_Value.Name = "LB_Pa_Value";
        this.LB_Pa_Value.Size = new System.Drawing.Size(10, 12);
        this.LB_Pa_Value.TabIndex = 42;
        this.LB_Pa_Value.Text = "?";
        this.LB_Pa_Value.Click += new System.EventHandler(this.LB_Pa_Value_Click);
        // 
        // LB_Pa_Def
        // 
        this.LB_Pa_Def.AutoSize = true;
        this.LB_Pa_Def.Location = new System.Drawing.Point(76, 44);
        this.LB_Pa_Def.Name = "LB_Pa_Def";
        this.LB_Pa_Def.Size = new System.Drawing.Size(10, 12);
        this.LB_Pa_Def.TabIndex = 43;
        this.LB_Pa_Def.Text = "?";
        this.LB_Pa_Def.Click += new System.EventHandler(this.LB_Pa_Def_Click);
        // 
        // LB_Pa_Max
        // 
        this.LB_Pa_Max.AutoSize = true;
        this.LB_Pa_Max.Location = new System.Drawing.Point(76, 74);
        this.LB_Pa_Max.Name = "LB_Pa_Max";
        this.LB_Pa_Max.Size = new System.Drawing.Size(10, 12);
        this.LB_Pa_Max.TabIndex = 44;
        this.LB_Pa_Max.Text = "?";
        this.LB_Pa_Max.Click += new System.EventHandler(this.LB_Pa_Max_Click);
        // 
        // LB_Pa_Min
        // 
        this.LB_Pa_Min.AutoSize = true;
        this.LB_Pa_Min.Location = new System.Drawing.Point(76, 104);
        this.LB_Pa_Min.Name = "LB_Pa_Min";
        this.LB_Pa_Min.Size = new System.Drawing.Size(10, 12);
        this.LB_Pa_Min.TabIndex = 45;
        this.LB_Pa_Min.Text = "?";
        this.LB_Pa_Min.Click += new System.EventHandler(this.LB_Pa_Min_Click);
        // 
        // LB_Pa_Ram
        // 
        this.LB_Pa_Ram.AutoSize = true;
        this.LB_Pa_Ram.Location = new System.Drawing.Point(76, 136);
        this.LB_Pa_Ram.Name = "LB_Pa_Ram";
        this.LB_Pa_Ram.Size = new System.Drawing.Size(10, 12);
        this.LB_Pa_Ram.TabIndex = 46;
        this.LB_Pa_Ram.Text = "?";
        this.LB_Pa_Ram.Click += new System.EventHandler(this.LB_Pa_Ram_Click);
        // 
        // timer1
        // 
        this.timer1.Enabled = true;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // BT_Back
        // 
        this.BT_Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.BT_Back.Location = new System.Drawing.Point(145, 178);
        this.BT_Back.Name = "BT_Back";
        this.BT_Back.Size = new System.Drawing.Size(53, 30);
        this.BT_Back.TabIndex = 47;
        this.BT_Back.Text = "Back";
        this.BT_Back.UseVisualStyleBackColor = true;
        this.BT_Back.Click += new System.EventHandler(this.BT_Back_Click);
        // 
        // Pa_Modifier
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(319, 366);
        this.Controls.Add(this.BT_Back);
        this.Controls.Add(this.LB_Pa_Ram);
        this.Controls.Add(this.LB_Pa_Min);
        this.Controls.Add(this.LB_Pa_Max);
        this.Controls.Add(this.LB_Pa_Def);
        this.Controls.Add(this.LB_Pa_Value);
        this.Controls.Add(this.LB_Value);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.LB_15);
        this.Controls.Add(this.LB_14);
        this.Controls.Add(this.LB_13);
        this.Controls.Add(this.LB_12);
        this.Controls.Add(this.LB_11);
        this.Controls.Add(this.LB_10);
        this.Controls.Add(this.LB_9);
        this.Controls.Add(this.LB_8);
        this.Controls.Add(this.LB_7);
        this.Controls.Add(this.LB_6);
        this.Controls.Add(this.LB_5);
        this.Controls.Add(this.LB_4);
        this.Controls.Add(this.LB_3);
        this.Controls.Add(this.LB_2);
        this.Controls.Add(this.LB_1);
        this.Controls.Add(this.LB_0);
        this.Controls.Add(this.RB_Ram);
        this.Controls.Add(this.RB_Min);
        this.Controls.Add(this.RB_Max);
        this.Controls.Add(this.RB_Def);
        this.Controls.Add(this.RB_Value);
        this.Controls.Add(this.BT_More);
        this.Controls.Add(this.BT_Minus);
        this.Controls.Add(this.BT_C);
        this.Controls.Add(this.BT_9);
        this.Controls.Add(this.BT_7);
        this.Controls.Add(this.BT_8);
        this.Controls.Add(this.BT_6);
        this.Controls.Add(this.BT_4);
        this.Controls.Add(this.BT_5);
        this.Controls.Add(this.BT_3);
        this.Controls.Add(this.BT_2);
        this.Controls.Add(this.BT_1);
        this.Controls.Add(this.BT_0);
        this.Controls.Add(this.BT_Ok);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.KeyPreview = true;
        this.Location = new System.Drawing.Point(100, 100);
        this.Name = "Pa_Modifier";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "01-01:Hall Sensor 序列";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Pa_Modifier_FormClosing);
        this.Load += new System.EventHandler(this.Pa_Modifier_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pa_Modifier_KeyDown);
        this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pa_Modifier_KeyPress);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    
    #endregion
}
}
#pragma warning restore 109
