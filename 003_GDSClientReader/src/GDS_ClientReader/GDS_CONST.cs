/*
 * Constants shared by the table loaders, which reject data whose version is below MinDataVersion.
 */
namespace GDS_ClientReader
{
	public class GDS_CONST
	{
		public const int MinDataVersion = 1;
		public const int ReaderType = 1;	// Client
	}
}
