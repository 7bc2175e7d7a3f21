namespace saTldbsClient
{
	public partial class saTldbsQfwResult20
	{
		/// <summary>
		/// Destroys and frees the match list; a second call finds it gone and does nothing.
		/// </summary>
		private unsafe void FreeMatchList()
		{
			if (m_MatchList != null)
			{
				global::Module1.Destroy(m_MatchList);
				global::Module1.delete(m_MatchList);
				m_MatchList = null;
			}
		}
	}
}
