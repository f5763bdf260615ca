/*
 * Lazily builds the "Change paging style" link in the result-list grid of the annual purchasing
 * plan bulk-action page and wires its click to an AJAX POST to the ChangePagingStyle action of
 * this controller. The steps run in a fixed order: create the link, store it in the controller
 * field, optionally attach sentence values, then add the click trigger. The trigger carries two
 * kinds of arguments. Paging and search state are read from the model when the link is built,
 * while the search form's inputs are referenced through element fields. Finally, the link and its
 * action key are passed to GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.EnumDefinitions.Implementations.SystemServices;
using Fenlalio.CommonLibrary.MetaModels.EnumDefinitions.Implementations.Validators;
using Fenlalio.CommonLibrary.Metamodels.Expressions;
using Fenlalio.CommonLibrary.Metamodels.Expressions.Actions;
using Fenlalio.CommonLibrary.Metamodels.Expressions.Collections;
using Fenlalio.CommonLibrary.Metamodels.Persistence.Filters;
using Fenlalio.CommonLibrary.Metamodels.Persistence.Queries;
using Fenlalio.CommonLibrary.Metamodels.Persistence.SearchExpressions;
using Fenlalio.CommonLibrary.MvcBase.Extensions.View;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Binders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueSetters;
using Fenlalio.CommonLibrary.Payloads;
using Fenlalio.CommonLibrary.Services.Archive.IntegrationContracts;
using Fenlalio.ReferenceData.Base.Utilities.DateTimeCalculations;
using Fenlalio.ReferenceData.Mvc.App.Models;
using Fenlalio.ReferenceData.Mvc.App.Repositories;
using Fenlalio.ReferenceData.Services.Contracts.DomainModelServices;
using Fenlalio.ReferenceData.Services.Contracts.Runtime;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Repositories;
using AlneDex.DataSheetManager.MetaModels.DomainModels;
using AlneDex.BLTemplate.Services.Contracts.DomainModelServices;
using AlneDex.BLTemplate.Services.Contracts.Runtime;
using AlneDex.CommonBusiness.Mvc.App.Models;
using AlneDex.BusinessItemLibrary.MVC.App.Models;
using AlneDex.CommonBusiness.Mvc.App.Repositories;
using AlneDex.DataSheetManager.Services.Contracts.Runtime;
using AlneDex.CommonBusiness.Services.Contracts.DomainModelServices;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Marketplace.Contracts.Runtime;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        #region tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle
    /// <summary>
    /// Method tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle Where we can initialize the element: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
    {
        // The null check makes the method idempotent: once the field is set, a later call skips
        // everything, so the click trigger is never added to OnClick twice.
        if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
        {
            // One wrapper instance is shared by the help text, title and visible text, so all
            // three show the same caption.
            StringValueWrapper text = new StringValueWrapper("Change paging style");
            // The alias refers to the same instance as this, so assigning through it sets the same
            // field read in the following steps.
            AnnualPurchasingPlanManagementBulkActionControllerGenerated controller = this;

            // Visibility is fixed to true and opening in a new window to false, both through
            // delegates. ParentElement takes whatever the result-list grid field holds at this
            // moment, so the grid needs to have been created before this call for the link to have
            // a parent.
            var tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle"){
Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", IsVisible = (IValueWrapper<bool?>) new DelegateValueWrapper<bool?>(()=> true), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, HelpText = text, Title = text, Text = text, OpenInNewWindow = (IValueWrapper<bool>) new DelegateValueWrapper<bool>(()=> false), };
            // The field is assigned before the Text check and the OnClick access, because both of
            // those read the link back through the field.
            controller._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
            // Sentence values are attached only when the text is a format wrapper; for any other
            // wrapper type no data-sentencevalues attribute is written.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
            {
                // Each entry is an anonymous object with an empty key and the resolved value, so
                // the serialized list keeps the order of the format's values.
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper =  this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                // A value wrapper with no value contributes an empty string rather than being
                // skipped. Three format values, for example, always yield three entries.
                foreach (IValueWrapper<string> text1 in stringFormatValueWrapper.Values)
                    sentenceValues.Add(new {key = string.Empty, value = text1.HasValue ? text1.Value : string.Empty });

                // The list is serialized in a form suitable for an HTML attribute and stored under
                // data-sentencevalues on the link.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The existing OnClick collection is kept and extended, so any triggers already
            // registered stay in place.
            var opt = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
            // The trigger posts by AJAX and blocks the form while the request runs. Arguments
            // built from StringValueWrapper are converted when the link is created. A PageNumber
            // of 3, for instance, is sent as "3" even if the model changes later. Arguments built
            // from MVCViewFormElementArgumentValue hold lambdas, so the element field is looked up
            // only when the argument is resolved. displayAdvancedParams is a literal client-side
            // expression, sent unencoded, that reports whether the advanced search row is
            // currently visible.
            var tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyleOnClick = new MVCViewElementCallActionTrigger{
            AreaName = AREA_NAME, ControllerName = "AnnualPurchasingPlanManagementBulkAction", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new []{
new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
new MVCViewArgument{Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element= () => this._txtAllWords2SearchAdvanced }},
new MVCViewArgument{Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
new MVCViewArgument{Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
new MVCViewArgument{Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
new MVCViewArgument{Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true},
new MVCViewArgument{Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
new MVCViewArgument{Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
new MVCViewArgument{Name = "year", Value = new MVCViewFormElementArgumentValue{Element= () => this._selYear }},
new MVCViewArgument{Name = "publishingDateFrom", Value = new MVCViewFormElementArgumentValue{Element= () => this._dtmbPublishingDateFrom }},
new MVCViewArgument{Name = "publishingDateTo", Value = new MVCViewFormElementArgumentValue{Element= () => this._dtmbPublishingDateTo }},
new MVCViewArgument{Name = "versionDateFrom", Value = new MVCViewFormElementArgumentValue{Element= () => this._dtmbVersionDateFrom }},
new MVCViewArgument{Name = "versionDateTo", Value = new MVCViewFormElementArgumentValue{Element= () => this._dtmbVersionDateTo }},
new MVCViewArgument{Name = "locationCode", Value = new MVCViewFormElementArgumentValue{Element= () => this._hdnLocationCodeHidden }},
new MVCViewArgument{Name = "locationCodeText", Value = new MVCViewFormElementArgumentValue{Element= () => this._txtLocationCodeText }},
new MVCViewArgument{Name = "businessOperationId", Value = new MVCViewFormElementArgumentValue{Element= () => this._hdnBusinessOperationIdHidden }},
new MVCViewArgument{Name = "businessOperationIdText", Value = new MVCViewFormElementArgumentValue{Element= () => this._txtBusinessOperationIdText }},
new MVCViewArgument{Name = "budgetGlobalValueFrom", Value = new MVCViewFormElementArgumentValue{Element= () => this._nbxBudgetGlobalValueFrom }},
new MVCViewArgument{Name = "budgetGlobalValueTo", Value = new MVCViewFormElementArgumentValue{Element= () => this._nbxBudgetGlobalValueTo }},
new MVCViewArgument{Name = "baseState", Value = new MVCViewFormElementArgumentValue{Element= () => this._selBaseState }},
new MVCViewArgument{Name = "createAuthor", Value = new MVCViewFormElementArgumentValue{Element= () => this._txtCreateAuthor }},
new MVCViewArgument{Name = "versionAuthor", Value = new MVCViewFormElementArgumentValue{Element= () => this._txtVersionAuthor }}})};
            // The trigger is added only after all its arguments are built, so the click carries
            // the complete set of paging and filter values.
            opt.Add(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyleOnClick);
            // The action key names this controller's ChangePagingStyle action and is passed
            // together with the finished link, after the link's text, attributes and click trigger
            // are all in place.
            GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanManagementBulkAction.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);

        }
    }
        #endregion
    }
}
