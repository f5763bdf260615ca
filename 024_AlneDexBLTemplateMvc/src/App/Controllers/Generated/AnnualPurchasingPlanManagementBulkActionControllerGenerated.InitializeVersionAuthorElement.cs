/*
 * Lazily builds two search-form elements for the annual purchasing plan bulk action page and
 * stores each in ViewData under its element name. The version author text box is bound to the
 * search criteria and gets a "Modifier" label; its node identifier is also written back onto the
 * criteria value. The search button gets a click trigger that sends an ajax GET to QuickSearchAjax
 * with the current perspective, init action and the all-words text box contents. Each initializer
 * returns without doing anything once its backing field is set, so repeated calls keep the first
 * element.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using System;
using System.Collections.Generic;
using System.Reflection;
using Fenlalio.CommonLibrary.Attributes;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewManagement;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewManagement.TableFilters;
using Fenlalio.CommonLibrary.MvcLib.ViewManagement.ListGeneratorConfigurators;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewManagement.GridConfigurators.FluentInterface;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web;
using Fenlalio.CommonLibrary.EntitiesBase;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
   /// <summary>
    /// Class providing the implementation of the Controller AnnualPurchasingPlanManagementBulkAction of Module BusinessLine, Area App
    /// </summary> 
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated  : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        public virtual void InitializeVersionAuthorElement()
        {
			// The null check limits construction to one run per controller instance; later calls
			// leave the element and its ViewData entry as they are.
			if (_txtVersionAuthor == null)
			{
            // The same empty wrapper instance serves as both help text and title.
            StringValueWrapper lblVersionAuthor = new StringValueWrapper("");

            _txtVersionAuthor = new MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.txtVersionAuthor");
            _txtVersionAuthor.Controller = this;
            _txtVersionAuthor.Id = "txtVersionAuthor";
            _txtVersionAuthor.Name = "txtVersionAuthor";
			// ValueNode is a delegate, so it reads the criteria value each time it is invoked,
			// while Value on the next lines is assigned once at this point.
			_txtVersionAuthor.ValueNode = ()=>{return Model.SearchCriteria.Value.VersionAuthor;};
            _txtVersionAuthor.HelpText = lblVersionAuthor;
            _txtVersionAuthor.Title = lblVersionAuthor;
            _txtVersionAuthor.Value = Model.SearchCriteria.Value.VersionAuthor;
						_txtVersionAuthor.MaxLength = 100;
			
            // The identifier is attached to the criteria value through NodeId, which ties that
            // model value to the element name "txtVersionAuthor".
            var identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.VersionAuthor);
            identifier.Name = "txtVersionAuthor";
            Model.SearchCriteria.Value.VersionAuthor.NodeId = identifier;
			
			// This wrapper becomes the label element's text below, so the identifier and the
			// visible label share one "Modifier" string.
			identifier.Label = new StringValueWrapper("Modifier");
            MVCViewLabel lblVersionAuthorLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.txtVersionAuthor");
            lblVersionAuthorLabel.Id = "VersionAuthorLabel";
            lblVersionAuthorLabel.Controller = this;
            lblVersionAuthorLabel.Text = identifier.Label;
            // AssociatedLabel is set through the MVCViewInputBase reference.
            MVCViewInputBase viewElement = _txtVersionAuthor;
            viewElement.AssociatedLabel = lblVersionAuthorLabel;

            // The ViewData key is the same string as the element's Id and Name.
            ViewData["txtVersionAuthor"] = _txtVersionAuthor;
			}
        }
		 public virtual void InitializeGoButtonElement()
        {
			if (_btnGoButton == null)
			{
            StringValueWrapper lblbtnGoButton = new StringValueWrapper("Search");

            _btnGoButton = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.btnGoButton");
            _btnGoButton.Controller = this;
            _btnGoButton.Id = "btnGoButton";
            _btnGoButton.CssClass ="btn btn-main btn-sm";
            _btnGoButton.HelpText = lblbtnGoButton;
            _btnGoButton.Title = lblbtnGoButton;
            _btnGoButton.Text = lblbtnGoButton;

            // This branch runs only when the button text is a StringFormatValueWrapper. Each
            // format value becomes an entry with an empty name, and a value without HasValue
            // becomes an empty string, before the list is serialized into the data-sentencevalues
            // attribute.
            if(_btnGoButton.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var swaped = _btnGoButton.Text as StringFormatValueWrapper;
                foreach(var swapedElement in swaped.Values)
                {
                    sentenceValues.Add(new { name = String.Empty, value = swapedElement.HasValue ? swapedElement.Value : String.Empty });
                }
                _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            var onClickTrigger = _btnGoButton.OnClick;
			// allWords2Search is resolved through a lambda, so _txtAllWords2Search is looked up
			// when the argument is evaluated rather than now. displayAdvancedParams is always sent
			// as "false" for this quick search.
			onClickTrigger.Add(new  MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AnnualPurchasingPlanManagementBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = 	 new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument(){ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, 
							new MVCViewArgument(){ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, 
							new MVCViewArgument(){ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = ()=>{return _txtAllWords2Search;}, AddEncodeUri = true } }, 
							new MVCViewArgument(){ Name = "displayAdvancedParams", Value = new StringValueWrapper("false")}
						})
                });
			ViewData["btnGoButton"] = _btnGoButton;
            // The service action configuration is applied after the trigger and the ViewData entry
            // are in place, using the QuickSearchAjax action key.
            this.GetServiceActionConfiguration(new []{ "AnnualPurchasingPlanManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
			}
        }

    }
}
