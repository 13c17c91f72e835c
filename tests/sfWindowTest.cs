/*
 * Calls sfWindow.Command directly and treats whatever it writes to standard output as its reply,
 * checking replies and form state. All steps share one form and control, so later checks rely on
 * earlier commands. The exit code is the failure count.
 */
namespace SharpFlash{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using AxShockwaveFlashObjects;

	public class sfWindowTest {
		static int passed, failed;
		static string method;
		/// <summary>
		/// Saved before any redirection so the final summary reaches the real console.
		/// </summary>
		static TextWriter stdout = Console.Out;
		static Form form = new Form();
		static AxShockwaveFlash flashApp = new AxShockwaveFlash();

		static string send(string name, string list){
			StringWriter sent = new StringWriter();
			Console.SetOut(sent);
			// Also records the command name so a failure report can name it.
			sfWindow.Command(form, flashApp, list, method = name);
			return sent.ToString().Trim();
		}
		static void check(bool ok){
			if (ok) passed++; else { failed++; Console.Error.WriteLine("FAILED: " + method); }
		}
		static string packet(string id, string value){
			return "$SFData=<sf><callback><id>" + id + "</id><args><arg><wddxPacket version='1.0'><header/><data><string>" + value + "</string></data></wddxPacket></arg></args></callback></sf>";
		}
		[STAThread]
		public static void Main(){
			form.Controls.Add(flashApp);
			send("setWindowText", "A & <B>");
			check(send("getWindowText", "7") == packet("7", "A &amp; &lt;B&gt;"));
			check(send("getApplicationPath", "4") == packet("4", Application.StartupPath));
			send("show", "");
			check(form.Visible);
			send("hide", "");
			check(!form.Visible);
			send("toggleVisibility", "");
			check(form.Visible);
			send("moveTo", "40,50");
			check(form.Left == 40 && form.Top == 50);
			// Expects close to write nothing and leave the form shown with its title.
			check(send("close", "") == "" && form.Visible && form.Text == "A & <B>");
			stdout.WriteLine(passed + " passed, " + failed + " failed");
			Environment.Exit(failed);
		}
	}
}
