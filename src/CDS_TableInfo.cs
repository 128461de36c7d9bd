namespace SolvoRio.IXNEDEX_CDS.ApplInfo
{
	/// <summary>
	/// The names of the database tables that the inquiries read.
	/// </summary>
	public class CDS_TableInfo
	{
		public class CD2Table
		{
			public const string JobHeader = "CD2Header";
			public const string JobTrader = "CD2Trader";
		}

		public class StdTable
		{
			public const string ResponseCode = "ResponseCode";
			public const string LatestResponse = "LatestResponse";
		}
	}
}

// Inquiry_PendingStatus.cs imports this namespace; nothing in it is used there.
namespace SolvoRio.IXNEDEX_CDS.StandardClass
{
}
