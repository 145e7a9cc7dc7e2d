/*
 * Shows a fixed-size keypad form for entering an employee number and recording a clock-in or
 * clock-out. The digit buttons append to a read-only masked text box, and Clear empties it. The
 * two clock buttons store the chosen action in strMessage and show it with the current time in
 * lblTime. Enter checks that a number was typed and that an action was chosen, then confirms and
 * closes the form. Nothing in this form keeps or passes on the typed number.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TouchScreenProgram
{
	public class PunchSchedule : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnCodeEnter;
		private System.Windows.Forms.Button btnCode0;
		private System.Windows.Forms.Button btnCode9;
		private System.Windows.Forms.Button btnCode8;
		private System.Windows.Forms.Button btnCode7;
		private System.Windows.Forms.Button btnCode6;
		private System.Windows.Forms.Button btnCode5;
		private System.Windows.Forms.Button btnCode4;
		private System.Windows.Forms.Button btnCode3;
		private System.Windows.Forms.Button btnCode2;
		private System.Windows.Forms.Button btnCode1;
		/// <summary>
		/// Read-only and masked with '*', so the keypad buttons are its only input here, and the
		/// digits appear as asterisks.
		/// </summary>
		private System.Windows.Forms.TextBox txtEmpID;
		private System.Windows.Forms.Label lblTime;
		private System.Windows.Forms.Button btnClockIn;
		private System.Windows.Forms.Button btnClockOut;
		/// <summary>
		/// Holds "Clock/In" or "Clock/Out" once a clock button is pressed and stays null until
		/// then. btnCodeEnter_Click treats null as "no action chosen".
		/// </summary>
		private string strMessage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PunchSchedule()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCodeEnter = new System.Windows.Forms.Button();
			this.btnCode0 = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnCode9 = new System.Windows.Forms.Button();
			this.btnCode8 = new System.Windows.Forms.Button();
			this.btnCode7 = new System.Windows.Forms.Button();
			this.btnCode6 = new System.Windows.Forms.Button();
			this.btnCode5 = new System.Windows.Forms.Button();
			this.btnCode4 = new System.Windows.Forms.Button();
			this.btnCode3 = new System.Windows.Forms.Button();
			this.btnCode2 = new System.Windows.Forms.Button();
			this.btnCode1 = new System.Windows.Forms.Button();
			this.txtEmpID = new System.Windows.Forms.TextBox();
			this.lblTime = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnClockIn = new System.Windows.Forms.Button();
			this.btnClockOut = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnCodeEnter
			// 
			this.btnCodeEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCodeEnter.Location = new System.Drawing.Point(136, 272);
			this.btnCodeEnter.Name = "btnCodeEnter";
			this.btnCodeEnter.Size = new System.Drawing.Size(56, 48);
			this.btnCodeEnter.TabIndex = 23;
			this.btnCodeEnter.Text = "Enter";
			this.btnCodeEnter.Click += new System.EventHandler(this.btnCodeEnter_Click);
			// 
			// btnCode0
			// 
			this.btnCode0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCode0.Location = new System.Drawing.Point(80, 272);
			this.btnCode0.Name = "btnCode0";
			this.btnCode0.Size = new System.Drawing.Size(56, 48);
			this.btnCode0.TabIndex = 22;
			this.btnCode0.Text = "0";
			this.btnCode0.Click += new System.EventHandler(this.btnCode0_Click);
			// 
			// btnClear
			// 
			this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClear.Location = new System.Drawing.Point(24, 272);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(56, 48);
			this.btnClear.TabIndex = 21;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnCode9
			// 
			this.btnCode9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCode9.Location = new System.Drawing.Point(136, 224);
			this.btnCode9.Name = "btnCode9";
			this.btnCode9.Size = new System.Drawing.Size(56, 48);
			this.btnCode9.TabIndex = 20;
			this.btnCode9.Text = "9";
			this.btnCode9.Click += new System.EventHandler(this.btnCode9_Click);
			// 
			// btnCode8
			// 
			this.btnCode8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCode8.Location = new System.Drawing.Point(80, 224);
			this.btnCode8.Name = "btnCode8";
			this.btnCode8.Size = new System.Drawing.Size(56, 48);
			this.btnCode8.TabIndex = 19;
			this.btnCode8.Text = "8";
			this.btnCode8.Click += new System.EventHandler(this.btnCode8_Click);
			// 
			// btnCode7
			// 
			this.btnCode7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCode7.Location = new System.Drawing.Point(24, 224);
			this.btnCode7.Name = "btnCode7";
			this.btnCode7.Size = new System.Drawing.Size(56, 48);
			this.btnCode7.TabIndex = 18;
			this.btnCode7.Text = "7";
			this.btnCode7.Click += new System.EventHandler(this.btnCode7_Click);
			// 
			// btnCode6
			// 
			this.btnCode6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCode6.Location = new System.Drawing.Point(136, 176);
			this.btnCode6.Name = "btnCode6";
			this.btnCode6.Size = new System.Drawing.Size(56, 48);
			this.btnCode6.TabIndex = 17;
			this.btnCode6.Text = "6";
			this.btnCode6.Click += new System.EventHandler(this.btnCode6_Click);
			// 
			// btnCode5
			// 
			this.btnCode5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCode5.Location = new System.Drawing.Point(80, 176);
			this.btnCode5.Name = "btnCode5";
			this.btnCode5.Size = new System.Drawing.Size(56, 48);
			this.btnCode5.TabIndex = 16;
			this.btnCode5.Text = "5";
			this.btnCode5.Click += new System.EventHandler(this.btnCode5_Click);
			// 
			// btnCode4
			// 
			this.btnCode4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCode4.Location = new System.Drawing.Point(24, 176);
			this.btnCode4.Name = "btnCode4";
			this.btnCode4.Size = new System.Drawing.Size(56, 48);
			this.btnCode4.TabIndex = 15;
			this.btnCode4.Text = "4";
			this.btnCode4.Click += new System.EventHandler(this.btnCode4_Click);
			// 
			// btnCode3
			// 
			this.btnCode3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCode3.Location = new System.Drawing.Point(136, 128);
			this.btnCode3.Name = "btnCode3";
			this.btnCode3.Size = new System.Drawing.Size(56, 48);
			this.btnCode3.TabIndex = 14;
			this.btnCode3.Text = "3";
			this.btnCode3.Click += new System.EventHandler(this.btnCode3_Click);
			// 
			// btnCode2
			// 
			this.btnCode2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCode2.Location = new System.Drawing.Point(80, 128);
			this.btnCode2.Name = "btnCode2";
			this.btnCode2.Size = new System.Drawing.Size(56, 48);
			this.btnCode2.TabIndex = 13;
			this.btnCode2.Text = "2";
			this.btnCode2.Click += new System.EventHandler(this.btnCode2_Click);
			// 
			// btnCode1
			// 
			this.btnCode1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCode1.Location = new System.Drawing.Point(24, 128);
			this.btnCode1.Name = "btnCode1";
			this.btnCode1.Size = new System.Drawing.Size(56, 48);
			this.btnCode1.TabIndex = 12;
			this.btnCode1.Text = "1";
			this.btnCode1.Click += new System.EventHandler(this.btnCode1_Click);
			// 
			// txtEmpID
			// 
			this.txtEmpID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtEmpID.Location = new System.Drawing.Point(24, 88);
			this.txtEmpID.Name = "txtEmpID";
			this.txtEmpID.PasswordChar = '*';
			this.txtEmpID.ReadOnly = true;
			this.txtEmpID.Size = new System.Drawing.Size(232, 26);
			this.txtEmpID.TabIndex = 24;
			this.txtEmpID.Text = "";
			// 
			// lblTime
			// 
			this.lblTime.BackColor = System.Drawing.SystemColors.ControlText;
			this.lblTime.ForeColor = System.Drawing.Color.Aqua;
			this.lblTime.Location = new System.Drawing.Point(40, 8);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(208, 16);
			this.lblTime.TabIndex = 102;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(40, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(208, 23);
			this.label2.TabIndex = 103;
			this.label2.Text = "Enter Employment ID#";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnClockIn
			// 
			this.btnClockIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClockIn.Location = new System.Drawing.Point(192, 128);
			this.btnClockIn.Name = "btnClockIn";
			this.btnClockIn.Size = new System.Drawing.Size(64, 96);
			this.btnClockIn.TabIndex = 104;
			this.btnClockIn.Text = "Clock/In";
			this.btnClockIn.Click += new System.EventHandler(this.btnClockIn_Click);
			// 
			// btnClockOut
			// 
			this.btnClockOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClockOut.Location = new System.Drawing.Point(192, 224);
			this.btnClockOut.Name = "btnClockOut";
			this.btnClockOut.Size = new System.Drawing.Size(64, 96);
			this.btnClockOut.TabIndex = 105;
			this.btnClockOut.Text = "Clock/Out";
			this.btnClockOut.Click += new System.EventHandler(this.btnClockOut_Click);
			// 
			// PunchSchedule
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(288, 342);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.btnClockOut,
                                                                          this.btnClockIn,
                                                                          this.label2,
                                                                          this.lblTime,
                                                                          this.txtEmpID,
                                                                          this.btnCodeEnter,
                                                                          this.btnCode0,
                                                                          this.btnClear,
                                                                          this.btnCode9,
                                                                          this.btnCode8,
                                                                          this.btnCode7,
                                                                          this.btnCode6,
                                                                          this.btnCode5,
                                                                          this.btnCode4,
                                                                          this.btnCode3,
                                                                          this.btnCode2,
                                                                          this.btnCode1});
			this.MaximumSize = new System.Drawing.Size(296, 376);
			this.MinimumSize = new System.Drawing.Size(296, 376);
			this.Name = "PunchSchedule";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PunchSchedule";
			this.Load += new System.EventHandler(this.PunchSchedule_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCode1_Click(object sender, System.EventArgs e)
		{
			// Each digit handler appends one character with no length limit, so pressing 1, 2 and
			// 3 gives "123".
			txtEmpID.Text+="1";
		}

		private void btnCode2_Click(object sender, System.EventArgs e)
		{
			txtEmpID.Text+="2";
		}

		private void btnCode3_Click(object sender, System.EventArgs e)
		{
			txtEmpID.Text+="3";
		}

		private void btnCode4_Click(object sender, System.EventArgs e)
		{
			txtEmpID.Text+="4";
		}

		private void btnCode5_Click(object sender, System.EventArgs e)
		{
			txtEmpID.Text+="5";
		}

		private void btnCode6_Click(object sender, System.EventArgs e)
		{
			txtEmpID.Text+="6";
		}

		private void btnCode7_Click(object sender, System.EventArgs e)
		{
			txtEmpID.Text+="7";
		}

		private void btnCode8_Click(object sender, System.EventArgs e)
		{
			txtEmpID.Text+="8";
		}

		private void btnCode9_Click(object sender, System.EventArgs e)
		{
			txtEmpID.Text+="9";
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			txtEmpID.Text="";
		}

		private void btnCode0_Click(object sender, System.EventArgs e)
		{
			txtEmpID.Text+="0";
		}

		private void btnClockIn_Click(object sender, System.EventArgs e)
		{
            strMessage = "Clock/In";
			// Concatenating DateTime.Now formats it with the current culture's default date and
			// time pattern.
			lblTime.Text = strMessage + " " + DateTime.Now;
			lblTime.Show();
			lblTime.Visible=true;
		}

		private void btnClockOut_Click(object sender, System.EventArgs e)
		{
            strMessage = "Clock/Out";
            lblTime.Text = strMessage + " " + DateTime.Now;
            lblTime.Show();
            lblTime.Visible=true;
		}

		private void PunchSchedule_Load(object sender, System.EventArgs e)
		{
            // At load strMessage is still null, and null concatenates as empty text. The label
            // therefore shows a leading space followed by the time the form opened.
            lblTime.Text = strMessage + " " + DateTime.Now;
			lblTime.Show();
			lblTime.Visible=true;
		}


		private void btnCodeEnter_Click(object sender, System.EventArgs e)
		{
            // There are three outcomes. An empty box shows an error and keeps the form open.
            // Digits with a chosen clock action show success and close the form. Digits with no
            // clock action pressed do nothing at all.
            if(txtEmpID.Text == "")
            {
                    MessageBox.Show("Punch Employment ID#","Punch Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            else
                 if ( txtEmpID.Text != null && strMessage != null)
                {
                    MessageBox.Show("Punch Time Successful","Punch Time Message",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    this.Close();
                }
	    }
	}
}
