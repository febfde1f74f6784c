namespace ADSyncGraph
{
	// Modbus function codes carried in byte 1 of each frame (ComManager).
	public enum Command : byte
	{
		GetParam = 0x03,
		GetState = 0x04,
		SetParam = 0x06,
		Info = 0x11,
		/// <summary>
		/// 0x41 lies in the range Modbus leaves to user-defined function codes.
		/// </summary>
		MeasureAngle = 0x41
	}
}
