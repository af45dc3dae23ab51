using System;

namespace IXTAVIO.NetInteropServices.Interfaces
{
	/// <summary>
	/// Publishes an exception with the date it was raised.
	/// </summary>
	public interface IExceptionPublisher
	{
		/// <summary>
		/// Exception carries no timestamp, so the raise time travels alongside it.
		/// </summary>
		void Publish(Exception exception, DateTime exceptionRaisedDate);
	}
}
