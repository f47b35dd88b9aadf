namespace DDUtil_V4
{
	/// <summary>
	/// One row of the radio grid in Setup.
	/// </summary>
	public class MyRadios
	{
		public string Model { get; set; }
		public string Nickname { get; set; }
		public string Serial { get; set; }
		public string IP { get; set; }
	}
}
