namespace AlneDex.Mvc.Community.Common.Views
{
	/// <summary>
	/// View class for action Credit Management.
	/// </summary>
    public class CreditManagementView : Generated.CreditManagementViewGenerated
    {
    }
}
