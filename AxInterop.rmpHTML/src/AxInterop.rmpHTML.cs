/*
 * Defines seven plain argument holders and one delegate type per holder, each delegate taking a
 * sender object plus its matching holder. Every holder is a class with public writable fields that
 * its constructor fills in parameter order, without checks. Because holders are reference types, a
 * handler that assigns a field changes the object the raiser still holds.
 */
using System.Windows.Forms;

namespace AxInterop.rmpHTML
{
	public class __HTMLed_ToolButtonClickEvent
	{
		public string toolbar;
		public short index;
		public string buttonName;
		/// <summary>
		/// A handler setting this to true is visible to the raiser once the delegate returns.
		/// </summary>
		public bool cancel;
		/// <summary>
		/// Null strings are stored as given; nothing is validated.
		/// </summary>
		public __HTMLed_ToolButtonClickEvent(string toolbar, short index, string buttonName, bool cancel)
		{
			this.toolbar = toolbar;
			this.index = index;
			this.buttonName = buttonName;
			this.cancel = cancel;
		}
	}

	public class __HTMLed_SpellCheckCompleteEvent
	{
		public bool cancelled;
		public __HTMLed_SpellCheckCompleteEvent(bool cancelled)
		{
			this.cancelled = cancelled;
		}
	}

	public class __HTMLed_FTPTransferProgressEvent
	{
		/// <summary>
		/// Nothing keeps currentBytes within totalBytes; currentBytes * 100 / totalBytes gives 25
		/// for 512 of 2048 but throws DivideByZeroException when totalBytes is 0.
		/// </summary>
		public int currentBytes;
		public int totalBytes;
		public __HTMLed_FTPTransferProgressEvent(int currentBytes, int totalBytes)
		{
			this.currentBytes = currentBytes;
			this.totalBytes = totalBytes;
		}
	}

	public class __HTMLed_ASCIIKeyPressEvent
	{
		public int keyCode;
		public bool shift;
		public bool control;
		public __HTMLed_ASCIIKeyPressEvent(int keyCode, bool shift, bool control)
		{
			this.keyCode = keyCode;
			this.shift = shift;
			this.control = control;
		}
	}

	/// <summary>
	/// Same fields as __HTMLed_ErrorEvent, yet a separate type, so neither delegate accepts the
	/// other's holder.
	/// </summary>
	public class __HTMLed_FTPErrorEvent
	{
		public int errNo;
		public string errDesc;
		public __HTMLed_FTPErrorEvent(int errNo, string errDesc)
		{
			this.errNo = errNo;
			this.errDesc = errDesc;
		}
	}

	public class __HTMLed_FTPSuccessEvent
	{
		public int iD;
		public string message;
		public __HTMLed_FTPSuccessEvent(int iD, string message)
		{
			this.iD = iD;
			this.message = message;
		}
	}

	public class __HTMLed_ErrorEvent
	{
		public int errNo;
		public string errDesc;
		public __HTMLed_ErrorEvent(int errNo, string errDesc)
		{
			this.errNo = errNo;
			this.errDesc = errDesc;
		}
	}

	public delegate void __HTMLed_ASCIIKeyPressEventHandler (object sender , __HTMLed_ASCIIKeyPressEvent e );
	public delegate void __HTMLed_ErrorEventHandler (object sender , __HTMLed_ErrorEvent e );
	public delegate void __HTMLed_FTPErrorEventHandler (object sender , __HTMLed_FTPErrorEvent e );
	public delegate void __HTMLed_FTPSuccessEventHandler (object sender , __HTMLed_FTPSuccessEvent e );
	public delegate void __HTMLed_FTPTransferProgressEventHandler (object sender , __HTMLed_FTPTransferProgressEvent e );
	public delegate void __HTMLed_SpellCheckCompleteEventHandler (object sender , __HTMLed_SpellCheckCompleteEvent e );
	public delegate void __HTMLed_ToolButtonClickEventHandler (object sender , __HTMLed_ToolButtonClickEvent e );
}
