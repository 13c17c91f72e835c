/*
 * Opens a window filled by a Flash control and passes each fscommand it raises to
 * sfWindow.Command.
 */
namespace SharpFlash{
	using System;
	using System.Windows.Forms;
	using AxShockwaveFlashObjects;

	public class sfMain {
		[STAThread]
		public static void Main(){
			Form form = new Form();
			AxShockwaveFlash flashApp = new AxShockwaveFlash();
			flashApp.Dock = DockStyle.Fill;
			// The argument string goes before the command name.
			flashApp.FSCommand += delegate(string command, string args){ sfWindow.Command(form, flashApp, args, command); };
			form.Controls.Add(flashApp);
			Application.Run(form);
		}
	}
}
