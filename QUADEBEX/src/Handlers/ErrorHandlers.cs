/*
 * Forwards GDT exceptions to subscribers through a static event; raising it with no subscriber
 * does nothing.
 */
using System;
using QUADEBEX.Data;

namespace QUADEBEX.Handlers
{
	public static class ErrorHandlers
	{
		public class GDTExceptionEventArgs : EventArgs
		{
			private GDTException _gdtException;

			public GDTExceptionEventArgs(GDTException exception)
			{
				this.GdtException = exception;
			}

			public GDTException GdtException {
				get { return this._gdtException; }
				set { this._gdtException = value; }
			}
		}

		/// <summary>
		/// Declared with plain EventHandler, so handlers must cast the EventArgs to
		/// GDTExceptionEventArgs to reach the exception.
		/// </summary>
		public static event EventHandler GDTExceptionHandler;
		public static void GDTExceptionHandlerRaise(GDTException exception)
		{
			if(GDTExceptionHandler != null)
			{
				GDTExceptionHandler(null, new GDTExceptionEventArgs(exception));
			}
		}
	}
}
