using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PrilaVia.Utils
{
	/// <summary>
	/// This class is used to wrap the unmanaged functions in netapi32.dll
	/// </summary>
	public class NetworkApi
	{
		/// <summary>
		/// Restricts NetUserEnum to ordinary user accounts, leaving out trust and machine accounts.
		/// </summary>
		private const int FILTER_NORMAL_ACCOUNT = 2;

		/// <summary>
		/// The layout and Unicode charset must match the native USER_INFO_0, which holds one
		/// wide-string pointer. Marshal.SizeOf of this struct is therefore the stride used to walk
		/// the returned buffer.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public struct USER_INFO_0
		{
			public string Username;
		}

		/// <summary>
		/// Enumerate the logon entries we have for Windows users.
		/// </summary>
		/// <param name="domain">Domain eligible for them. Use Envirnoment.MachineName for local profiles.</param>
		/// <returns>Resulting list.</returns>
		public static List<USER_INFO_0> EnumerateWindowsLogons(string domain)
		{
			List<USER_INFO_0> resultSet = new List<USER_INFO_0>();

			// A domain equal to this machine's name becomes null, so NetUserEnum queries the local
			// computer and names stay unprefixed. A null domain throws here.
			if (Environment.MachineName.ToLower() == domain.ToLower())
			{
				domain = null;
			}
			int entriesread;
			int totalentries;
			int resumeHandle;
			do
			{
				// Call NetUserEnum with USER_INFO_0
				IntPtr pBuff;
				// A prefmaxlen of -1 asks for all entries in a single buffer.
				NetUserEnum(domain, 0, FILTER_NORMAL_ACCOUNT, out pBuff, -1, out entriesread, out totalentries, out resumeHandle);
				// If there are any enties to parse
				if (entriesread > 0)
				{
					IntPtr ptr = pBuff;

					for (int i = 0; i < entriesread; i++)
					{
						// Marshal the native win32 structure USER_INFO_0 structure to a managed .NET structure
						USER_INFO_0 ui = (USER_INFO_0)Marshal.PtrToStructure(ptr, typeof(USER_INFO_0));
						// Increments the pointer to the next structure
						ptr = IntPtr.Add(ptr, Marshal.SizeOf(typeof(USER_INFO_0)));

						if (!String.IsNullOrEmpty(domain))
						{
							ui.Username = domain + "\\" + ui.Username;
						}
						// Add the entry to the result
						resultSet.Add(ui);
					}
					// Free all memory.
					NetApiBufferFree(pBuff);
				}
			}
			while ((resumeHandle + entriesread) < totalentries);

			return resultSet;
		}

		[DllImport("Netapi32.dll")]
		private static extern int NetUserEnum([MarshalAs(UnmanagedType.LPWStr)] String servername, Int32 level, Int32 filter, out IntPtr bufptr, Int32 prefmaxlen, out Int32 entriesread, out Int32 totalentries, out Int32 resume_handle);


		/// <summary>
		/// Frees the memory that the NetApiBufferAllocate function allocates.
		/// </summary>
		/// <param name="Buffer">Pointer to the buffer to be freed.</param>
		/// <returns>If the function succeeds, the return value is NERR_Success.
		/// If the function fails, the return value can be one of the following error codes:
		/// ERROR_ACCESS_DENIED The user does not have access to the requested information.
		/// NERR_InvalidComputer The computer name is invalid.
		/// </returns>
		[DllImport("Netapi32.dll")]
		private static extern int NetApiBufferFree(IntPtr Buffer);
	}
}
