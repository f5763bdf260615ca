/*
 * Empty concrete view for editing a provider; its form and main table come from ViewData through
 * the generated base's InitControls.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Views {
	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using AlneDex.Mvc.Community.Tsaproxy.Views.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
	using Fenlalio.CommonLibrary.MvcLib.Views;

	public class TSAProviderEditView : TSAProviderEditViewGenerated
	{
	}
}
