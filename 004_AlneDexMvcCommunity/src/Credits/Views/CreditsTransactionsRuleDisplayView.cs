/*
 * Concrete display view for a single credit transaction rule; every behavior comes from its
 * generated base class.
 */
namespace AlneDex.Mvc.Community.Credits.Views
{
    using AlneDex.Mvc.Community.Credits.Views.Generated;

	public class CreditsTransactionsRuleDisplayView : CreditsTransactionsRuleDisplayViewGenerated
    {

    }

}
