namespace AlneDex.Mvc.Community.Advertising.Views
{
	/// <summary>
    /// Summary description for CompanySelectionViewSupportView
	/// </summary>
	public class CompanySelectionViewSupportView : Generated.CompanySelectionViewSupportViewGenerated
	{
	}
}
