namespace Jallatia
{
	partial class beerLamberCoffs
	{
		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(beerLamberCoffs));
            this.listView1 = new System.Windows.Forms.ListView();
            this.label10 = new System.Windows.Forms.Label();
            this.listClr = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.newVo = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonCalculate = new System.Windows.Forms.Button();
            this.newA = new System.Windows.Forms.Label();
            this.newB = new System.Windows.Forms.Label();
            this.newC = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.userGas = new System.Windows.Forms.TextBox();
            this.listAdd = new System.Windows.Forms.Button();
            this.listDel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.selVrms = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.selVref = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.selRef = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.selCh = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textTemp = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(142, 11);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(245, 190);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = "% gas :";
            // 
            // listClr
            // 
            this.listClr.Location = new System.Drawing.Point(36, 167);
            this.listClr.Name = "listClr";
            this.listClr.Size = new System.Drawing.Size(67, 20);
            this.listClr.TabIndex = 5;
            this.listClr.Text = "Clear All";
            this.listClr.UseVisualStyleBackColor = true;
            this.listClr.Click += new System.EventHandler(this.listClr_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonCancel);
            this.groupBox4.Controls.Add(this.newVo);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.buttonClose);
            this.groupBox4.Controls.Add(this.buttonCalculate);
            this.groupBox4.Controls.Add(this.newA);
            this.groupBox4.Controls.Add(this.newB);
            this.groupBox4.Controls.Add(this.newC);
            this.groupBox4.Location = new System.Drawing.Point(9, 373);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(393, 119);
            this.groupBox4.TabIndex = 27;
            this.groupBox4.TabStop = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(46, 83);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(129, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // newVo
            // 
            this.newVo.AutoSize = true;
            this.newVo.Location = new System.Drawing.Point(267, 84);
            this.newVo.Name = "newVo";
            this.newVo.Size = new System.Drawing.Size(22, 13);
            this.newVo.TabIndex = 8;
            this.newVo.Text = "0.0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(235, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "Vo :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(242, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "c :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(242, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 5;
            this.label12.Text = "b :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(242, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "a :";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(46, 51);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(129, 23);
            this.buttonClose.TabIndex = 10;
            this.buttonClose.Text = "Save and Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonCalculate
            // 
            this.buttonCalculate.Location = new System.Drawing.Point(46, 19);
            this.buttonCalculate.Name = "buttonCalculate";
            this.buttonCalculate.Size = new System.Drawing.Size(129, 23);
            this.buttonCalculate.TabIndex = 9;
            this.buttonCalculate.Text = "Calculate Coefficients";
            this.buttonCalculate.UseVisualStyleBackColor = true;
            this.buttonCalculate.Click += new System.EventHandler(this.buttonCalculate_Click);
            // 
            // newA
            // 
            this.newA.AutoSize = true;
            this.newA.Location = new System.Drawing.Point(267, 24);
            this.newA.Name = "newA";
            this.newA.Size = new System.Drawing.Size(22, 13);
            this.newA.TabIndex = 1;
            this.newA.Text = "0.0";
            // 
            // newB
            // 
            this.newB.AutoSize = true;
            this.newB.Location = new System.Drawing.Point(267, 44);
            this.newB.Name = "newB";
            this.newB.Size = new System.Drawing.Size(22, 13);
            this.newB.TabIndex = 2;
            this.newB.Text = "0.0";
            // 
            // newC
            // 
            this.newC.AutoSize = true;
            this.newC.Location = new System.Drawing.Point(267, 64);
            this.newC.Name = "newC";
            this.newC.Size = new System.Drawing.Size(22, 13);
            this.newC.TabIndex = 3;
            this.newC.Text = "0.0";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listView1);
            this.groupBox3.Controls.Add(this.userGas);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.listClr);
            this.groupBox3.Controls.Add(this.listAdd);
            this.groupBox3.Controls.Add(this.listDel);
            this.groupBox3.Location = new System.Drawing.Point(9, 108);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(393, 208);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            // 
            // userGas
            // 
            this.userGas.Location = new System.Drawing.Point(62, 19);
            this.userGas.Name = "userGas";
            this.userGas.Size = new System.Drawing.Size(67, 20);
            this.userGas.TabIndex = 2;
            this.userGas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.userGas_KeyPress);
            // 
            // listAdd
            // 
            this.listAdd.Location = new System.Drawing.Point(36, 45);
            this.listAdd.Name = "listAdd";
            this.listAdd.Size = new System.Drawing.Size(67, 20);
            this.listAdd.TabIndex = 3;
            this.listAdd.Text = "Add";
            this.listAdd.UseVisualStyleBackColor = true;
            this.listAdd.Click += new System.EventHandler(this.listAdd_Click);
            // 
            // listDel
            // 
            this.listDel.Location = new System.Drawing.Point(36, 141);
            this.listDel.Name = "listDel";
            this.listDel.Size = new System.Drawing.Size(67, 20);
            this.listDel.TabIndex = 4;
            this.listDel.Text = "Remove";
            this.listDel.UseVisualStyleBackColor = true;
            this.listDel.Click += new System.EventHandler(this.listDel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textTemp);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.selVrms);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.selVref);
            this.groupBox2.Location = new System.Drawing.Point(9, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(393, 50);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Current Vrms : ";
            // 
            // selVrms
            // 
            this.selVrms.AutoSize = true;
            this.selVrms.Location = new System.Drawing.Point(91, 21);
            this.selVrms.Name = "selVrms";
            this.selVrms.Size = new System.Drawing.Size(29, 13);
            this.selVrms.TabIndex = 9;
            this.selVrms.Text = "vrms";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(162, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Vref : ";
            // 
            // selVref
            // 
            this.selVref.AutoSize = true;
            this.selVref.Location = new System.Drawing.Point(199, 21);
            this.selVref.Name = "selVref";
            this.selVref.Size = new System.Drawing.Size(25, 13);
            this.selVref.TabIndex = 11;
            this.selVref.Text = "vref";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(59, 15);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(107, 20);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "Save to File";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonOpen);
            this.groupBox5.Controls.Add(this.buttonSave);
            this.groupBox5.Location = new System.Drawing.Point(9, 322);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(393, 45);
            this.groupBox5.TabIndex = 26;
            this.groupBox5.TabStop = false;
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(226, 15);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(107, 20);
            this.buttonOpen.TabIndex = 8;
            this.buttonOpen.Text = "Open from File";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // selRef
            // 
            this.selRef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selRef.FormattingEnabled = true;
            this.selRef.Items.AddRange(new object[] {
            "n/a",
            "0",
            "1",
            "2",
            "3"});
            this.selRef.Location = new System.Drawing.Point(324, 19);
            this.selRef.Name = "selRef";
            this.selRef.Size = new System.Drawing.Size(44, 21);
            this.selRef.TabIndex = 1;
            this.selRef.SelectedIndexChanged += new System.EventHandler(this.selRef_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Select Channel : ";
            // 
            // selCh
            // 
            this.selCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selCh.FormattingEnabled = true;
            this.selCh.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.selCh.Location = new System.Drawing.Point(109, 19);
            this.selCh.Name = "selCh";
            this.selCh.Size = new System.Drawing.Size(44, 21);
            this.selCh.TabIndex = 0;
            this.selCh.SelectedIndexChanged += new System.EventHandler(this.selCh_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(177, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Select Reference Channel : ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.selRef);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.selCh);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(9, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(393, 54);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // 
            // textTemp
            // 
            this.textTemp.Location = new System.Drawing.Point(348, 18);
            this.textTemp.Name = "textTemp";
            this.textTemp.Size = new System.Drawing.Size(36, 20);
            this.textTemp.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(281, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Temperature : ";
            // 
            // beerLamberCoffs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 496);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "beerLamberCoffs";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Beer Lambert Calibration";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
		
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button listClr;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label newVo;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Button buttonCalculate;
		private System.Windows.Forms.Label newA;
		private System.Windows.Forms.Label newB;
		private System.Windows.Forms.Label newC;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox userGas;
		private System.Windows.Forms.Button listAdd;
		private System.Windows.Forms.Button listDel;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label selVrms;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label selVref;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button buttonOpen;
		private System.Windows.Forms.ComboBox selRef;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox selCh;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textTemp;
	}
}
