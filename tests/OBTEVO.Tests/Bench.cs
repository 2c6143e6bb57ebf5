using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program keeps its settings in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OBTEVO.Tests
{
	/// <summary>
	/// Starts the program's parts as Program.Main does (settings, resources) in the test folder, on the
	/// instrument stand-ins, and reaches FormMain's controls and handlers.
	/// </summary>
	static class Bench
	{
		public static void Settings(string instruments = "GPIB 5 PSW-360L30\nGPIB 6 LSG-175\n")
		{
			File.WriteAllText("instruments.txt", instruments);
			Public.gstrSystemFolderName = Public.GetExeAppPath();
			XmlSystem.ReadXmlSystemFile(ref Public.XmlSystemInfo);
			XmlSystem.WriteXmlSystemFile(ref Public.XmlSystemInfo);
			Localize.InitResource();
			Localize.SetCulture(Public.XmlSystemInfo.SystemInfo.Language);
		}

		public static T Get<T>(object owner, string name) where T : class
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		public static object Call(object owner, string method, params object[] args)
		{
			return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
		}

		/// <summary>
		/// Runs the action, handing each dialog it opens to answer (without one, each message box is closed), and
		/// returns "title: text" of each message box (Mono's message box paints its text; no control holds it).
		/// </summary>
		public static List<string> Messages(Action action, Action<Form> answer = null)
		{
			var texts = new List<string>();
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				var forms = new List<Form>();
				foreach (Form open in Application.OpenForms) forms.Add(open);
				foreach (Form form in forms)
				{
					if (form is FormMain || !form.Visible) continue;
					bool box = form.GetType().Name == "MessageBoxForm";
					if (box) texts.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
					if (answer != null) answer(form);
					else if (box) form.Close();
				}
			};
			timer.Start();
			try { action(); } finally { timer.Stop(); timer.Dispose(); }
			return texts;
		}

		/// <summary>Presses the dialog's button with that text.</summary>
		public static void Click(Form form, string text)
		{
			foreach (Control c in All(form)) if (c is Button && c.Text == text) { ((Button)c).PerformClick(); return; }
		}

		public static IEnumerable<Control> All(Control control)
		{
			foreach (Control child in control.Controls)
			{
				yield return child;
				foreach (Control c in All(child)) yield return c;
			}
		}
	}
}
