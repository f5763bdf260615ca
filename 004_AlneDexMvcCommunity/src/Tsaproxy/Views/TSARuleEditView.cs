/*
 * Empty concrete view for editing a rule; its form and main table come from ViewData through the
 * generated base page.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Views {
	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
	using AlneDex.Mvc.Community.Tsaproxy.Views.Generated;

	public class TSARuleEditView : TSARuleEditViewGenerated
	{
	}
}
