using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace CalroRen.Tests
{
	/// <summary>
	/// Runs the program's windows in a test: pumps messages until a condition holds, and answers
	/// the modal dialogs (message boxes are recorded and answered, file dialogs get the next
	/// queued path, other modal forms go to OnForm).
	/// </summary>
	internal sealed class Ui : IDisposable
	{
		public readonly List<string> Messages = new List<string>();
		public readonly Queue<string> Files = new Queue<string>();
		public DialogResult Answer = DialogResult.OK;
		public Action<Form> OnForm;
		private readonly System.Windows.Forms.Timer m_Timer = new System.Windows.Forms.Timer();

		public Ui()
		{
			m_Timer.Interval = 50;
			m_Timer.Tick += OnTick;
			m_Timer.Start();
		}

		public static bool WaitFor(Func<bool> cond, int ms = 30000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				if (cond())
					return true;
				Thread.Sleep(1);
			}
			return cond();
		}

		public bool WaitForMessage(string text, int ms = 30000)
		{
			return WaitFor(() => Messages.Exists(m => m.Contains(text)), ms);
		}

		private static object Field(object o, string name, Type t = null)
		{
			return (t ?? o.GetType()).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		private void OnTick(object sender, EventArgs e)
		{
			foreach (Form f in new ArrayList(Application.OpenForms))
			{
				if (!f.Visible)
					continue;
				if (f.GetType().Name == "MessageBoxForm")
				{
					Messages.Add((string)Field(f, "msgbox_text"));
					foreach (Control c in f.Controls)
						if (c is Button && (((Button)c).DialogResult == Answer || c.Text.Replace("&", "") == Answer.ToString()))
						{
							((Button)c).PerformClick();
							break;
						}
					if (f.Visible)
						f.Close();
				}
				else if (f.GetType().Name == "DialogForm" && Field(f, "owner") is FileDialog && Files.Count > 0)
				{
					object fd = Field(f, "owner");
					((Control)Field(fd, "fileNameComboBox", typeof(FileDialog))).Text = Files.Dequeue();
					// Posted, so that a message box the click opens (such as the overwrite question)
					// is answered by a later tick.
					f.BeginInvoke((Action)((Button)Field(fd, "openSaveButton", typeof(FileDialog))).PerformClick);
				}
				else if (f.Modal && OnForm != null)
					OnForm(f);
			}
		}

		public void Dispose()
		{
			m_Timer.Dispose();
		}
	}
}
