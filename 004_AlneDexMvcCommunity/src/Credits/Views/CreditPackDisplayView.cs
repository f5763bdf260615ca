/*
 * Concrete credit pack display page; every member is inherited from its base.
 */
using AlneDex.Mvc.Community.Credits.Views.Generated;

namespace AlneDex.Mvc.Community.Credits.Views{
	public class CreditPackDisplayView: CreditPackDisplayViewGenerated{ }
}
