/*
 * Holds a pointer to a natively allocated 16-byte TldbsMatchlist. Each constructor gets memory
 * from Module1.new, initialises it with Module1.Construct and keeps the returned pointer. The
 * query methods hand that pointer to Module1.GetMatchCount and GetMatch. Dispose(true) calls
 * FreeMatchList, then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Runtime.CompilerServices;

namespace saTldbsClient
{
	public partial class saTldbsQfwResult20 : IDisposable
	{
		private unsafe TldbsConnect2014* m_lpConnect;

		private unsafe TldbsMatchlist* m_MatchList;

		public unsafe saTldbsQfwResult20(int MaxMatchCount)
		{
			// The capacity is clamped to the range 100 to 2000. For example, 50 becomes 100, 5000
			// becomes 2000 and 700 stays 700.
			if (MaxMatchCount < 100)
			{
				MaxMatchCount = 100;
			}
			else if (MaxMatchCount > 2000)
			{
				MaxMatchCount = 2000;
			}
			TldbsMatchlist* ptr = (TldbsMatchlist*)global::Module1.@new(0x10uL);
			bool flag = false;
			TldbsMatchlist* result;
			// If Construct throws, flag stays false and the finally block deletes the raw block.
			// If new returns null, m_MatchList is set to null.
			try
			{
				if (ptr != null)
				{
					result = global::Module1.Construct(ptr, MaxMatchCount);
					flag = true;
				}
				else
				{
					result = null;
					flag = true;
				}
			}
			finally
			{
				if (!flag)
				{
					global::Module1.delete(ptr);
				}
			}
			m_MatchList = result;
			// Neither constructor sets a connection, so m_lpConnect is null after construction.
			m_lpConnect = null;
		}

		/// <summary>
		/// This does the same allocation as the sized constructor, but with a fixed capacity of 300
		/// and no clamping.
		/// </summary>
		public unsafe saTldbsQfwResult20()
		{
			TldbsMatchlist* ptr = (TldbsMatchlist*)global::Module1.@new(0x10uL);
			bool flag = false;
			TldbsMatchlist* result;
			try
			{
				if (ptr != null)
				{
					result = global::Module1.Construct(ptr, 300);
					flag = true;
				}
				else
				{
					result = null;
					flag = true;
				}
			}
			finally
			{
				if (!flag)
				{
					global::Module1.delete(ptr);
				}
			}
			m_MatchList = result;
			m_lpConnect = null;
		}

		public unsafe int QfwGetMatchCount()
		{
			return global::Module1.GetMatchCount(m_MatchList);
		}

		public unsafe int QfwGetMatch(int nIndex)
		{
			// nIndex is passed straight to GetMatch, with no range check here.
			return global::Module1.GetMatch(m_MatchList, nIndex);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// A call with disposing false frees nothing.
			if (disposing)
			{
				FreeMatchList();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
