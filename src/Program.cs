using System;
using System.Windows.Forms;

namespace TouchScreenProgram
{
	/// <summary>
	/// Opens the form that the argument names: CashOut, PunchSchedule, RawGoodsEntry or Security.
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			switch (args[0])
			{
				case "CashOut": Application.Run(new CashOut()); break;
				case "PunchSchedule": Application.Run(new PunchSchedule()); break;
				case "RawGoodsEntry": Application.Run(new RawGoodsEntry()); break;
				case "Security": Application.Run(new Security()); break;
			}
		}
	}
}
