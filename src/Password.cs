/*
 * Asks for a management password and lets the dialog close only when the typed text matches a
 * UserPassword value in the ManagementPassword table of the Access file under PasswordData. Enter,
 * which is also the form's AcceptButton, copies the text into the single query parameter. It then
 * opens the connection just long enough to learn whether any row came back, and either closes the
 * dialog or shows an error and leaves it open for another try.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace TouchScreenProgram
{
	/// <summary>
	/// Management password dialog shown before the Security switchboard. Enter looks the typed
	/// password up among those that Create Management stored; a match closes the dialog.
	/// </summary>
	public class Password : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button btnEnter;
		private System.Data.OleDb.OleDbConnection objConn;
		private System.Data.OleDb.OleDbCommand objPassword;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Password()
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
			this.label1 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnEnter = new System.Windows.Forms.Button();
			this.objConn = new System.Data.OleDb.OleDbConnection();
			this.objPassword = new System.Data.OleDb.OleDbCommand();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Enter Management Password";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(16, 40);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '|';
			this.txtPassword.Size = new System.Drawing.Size(152, 20);
			this.txtPassword.TabIndex = 1;
			this.txtPassword.Text = "";
			// 
			// btnEnter
			// 
			this.btnEnter.Location = new System.Drawing.Point(176, 38);
			this.btnEnter.Name = "btnEnter";
			this.btnEnter.Size = new System.Drawing.Size(56, 23);
			this.btnEnter.TabIndex = 2;
			this.btnEnter.Text = "Enter";
			this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
			// 
			// objConn
			// 
			this.objConn.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database L" +
				"ocking Mode=1;Data Source=\"PasswordData\\ManagementPassword.mdb\";Jet OLEDB:Engine" +
				" Type=5;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:" +
				"SFP=False;persist security info=False;Extended Properties=;Mode=Share Deny None;" +
				"Jet OLEDB:Encrypt Database=False;Jet OLEDB:Create System Database=False;Jet OLED" +
				"B:Don\'t Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=Fa" +
				"lse;User ID=Admin;Jet OLEDB:Global Bulk Transactions=1";
			// 
			// objPassword
			// 
			this.objPassword.CommandText = "SELECT ID FROM ManagementPassword WHERE (UserPassword = ?)";
			this.objPassword.Connection = this.objConn;
			this.objPassword.Parameters.Add(new System.Data.OleDb.OleDbParameter("UserPassword", System.Data.OleDb.OleDbType.Variant, 8, "UserPassword"));
			// 
			// Password
			// 
			this.AcceptButton = this.btnEnter;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(248, 78);
			this.Controls.Add(this.btnEnter);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Password";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Password";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnEnter_Click(object sender, System.EventArgs e)
		{
			// The parameter is looked up by name, so it must keep the name UserPassword given in
			// InitializeComponent.
			objPassword.Parameters["UserPassword"].Value = txtPassword.Text;
			objConn.Open();
			System.Data.OleDb.OleDbDataReader objReader = objPassword.ExecuteReader();
			// Only whether a first row exists matters; the selected ID is never read, so several
			// matching rows count the same as one.
			bool blnFound = objReader.Read();
			objConn.Close();
			if (blnFound)
			{
				Close();
			}
			else
			{
				MessageBox.Show ("The Management Password Was Not Found","Password Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
	}
}
