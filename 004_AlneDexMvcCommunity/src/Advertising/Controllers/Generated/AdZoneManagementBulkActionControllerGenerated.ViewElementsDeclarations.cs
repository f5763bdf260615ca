/*
 * Lazily builds three view elements of an ad zone bulk-action search form: an allowed-types text
 * box with its label, and two buttons that send GET ajax requests to QuickSearchAjax and
 * AdvancedSearchAjax. Each Initialize method creates its element only while the backing field is
 * null, so later calls keep the first instance. Each method then publishes the element in ViewData
 * under a key equal to its Id. Button arguments that come from other text boxes are reached
 * through lambdas over the fields, so those fields are read only when the lambda is invoked, not
 * when the button is built.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationRules;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    //Base controller for Community.Advertising.UIProc.AdZoneManagementBulkAction.view
    public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<Models.AdZoneManagementBulkActionModel>
    {
        #region ViewElements declarations

        /// <summary>
        /// Initializes the element _txtAllowedTypes for the form.
        /// </summary>
        public virtual void InitializeAllowedTypesElement()
        {
            // The null check makes this method idempotent, and a second call leaves the element
            // and its ViewData entry unchanged.
            if (_txtAllowedTypes == null)
            {
                // One empty wrapper instance is shared by both HelpText and Title.
                var emptyString = new StringValueWrapper("");

                // ValueNode re-reads Model.SearchCriteria.Value.AllowedTypes on each call, while
                // Value holds the node found at build time. MaxLength caps input at 100
                // characters.
                _txtAllowedTypes = new MVCViewTextBox("Community.Advertising.AdZoneManagementBulkAction.txtAllowedTypes") { Controller = this, Id = "txtAllowedTypes", Name = "txtAllowedTypes", ValueNode = () => Model.SearchCriteria.Value.AllowedTypes, HelpText = emptyString, Title = emptyString, Value = Model.SearchCriteria.Value.AllowedTypes, MaxLength = 100 };

                // The identifier wraps the same model node and takes the element's name, and it is
                // assigned back onto that node so the node carries it.
                var valueNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllowedTypes);
                valueNodeId.Name = "txtAllowedTypes";
                Model.SearchCriteria.Value.AllowedTypes.NodeId = valueNodeId;

                // The label text is stored on the node identifier, and the label below reuses that
                // same wrapper as its Text.
                valueNodeId.Label = new StringValueWrapper("Allowed Types");

                // initialize the associated label
                var associatedLabel = new MVCViewLabel("Community.Advertising.AdZoneManagement.txtAllowedTypes") { Id =  "AllowedTypesLabel" , Controller = this , Text = valueNodeId.Label   };

                // Attaching the label to the text box lets the two be used together from the
                // element.
                _txtAllowedTypes.AssociatedLabel = associatedLabel;

                // The ViewData key matches the element Id, "txtAllowedTypes".
                ViewData["txtAllowedTypes"] = _txtAllowedTypes;
            }
        }

        /// <summary>
        /// Initializes the element _btnGoButton for the form.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                // The single wrapper serves as help text, title and visible text.
                var content = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("Community.Advertising.AdZoneManagementBulkAction.btnGoButton") { Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = content, Title = content, Text = content };
                // Only a format-string text needs its arguments exposed, so that case serializes
                // them into a data-sentencevalues attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sfvw = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> arg in sfvw.Values)
                    {
                        // Each entry has an empty translation context, and an argument with no
                        // value becomes an empty string. For example, arguments ("5", no value)
                        // give values "5" and "".
                        sentenceValues.Add(new { translationContext = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // perspective and initAction are converted to strings when the button is built.
                // allWords2Search is taken from the _txtAllWords2Search element and URI-encoded,
                // and displayAdvancedParams is always the literal "false".
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "AdZoneManagementBulkAction", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper( Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper( Model.InitAction.ToString()) } ,  new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2Search , AddEncodeUri = true  } } ,  new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper( "false") }} ) });
                
                ViewData["btnGoButton"] = _btnGoButton;

                // The configuration for the QuickSearchAjax service action is looked up by key and
                // applied to this button.
                GetServiceActionConfiguration(new[] { "AdZoneManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
            }
        }

        #endregion

        #region ViewElements declarations

        /// <summary>
        /// Initializes the element _btnSearchButton for the form.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // This uses the same lazy pattern, so the trigger and its build-time arguments are
            // created once per controller instance.
            if (_btnSearchButton == null)
            {
                var content = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("Community.Advertising.AdZoneManagementBulkAction.btnSearchButton") { Controller = this, Id = "btnSearchButton", CssClass = "btn btn-main btn-sm", HelpText = content, Title = content, Text = content };
                // This runs the same sentence-values handling as the quick-search button.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sfvw = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> arg in sfvw.Values)
                    {
                        sentenceValues.Add(new { translationContext = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The paging values (pageNumber, startIndex, endIndex, currentPagingStyle),
                // orderParam and searchExecuted are converted to strings once, at build time.
                // displayAdvancedParams is a jQuery expression sent as a literal with AvoidEncode,
                // so it reports whether the advanced-parameters row is visible. The name,
                // size-range and allowed-types filters come from their text boxes and are
                // URI-encoded.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "AdZoneManagementBulkAction", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper( Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper( Model.InitAction.ToString()) } ,  new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced , AddEncodeUri = true  } } , new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper( Model.PageNumber.ToString())}, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper( Model.StartIndex.ToString())}, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper( Model.EndIndex.ToString())}, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper( Model.CurrentPagingStyle.ToString())}, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true } , AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper( Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper( Model.SearchExecuted.ToString())} ,  new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName , AddEncodeUri = true  } } ,  new MVCViewArgument() { Name = "minimumWidth", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtMinimumWidth , AddEncodeUri = true  } } ,  new MVCViewArgument() { Name = "maximumWidth", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtMaximumWidth , AddEncodeUri = true  } } ,  new MVCViewArgument() { Name = "minimumHeight", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtMinimumHeight , AddEncodeUri = true  } } ,  new MVCViewArgument() { Name = "maximumHeight", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtMaximumHeight , AddEncodeUri = true  } } ,  new MVCViewArgument() { Name = "allowedTypes", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllowedTypes , AddEncodeUri = true  } }} ) });
                
                // The ViewData key matches the element Id, "btnSearchButton".
                ViewData["btnSearchButton"] = _btnSearchButton;

                // The configuration for the AdvancedSearchAjax service action is looked up by key
                // and applied to this button.
                GetServiceActionConfiguration(new[] { "AdZoneManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }

        #endregion
    }
}
