/*
 * Concrete page over ContractNoticePhasesViewGenerated, with no members of its own.
 */
using System.Xml.Serialization;

using AlneDex.Mvc.Community.Tendering.Views.Generated;




namespace AlneDex.Mvc.Community.Tendering.Views
{
	public class ContractNoticePhasesView : ContractNoticePhasesViewGenerated
	{
	}
}
