using System.Data;

namespace TouchScreenProgram
{
	/// <summary>
	/// The Cash-Out grid's data set: its SalesLog table is filled from SalesLog.mdb by daSalesLog.
	/// </summary>
	public class dsSalesLog : DataSet
	{
		public dsSalesLog()
		{
			DataTable table = Tables.Add("SalesLog");
			table.Columns.Add("OrderNum", typeof(string));
			table.Columns.Add("Item", typeof(string));
			table.Columns.Add("Charge", typeof(string));
		}

		public DataTable SalesLog
		{
			get { return Tables["SalesLog"]; }
		}
	}
}
