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

		/// <summary>Runs the action and closes each message box it shows, returning their texts.</summary>
		public static List<string> Messages(Action action)
		{
			var texts = new List<string>();
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				var forms = new List<Form>();
				foreach (Form open in Application.OpenForms) forms.Add(open);
				foreach (Form form in forms)
				{
					if (form.GetType().Name != "MessageBoxForm") continue;
					texts.Add(form.Text + ": " + string.Join(" ", AllTexts(form)));
					form.Close();
				}
			};
			timer.Start();
			try { action(); } finally { timer.Stop(); timer.Dispose(); }
			return texts;
		}

		static IEnumerable<string> AllTexts(Control control)
		{
			foreach (Control child in control.Controls)
			{
				yield return child.Text;
				foreach (string text in AllTexts(child)) yield return text;
			}
		}
	}
}
