// Stand-in for the Flash Player control: plays no movie; stdin lines "command args" are its fscommands.
namespace AxShockwaveFlashObjects{
	using System;
	using System.Threading;
	using System.Windows.Forms;

	public class AxShockwaveFlash : Control {
		public event Action<string, string> FSCommand;

		protected override void OnHandleCreated(EventArgs e){
			base.OnHandleCreated(e);
			new Thread(readCommands){IsBackground = true}.Start();
		}
		void readCommands(){
			string line;
			while ((line = Console.ReadLine()) != null){
				string[] parts = line.Split(new char[]{' '}, 2);
				BeginInvoke(FSCommand, parts[0], parts.Length > 1 ? parts[1] : "");
			}
		}
		/// <summary>
		/// Prints name=value instead of setting a movie variable.
		/// </summary>
		public void SetVariable(string name, string value){
			Console.WriteLine(name + "=" + value);
		}
	}
}
