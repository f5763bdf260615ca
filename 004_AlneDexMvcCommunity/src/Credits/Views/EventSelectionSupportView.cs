/*
 * Adds nothing to its generated base class; every control field comes from there.
 */
using AlneDex.Mvc.Community.Credits.Views.Generated;

namespace AlneDex.Mvc.Community.Credits.Views
{
	public class EventSelectionSupportView : EventSelectionSupportViewGenerated
	{
	}
}
