/*
 * Supplies the area and controller names for the contract notice management screen and lazily
 * builds its Search button. InitializeGoButtonElement creates the button once, attaches an AJAX
 * GET trigger to the QuickSearchAjax action, and publishes the button in ViewData. The click
 * trigger sends the model's current perspective and init action, the search text box's value, and
 * displayAdvancedParams set to false.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewData.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewData.GridData;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ControllerAttributes;
using Fenlalio.CommonLibrary.Filters.EntitiesFiltering;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Expression;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Initializer;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller that contains methods to display business entity of type <code>ContractNoticeManagementModel</code>.
	/// </summary>
	public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<ContractNoticeManagementModel>
	{
		#region Fields
		
		/// <summary>
		/// Used as the click trigger's area; AreaName returns its own literal, so changing one does
		/// not change the other.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		
		/// <summary>
		/// Filter element that uses a <code>MVCViewTextBox</code>.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		/// <summary>
		/// View element that has the text 'Search'.
		/// </summary>
		protected MVCViewButton _btnGoButton;
		#endregion

		#region Properties
		
		/// <summary>
		/// Gets the name of the area.
		/// </summary>
		/// <returns>
		/// The name of the area
		/// </returns>
		public override string AreaName
		{
			get
			{
				return "Tendering";
			}
		}

		/// <summary>
		/// Gets the name of the controller.
		/// </summary>
		/// <returns>
		/// The name of the controller
		/// </returns>
		public override string ControllerName
		{
			get
			{
				return "ContractNoticeManagement";
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Initializes the <code>_btnGoButton</code> element.
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			// The null guard builds the button only once per controller instance, so repeated
			// calls neither replace it nor stack duplicate click triggers.
			if(_btnGoButton == null)
			{
				// A single wrapper is shared by the help text, title and visible text.
				StringValueWrapper searchValue = new StringValueWrapper("Search");
				_btnGoButton = new MVCViewButton("BusinessLine.Tendering.ContractNoticeManagement.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = searchValue,
					Title = searchValue,
					Text = searchValue,
				};
				
				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes a pair with an empty Name, and a missing value becomes an empty string.
				// The pairs are serialized into the data-sentencevalues attribute.
				if(_btnGoButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatValueWrapper = _btnGoButton.Text as StringFormatValueWrapper;
					foreach(var valueItem in formatValueWrapper.Values)
						sentenceValues.Add(new {Name = string.Empty, Value = valueItem.HasValue ? valueItem.Value : string.Empty});
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
// Model must be non-null here, because the perspective and init action are turned into fixed
// strings now. The text box is instead reached through a lambda that reads the field only when
// invoked, and its value is URI-encoded.
_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ContractNoticeManagement",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					 Arguments = new MVCViewArgumentCollection {new MVCViewArgument{ Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument{ Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())},new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri = true } },new MVCViewArgument{ Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false")}}
				});
				// The view finds the button under this key.
				ViewData["btnGoButton"] = _btnGoButton;
				// Passes the QuickSearchAjax action name together with the button to the base
				// class's service action configuration.
				GetServiceActionConfiguration(new List<string>{"ContractNoticeManagement.QuickSearchAjax"},_btnGoButton);
			}
		}
		#endregion
	}
}
