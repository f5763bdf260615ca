/*
 * Empty concrete view for selecting rule lookups; it uses the form and container table that its
 * generated base reads from ViewData during Init.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Views {
	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using AlneDex.Mvc.Community.Tsaproxy.Views.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Links;

	public class SelectTSARuleLookupsSupportView : SelectTSARuleLookupsSupportViewGenerated
	{
	}
}
