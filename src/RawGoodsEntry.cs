using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TouchScreenProgram
{
	/// <summary>
	/// Entry form for a new raw-goods item. All four fields are plain text boxes, so order charge
	/// and quantity are only unparsed strings.
	/// </summary>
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
			// Runs even when disposing is false, so the base form can still release its window
			// handle.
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
	}
}
