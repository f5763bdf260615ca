/*
 * Sets the award search screen's area and controller names and builds three controls on demand: a
 * quick-search button, an advanced-search button and a link that swaps the two search panels. Each
 * initializer creates its element on the first call and does nothing on later calls. It then adds
 * placeholder JSON when the text is a format wrapper, attaches click triggers, and registers the
 * element in ViewData and with GetServiceActionConfiguration. The buttons' triggers read the
 * search text and date fields through lambdas, so those fields are read when the arguments are
 * evaluated, not when the trigger is built.
 */
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Resources;
using AlneDex.Mvc.Marketplace.Models;
using System.Web;
using System.Web.UI;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base for the award search screen. Each Initialize method builds one view element once and
    /// stores it in a field, so later calls reuse it.
    /// </summary>
    public abstract partial class AwardManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementModel>
    {
        /// <summary>
        /// The triggers below use this constant as their AreaName, and the AreaName property
        /// returns it too, so a request always goes back to the area this controller reports.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        #region // MVCViewElements
        /// <summary>
        /// The quick trigger reads this box and the advanced trigger reads the Advanced one, so
        /// each panel keeps its own keyword value.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// The identifier and date fields are read only by the Search button's trigger; the quick
        /// search sends none of them.
        /// </summary>
        protected MVCViewTextBox _txtUniqueIdentifier;
        protected MVCViewTextBox _txtBuyerDossierUniqueIdentifier;
        protected MVCViewTextBox _txtRequestUniqueIdentifier;
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        /// <summary>
        /// These three stay null until their initializer runs; the null checks depend on that to
        /// build each control once.
        /// </summary>
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;

   #endregion
        #region // AreaName & ControllerName properties

        /// <summary>
        /// Overrides the base property with the shared constant.
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        /// The literal "AwardManagement" is repeated in every trigger and service-action key below,
        /// so renaming the controller means changing all of them.
        /// </summary>
        public override string ControllerName
        {
            get { return "AwardManagement"; }
        }

        #endregion

        #region // Initializers
        /// <summary>
        /// Reads Model.CurrentPerspective and Model.InitAction on the first call and stores them as
        /// fixed strings, so the model must be filled before this runs. Later model changes are not
        /// reflected in the trigger.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                _btnGoButton = new MVCViewButton("BusinessLine.Tendering.AwardManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = new StringValueWrapper("Search"),
                    Title = new StringValueWrapper("Search"),
                    Text = new StringValueWrapper("Search")
                    };

        // Only format wrappers carry placeholder values. The plain StringValueWrapper text set
        // above skips this block unless a subclass replaces Text before this point.
        if (_btnGoButton.Text is StringFormatValueWrapper)
            {
                var _arguments = new List<object>();
                var wrapper = (_btnGoButton.Text as StringFormatValueWrapper);
                foreach(var value in wrapper.Values)
                {
                    // A value without HasValue is sent as an empty string, so the attribute keeps
                    // one entry per placeholder in the same order.
                    _arguments.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                }

                // Serialized for an HTML attribute so the JSON can sit inside data-sentencevalues
                // without breaking the markup.
                _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_arguments);
            }


            // Added inside the null check, so the trigger is attached once. Moving it outside
            // would add a second handler on every call, and one click would send the request
            // twice.
            _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                    AreaName = AREA_NAME,
                    ControllerName = "AwardManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                            {
                                new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper( Model.CurrentPerspective.ToString())},
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper( Model.InitAction.ToString())},
                    new MVCViewArgument() { Name = "allWords2Search",  Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2Search, AddEncodeUri = true } },
                    new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper( "false") },
                            }
                            )
                }
            );


                // ViewData is keyed by the element id, and the view looks the button up under this
                // key.
                ViewData["btnGoButton"] = _btnGoButton;
                // Links the button to the QuickSearchAjax service action, using the
                // "Controller.Action" naming shown here.
                GetServiceActionConfiguration(new string[] { "AwardManagement.QuickSearchAjax" }, _btnGoButton);


            }
        }

        /// <summary>
        /// Builds the advanced-search button. Perspective, init action, paging values, order and
        /// searchExecuted are turned into strings here on the first call. The form fields are read
        /// at click time. Because this reads Model.SearchCriteria.Value, the search criteria must
        /// be set before the first call.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if(_btnSearchButton == null)
            {
                // The visible label of this button is "Go", while the button with Id btnGoButton
                // is labelled "Search". Go by Id, not by label, when matching a button to its
                // action.
                _btnSearchButton = new MVCViewButton("BusinessLine.Tendering.AwardManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = new StringValueWrapper("Go"),
                    Title = new StringValueWrapper("Go"),
                    Text = new StringValueWrapper("Go")
                    };

        // Same placeholder handling as the quick button. With the plain "Go" text set above, this
        // block does not run.
        if (_btnSearchButton.Text is StringFormatValueWrapper)
            {
                var _arguments = new List<object>();
                var wrapper = (_btnSearchButton.Text as StringFormatValueWrapper);
                foreach(var value in wrapper.Values)
                {
                    _arguments.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                }

                // One anonymous entry is added per placeholder value, in order. For two values
                // where the second has no value, the list holds the first value followed by an
                // empty string.
                _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_arguments);
            }


            // Sent as a GET via Ajax with the form blocked, so a second click cannot fire while a
            // search is running.
            _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                    AreaName = AREA_NAME,
                    ControllerName = "AwardManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                            {
                                new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper( Model.CurrentPerspective.ToString())},
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper( Model.InitAction.ToString())},
                    new MVCViewArgument() { Name = "allWords2Search",  Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } },
                    new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper( Model.PageNumber.ToString())},
                    new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper( Model.StartIndex.ToString())},
                    new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper( Model.EndIndex.ToString())},
                    new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper( Model.CurrentPagingStyle.ToString())},
                    new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue( "$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                    new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper( Model.SearchCriteria.Value.OrderParam.ToString())},
                    new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper( Model.SearchExecuted.ToString())},
                    new MVCViewArgument() { Name = "uniqueIdentifier",  Value = new MVCViewFormElementArgumentValue() { Element = () => _txtUniqueIdentifier, AddEncodeUri = true } },
                    new MVCViewArgument() { Name = "buyerDossierUniqueIdentifier",  Value = new MVCViewFormElementArgumentValue() { Element = () => _txtBuyerDossierUniqueIdentifier, AddEncodeUri = true } },
                    new MVCViewArgument() { Name = "requestUniqueIdentifier",  Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRequestUniqueIdentifier, AddEncodeUri = true } },
                    new MVCViewArgument() { Name = "createDateFrom",  Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateFrom, AddEncodeUri = true } },
                    new MVCViewArgument() { Name = "createDateTo",  Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateTo, AddEncodeUri = true } },
                            }
                            )
                }
            );


                // Unlike the quick button, whose displayAdvancedParams is always "false", this
                // trigger sends a jQuery expression passed unencoded. The server therefore learns
                // whether #trAdvancedSearchParams was visible when the user clicked.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // The key pairs this controller's name with the trigger's ActionName, matching the
                // pattern used for the quick button.
                GetServiceActionConfiguration(new string[] { "AwardManagement.AdvancedSearchAjax" }, _btnSearchButton);


            }
        }

        

        /// <summary>
        /// Builds the link that swaps the panels. It has no server trigger; both click handlers are
        /// client-side toggleVisibility calls.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                // The label always reads "(Back to simple search)" even though the same click also
                // reopens the advanced panel. Nothing in this code changes the text after a
                // toggle.
                _lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.AwardManagement.lnkCollapseFields")
                {
                    
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = new StringValueWrapper("(Back to simple search)"),
                    Title = new StringValueWrapper("(Back to simple search)"),
                    Text = new StringValueWrapper("(Back to simple search)"),
            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                }
                // This lone semicolon ends the object-initializer statement started above.
                ;

        // Plain text again, so no data-sentencevalues attribute is written unless Text was
        // replaced by a format wrapper.
        if (_lnkCollapseFields.Text is StringFormatValueWrapper)
            {
                var _arguments = new List<object>();
                var wrapper = (_lnkCollapseFields.Text as StringFormatValueWrapper);
                foreach(var value in wrapper.Values)
                {
                    _arguments.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                }

                _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_arguments);
            }


                // The link toggles both panels, one after the other. Since only one panel is
                // visible at a time, this swaps simple and advanced search. If both started in the
                // same state, they would stay in step and show together or hide together.
                _lnkCollapseFields.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")},
                        })
                    }
                );
        
                // Added after the quick-panel toggle, so a click runs the quick-panel toggle first
                // and then the advanced one. Removing either handler would let both panels end up
                // visible or both hidden.
                _lnkCollapseFields.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "toggleVisibility",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")},
                        })
                    }
                );

                // Unlike the buttons, this is configured against "toggleadvancedsearch" and stored
                // in ViewData after that call, not before.
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);
                // Stored under the same key as the link's Id, matching the buttons' ViewData keys.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
        }
        }
        #endregion
    }
}
#pragma warning restore 1591
