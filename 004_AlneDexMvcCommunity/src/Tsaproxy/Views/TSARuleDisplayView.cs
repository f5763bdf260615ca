/*
 * Empty concrete view for showing a rule; the generated base fills its form and main-table fields
 * from ViewData during Init.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Views {
	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using AlneDex.Mvc.Community.Tsaproxy.Views.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

	public class TSARuleDisplayView : TSARuleDisplayViewGenerated
	{
	}
}
