using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
	/// <summary>Test helpers: a fresh registry for this run, and a shown form for a control.</summary>
	static class Fresh
	{
		static string registry;

		/// <summary>Points Mono's emulated LocalMachine at a new folder, once per run.</summary>
		public static void Registry()
		{
			if (registry != null)
				return;
			registry = Path.Combine(Path.GetTempPath(), "registry-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(registry);
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
		}

		public static Form Show(Control control)
		{
			Form form = new Form();
			form.Controls.Add(control);
			form.Show();
			Application.DoEvents();
			return form;
		}
	
		/// <summary>
		/// Plays the user: while it lives, a timer on this thread hands each modal form that opens
		/// (a dialog or a message box) to answer, once, and records its caption.
		/// </summary>
		public class User : IDisposable
		{
			readonly Timer timer = new Timer();
			readonly HashSet<Form> answered = new HashSet<Form>();
			public readonly List<string> Seen = new List<string>();

			public User(Action<Form> answer)
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
						if (form.Modal && form.Visible && answered.Add(form))
						{
							Seen.Add(form.Text);
							answer(form);
						}
				};
				timer.Start();
			}

			public void Dispose()
			{
				timer.Dispose();
			}
		}
	}
}
