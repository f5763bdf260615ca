/*
 * Builds two lookup inputs for one categorization item: a hidden field holding its reference-data
 * code and a text box showing its label, both named from the same prefix.
 */
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers
{
	public partial class CategorizationEditController : Generated.CategorizationEditControllerGenerated
    {
        /// <summary>
        /// For prefix "cat1", Id and Name both become "cat1_LookupHiddenText". ValueNode reads the
        /// code again each time it is called, while Value keeps the code as it was when the field
        /// was built.
        /// </summary>
        private static MVCViewHidden CreateHiddenField(MVCControllerBase<CategorizationEditModel> ctrl, CategorizationItemModelValueNode item, string prefix)
        {
			var view = new MVCViewHidden()
			{
				Controller = ctrl,
				Id = string.Format("{0}_LookupHiddenText", prefix),
				Name = string.Format("{0}_LookupHiddenText", prefix),
				ValueNode= () => item.Value.CategoryRefDataCode,
				Value = item.Value.CategoryRefDataCode,
			};
			return view;
		}

		/// <summary>
		/// Uses the same pattern with the "_LookupText" suffix, bound to ItemLabel.
		/// </summary>
		private static MVCViewTextBox CreateTextBox(MVCControllerBase<CategorizationEditModel> ctrl, CategorizationItemModelValueNode item, string prefix)
		{
			var view = new MVCViewTextBox()
			{
				Controller = ctrl,
				Id = string.Format("{0}_LookupText", prefix),
				Name = string.Format("{0}_LookupText", prefix),
				ValueNode = () => item.Value.ItemLabel,
				Value = item.Value.ItemLabel
			};
			return view;
		}
	}
}
