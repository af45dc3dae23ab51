// Stand-in for Microsoft's Exception Management Application Block: writes to standard error, not the event log.
using System;
using System.Collections.Specialized;

namespace Microsoft.ApplicationBlocks.ExceptionManagement
{
	public class ExceptionManager
	{
		public static void Publish(Exception exception, NameValueCollection additionalInfo)
		{
			Console.Error.WriteLine(exception.GetType() + ": " + exception.Message);
			foreach (string name in additionalInfo)
				Console.Error.WriteLine(name + ": " + additionalInfo[name]);
		}
	}
}
