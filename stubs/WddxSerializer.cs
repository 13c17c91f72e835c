// Stand-in for Mueller.Wddx: a string as a WDDX 1.0 packet.
namespace Mueller.Wddx{
	public class WddxSerializer {
		public string Serialize(string value){
			return "<wddxPacket version='1.0'><header/><data><string>" + System.Security.SecurityElement.Escape(value) + "</string></data></wddxPacket>";
		}
	}
}
