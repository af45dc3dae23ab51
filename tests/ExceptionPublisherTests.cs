/*
 * Checks that publishing an exception writes its message and a labelled raised date, in the full
 * date/time pattern, to standard error.
 */
using System;
using System.IO;
using IXTAVIO.NetInteropServices.Interfaces;
using Xunit;

namespace IXTAVIO.NetInteropServices.Tests
{
	public class ExceptionPublisherTests
	{
		[Fact]
		public void PublishWritesExceptionAndRaisedDate()
		{
			StringWriter error = new StringWriter();
			// Standard error is redirected so the assertions can read what Publish wrote.
			Console.SetError(error);
			DateTime raised = new DateTime(2026, 12, 10, 9, 30, 0);
			IExceptionPublisher publisher = new ExceptionPublisher();
			publisher.Publish(new InvalidOperationException("disk full"), raised);
			Assert.Contains("disk full", error.ToString());
			Assert.Contains("ExceptionRaisedDate: " + raised.ToString("F"), error.ToString());
		}
	}
}
