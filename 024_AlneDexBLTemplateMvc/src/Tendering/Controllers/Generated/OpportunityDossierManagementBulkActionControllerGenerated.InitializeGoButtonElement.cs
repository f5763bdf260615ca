/*
 * Builds the bulk-action screen's Go button once per controller instance. A localized label
 * becomes the button's text, title and help text. A click trigger sends a blocking AJAX GET to
 * QuickSearchAjax with the perspective, the init action, the search box text and advanced
 * parameters switched off. The button is then stored in a field and in ViewData, and service
 * action configuration is applied. Later calls still format the label but keep the existing
 * button.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Services.Contracts;

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.BLTemplate.Mvc.Resources;
	using AlneDex.CommonBusiness.MVC.Models;
    using AlneDex.ReferenceData.Mvc.Client.Models;

	/// <summary>
	/// Base class OpportunityDossierManagementBulkAction controller class
	/// </summary>
	public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
	{
		/// <summary>
		/// This function initializes btnGoButton control.
		/// </summary>	
		public virtual void InitializeGoButtonElement()
		{
#pragma warning disable 612, 618
			// With no arguments, the resource text must hold no numbered placeholders such as {0},
			// since String.Format throws FormatException for an index it cannot fill.
			var resourceValue = String.Format(Resources.BLTemplate.Tendering.OpportunityDossierManagementBulkAction.Search, new string[]{});
			var valueWrapper = new StringValueWrapper(resourceValue);
#pragma warning restore 612, 618

			// The guard stops repeated calls from replacing the button, its trigger or its
			// ViewData entry.
			if ( _btnGoButton == null )
			{
                this._btnGoButton = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = valueWrapper,
					Title = valueWrapper,
					Text = valueWrapper
				};
				
				// Each value of a format wrapper becomes a name/value pair in order, with an unset
				// value written as an empty string, and the list is serialized into the
				// data-sentencevalues attribute.
				if(_btnGoButton.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper format = (_btnGoButton.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<String> val in format.Values)
						if (val.HasValue)
							sentenceValues.Add(new {Name = string.Empty, Value = val.Value});
						else
							sentenceValues.Add(new {Name = string.Empty, Value = string.Empty});
					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// Perspective and init action are read from Model now, so Model must be set first.
				// The search box is reached through a lambda, read only when the trigger resolves
				// it, and its value is URI-encoded.
				this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
					ControllerName = "OpportunityDossierManagementBulkAction",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
				
					Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri = true } }, 
						new MVCViewArgument { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
					)
				});
                					
				ViewData["btnGoButton"] = this._btnGoButton;
								
				// The QuickSearchAjax configuration is applied after the click trigger is
				// attached.
				GetServiceActionConfiguration(new [] {"OpportunityDossierManagementBulkAction.QuickSearchAjax"}, _btnGoButton);
			}
		}
    }
}
