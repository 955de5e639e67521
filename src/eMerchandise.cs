/// <summary>
/// Merchandise2 through Merchandise6 take the values 6 down to 2, reversed.
/// </summary>
public enum eMerchandise : byte
{
	Merchandise0 = 0,
	Merchandise1 = 1,
	Merchandise2 = 6,
	Merchandise3 = 5,
	Merchandise4 = 4,
	Merchandise5 = 3,
	Merchandise6 = 2
}
