namespace SharpZalvabexIO
{
	/// <summary>
	/// The number of an input (button, key or axis) on a device, as the device reports it; it
	/// crosses to the engine unchanged as a uint.
	/// </summary>
	public enum INPUTID : uint
	{
	}
}
