// Stand-in for Crystal Reports' shared connection types: only the server name is kept.
namespace CrystalDecisions.Shared
{
	public class ConnectionInfo
	{
		public string ServerName { get; set; }
	}

	public class TableLogOnInfo
	{
		public ConnectionInfo ConnectionInfo { get; set; }
	}
}
