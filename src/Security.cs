/*
 * A Windows Forms screen with two pages in one window: a switch board of paired Lock/UnLock check
 * boxes, and a form that writes a management password record. Each check box pair stores its
 * choice as "Yes" or "No" in a hidden label. Run Security Setup copies those seven labels into one
 * UPDATE on the SecurityTable database, keyed by the text of another hidden label. Next and Back
 * swap which page's group boxes and button are visible. On load a Password dialog is shown
 * modally, then IDs from ManagementPassword fill the ID list; Create Management copies the fields,
 * validates them and updates the chosen row, closing the form only when a row changed.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace TouchScreenProgram
{
	/// <summary>
	/// Summary description for Security.
	/// </summary>
	public class Security : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnForward;
		private System.Windows.Forms.Button btnBackward;
		private System.Windows.Forms.GroupBox grpSecureCashOut;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox grpSystemService;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnRunSecurity;
		private System.Windows.Forms.GroupBox grpPassword;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chkUnlockPerformance;
		private System.Windows.Forms.CheckBox chkLockPerformance;
		private System.Windows.Forms.CheckBox chkUnlockEmployment;
		private System.Windows.Forms.CheckBox chkLockEmployment;
		private System.Windows.Forms.CheckBox chkUnLockInventory;
		private System.Windows.Forms.CheckBox chkLockInventory;
		private System.Windows.Forms.CheckBox chkUnlockSettings;
		private System.Windows.Forms.CheckBox chkLockSettings;
		private System.Windows.Forms.CheckBox chkUnLockCashout;
		private System.Windows.Forms.CheckBox chkLockCashout;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button btnManagement;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cboQuestion;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// Updates one ManagementPassword row. OleDb binds its ? placeholders by position, so the
		/// parameters added in InitializeComponent must stay in SET-list order with the ID last.
		/// </summary>
		private System.Data.OleDb.OleDbCommand objManagement;
		private System.Windows.Forms.TextBox txtJobPosition;
		private System.Windows.Forms.TextBox txtAnswer;
		private System.Windows.Forms.TextBox txtConfirmPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.TextBox txtFullName;
		private System.Windows.Forms.ComboBox cboMID;
		/// <summary>
		/// Reads every ID for the cboMID list and shares objConn with objManagement.
		/// </summary>
		private System.Data.OleDb.OleDbCommand objManageID;
		/// <summary>
		/// Copies of the form fields made by AssignValues. MyManagement sends these rather than the
		/// text boxes, so they must be refreshed before each save.
		/// </summary>
		private string m_strName;
		private string m_strJob;
		private string m_strPassword;
		private string m_strQuestions;
		private string m_strAnswer;
		private System.Data.OleDb.OleDbConnection objConn;
		/// <summary>
		/// Hidden labels used as switch state: each holds "Yes" after its Lock box is ticked and
		/// "No" after its UnLock box, and ExecuteSwitchValues sends their text as the column
		/// values.
		/// </summary>
		private System.Windows.Forms.Label lblSettings;
		private System.Windows.Forms.Label lblInventory;
		private System.Windows.Forms.Label lblEmployment;
		private System.Windows.Forms.Label lblPerformances;
		private System.Windows.Forms.Label lblCashOut;
		private System.Windows.Forms.CheckBox chkUnLockPrint;
		private System.Windows.Forms.CheckBox chkLockPrint;
		private System.Windows.Forms.CheckBox chkUnlockExit;
		private System.Windows.Forms.CheckBox chkLockExit;
		private System.Windows.Forms.Label lblPrintout;
		private System.Windows.Forms.Label lblExit;
		/// <summary>
		/// Connection and command for the SecurityTable update, kept separate from objConn.
		/// </summary>
		private System.Data.OleDb.OleDbConnection objConnSwitch;
		private System.Data.OleDb.OleDbCommand objSwitch;
		/// <summary>
		/// Hidden; its fixed text is the SecurityNum key that selects which SecurityTable row
		/// receives the switch values.
		/// </summary>
		private System.Windows.Forms.Label lblSecurityNum;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Security()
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
			// Disposes designer components only on an explicit Dispose, not from the finalizer.
			if( disposing )
			{
				if(components != null)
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Security));
			this.btnRunSecurity = new System.Windows.Forms.Button();
			this.btnForward = new System.Windows.Forms.Button();
			this.btnBackward = new System.Windows.Forms.Button();
			this.grpSecureCashOut = new System.Windows.Forms.GroupBox();
			this.lblExit = new System.Windows.Forms.Label();
			this.lblPrintout = new System.Windows.Forms.Label();
			this.chkUnlockExit = new System.Windows.Forms.CheckBox();
			this.chkLockExit = new System.Windows.Forms.CheckBox();
			this.chkUnLockPrint = new System.Windows.Forms.CheckBox();
			this.chkLockPrint = new System.Windows.Forms.CheckBox();
			this.lblCashOut = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.chkUnLockCashout = new System.Windows.Forms.CheckBox();
			this.chkLockCashout = new System.Windows.Forms.CheckBox();
			this.grpSystemService = new System.Windows.Forms.GroupBox();
			this.lblPerformances = new System.Windows.Forms.Label();
			this.lblEmployment = new System.Windows.Forms.Label();
			this.lblInventory = new System.Windows.Forms.Label();
			this.lblSettings = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.chkUnlockPerformance = new System.Windows.Forms.CheckBox();
			this.chkLockPerformance = new System.Windows.Forms.CheckBox();
			this.chkUnlockEmployment = new System.Windows.Forms.CheckBox();
			this.chkLockEmployment = new System.Windows.Forms.CheckBox();
			this.chkUnLockInventory = new System.Windows.Forms.CheckBox();
			this.chkLockInventory = new System.Windows.Forms.CheckBox();
			this.chkUnlockSettings = new System.Windows.Forms.CheckBox();
			this.chkLockSettings = new System.Windows.Forms.CheckBox();
			this.grpPassword = new System.Windows.Forms.GroupBox();
			this.cboMID = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtJobPosition = new System.Windows.Forms.TextBox();
			this.txtAnswer = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cboQuestion = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txtConfirmPassword = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtFullName = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnManagement = new System.Windows.Forms.Button();
			this.objManagement = new System.Data.OleDb.OleDbCommand();
			this.objConn = new System.Data.OleDb.OleDbConnection();
			this.objManageID = new System.Data.OleDb.OleDbCommand();
			this.objConnSwitch = new System.Data.OleDb.OleDbConnection();
			this.objSwitch = new System.Data.OleDb.OleDbCommand();
			this.lblSecurityNum = new System.Windows.Forms.Label();
			this.grpSecureCashOut.SuspendLayout();
			this.grpSystemService.SuspendLayout();
			this.grpPassword.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnRunSecurity
			// 
			this.btnRunSecurity.Location = new System.Drawing.Point(28, 271);
			this.btnRunSecurity.Name = "btnRunSecurity";
			this.btnRunSecurity.Size = new System.Drawing.Size(368, 23);
			this.btnRunSecurity.TabIndex = 17;
			this.btnRunSecurity.Text = "Run Security Setup";
			this.btnRunSecurity.Click += new System.EventHandler(this.btnRunSecurity_Click);
			// 
			// btnForward
			// 
			this.btnForward.Location = new System.Drawing.Point(556, 271);
			this.btnForward.Name = "btnForward";
			this.btnForward.Size = new System.Drawing.Size(56, 24);
			this.btnForward.TabIndex = 16;
			this.btnForward.Text = "Next -->";
			this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
			// 
			// btnBackward
			// 
			this.btnBackward.Location = new System.Drawing.Point(484, 271);
			this.btnBackward.Name = "btnBackward";
			this.btnBackward.Size = new System.Drawing.Size(56, 24);
			this.btnBackward.TabIndex = 15;
			this.btnBackward.Text = "<-- Back";
			this.btnBackward.Click += new System.EventHandler(this.btnBackward_Click);
			// 
			// grpSecureCashOut
			// 
			this.grpSecureCashOut.Controls.Add(this.lblExit);
			this.grpSecureCashOut.Controls.Add(this.lblPrintout);
			this.grpSecureCashOut.Controls.Add(this.chkUnlockExit);
			this.grpSecureCashOut.Controls.Add(this.chkLockExit);
			this.grpSecureCashOut.Controls.Add(this.chkUnLockPrint);
			this.grpSecureCashOut.Controls.Add(this.chkLockPrint);
			this.grpSecureCashOut.Controls.Add(this.lblCashOut);
			this.grpSecureCashOut.Controls.Add(this.label1);
			this.grpSecureCashOut.Controls.Add(this.chkUnLockCashout);
			this.grpSecureCashOut.Controls.Add(this.chkLockCashout);
			this.grpSecureCashOut.Location = new System.Drawing.Point(412, 15);
			this.grpSecureCashOut.Name = "grpSecureCashOut";
			this.grpSecureCashOut.Size = new System.Drawing.Size(200, 240);
			this.grpSecureCashOut.TabIndex = 14;
			this.grpSecureCashOut.TabStop = false;
			this.grpSecureCashOut.Text = "Secure Cash-Out System";
			// 
			// lblExit
			// 
			this.lblExit.Location = new System.Drawing.Point(8, 152);
			this.lblExit.Name = "lblExit";
			this.lblExit.Size = new System.Drawing.Size(48, 16);
			this.lblExit.TabIndex = 19;
			this.lblExit.Visible = false;
			// 
			// lblPrintout
			// 
			this.lblPrintout.Location = new System.Drawing.Point(8, 96);
			this.lblPrintout.Name = "lblPrintout";
			this.lblPrintout.Size = new System.Drawing.Size(48, 16);
			this.lblPrintout.TabIndex = 18;
			this.lblPrintout.Visible = false;
			// 
			// chkUnlockExit
			// 
			this.chkUnlockExit.Location = new System.Drawing.Point(64, 176);
			this.chkUnlockExit.Name = "chkUnlockExit";
			this.chkUnlockExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkUnlockExit.Size = new System.Drawing.Size(120, 24);
			this.chkUnlockExit.TabIndex = 17;
			this.chkUnlockExit.Text = "UnLock Exit";
			this.chkUnlockExit.CheckedChanged += new System.EventHandler(this.chkUnlockExit_CheckedChanged);
			// 
			// chkLockExit
			// 
			this.chkLockExit.Location = new System.Drawing.Point(64, 152);
			this.chkLockExit.Name = "chkLockExit";
			this.chkLockExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkLockExit.Size = new System.Drawing.Size(120, 24);
			this.chkLockExit.TabIndex = 16;
			this.chkLockExit.Text = "Lock Exit";
			this.chkLockExit.CheckedChanged += new System.EventHandler(this.chkLockExit_CheckedChanged);
			// 
			// chkUnLockPrint
			// 
			this.chkUnLockPrint.Location = new System.Drawing.Point(64, 120);
			this.chkUnLockPrint.Name = "chkUnLockPrint";
			this.chkUnLockPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkUnLockPrint.Size = new System.Drawing.Size(120, 24);
			this.chkUnLockPrint.TabIndex = 15;
			this.chkUnLockPrint.Text = "UnLock  Print-Out";
			this.chkUnLockPrint.CheckedChanged += new System.EventHandler(this.chkUnLockPrint_CheckedChanged);
			// 
			// chkLockPrint
			// 
			this.chkLockPrint.Location = new System.Drawing.Point(64, 96);
			this.chkLockPrint.Name = "chkLockPrint";
			this.chkLockPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkLockPrint.Size = new System.Drawing.Size(120, 24);
			this.chkLockPrint.TabIndex = 14;
			this.chkLockPrint.Text = "Lock Print-Out";
			this.chkLockPrint.CheckedChanged += new System.EventHandler(this.chkLockPrint_CheckedChanged);
			// 
			// lblCashOut
			// 
			this.lblCashOut.Location = new System.Drawing.Point(8, 40);
			this.lblCashOut.Name = "lblCashOut";
			this.lblCashOut.Size = new System.Drawing.Size(48, 16);
			this.lblCashOut.TabIndex = 13;
			this.lblCashOut.Visible = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 200);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(176, 32);
			this.label1.TabIndex = 10;
			this.label1.Text = "Use this lock to secure employees from cashing out registry.";
			// 
			// chkUnLockCashout
			// 
			this.chkUnLockCashout.Location = new System.Drawing.Point(64, 64);
			this.chkUnLockCashout.Name = "chkUnLockCashout";
			this.chkUnLockCashout.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkUnLockCashout.Size = new System.Drawing.Size(120, 24);
			this.chkUnLockCashout.TabIndex = 9;
			this.chkUnLockCashout.Text = "UnLock  Cash-Out";
			this.chkUnLockCashout.CheckedChanged += new System.EventHandler(this.chkUnLockCashout_CheckedChanged);
			// 
			// chkLockCashout
			// 
			this.chkLockCashout.Location = new System.Drawing.Point(64, 40);
			this.chkLockCashout.Name = "chkLockCashout";
			this.chkLockCashout.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkLockCashout.Size = new System.Drawing.Size(120, 24);
			this.chkLockCashout.TabIndex = 8;
			this.chkLockCashout.Text = "Lock Cash-Out";
			this.chkLockCashout.CheckedChanged += new System.EventHandler(this.chkLockCashout_CheckedChanged);
			// 
			// grpSystemService
			// 
			this.grpSystemService.Controls.Add(this.lblPerformances);
			this.grpSystemService.Controls.Add(this.lblEmployment);
			this.grpSystemService.Controls.Add(this.lblInventory);
			this.grpSystemService.Controls.Add(this.lblSettings);
			this.grpSystemService.Controls.Add(this.label2);
			this.grpSystemService.Controls.Add(this.chkUnlockPerformance);
			this.grpSystemService.Controls.Add(this.chkLockPerformance);
			this.grpSystemService.Controls.Add(this.chkUnlockEmployment);
			this.grpSystemService.Controls.Add(this.chkLockEmployment);
			this.grpSystemService.Controls.Add(this.chkUnLockInventory);
			this.grpSystemService.Controls.Add(this.chkLockInventory);
			this.grpSystemService.Controls.Add(this.chkUnlockSettings);
			this.grpSystemService.Controls.Add(this.chkLockSettings);
			this.grpSystemService.Location = new System.Drawing.Point(28, 15);
			this.grpSystemService.Name = "grpSystemService";
			this.grpSystemService.Size = new System.Drawing.Size(368, 240);
			this.grpSystemService.TabIndex = 13;
			this.grpSystemService.TabStop = false;
			this.grpSystemService.Text = "System Service Menu Controls";
			// 
			// lblPerformances
			// 
			this.lblPerformances.Location = new System.Drawing.Point(160, 168);
			this.lblPerformances.Name = "lblPerformances";
			this.lblPerformances.Size = new System.Drawing.Size(48, 16);
			this.lblPerformances.TabIndex = 12;
			this.lblPerformances.Visible = false;
			// 
			// lblEmployment
			// 
			this.lblEmployment.Location = new System.Drawing.Point(112, 168);
			this.lblEmployment.Name = "lblEmployment";
			this.lblEmployment.Size = new System.Drawing.Size(48, 16);
			this.lblEmployment.TabIndex = 11;
			this.lblEmployment.Visible = false;
			// 
			// lblInventory
			// 
			this.lblInventory.Location = new System.Drawing.Point(64, 168);
			this.lblInventory.Name = "lblInventory";
			this.lblInventory.Size = new System.Drawing.Size(48, 16);
			this.lblInventory.TabIndex = 10;
			this.lblInventory.Visible = false;
			// 
			// lblSettings
			// 
			this.lblSettings.Location = new System.Drawing.Point(16, 168);
			this.lblSettings.Name = "lblSettings";
			this.lblSettings.Size = new System.Drawing.Size(48, 16);
			this.lblSettings.TabIndex = 9;
			this.lblSettings.Visible = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 208);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(328, 24);
			this.label2.TabIndex = 8;
			this.label2.Text = "Security Switch Board Select To Lock Or Unlock Systems Access ";
			// 
			// chkUnlockPerformance
			// 
			this.chkUnlockPerformance.Location = new System.Drawing.Point(176, 136);
			this.chkUnlockPerformance.Name = "chkUnlockPerformance";
			this.chkUnlockPerformance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkUnlockPerformance.Size = new System.Drawing.Size(176, 24);
			this.chkUnlockPerformance.TabIndex = 7;
			this.chkUnlockPerformance.Text = "UnLock System Performance";
			this.chkUnlockPerformance.CheckedChanged += new System.EventHandler(this.chkUnlockPerformance_CheckedChanged);
			// 
			// chkLockPerformance
			// 
			this.chkLockPerformance.Location = new System.Drawing.Point(176, 104);
			this.chkLockPerformance.Name = "chkLockPerformance";
			this.chkLockPerformance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkLockPerformance.Size = new System.Drawing.Size(176, 24);
			this.chkLockPerformance.TabIndex = 6;
			this.chkLockPerformance.Text = "Lock System Performance";
			this.chkLockPerformance.CheckedChanged += new System.EventHandler(this.chkLockPerformance_CheckedChanged);
			// 
			// chkUnlockEmployment
			// 
			this.chkUnlockEmployment.Location = new System.Drawing.Point(176, 64);
			this.chkUnlockEmployment.Name = "chkUnlockEmployment";
			this.chkUnlockEmployment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkUnlockEmployment.Size = new System.Drawing.Size(176, 24);
			this.chkUnlockEmployment.TabIndex = 5;
			this.chkUnlockEmployment.Text = "UnLock System  Employment";
			this.chkUnlockEmployment.CheckedChanged += new System.EventHandler(this.chkUnlockEmployment_CheckedChanged);
			// 
			// chkLockEmployment
			// 
			this.chkLockEmployment.Location = new System.Drawing.Point(192, 32);
			this.chkLockEmployment.Name = "chkLockEmployment";
			this.chkLockEmployment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkLockEmployment.Size = new System.Drawing.Size(160, 24);
			this.chkLockEmployment.TabIndex = 4;
			this.chkLockEmployment.Text = "Lock System Employment";
			this.chkLockEmployment.CheckedChanged += new System.EventHandler(this.chkLockEmployment_CheckedChanged);
			// 
			// chkUnLockInventory
			// 
			this.chkUnLockInventory.Location = new System.Drawing.Point(8, 136);
			this.chkUnLockInventory.Name = "chkUnLockInventory";
			this.chkUnLockInventory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkUnLockInventory.Size = new System.Drawing.Size(152, 24);
			this.chkUnLockInventory.TabIndex = 3;
			this.chkUnLockInventory.Text = "UnLock System Inventory";
			this.chkUnLockInventory.CheckedChanged += new System.EventHandler(this.chkUnLockInventory_CheckedChanged);
			// 
			// chkLockInventory
			// 
			this.chkLockInventory.Location = new System.Drawing.Point(16, 104);
			this.chkLockInventory.Name = "chkLockInventory";
			this.chkLockInventory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkLockInventory.Size = new System.Drawing.Size(144, 24);
			this.chkLockInventory.TabIndex = 2;
			this.chkLockInventory.Text = "Lock System Inventory";
			this.chkLockInventory.CheckedChanged += new System.EventHandler(this.chkLockInventory_CheckedChanged);
			// 
			// chkUnlockSettings
			// 
			this.chkUnlockSettings.Location = new System.Drawing.Point(8, 64);
			this.chkUnlockSettings.Name = "chkUnlockSettings";
			this.chkUnlockSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkUnlockSettings.Size = new System.Drawing.Size(152, 24);
			this.chkUnlockSettings.TabIndex = 1;
			this.chkUnlockSettings.Text = "UnLock System Settings";
			this.chkUnlockSettings.CheckedChanged += new System.EventHandler(this.chkUnlockSettings_CheckedChanged);
			// 
			// chkLockSettings
			// 
			this.chkLockSettings.Location = new System.Drawing.Point(16, 32);
			this.chkLockSettings.Name = "chkLockSettings";
			this.chkLockSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkLockSettings.Size = new System.Drawing.Size(144, 24);
			this.chkLockSettings.TabIndex = 0;
			this.chkLockSettings.Text = "Lock System Settings";
			this.chkLockSettings.CheckedChanged += new System.EventHandler(this.chkLockSettings_CheckedChanged);
			// 
			// grpPassword
			// 
			this.grpPassword.Controls.Add(this.cboMID);
			this.grpPassword.Controls.Add(this.label10);
			this.grpPassword.Controls.Add(this.label9);
			this.grpPassword.Controls.Add(this.txtJobPosition);
			this.grpPassword.Controls.Add(this.txtAnswer);
			this.grpPassword.Controls.Add(this.label8);
			this.grpPassword.Controls.Add(this.cboQuestion);
			this.grpPassword.Controls.Add(this.label7);
			this.grpPassword.Controls.Add(this.label6);
			this.grpPassword.Controls.Add(this.txtConfirmPassword);
			this.grpPassword.Controls.Add(this.label5);
			this.grpPassword.Controls.Add(this.txtPassword);
			this.grpPassword.Controls.Add(this.label4);
			this.grpPassword.Controls.Add(this.txtFullName);
			this.grpPassword.Controls.Add(this.label3);
			this.grpPassword.Location = new System.Drawing.Point(24, 16);
			this.grpPassword.Name = "grpPassword";
			this.grpPassword.Size = new System.Drawing.Size(592, 240);
			this.grpPassword.TabIndex = 18;
			this.grpPassword.TabStop = false;
			this.grpPassword.Text = "Create Management Password";
			this.grpPassword.Visible = false;
			// 
			// cboMID
			// 
			this.cboMID.Location = new System.Drawing.Point(120, 32);
			this.cboMID.Name = "cboMID";
			this.cboMID.Size = new System.Drawing.Size(121, 21);
			this.cboMID.TabIndex = 16;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(304, 144);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(264, 56);
			this.label10.TabIndex = 15;
			this.label10.Text = "The system will obtain memory of you password through a seceret question and your" +
				" seceret answer please refer to it in the file system menu and scroll to forgot" +
				" password";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 104);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(100, 16);
			this.label9.TabIndex = 14;
			this.label9.Text = "Job Position";
			// 
			// txtJobPosition
			// 
			this.txtJobPosition.Location = new System.Drawing.Point(120, 104);
			this.txtJobPosition.Name = "txtJobPosition";
			this.txtJobPosition.Size = new System.Drawing.Size(152, 20);
			this.txtJobPosition.TabIndex = 13;
			this.txtJobPosition.Text = "";
			// 
			// txtAnswer
			// 
			this.txtAnswer.Location = new System.Drawing.Point(352, 72);
			this.txtAnswer.Name = "txtAnswer";
			this.txtAnswer.Size = new System.Drawing.Size(216, 20);
			this.txtAnswer.TabIndex = 12;
			this.txtAnswer.Text = "";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(296, 72);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 16);
			this.label8.TabIndex = 11;
			this.label8.Text = "Answer:";
			// 
			// cboQuestion
			// 
			this.cboQuestion.Items.AddRange(new object[] {
															 "Whats Your Mothers Maiden Name",
															 "Whats Your School Name",
															 "Whats Your Favorite Color",
															 "Whats Your Best Friends Name"});
			this.cboQuestion.Location = new System.Drawing.Point(296, 32);
			this.cboQuestion.Name = "cboQuestion";
			this.cboQuestion.Size = new System.Drawing.Size(280, 21);
			this.cboQuestion.TabIndex = 10;
			this.cboQuestion.Text = "Select a question in the list";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(304, 104);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(264, 40);
			this.label7.TabIndex = 9;
			this.label7.Text = @"Create management passwords for users that will be setting the security for this system                                                ";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 168);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 16);
			this.label6.TabIndex = 7;
			this.label6.Text = "Confirm Password";
			// 
			// txtConfirmPassword
			// 
			this.txtConfirmPassword.Location = new System.Drawing.Point(120, 168);
			this.txtConfirmPassword.Name = "txtConfirmPassword";
			this.txtConfirmPassword.PasswordChar = '|';
			this.txtConfirmPassword.Size = new System.Drawing.Size(152, 20);
			this.txtConfirmPassword.TabIndex = 6;
			this.txtConfirmPassword.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 136);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 16);
			this.label5.TabIndex = 5;
			this.label5.Text = "Create Password";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(120, 136);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '|';
			this.txtPassword.Size = new System.Drawing.Size(152, 20);
			this.txtPassword.TabIndex = 4;
			this.txtPassword.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 72);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 16);
			this.label4.TabIndex = 3;
			this.label4.Text = "Full Name";
			// 
			// txtFullName
			// 
			this.txtFullName.Location = new System.Drawing.Point(120, 72);
			this.txtFullName.Name = "txtFullName";
			this.txtFullName.Size = new System.Drawing.Size(152, 20);
			this.txtFullName.TabIndex = 2;
			this.txtFullName.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 32);
			this.label3.Name = "label3";
			this.label3.TabIndex = 1;
			this.label3.Text = "Management ID#";
			// 
			// btnManagement
			// 
			this.btnManagement.Location = new System.Drawing.Point(24, 272);
			this.btnManagement.Name = "btnManagement";
			this.btnManagement.Size = new System.Drawing.Size(152, 23);
			this.btnManagement.TabIndex = 19;
			this.btnManagement.Text = "Create Management";
			this.btnManagement.Visible = false;
			this.btnManagement.Click += new System.EventHandler(this.btnManagement_Click);
			// 
			// objManagement
			// 
			this.objManagement.CommandText = "UPDATE ManagementPassword SET UserName = ?, UserPosition = ?, UserPassword = ?, U" +
				"serSeceretQuestion = ?, UserSeceretAnswer = ? WHERE (ID = ?)";
			this.objManagement.Connection = this.objConn;
			this.objManagement.Parameters.Add(new System.Data.OleDb.OleDbParameter("UserName", System.Data.OleDb.OleDbType.Variant, 16, "UserName"));
			this.objManagement.Parameters.Add(new System.Data.OleDb.OleDbParameter("UserPosition", System.Data.OleDb.OleDbType.Variant, 16, "UserPosition"));
			this.objManagement.Parameters.Add(new System.Data.OleDb.OleDbParameter("UserPassword", System.Data.OleDb.OleDbType.Variant, 8, "UserPassword"));
			this.objManagement.Parameters.Add(new System.Data.OleDb.OleDbParameter("UserSeceretQuestion", System.Data.OleDb.OleDbType.Variant, 50, "UserSeceretQuestion"));
			this.objManagement.Parameters.Add(new System.Data.OleDb.OleDbParameter("UserSeceretAnswer", System.Data.OleDb.OleDbType.Variant, 50, "UserSeceretAnswer"));
			this.objManagement.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.VarWChar, 3, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			// 
			// objConn
			// 
			this.objConn.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database L" +
				"ocking Mode=1;Data Source=\"ManagementPassword.mdb\";Jet OLEDB:Engine Type=5;Provid" +
				"er=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;pers" +
				"ist security info=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:Encr" +
				"ypt Database=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don\'t Copy Lo" +
				"cale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Adm" +
				"in;Jet OLEDB:Global Bulk Transactions=1";
			// 
			// objManageID
			// 
			this.objManageID.CommandText = "SELECT ID FROM ManagementPassword";
			this.objManageID.Connection = this.objConn;
			// 
			// objConnSwitch
			// 
			this.objConnSwitch.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database L" +
				"ocking Mode=1;Data Source=\"SecurityTable.mdb\";Jet OLEDB:Engine Type=5;Provider=" +
				"\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;persis" +
				"t security info=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:Encryp" +
				"t Database=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don\'t Copy Loca" +
				"le on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin" +
				";Jet OLEDB:Global Bulk Transactions=1";
			// 
			// objSwitch
			// 
			this.objSwitch.CommandText = "UPDATE SecurityTable SET Settings = ?, Inventory = ?, Employment = ?, Performance" +
				"s = ?, CashOut = ?, Print_SalesSlip = ?, Exit = ? WHERE (SecurityNum = ?)";
			this.objSwitch.Connection = this.objConnSwitch;
			this.objSwitch.Parameters.Add(new System.Data.OleDb.OleDbParameter("Settings", System.Data.OleDb.OleDbType.VarWChar, 3, "Settings"));
			this.objSwitch.Parameters.Add(new System.Data.OleDb.OleDbParameter("Inventory", System.Data.OleDb.OleDbType.VarWChar, 3, "Inventory"));
			this.objSwitch.Parameters.Add(new System.Data.OleDb.OleDbParameter("Employment", System.Data.OleDb.OleDbType.VarWChar, 3, "Employment"));
			this.objSwitch.Parameters.Add(new System.Data.OleDb.OleDbParameter("Performances", System.Data.OleDb.OleDbType.VarWChar, 3, "Performances"));
			this.objSwitch.Parameters.Add(new System.Data.OleDb.OleDbParameter("CashOut", System.Data.OleDb.OleDbType.VarWChar, 3, "CashOut"));
			this.objSwitch.Parameters.Add(new System.Data.OleDb.OleDbParameter("Print_SalesSlip", System.Data.OleDb.OleDbType.VarWChar, 3, "Print_SalesSlip"));
			this.objSwitch.Parameters.Add(new System.Data.OleDb.OleDbParameter("Exit", System.Data.OleDb.OleDbType.VarWChar, 3, "Exit"));
			this.objSwitch.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_SecurityNum", System.Data.OleDb.OleDbType.VarWChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SecurityNum", System.Data.DataRowVersion.Original, null));
			// 
			// lblSecurityNum
			// 
			this.lblSecurityNum.Location = new System.Drawing.Point(24, 296);
			this.lblSecurityNum.Name = "lblSecurityNum";
			this.lblSecurityNum.Size = new System.Drawing.Size(64, 16);
			this.lblSecurityNum.TabIndex = 13;
			this.lblSecurityNum.Text = "#12112112";
			this.lblSecurityNum.Visible = false;
			// 
			// Security
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(640, 326);
			this.Controls.Add(this.btnManagement);
			this.Controls.Add(this.grpPassword);
			this.Controls.Add(this.btnRunSecurity);
			this.Controls.Add(this.btnForward);
			this.Controls.Add(this.btnBackward);
			this.Controls.Add(this.grpSecureCashOut);
			this.Controls.Add(this.grpSystemService);
			this.Controls.Add(this.lblSecurityNum);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(648, 360);
			this.Name = "Security";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Security";
			this.Load += new System.EventHandler(this.Security_Load);
			this.grpSecureCashOut.ResumeLayout(false);
			this.grpSystemService.ResumeLayout(false);
			this.grpPassword.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Shows the management page by hiding both switch-board groups and Run Security Setup and
		/// revealing the password group and Create Management. Nothing on either page is cleared,
		/// so moving back and forth keeps all entered values.
		/// </summary>
		private void btnForward_Click(object sender, System.EventArgs e)
		{
			grpSystemService.Visible = false;
			grpSystemService.Hide();
			grpSecureCashOut.Visible = false;
			grpSecureCashOut.Hide();
			grpPassword.Visible = true;
			grpPassword.Show();
			btnRunSecurity.Visible = false;
			btnManagement.Visible = true;

			
		}

		/// <summary>
		/// Reverse of btnForward_Click, restoring the switch-board page and its button.
		/// </summary>
		private void btnBackward_Click(object sender, System.EventArgs e)
		{
			grpSystemService.Visible = true;
			grpSystemService.Show();
			grpSecureCashOut.Visible = true;
			grpSecureCashOut.Show();
			grpPassword.Visible = false;
			grpPassword.Hide();
			btnRunSecurity.Visible = true;
			btnManagement.Visible = false;
			
		}

		/// <summary>
		/// If the update throws, the exception leaves this handler before the confirmation message
		/// is shown.
		/// </summary>
		private void btnRunSecurity_Click(object sender, System.EventArgs e)
		{
			ExecuteSwitchValues();
			MessageBox.Show ("Security System Information As Been Sent To The Security Data Base Use The" + 
				" Activate Security Button On The Main Platform To Activate Your New Settings","Security Information Message",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		/// <summary>
		/// Fills objSwitch from the hidden labels and runs it once. A pair that was never toggled
		/// keeps its label's initial text, and that text is still written to its column.
		/// </summary>
		private void ExecuteSwitchValues()
		{
			// Named lookups only locate each parameter; binding is positional, and the key
			// parameter is last in the collection to match the WHERE clause.
			objSwitch.Parameters["Original_SecurityNum"].Value = lblSecurityNum.Text;
			objSwitch.Parameters["Settings"].Value =lblSettings.Text;
			objSwitch.Parameters["Inventory"].Value = lblInventory.Text;
			objSwitch.Parameters["Employment"].Value= lblEmployment.Text;
			objSwitch.Parameters["Performances"].Value = lblPerformances.Text;
			objSwitch.Parameters["CashOut"].Value = lblCashOut.Text;
			objSwitch.Parameters["Print_SalesSlip"].Value = lblPrintout.Text;
			objSwitch.Parameters["Exit"].Value = lblExit.Text;
			// The connection string is reset on every call to the same value set in
			// InitializeComponent.
			objConnSwitch.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database L" +
				"ocking Mode=1;Data Source=\"SecurityTable.mdb\";Jet OLEDB:Engine Type=5;Provider=" +
				"\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;persis" +
				"t security info=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:Encryp" +
				"t Database=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don\'t Copy Loca" +
				"le on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin" +
				";Jet OLEDB:Global Bulk Transactions=1";
			objConnSwitch.Open();
			// The finally closes the connection even when the update throws, so a later run can
			// open it again.
			try
			{
				objSwitch.ExecuteNonQuery();
			}
			finally
			{
				objConnSwitch.Close();
			}
		}

		/// <summary>
		/// Each pair of handlers acts as a two-way switch. Ticking Lock Settings clears UnLock
		/// Settings and sets lblSettings to "Yes"; ticking UnLock then clears Lock and sets "No".
		/// Clearing the partner raises its own CheckedChanged, which does nothing because that box
		/// is now unchecked. Unticking a box directly leaves the label unchanged.
		/// </summary>
		private void chkLockSettings_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkLockSettings.Checked == true)
			{
				chkUnlockSettings.Checked = false;
				lblSettings.Text = "Yes";
			}
		}

		private void chkUnlockSettings_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkUnlockSettings.Checked == true)
			{
				chkLockSettings.Checked = false;
				lblSettings.Text = "No";
			}
		}

		/// <summary>
		/// Same two-way switch for Inventory, writing lblInventory.
		/// </summary>
		private void chkLockInventory_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkLockInventory.Checked == true)
			{
				chkUnLockInventory.Checked = false;
				lblInventory.Text = "Yes";
			}
		}

		private void chkUnLockInventory_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkUnLockInventory.Checked == true)
			{
				chkLockInventory.Checked = false;
				lblInventory.Text = "No";
			}
		}

		/// <summary>
		/// Same two-way switch for Employment, writing lblEmployment.
		/// </summary>
		private void chkLockEmployment_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkLockEmployment.Checked == true)
			{
				chkUnlockEmployment.Checked = false;
				lblEmployment.Text = "Yes";
			}
		}

		private void chkUnlockEmployment_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkUnlockEmployment.Checked == true)
			{
				chkLockEmployment.Checked = false;
				lblEmployment.Text = "No";
			}
		}

		/// <summary>
		/// Same two-way switch for Performance, writing lblPerformances.
		/// </summary>
		private void chkLockPerformance_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkLockPerformance.Checked == true)
			{
				chkUnlockPerformance.Checked = false;
				lblPerformances.Text = "Yes";
			}

		}

		private void chkUnlockPerformance_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkUnlockPerformance.Checked == true)
			{
				chkLockPerformance.Checked = false;
				lblPerformances.Text = "No";
			}

		}

		/// <summary>
		/// Same two-way switch for Cash-Out, writing lblCashOut.
		/// </summary>
		private void chkLockCashout_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkLockCashout.Checked == true)
			{
				chkUnLockCashout.Checked = false;
				lblCashOut.Text = "Yes";
			}

		}

		private void chkUnLockCashout_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkUnLockCashout.Checked == true)
			{
				chkLockCashout.Checked = false;
				lblCashOut.Text = "No";
			}

		}

		/// <summary>
		/// Same two-way switch for Print-Out, writing lblPrintout.
		/// </summary>
		private void chkLockPrint_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkLockPrint.Checked == true)
			{
				chkUnLockPrint.Checked = false;
				lblPrintout.Text = "Yes";
			}
		}

		private void chkUnLockPrint_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkUnLockPrint.Checked == true)
			{
				chkLockPrint.Checked = false;
				lblPrintout.Text = "No";
			}
		}

		/// <summary>
		/// Same two-way switch for Exit, writing lblExit.
		/// </summary>
		private void chkLockExit_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkLockExit.Checked == true)
			{
				chkUnlockExit.Checked = false;
				lblExit.Text = "Yes";		
			}
		}

		private void chkUnlockExit_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkUnlockExit.Checked == true)
			{
				chkLockExit.Checked = false;
				lblExit.Text = "No";
			
			}
		}

		/// <summary>
		/// Closes the screen only when a row was updated. After a validation or lookup failure the
		/// form stays open with the user's input intact.
		/// </summary>
		private void btnManagement_Click(object sender, System.EventArgs e)
		{
			if (AssignValues())
				Close();


		}
		
		///////////////////////////////////////   Launch Management Information Here       ////////////////////////////////////////////////
		private bool MyManagement()
		{
			// The mismatch check runs first, so two empty password boxes pass it and are caught by
			// the completeness check. The question counts as unanswered only while the combo box
			// still shows its prompt text.
			if (txtPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show ("Please Check Password The Confirmation Did Not Match","Password Miss-Match",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
            else
			if (txtPassword.Text=="" || txtConfirmPassword.Text=="" || txtFullName.Text=="" || txtJobPosition.Text=="" || cboQuestion.Text=="Select a question in the list")
			{
				MessageBox.Show ("Please Make Sure All Information Has Been Completed ","Incomplete Form",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				///////////////// Send The information To DataBase ///////////////
				objManagement.Parameters["Original_ID"].Value =cboMID.Text;
				// These values come from the m_str fields set by AssignValues. Calling this method
				// without AssignValues would send the previous copies, or null before the first
				// copy.
				objManagement.Parameters["UserName"].Value = m_strName;
				objManagement.Parameters["UserPosition"].Value =m_strJob;
				objManagement.Parameters["UserPassword"].Value = m_strPassword;
				objManagement.Parameters["UserSeceretQuestion"].Value = m_strQuestions;
				objManagement.Parameters["UserSeceretAnswer"].Value = m_strAnswer;
				// Points objConn at the database under the PasswordData folder before opening;
				// Security_Load sets the same string.
				objConn.ConnectionString ="Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Data Source=\"PasswordData\\ManagementPassword.mdb\";Jet OLEDB:Engine Type=5;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;persist security info=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Global Bulk Transactions=1";
				objConn.Open();
				int intRows;
				try
				{
					// ExecuteNonQuery returns how many rows matched the ID, and the finally closes
					// the connection even if the call throws.
					intRows = objManagement.ExecuteNonQuery();
				}
				finally
				{
					objConn.Close();
				}
				// Zero rows means no record has the ID in cboMID, for example an ID typed by hand
				// that is not in the list, so the user is asked to pick one.
				if (intRows != 0)
				{
					MessageBox.Show ("Thank You New Management Has Been Created","Successful",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return true;
				}
				MessageBox.Show ("Please Select A Management ID From The List","Management ID Not Found",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			// Reached after either validation message or when no row matched.
			return false;

		}

		/// <summary>
		/// Takes a snapshot of the current field text into the member strings, then validates and
		/// saves through MyManagement and returns its result.
		/// </summary>
		private bool AssignValues()
		{
			m_strName = txtFullName.Text;
			m_strJob = txtJobPosition.Text;
			m_strPassword = txtPassword.Text;
			m_strQuestions = cboQuestion.Text;
			m_strAnswer = txtAnswer.Text;
			return MyManagement();
		}

		/// <summary>
		/// Runs before the form is first shown. ShowDialog blocks until the Password form closes,
		/// and only then are the IDs loaded.
		/// </summary>
		private void Security_Load(object sender, System.EventArgs e)
		{
			Form mypassword = new Password();
			mypassword.ShowDialog();
			objConn.ConnectionString ="Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Data Source=\"PasswordData\\ManagementPassword.mdb\";Jet OLEDB:Engine Type=5;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;persist security info=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Global Bulk Transactions=1";
			objConn.Open();
			// Each ID becomes one cboMID item, in the order the reader returns them. The list is
			// filled only here, so IDs added later appear only after the form is reopened.
			System.Data.OleDb.OleDbDataReader objReaderList = objManageID.ExecuteReader();
			while (objReaderList.Read() == true)
			{
				cboMID.Items.Add(objReaderList["ID"]);
			}
			objConn.Close();
		}
	}
}
