/// <summary>
/// Three independent bool flags, held together in one copied-by-value struct.
/// </summary>
public struct TTmpSaveEyeVisibleType
{
	public bool mBlueLight;

	public bool mBlueWord;

	public bool mBlueWord2;
}
