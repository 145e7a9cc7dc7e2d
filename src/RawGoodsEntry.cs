/*
 * Inserts one row into the RawGoods table of a Jet database, taking the values from four text
 * boxes. The designer code builds the connection and a parameterised INSERT command.
 * btnCreate_Click copies the box texts into the parameters, opens the connection, runs the insert
 * and closes it, so the connection is open only during that click.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TouchScreenProgram
{
	public class RawGoodsEntry : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtQuantity;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.TextBox txtOrderCharge;
		private System.Windows.Forms.TextBox txtNew_Item;
		private System.Windows.Forms.TextBox txtStyleDesc;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnCreate;
		private System.Data.OleDb.OleDbConnection objConn;
		/// <summary>
		/// OLE DB matches the '?' placeholders by position, so the parameters must stay in the
		/// order they are added. Their names serve only for lookup in btnCreate_Click. Each value
		/// is declared as text of up to 50 characters, including charge and quantity.
		/// </summary>
		private System.Data.OleDb.OleDbCommand objRawGoods;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public RawGoodsEntry()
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
			this.label4 = new System.Windows.Forms.Label();
			this.txtQuantity = new System.Windows.Forms.TextBox();
			this.btnExit = new System.Windows.Forms.Button();
			this.txtOrderCharge = new System.Windows.Forms.TextBox();
			this.txtNew_Item = new System.Windows.Forms.TextBox();
			this.txtStyleDesc = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnCreate = new System.Windows.Forms.Button();
			this.objConn = new System.Data.OleDb.OleDbConnection();
			this.objRawGoods = new System.Data.OleDb.OleDbCommand();
			this.SuspendLayout();
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 108);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 16);
			this.label4.TabIndex = 45;
			this.label4.Text = "Quantity";
			// 
			// txtQuantity
			// 
			this.txtQuantity.Location = new System.Drawing.Point(120, 108);
			this.txtQuantity.Name = "txtQuantity";
			this.txtQuantity.Size = new System.Drawing.Size(144, 20);
			this.txtQuantity.TabIndex = 44;
			this.txtQuantity.Text = "";
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(160, 140);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(128, 23);
			this.btnExit.TabIndex = 43;
			this.btnExit.Text = "Exit";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// txtOrderCharge
			// 
			this.txtOrderCharge.Location = new System.Drawing.Point(120, 76);
			this.txtOrderCharge.Name = "txtOrderCharge";
			this.txtOrderCharge.Size = new System.Drawing.Size(144, 20);
			this.txtOrderCharge.TabIndex = 42;
			this.txtOrderCharge.Text = "";
			// 
			// txtNew_Item
			// 
			this.txtNew_Item.Location = new System.Drawing.Point(120, 44);
			this.txtNew_Item.Name = "txtNew_Item";
			this.txtNew_Item.Size = new System.Drawing.Size(280, 20);
			this.txtNew_Item.TabIndex = 41;
			this.txtNew_Item.Text = "";
			// 
			// txtStyleDesc
			// 
			this.txtStyleDesc.Location = new System.Drawing.Point(120, 12);
			this.txtStyleDesc.Name = "txtStyleDesc";
			this.txtStyleDesc.Size = new System.Drawing.Size(280, 20);
			this.txtStyleDesc.TabIndex = 40;
			this.txtStyleDesc.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 76);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 16);
			this.label3.TabIndex = 39;
			this.label3.Text = "Order Charge";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 38;
			this.label2.Text = "Style Description";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 37;
			this.label1.Text = "New Item";
			// 
			// btnCreate
			// 
			this.btnCreate.Location = new System.Drawing.Point(16, 140);
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Size = new System.Drawing.Size(128, 23);
			this.btnCreate.TabIndex = 36;
			this.btnCreate.Text = "Insert New Inventory";
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// objConn
			// 
			this.objConn.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database L" +
				"ocking Mode=1;Data Source=\"RawGoods.mdb\";Jet OLEDB:Engine Type=5;Provider=\"Micr" +
				"osoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;persist secu" +
				"rity info=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:Encrypt Data" +
				"base=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don\'t Copy Locale on" +
				" Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet O" +
				"LEDB:Global Bulk Transactions=1";
			// 
			// objRawGoods
			// 
			this.objRawGoods.CommandText = "INSERT INTO RawGoods(StyleDesc, New_Item, OrderCharge, Quantity) VALUES (?, ?, ?, ?)";
			this.objRawGoods.Connection = this.objConn;
			this.objRawGoods.Parameters.Add(new System.Data.OleDb.OleDbParameter("StyleDesc", System.Data.OleDb.OleDbType.VarWChar, 50, "StyleDesc"));
			this.objRawGoods.Parameters.Add(new System.Data.OleDb.OleDbParameter("New_Item", System.Data.OleDb.OleDbType.VarWChar, 50, "New_Item"));
			this.objRawGoods.Parameters.Add(new System.Data.OleDb.OleDbParameter("OrderCharge", System.Data.OleDb.OleDbType.VarWChar, 50, "OrderCharge"));
			this.objRawGoods.Parameters.Add(new System.Data.OleDb.OleDbParameter("Quantity", System.Data.OleDb.OleDbType.VarWChar, 50, "Quantity"));
			// 
			// RawGoodsEntry
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(544, 174);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.label4,
                                                                          this.txtQuantity,
                                                                          this.btnExit,
                                                                          this.txtOrderCharge,
                                                                          this.txtNew_Item,
                                                                          this.txtStyleDesc,
                                                                          this.label3,
                                                                          this.label2,
                                                                          this.label1,
                                                                          this.btnCreate});
			this.Name = "RawGoodsEntry";
			this.Text = "Product Entry Form(RawGoods)";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCreate_Click(object sender, System.EventArgs e)
		{
			// Empty boxes are sent as empty strings rather than nulls, and no value is checked or
			// converted before the insert.
			objRawGoods.Parameters["StyleDesc"].Value = txtStyleDesc.Text;
			objRawGoods.Parameters["New_Item"].Value = txtNew_Item.Text;
			objRawGoods.Parameters["OrderCharge"].Value = txtOrderCharge.Text;
			objRawGoods.Parameters["Quantity"].Value = txtQuantity.Text;
			objConn.Open();
			objRawGoods.ExecuteNonQuery();
			objConn.Close();
			MessageBox.Show ("New Inventory Has Been Added To Raw Goods","Inventory Information Message",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
