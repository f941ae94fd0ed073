using System;
using System.Runtime.InteropServices;

namespace PrilaVia.Utils
{
	/// <summary>
	/// Contains method declarations of functions in unmanaged code.
	/// </summary>
	public class NativeMethods
	{
		/// <summary>
		/// Passed as hwnd, this value addresses every top-level window, so a message sent with it
		/// reaches all of them.
		/// </summary>
		public const int HWND_BROADCAST = 65535;
		public const int STD_TIMEOUT = 100;

		/// <summary>
		/// Posts a message to the message queue of a window.
		/// </summary>
		/// <param name="hwnd">Window to post to.</param>
		/// <param name="msg">Message to post</param>
		/// <param name="wparam">Message specific.</param>
		/// <param name="lparam">Message specific.</param>
		/// <returns>True if successful; false otherwise.</returns>
		[DllImport("user32")] 
		public static extern bool PostMessage
			(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

		/// <summary>
		/// Sends a message to a window.
		/// </summary>
		/// <param name="hwnd">Window to send to.</param>
		/// <param name="msg">Message to send</param>
		/// <param name="wparam">Message specific.</param>
		/// <param name="lparam">Message specific.</param>
		/// <returns>True if successful; false otherwise.</returns>
		[DllImport("user32")] 
		public static extern bool SendMessage
			(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

		/// <summary>
		/// Registers a custom windows message
		/// </summary>
		/// <param name="message">Message to register</param>
		/// <returns>If successful the integer that can be used to broadcast the message using SendMessage.</returns>
		[DllImport("user32")]
		public static extern int RegisterWindowMessage(string message);

		/// <summary>
		/// Sends a message to thw given windows with a given timeout. It waits until the process responsible for the destination window handles the message.
		/// </summary>
		[DllImport("user32")]
		public static extern bool SendMessageTimeout(	
			IntPtr hWnd,
			int msg,
			IntPtr wParam,
			IntPtr lParam,
			SendMessageTimeoutFlags fuFlags, 
			int uTimeout,
			out IntPtr lpdwResult
			);

		/// <summary>
		/// The values mirror the user32 SMTO constants and can be combined with bitwise OR. For
		/// example, SMTO_BLOCK | SMTO_ABORTIFHUNG is 0x3.
		/// </summary>
		[Flags]
		public enum SendMessageTimeoutFlags : int
		{
			/// <summary>
			/// Because this value is zero, HasFlag(SMTO_NORMAL) is always true; compare for
			/// equality instead.
			/// </summary>
			SMTO_NORMAL = 0x0,
			SMTO_BLOCK = 0x1,
			SMTO_ABORTIFHUNG = 0x2,
			SMTO_NOTIMEOUTIFNOTHUNG = 0x8
		}
	}
}
