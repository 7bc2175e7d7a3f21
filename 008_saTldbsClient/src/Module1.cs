using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native half of saTldbsQfwResult20: operator new/delete and the TldbsMatchlist members.
/// </summary>
internal static unsafe class Module1
{
	/// <summary>
	/// The fields of a TldbsMatchlist (16 bytes): its entries, the count of matches, the maximum.
	/// </summary>
	private struct Matchlist
	{
		public int* m_pEntries;
		public int m_nCount;
		public int m_nMax;
	}

	public static void* @new(ulong cb)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)cb);
	}

	public static void delete(void* p)
	{
		Marshal.FreeHGlobal((IntPtr)p);
	}

	/// <summary>
	/// Constructor: room for MaxMatchCount entries, all 0, and no match yet.
	/// </summary>
	public static TldbsMatchlist* Construct(TldbsMatchlist* list, int MaxMatchCount)
	{
		Matchlist* m = (Matchlist*)list;
		m->m_pEntries = (int*)@new((ulong)MaxMatchCount * sizeof(int));
		for (int i = 0; i < MaxMatchCount; i++)
		{
			m->m_pEntries[i] = 0;
		}
		m->m_nCount = 0;
		m->m_nMax = MaxMatchCount;
		return list;
	}

	/// <summary>
	/// Destructor: frees the entries.
	/// </summary>
	public static void Destroy(TldbsMatchlist* list)
	{
		delete(((Matchlist*)list)->m_pEntries);
		((Matchlist*)list)->m_pEntries = null;
	}

	/// <summary>
	/// The count of matches.
	/// </summary>
	public static int GetMatchCount(TldbsMatchlist* list)
	{
		return ((Matchlist*)list)->m_nCount;
	}

	/// <summary>
	/// The entry at nIndex; -1 outside the list's room of entries.
	/// </summary>
	public static int GetMatch(TldbsMatchlist* list, int nIndex)
	{
		Matchlist* m = (Matchlist*)list;
		if (nIndex < 0 || nIndex >= m->m_nMax)
		{
			return -1;
		}
		return m->m_pEntries[nIndex];
	}
}
