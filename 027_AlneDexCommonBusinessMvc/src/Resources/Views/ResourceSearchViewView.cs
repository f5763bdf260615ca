/*
 * Concrete resource search view page that adds nothing and takes all its control wiring from the
 * generated base, so custom view code goes here.
 */
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.AOP;
using AlneDex.CommonBusiness.Mvc.Resources.Views.Generated;

namespace AlneDex.CommonBusiness.Mvc.Resources.Views
{
	public class ResourceSearchViewView : ResourceSearchViewViewGenerated
	{
	}
}
