using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TouchScreenProgram.Tests
{
	/// <summary>Drives the forms: their private controls, and the modal dialogs that they open.</summary>
	static class Ui
	{
		public static T Get<T>(object form, string field)
		{
			return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>
		/// Runs act while a timer answers each form it opens, newest first: answer gets the form and
		/// says whether it dealt with it; otherwise the form is closed. Returns the forms' captions.
		/// </summary>
		public static List<string> Run(Action act, Func<Form, bool> answer = null)
		{
			var seen = Application.OpenForms.Cast<Form>().ToList();
			var captions = new List<string>();
			var timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				Form form = Application.OpenForms.Cast<Form>().LastOrDefault();
				if (form == null || seen.Contains(form) || !form.Visible)
					return;
				seen.Add(form);
				captions.Add(form.Text);
				if (answer == null || !answer(form))
					form.Close();
			};
			timer.Start();
			try { act(); }
			finally { timer.Dispose(); }
			return captions;
		}

		public static List<string> Click(object form, string button, Func<Form, bool> answer = null)
		{
			return Run(() => Get<Button>(form, button).PerformClick(), answer);
		}
	}

	/// <summary>Fresh databases, made from the program's schema scripts, in a new working directory.</summary>
	static class Db
	{
		public static void Fresh()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(Path.Combine(dir, "PasswordData"));
			Environment.CurrentDirectory = dir;
			foreach (string script in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.sql"))
				Execute(Path.GetFileNameWithoutExtension(script) + ".mdb", File.ReadAllText(script));
			File.Move("ManagementPassword.mdb", Path.Combine("PasswordData", "ManagementPassword.mdb"));
		}

		public static void Execute(string file, string sql, params object[] values)
		{
			using (var conn = new SqliteConnection("Data Source=" + file))
			{
				conn.Open();
				var command = new SqliteCommand(sql, conn);
				foreach (object value in values)
					command.Parameters.Add(new SqliteParameter { Value = value });
				command.ExecuteNonQuery();
			}
		}

		public static List<object[]> Query(string file, string sql)
		{
			var rows = new List<object[]>();
			using (var conn = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True"))
			{
				conn.Open();
				var reader = new SqliteCommand(sql, conn).ExecuteReader();
				while (reader.Read())
				{
					var row = new object[reader.FieldCount];
					reader.GetValues(row);
					rows.Add(row);
				}
			}
			return rows;
		}
	}
}
