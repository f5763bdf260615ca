/*
 * Concrete bulk-action view for credit transaction rules; every behavior comes from its generated
 * base class.
 */
namespace AlneDex.Mvc.Community.Credits.Views
{
    using AlneDex.Mvc.Community.Credits.Views.Generated;

	public class CreditsTransactionsRuleBulkActionView : CreditsTransactionsRuleBulkActionViewGenerated
    {

    }

}
