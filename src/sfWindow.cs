/*
 * Routes window commands from a hosted Flash movie to static handlers that change the host Form or
 * send a value back to the movie. Query handlers reply by setting the movie's $SFData variable to
 * an sf callback XML string, echoing the incoming list as the id and carrying one WDDX-serialized
 * value. Unknown method names do nothing.
 */
namespace SharpFlash{
	using System;
	using System.Windows.Forms;
	using Mueller.Wddx;

	public class sfWindow {		
		/// <summary>
		/// Static, so both reply handlers share one serializer instance.
		/// </summary>
		static WddxSerializer wddxSerializer = new WddxSerializer();
		
		public static void Command(Form form, AxShockwaveFlashObjects.AxShockwaveFlash flashApp, string list, string method){

			switch (method){
				case "getApplicationPath":
					getApplicationPath(form, flashApp, list);
					break;
				case "getWindowText":
					getWindowText(form, flashApp, list);
					break;
				case "hide":
					hide(form);
					break;
				case "moveTo":
					moveTo(form, flashApp,list);
					break;
				case "setWindowText":
					setWindowText(form, flashApp, list);
					break;
				case "show":
					show(form);
					break;
				case "toggleVisibility":
					toggleVisibility(form);
					break;
				default:
					// no method
					break;
			}
		}
		
		public static void moveTo(Form form, AxShockwaveFlashObjects.AxShockwaveFlash flashApp, string list){
			// Expects "x,y", e.g. "100,200" moves the top-left corner to (100,200); extra parts
			// are ignored, fewer than two throw.
			string[] argList = list.Split(new char[]{','});
			int x = int.Parse(argList[0]);
			int y = int.Parse(argList[1]);
			
			form.Location = new System.Drawing.Point(x,y);
		}
		public static void getWindowText(Form form, AxShockwaveFlashObjects.AxShockwaveFlash flashApp, string list){
			// The list string becomes the callback id the movie matches against.
			flashApp.SetVariable("$SFData","<sf><callback><id>" + list + "</id><args><arg>" + wddxSerializer.Serialize(form.Text) + "</arg></args></callback></sf>");
			
		}		
		public static void getApplicationPath(Form form, AxShockwaveFlashObjects.AxShockwaveFlash flashApp, string list){
			flashApp.SetVariable("$SFData","<sf><callback><id>" + list + "</id><args><arg>" + wddxSerializer.Serialize(Application.StartupPath) + "</arg></args></callback></sf>");
		}
		public static void setWindowText(Form form, AxShockwaveFlashObjects.AxShockwaveFlash flashApp, string list){
			form.Text = list;
		}
		public static void hide(Form form){
			form.Visible = false;
		}
		public static void show(Form form){
			form.Visible = true;
		}
		public static void toggleVisibility(Form form){
			// Inverts whatever the current visibility is.
			form.Visible = !form.Visible;
		}
	}
}
