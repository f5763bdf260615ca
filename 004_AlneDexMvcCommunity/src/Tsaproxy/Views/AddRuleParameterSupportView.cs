/*
 * Empty concrete view for adding rule parameters; its form and field-set fields, and the code that
 * fills them, come from the generated base page.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Views {
	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using AlneDex.Mvc.Community.Tsaproxy.Views.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;

	public class AddRuleParameterSupportView : AddRuleParameterSupportViewGenerated
	{
	}
}
