/*
 * Lazily builds the result grid's "Change paging style" link for the bulk action form and stores
 * it in a controller field. The link gets a fixed caption, is always visible, opens in the same
 * window and hangs under the result list grid. Clicking it posts an AJAX call to the
 * ChangePagingStyle action. That call carries the current model paging and search state along with
 * the values of the search form's fields. The link is finally handed to the service action
 * configuration step.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Does anything only on the first call per controller instance; later calls find the field
        /// set and return without rebuilding or adding a second click trigger.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {


                // One wrapper instance is shared as help text, title and visible text, so the
                // three always show the same caption.
                Expressions.StringValueWrapper tempTitle = new Expressions.StringValueWrapper("Change paging style");
                OpportunityDossierManagementBulkActionControllerGenerated frm = this;
                // This local deliberately has the same name as the field it will fill, so the
                // unqualified name refers to the local until it is copied into the field below.
                MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";

                // Visibility and new-window behavior are fixed delegates, so the link always shows
                // and always opens in the same window, whatever the model state.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.IsVisible = new Expressions.DelegateValueWrapper<bool?>(() => true);
                // The parent is read from the grid field as it is now, so the result list grid
                // must already be initialized or the link gets a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.HelpText = tempTitle;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Title = tempTitle;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text = tempTitle;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OpenInNewWindow = new Expressions.DelegateValueWrapper<bool>(() => false);

                // Stores the link in the field before the steps below, which reach it through the
                // field instead of the local. `frm` is just `this`.
                frm._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                
                // Sentence values are emitted only when the text is a format wrapper with
                // placeholder values; otherwise no data-sentencevalues attribute is written.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Expressions.StringFormatValueWrapper;

                    foreach (var value in stringValue.Values)
                    {
                        // A missing value becomes an empty string instead of being skipped, so the
                        // serialized list keeps one entry per placeholder in the same order. Both
                        // branches must have the same anonymous shape for the conditional to
                        // compile.
                        sentenceValues.Add(value.HasValue ? new { Key = string.Empty, Value = value.Value } : new { Key = string.Empty, Value = string.Empty });
                    }
                    // The list is serialized as JSON into an HTML attribute on the link element.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Model-based arguments call ToString now, so they carry the perspective, paging
                // and search state as it was when the link was built. Form field arguments use
                // lambdas that resolve the element later, so they reflect the current inputs.
                // displayAdvancedParams is a literal jQuery expression testing whether the
                // advanced search row is visible. It is passed unencoded and without comma
                // handling. The form is blocked during the posted AJAX request.
                MVCViewElementCallActionTrigger tempCallActionTrigger = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "OpportunityDossierManagementBulkAction", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new[] { 
                        new MVCViewArgument { Name = "perspective" , Value = new Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = "initAction" , Value = new Expressions.StringValueWrapper(this.Model.InitAction.ToString()) },
                            new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtAllWords2SearchAdvanced } },
                        new MVCViewArgument { Name = "pageNumber" , Value = new Expressions.StringValueWrapper(this.Model.PageNumber.ToString()) },
                        new MVCViewArgument { Name = "startIndex" , Value = new Expressions.StringValueWrapper(this.Model.StartIndex.ToString()) },
                        new MVCViewArgument { Name = "endIndex" , Value = new Expressions.StringValueWrapper(this.Model.EndIndex.ToString()) },
                        new MVCViewArgument { Name = "currentPagingStyle" , Value = new Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
                        new MVCViewArgument { Name = "displayAdvancedParams" , Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true} , AvoidEncode = true },
                        new MVCViewArgument { Name = "orderParam" , Value = new Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
                        new MVCViewArgument { Name = "searchExecuted" , Value = new Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString()) },
                            new MVCViewArgument { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtUniqueIdentifier } },
                            new MVCViewArgument { Name = "reference", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtReference } },
                            new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtName } },
                            new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtDescription } },
                            new MVCViewArgument { Name = "procedureProfileLabel", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtProcedureProfileLabel } },
                            new MVCViewArgument { Name = "managingAuthorityCompanyName", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtManagingAuthorityCompanyName } },
                            new MVCViewArgument { Name = "location", Value = new MVCViewFormElementArgumentValue { Element = () => this._txtLocation } },
                            new MVCViewArgument { Name = "replySubmissionDeadlineFrom", Value = new MVCViewFormElementArgumentValue { Element = () => this._dtmbReplySubmissionDeadlineFrom } },
                            new MVCViewArgument { Name = "replySubmissionDeadlineTo", Value = new MVCViewFormElementArgumentValue { Element = () => this._dtmbReplySubmissionDeadlineTo } },
                            new MVCViewArgument { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => this._dtmbCreateDateFrom } },
                            new MVCViewArgument { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue { Element = () => this._dtmbCreateDateTo } },
                            new MVCViewArgument { Name = "baseState", Value = new MVCViewFormElementArgumentValue { Element = () => this._selBaseState } }
                    })
                };
                // Registers the call as a click handler on the link; the init guard keeps it from
                // being added twice.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(tempCallActionTrigger);
                // Passes the link together with the ChangePagingStyle service action key, after
                // the trigger is attached.
                this.GetServiceActionConfiguration(new [] { "OpportunityDossierManagementBulkAction.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
