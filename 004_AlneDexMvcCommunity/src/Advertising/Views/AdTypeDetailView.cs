namespace AlneDex.Mvc.Community.Advertising.Views
{
	/// <summary>
    /// Summary description for AdTypeDetailView
	/// </summary>
	public class AdTypeDetailView : Generated.AdTypeDetailViewGenerated
	{
	}
}
