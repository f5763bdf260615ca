/*
 * Builds, once per controller instance, the "Change paging style" link in the result list grid of
 * the procedure reply bulk action page, as one piece of a partial controller class. The method
 * creates the link, copies any format values of its text into an HTML attribute, attaches an AJAX
 * POST click trigger to the ChangePagingStyle action and then hands the finished link to the
 * service action configuration lookup. The trigger's arguments combine model state, read when the
 * link is built, with search form elements that are resolved later through lambdas. The grid, the
 * search fields and the model that it reads are other members of this class.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.BI.MvcLib.Controllers;
    using Fenlalio.BI.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Documents;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using Fenlalio.CommonLibrary.ServiceProxies;
    using Fenlalio.CommonLibrary.Services.Base;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.BI.MvcLib.ViewElements.Elements;
    using Fenlalio.BI.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MetaModels.Workflow;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace how the link is built. It can be called
        /// many times: once the backing field holds a link, later calls return without doing
        /// anything.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The link is only built while the field is null, so changing its setup after the
            // first call needs the field cleared first.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // always show the same string.
                var text = new StringValueWrapper("Change paging style");
                // ParentElement copies the grid field's value at this moment, so the grid must be
                // initialized before this method runs, or the link gets a null parent. IsVisible
                // always yields true and OpenInNewWindow always yields false. The Id repeats the
                // element path that ends the constructor's name argument.
                @_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle
                    = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => true),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                        HelpText = text,
                        Title = text,
                        Text = text,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };

                // This branch runs only when the link text is a format wrapper. Its placeholder
                // values are then written into an attribute of the link element.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Collects one anonymous key/value object per format value. These objects
                    // become the JSON array in the attribute.
                    var _TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle__textValues = new List<object>();
                    // The as-cast cannot give null here, because the is check above has already
                    // matched the type.
                    var _TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle__text = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                    // The foreach casts each item of Values to IValueWrapper<string>. An item of
                    // another type would throw an InvalidCastException at this point.
                    foreach (IValueWrapper<string> value in _TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle__text.Values)
                    {
                        // The key is always empty, and a wrapper without a value contributes an
                        // empty string, so order and count follow Values. For example, values "3"
                        // and an unset wrapper give [{key:"",value:"3"},{key:"",value:""}].
                        _TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle__textValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // Writing the attribute this way replaces any earlier data-sentencevalues
                    // attribute on the link with the serialized list.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle__textValues);
                }
                // Adds an AJAX POST trigger for this controller's ChangePagingStyle action in
                // AREA_NAME, with BlockForm set. Perspective, initAction, pageNumber, startIndex,
                // endIndex, currentPagingStyle, orderParam and searchExecuted are turned into
                // strings now, so they reflect the model as it was when the link was built, not at
                // click time. Model.SearchCriteria.Value must therefore be non-null here, because
                // OrderParam is read at once. docUniqueIdentifier passes the model's own wrapper.
                // Each search field argument uses a lambda, so the field is read only when the
                // argument value is resolved, not when it is declared. displayAdvancedParams is a
                // literal jQuery expression, sent unencoded with AvoidCommas set, that tests in
                // the browser whether the row with id trAdvancedSearchParams is visible.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureReplyManagementBulkAction",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
                        new MVCViewArgument() { Name = "docUniqueIdentifier", Value = this.Model.DocUniqueIdentifier },
                        new MVCViewArgument() {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced
                    }},
                        new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
                        new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
                        new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
                        new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
                        new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {  AvoidCommas = true }, AvoidEncode = true },
                        new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
                        new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
                        new MVCViewArgument() {
                            Name = "uniqueIdentifier",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtUniqueIdentifier
                    }},
                        new MVCViewArgument() {
                            Name = "replyReference",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtReplyReference
                    }},
                        new MVCViewArgument() {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtName
                    }},
                        new MVCViewArgument() {
                            Name = "requestUniqueIdentifier",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtRequestUniqueIdentifier
                    }},
                        new MVCViewArgument() {
                            Name = "createDateFrom",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreateDateFrom
                    }},
                        new MVCViewArgument() {
                            Name = "createDateTo",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreateDateTo
                    }},
                        new MVCViewArgument() {
                            Name = "requestName",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtRequestName
                    }},
                        new MVCViewArgument() {
                            Name = "opportunityType",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtOpportunityType
                    }},
                        new MVCViewArgument() {
                            Name = "replySubmissionDeadlineFrom",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbReplySubmissionDeadlineFrom
                    }},
                        new MVCViewArgument() {
                            Name = "replySubmissionDeadlineTo",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbReplySubmissionDeadlineTo
                    }},
                        new MVCViewArgument() {
                            Name = "replyType",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._selReplyType
                    }},
                        new MVCViewArgument() {
                            Name = "buyerCompany",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtBuyerCompany
                    }},
                        new MVCViewArgument() {
                            Name = "submissionDateFrom",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbSubmissionDateFrom
                    }},
                        new MVCViewArgument() {
                            Name = "submissionDateTo",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbSubmissionDateTo
                    }},
                        new MVCViewArgument() {
                            Name = "baseState",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => this._selBaseState
                    }}
                    )
                    });

                // Runs last, so the lookup for the
                // "ProcedureReplyManagementBulkAction.ChangePagingStyle" key receives the link
                // with its text, attributes and click trigger already in place.
                this.GetServiceActionConfiguration(new[]
                {
                    "ProcedureReplyManagementBulkAction.ChangePagingStyle"
                }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        #region > Members and Properties
        #region > [Protected/Public] Managed Members and Properties
        #region > [Methods]
        #region > Initialize Elements
        #endregion

        #region > Initialize Data Bindings
        #endregion

        #region > Other Methods
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
