/// <summary>
/// Three callback signatures: no arguments, and byte in returning byte or bool.
/// </summary>
public static class DelegateFun
{
	public delegate void NoValue();

	public delegate byte ReturnByteInByte(byte Value);

	public delegate bool ReturnBoolInByte(byte Value);
}
