/*
 * Lazily builds the two search buttons of the procedure type validation catalog bulk-action
 * screen, each wired to post an AJAX request to this controller. Each initializer constructs its
 * button once, sets its text, wires a click trigger with the arguments the server action reads,
 * stores the button in ViewData and passes it to the service action configuration. The quick
 * variant sends only the all-words box, while the advanced variant also sends paging, ordering and
 * the filter fields.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Args;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using ArtClasses = Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Grid;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Container;
    using Fenlalio.CommonLibrary.Collections;
    
    public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Prepares the button that calls QuickSearchAjax; it can be called repeatedly, since only
        /// the first call does any work.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // The null guard makes initialization idempotent, so values read from Model below are
            // a snapshot taken at the first call and are not refreshed on later calls.
            if (this._btnGoButton == null)
            {
                // One wrapper instance is shared by help text, title and visible text, so all
                // three always show the same string.
                StringValueWrapper _BtnGoButtonHelpMessage = new StringValueWrapper("Search");

                // The string passed to the constructor is a dotted key built from business line,
                // profile, screen and button id.
                this._btnGoButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = _BtnGoButtonHelpMessage,
                    Title = _BtnGoButtonHelpMessage,
                    Text = _BtnGoButtonHelpMessage,
                };
				
				if (this._btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceAux = this._btnGoButton.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceAux.Values)
                        sentenceValues.Add(new
                        {
                            PropertyName = string.Empty,
                            Source = item.HasValue ? item.Value : string.Empty
                        });

                    this._btnGoButton.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				
                // The perspective and initAction values are turned into strings now, from the
                // current Model, while allWords2Search is given as a lambda. The lambda reads the
                // _txtAllWords2Search field only when it is invoked, so that text box need not
                // exist yet when this method runs.
                this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureTypeValidationCatalogManagementBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument(){Name = "perspective",Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},new MVCViewArgument(){Name = "initAction",Value = new StringValueWrapper(this.Model.InitAction.ToString())},new MVCViewArgument(){Name = "allWords2Search",Value = new MVCViewFormElementArgumentValue(){Element = () => { return _txtAllWords2Search; },AddEncodeUri = true}},new MVCViewArgument(){Name = "displayAdvancedParams",Value = new StringValueWrapper("false")}})
                });
                // Registers the button in ViewData under the same key as its Id, so the view can
                // find it by that name.
                this.ViewData["btnGoButton"] = this._btnGoButton;
                // Called only after the trigger is attached, with a key that matches the
                // controller and action the trigger posts to.
                this.GetServiceActionConfiguration(new string[] { "ProcedureTypeValidationCatalogManagementBulkAction.QuickSearchAjax" }, this._btnGoButton);
            }
        }

        /// <summary>
        /// Prepares the button that calls AdvancedSearchAjax, which sends the full set of search,
        /// paging and filter arguments.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Same once-only guard as the quick-search button, so later changes to paging or
            // ordering in Model do not reach these captured argument strings.
            if (this._btnSearchButton == null)
            {
                StringValueWrapper _BtnSearchButtonHelpMessage = new StringValueWrapper("Go");

                // Built like the quick-search button, differing only in key, Id and text.
                this._btnSearchButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = _BtnSearchButtonHelpMessage,
                    Title = _BtnSearchButtonHelpMessage,
                    Text = _BtnSearchButtonHelpMessage,
                };
				
				if (this._btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceAux = this._btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceAux.Values)
                        sentenceValues.Add(new
                        {
                            PropertyName = string.Empty,
                            Source = item.HasValue ? item.Value : string.Empty
                        });

                    this._btnSearchButton.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				
                // Paging, ordering and searchExecuted values are captured as strings from Model
                // here, and Model.SearchCriteria.Value must be non-null at this point. Every form
                // field is passed as a lambda, read only when invoked. displayAdvancedParams is
                // passed as literal script text that checks whether the #trAdvancedSearchParams
                // row is visible, with AvoidEncode set so that script is not encoded. The
                // quick-search button sends the fixed string "false" for this argument instead.
                this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureTypeValidationCatalogManagementBulkAction",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument(){Name = "perspective",Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},new MVCViewArgument(){Name = "initAction",Value = new StringValueWrapper(this.Model.InitAction.ToString())},new MVCViewArgument(){Name = "allWords2Search",Value = new MVCViewFormElementArgumentValue(){Element = () => { return _txtAllWords2SearchAdvanced; },AddEncodeUri = true}},new MVCViewArgument(){Name = "pageNumber",Value = new StringValueWrapper(this.Model.PageNumber.ToString())},new MVCViewArgument(){Name = "startIndex",Value = new StringValueWrapper(this.Model.StartIndex.ToString())},new MVCViewArgument(){Name = "endIndex",Value = new StringValueWrapper(this.Model.EndIndex.ToString())},new MVCViewArgument(){Name = "currentPagingStyle",Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},new MVCViewArgument(){Name = "displayAdvancedParams",Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},AvoidEncode = true},new MVCViewArgument(){Name = "orderParam",Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},new MVCViewArgument(){Name = "searchExecuted",Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},new MVCViewArgument(){Name = "name",Value = new MVCViewFormElementArgumentValue(){Element = () => { return _txtName; },AddEncodeUri = true}},new MVCViewArgument(){Name = "state",Value = new MVCViewFormElementArgumentValue(){Element = () => { return _selState; },AddEncodeUri = true}},new MVCViewArgument(){Name = "catalogVersion",Value = new MVCViewFormElementArgumentValue(){Element = () => { return _txtCatalogVersion; },AddEncodeUri = true}},new MVCViewArgument(){Name = "createDateFrom",Value = new MVCViewFormElementArgumentValue(){Element = () => { return _dtmbCreateDateFrom; },AddEncodeUri = true}},new MVCViewArgument(){Name = "createDateTo",Value = new MVCViewFormElementArgumentValue(){Element = () => { return _dtmbCreateDateTo; },AddEncodeUri = true}}})
                });
                // Registers the button in ViewData under its Id, as the quick-search button does.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;
                // Uses the AdvancedSearchAjax key, matching the action this button's trigger posts
                // to.
                this.GetServiceActionConfiguration(new string[] { "ProcedureTypeValidationCatalogManagementBulkAction.AdvancedSearchAjax" }, this._btnSearchButton);
            }
        }
    }
}
