using System;
using System.IO;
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
	}
}
