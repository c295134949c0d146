namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
	/// <summary>
	/// A model whose selection moves with the up/down keys (NavigationManager).
	/// </summary>
	public interface INavigateItems
	{
		void NextItem();
		void PreviousItem();
	}
}
