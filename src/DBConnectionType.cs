/*
 * Database environments a connection can target; Unknown, zero, is the default.
 */
namespace GalmeLix
{
	public enum DBConnectionType
	{
		Unknown = 0,
		Production = 1,
		Testing = 2,
		Development = 3
	}
}
