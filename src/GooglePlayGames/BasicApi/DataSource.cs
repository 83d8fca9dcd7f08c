namespace GooglePlayGames.BasicApi
{
	/// <summary>
	/// Which source the data is fetched from.
	/// </summary>
	public enum DataSource
	{
		/// <summary>
		/// ReadCacheOrNetwork is 0, so it is the default value of any DataSource field.
		/// </summary>
		ReadCacheOrNetwork = 0,
		ReadNetworkOnly = 1
	}
}
