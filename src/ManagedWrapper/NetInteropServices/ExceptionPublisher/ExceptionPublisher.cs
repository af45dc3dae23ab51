using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using IXTAVIO.NetInteropServices.Interfaces;

namespace IXTAVIO.NetInteropServices
{
	/// <summary>
	/// Summary description for ExceptionPublisher.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[GuidAttribute("01A118E8-585A-4727-9EAF-6582E13D954E")]
	public class ExceptionPublisher : IExceptionPublisher
	{
		/// <summary>
		/// COM clients can create this class only through a public parameterless constructor, so
		/// keep it. With ClassInterfaceType.None no class interface is generated, so callers reach
		/// Publish only through IExceptionPublisher, and the fixed Guid keeps the registered class
		/// identity stable.
		/// </summary>
		public ExceptionPublisher()
		{}

		/// <summary>
		/// Publishes the specified exception using the IXTAVIO Application Blocks
		/// exception management publisher.  Any additional exception information
		/// that should be captured can be added to the additionalInfo collection.
		/// </summary>
		/// <param name="exception">Exception to publish</param>
		/// <param name="exceptionRaisedDate">The date and time the exception originated as reported by Visual Basic 6 UDT</param>
		public void Publish(Exception exception, DateTime exceptionRaisedDate) 
		{
			// Add any additional exception information to the collection
			NameValueCollection	additionalInfo  = new NameValueCollection();
			  
			// Additional exception information
			additionalInfo.Set("ExceptionRaisedDate", exceptionRaisedDate.ToString("F"));
	      
			// Publish
			ExceptionManager.Publish(exception,additionalInfo);
		}
	}
}
