namespace DDUtil_V4
{
	/// <summary>
	/// A GUI client (such as SmartSDR) connected to the radio.
	/// </summary>
	public class MyGUIClients
	{
		public string StationName { get; set; }
		public string ClientID { get; set; }
		public uint ClientHandle { get; set; }
		public string ProgramName { get; set; }
	}
}
