/*
 * A Windows form loads every row of the SalesLog table from a local Access file into a bound grid,
 * then works as a small till. The user types order amounts and adds each one to a running daily
 * total kept in the Totals field. They can then apply a tax rate to that total. The lblTotals text
 * is both the displayed total and the input to the tax step, so Get Daily Sales must run before
 * Include Tax. Clear resets the running total.
 */
namespace TouchScreenProgram {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.OleDb;
    
    public class CashOut : System.Windows.Forms.Form {
        
        private System.Windows.Forms.DataGrid datSaleGrid;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblDate;
        private System.Data.OleDb.OleDbConnection objConn;
        private System.Data.OleDb.OleDbDataAdapter daSalesLog;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
        private dsSalesLog dsSalesLog1;
        private System.Windows.Forms.Button btnDailySales;
        private System.Windows.Forms.Button btnIncludeTax;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.Label lblTotals;
        private System.Windows.Forms.TextBox txtOrder_Totals;
        private System.Windows.Forms.Label label3;
        private decimal Order_Totals;
        private decimal Tax_Rate;
        /// <summary>
        /// Running sum of every order amount added since the form opened or since the last Clear;
        /// it persists across button clicks.
        /// </summary>
        private decimal Totals;
        private decimal Tax;
        private decimal Overall_Totals;
        private System.Windows.Forms.Button btnGetNext;
        private System.Windows.Forms.Button btnClear;
        private System.ComponentModel.Container components = null;
        
        public CashOut()
        {
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CashOut));
            this.datSaleGrid = new System.Windows.Forms.DataGrid();
            this.dsSalesLog1 = new dsSalesLog();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblDate = new System.Windows.Forms.Label();
            this.objConn = new System.Data.OleDb.OleDbConnection();
            this.daSalesLog = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
            this.btnDailySales = new System.Windows.Forms.Button();
            this.btnIncludeTax = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.lblTotals = new System.Windows.Forms.Label();
            this.txtOrder_Totals = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnGetNext = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.datSaleGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSalesLog1)).BeginInit();
            this.SuspendLayout();
            // 
            // datSaleGrid
            // 
            this.datSaleGrid.CaptionBackColor = System.Drawing.Color.Gray;
            this.datSaleGrid.CaptionText = "Cash Out Manager";
            this.datSaleGrid.DataMember = "";
            this.datSaleGrid.DataSource = this.dsSalesLog1.SalesLog;
            this.datSaleGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.datSaleGrid.Location = new System.Drawing.Point(8, 40);
            this.datSaleGrid.Name = "datSaleGrid";
            this.datSaleGrid.Size = new System.Drawing.Size(272, 232);
            this.datSaleGrid.TabIndex = 0;
            // 
            // dsSalesLog1
            // 
            this.dsSalesLog1.DataSetName = "dsSalesLog";
            this.dsSalesLog1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(288, 248);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(112, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(16, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(304, 23);
            this.lblDate.TabIndex = 6;
            this.lblDate.Visible = false;
            // 
            // objConn
            // 
            this.objConn.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database" +
                " Locking Mode=1;Data Source=\"SalesLog.mdb\";Jet OLEDB:Engine Type=5;Provider=\"Mic" +
                "rosoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;persist sec" +
                "urity info=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:Encrypt Dat" +
                "abase=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don\'t Copy Locale o" +
                "n Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet" +
                " OLEDB:Global Bulk Transactions=1";
            // 
            // daSalesLog
            // 
            this.daSalesLog.InsertCommand = this.oleDbInsertCommand1;
            this.daSalesLog.SelectCommand = this.oleDbSelectCommand1;
            this.daSalesLog.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                 new System.Data.Common.DataTableMapping("Table", "SalesLog", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("OrderNum", "OrderNum"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Item", "Item"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Charge", "Charge")})});
            // 
            // oleDbInsertCommand1
            // 
            this.oleDbInsertCommand1.CommandText = "INSERT INTO SalesLog(OrderNum, Item, Charge) VALUES (?, ?, ?)";
            this.oleDbInsertCommand1.Connection = this.objConn;
            this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("OrderNum", System.Data.OleDb.OleDbType.VarWChar, 50, "OrderNum"));
            this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Item", System.Data.OleDb.OleDbType.VarWChar, 50, "Item"));
            this.oleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Charge", System.Data.OleDb.OleDbType.VarWChar, 50, "Charge"));
            // 
            // oleDbSelectCommand1
            // 
            this.oleDbSelectCommand1.CommandText = "SELECT OrderNum, Item, Charge FROM SalesLog";
            this.oleDbSelectCommand1.Connection = this.objConn;
            // 
            // btnDailySales
            // 
            this.btnDailySales.Location = new System.Drawing.Point(288, 48);
            this.btnDailySales.Name = "btnDailySales";
            this.btnDailySales.Size = new System.Drawing.Size(112, 23);
            this.btnDailySales.TabIndex = 7;
            this.btnDailySales.Text = "Get Daily Sales";
            this.btnDailySales.Click += new System.EventHandler(this.btnDailySales_Click);
            // 
            // btnIncludeTax
            // 
            this.btnIncludeTax.Location = new System.Drawing.Point(288, 88);
            this.btnIncludeTax.Name = "btnIncludeTax";
            this.btnIncludeTax.Size = new System.Drawing.Size(112, 23);
            this.btnIncludeTax.TabIndex = 8;
            this.btnIncludeTax.Text = "Include Tax";
            this.btnIncludeTax.Click += new System.EventHandler(this.btnIncludeTax_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(424, 256);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "Daily Totals";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(424, 224);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "Include Tax";
            // 
            // txtTax
            // 
            this.txtTax.Location = new System.Drawing.Point(496, 224);
            this.txtTax.Name = "txtTax";
            this.txtTax.TabIndex = 12;
            this.txtTax.Text = "";
            // 
            // lblTotals
            // 
            this.lblTotals.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTotals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotals.Location = new System.Drawing.Point(496, 256);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new System.Drawing.Size(100, 24);
            this.lblTotals.TabIndex = 13;
            // 
            // txtOrder_Totals
            // 
            this.txtOrder_Totals.Location = new System.Drawing.Point(496, 192);
            this.txtOrder_Totals.Name = "txtOrder_Totals";
            this.txtOrder_Totals.TabIndex = 14;
            this.txtOrder_Totals.Text = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(424, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 15;
            this.label3.Text = "Order Totals";
            // 
            // btnGetNext
            // 
            this.btnGetNext.Location = new System.Drawing.Point(288, 128);
            this.btnGetNext.Name = "btnGetNext";
            this.btnGetNext.Size = new System.Drawing.Size(112, 23);
            this.btnGetNext.TabIndex = 16;
            this.btnGetNext.Text = "Get Next Order";
            this.btnGetNext.Click += new System.EventHandler(this.btnGetNext_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(288, 168);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(112, 23);
            this.btnClear.TabIndex = 17;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // CashOut
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(608, 286);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnGetNext);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtOrder_Totals);
            this.Controls.Add(this.txtTax);
            this.Controls.Add(this.lblTotals);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnIncludeTax);
            this.Controls.Add(this.btnDailySales);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.datSaleGrid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CashOut";
            this.Text = "Cash-Out Manager";
            this.Load += new System.EventHandler(this.CashOut_Load);
            ((System.ComponentModel.ISupportInitialize)(this.datSaleGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSalesLog1)).EndInit();
            this.ResumeLayout(false);

        }
        
        private void CashOut_Load(object sender, System.EventArgs e)
        {
            // This repeats the string assigned in InitializeComponent. The file name is relative,
            // so it is resolved against the process's current directory.
            objConn.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database" +
                " Locking Mode=1;Data Source=\"SalesLog.mdb\";Jet OLEDB:Engine Type=5;Provider=\"Mic" +
                "rosoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;persist sec" +
                "urity info=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:Encrypt Dat" +
                "abase=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don\'t Copy Locale o" +
                "n Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet" +
                " OLEDB:Global Bulk Transactions=1";

            //OLEDB Adapter Statements            
            daSalesLog.Fill(dsSalesLog1);
            // lblDate is left hidden. Its text serves only as the source for the grid caption set
            // below.
            lblDate.Text = "Purchases For " + System.DateTime.Now;
            //This Sets the Data Grid Header to the Day and Date
            datSaleGrid.CaptionText = lblDate.Text;
            lblDate.Show();
            lblDate.Visible = false;
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each click parses the order box and adds it to Totals. Clicking twice without changing
        /// the box adds the same amount twice.
        /// </summary>
        private void btnDailySales_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty or non-numeric box throws FormatException, and Totals is left
                // unchanged.
                Order_Totals = Decimal.Parse(txtOrder_Totals.Text);
                Totals += Order_Totals;
                lblTotals.Text = Convert.ToString (Totals);
            }

            catch (System.FormatException)

            {
                MessageBox.Show("Type Tax Exception In Decimal Format", "Incorrect Values",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);     
            }
        }

        private void btnIncludeTax_Click(object sender, System.EventArgs e)
        {
            // An empty label means no total has been figured since load or the last Clear.
            if (lblTotals.Text != "")

            {
                try
                {
                    Tax_Rate = Decimal.Parse(txtTax.Text);
                    // The label holds Convert.ToString(Totals), so this reads back the same value
                    // held in Totals.
                    Totals = Decimal.Parse(lblTotals.Text);
                    // For example, a rate of 0.07 on a total of 100 gives Tax 7.00 and
                    // Overall_Totals 107.00. The total is shown in the current culture's currency
                    // format, and Totals itself stays at the pre-tax 100.
                    Tax = Tax_Rate * Totals;
                    Overall_Totals = Tax + Totals;
                    lblTotals.Text = String.Format("{0:C}", Overall_Totals);
                 }

                catch (System.FormatException)

                {
                    MessageBox.Show("Type Tax Exception In Decimal Format (Example: 0.07)", "Incorrect Values",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);     }
                }

            else MessageBox.Show("Daily Totals Has Not Been Figured Figure The Sum Total", "Incorrect Values",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Only the order box is cleared, so the running Totals carries over to the next order.
        /// </summary>
        private void btnGetNext_Click(object sender, System.EventArgs e)
        {
            txtOrder_Totals.Text = "";
        }

        /// <summary>
        /// Tax_Rate, Tax and Overall_Totals are not reset here, because Include Tax recomputes them
        /// on every click.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            txtOrder_Totals.Text = "";
            txtTax.Text = "";
            Totals = 0;
            lblTotals.Text = "";

        }
    }
}
