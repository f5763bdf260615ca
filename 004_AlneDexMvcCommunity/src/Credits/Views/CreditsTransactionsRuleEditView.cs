/*
 * Adds nothing to its generated base class, so all control setup is inherited.
 */
using AlneDex.Mvc.Community.Credits.Views.Generated;

namespace AlneDex.Mvc.Community.Credits.Views
{
	public class CreditsTransactionsRuleEditView : CreditsTransactionsRuleEditViewGenerated
	{
	}
}
