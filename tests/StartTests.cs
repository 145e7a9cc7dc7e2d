/*
 * Runs the program's entry point with a single argument and checks that the argument picks the
 * form that opens. CashOut, PunchSchedule, RawGoodsEntry and Security must each be among the forms
 * opened when their own name is passed.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace TouchScreenProgram.Tests
{
	public class StartTests
	{
		[Theory]
		[InlineData("CashOut", typeof(CashOut))]
		[InlineData("PunchSchedule", typeof(PunchSchedule))]
		[InlineData("RawGoodsEntry", typeof(RawGoodsEntry))]
		[InlineData("Security", typeof(Security))]
		public void TheArgumentNamesTheFormThatOpens(string name, Type form)
		{
			Db.Fresh();
			var opened = new List<Type>();
			// The entry point is invoked by reflection with an args array holding only the form
			// name.
			Ui.Run(() => typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new[] { name } }),
				f => { opened.Add(f.GetType()); return false; });
			Assert.Contains(form, opened);
		}
	}
}
