/*
 * Builds two elements of the bulk-action page's view tree the first time they are asked for: a
 * "Change paging style" link inside the result list grid and the second separator row of the form
 * table. Each method fills a backing field of this partial controller only while that field is
 * null, so repeated calls reuse the same element. The link's click trigger sends an AJAX POST to
 * the ChangePagingStyle action on this controller. That post carries the current paging and search
 * state from the model together with the live values of the search form fields. Parent element
 * fields are read during setup, so the grid and form table should be initialized before these
 * methods run.
 */
using System;
using System.Web.Mvc;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.Translator.Services.Contracts;

using AlneDex.BLTemplate.Services.Contracts;

using AlneDex.Mvc.Marketplace.Tendering.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Lazily creates the paging-style link and wires it into the result list grid. A second
        /// call does nothing because the null check on the backing field skips the whole body.
        /// Several values are captured at the moment of the first call, so later changes to the
        /// model do not reach this link: the parent grid reference and every model value turned
        /// into a string argument below.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null guard makes initialization idempotent and keeps the OnClick trigger from
            // being added twice to the same link.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // The constructor gets the element's id prefixed with the business line, module
                // and page path, while the Id property set below gets the bare id. Keep the two
                // suffixes identical when renaming the element.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                // Points the element back at this controller instance, the same way the separator
                // row below is set up.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
                // Visibility is supplied as a delegate, so it is evaluated whenever it is read.
                // Here the delegate always returns true, which keeps the link visible regardless
                // of model state.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => { return true; } );
                // Copies the grid reference as it is right now. If the grid field has not been
                // initialized yet, the link's parent stays null even after the grid is created
                // later.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Change paging style" string.
                StringValueWrapper linkChangePagingStyleText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.HelpText = linkChangePagingStyleText;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Title = linkChangePagingStyleText;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text = linkChangePagingStyleText;
                // Like IsVisible, this is a delegate with a constant result, so the link never
                // asks to open in a new window.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; } );
                // Runs only when the link text is a StringFormatValueWrapper. In that case the
                // format's values are exposed to the page through a data attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the same order as text.Values.
                    var sentenceValues = new List<object>();

                    var text = (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<String> item in text.Values)
                    {
                        // Each entry has an empty Key, and its Value is the item's value or an
                        // empty string when the item has none. For example, two items where only
                        // the first has the value "5" give [{Key:"",Value:"5"},{Key:"",Value:""}].
                        sentenceValues.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }

                    // The list is serialized with the HTML-attribute helper and stored under
                    // data-sentencevalues. Reassigning the attribute replaces any value already
                    // stored under that key.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger targets this controller's ChangePagingStyle action in the area
                // named by AREA_NAME.
                MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();
                onClickTrigger.AreaName = BuyerDossierManagementBulkActionControllerGenerated.AREA_NAME;
                onClickTrigger.ControllerName = "BuyerDossierManagementBulkAction";
                onClickTrigger.ActionName = "ChangePagingStyle";
                // The request is an AJAX POST, so it is sent asynchronously and does not reload
                // the page. BlockForm is turned on for the form while the call is in progress.
                onClickTrigger.UseAjax = true;
                onClickTrigger.BlockForm = true;
                onClickTrigger.Method = HttpVerbs.Post;
                // The arguments come in three kinds. String arguments (perspective, initAction,
                // pageNumber, startIndex, endIndex, currentPagingStyle, orderParam,
                // searchExecuted) are snapshots made with ToString when this method runs.
                // Form-element arguments (allWords2Search, reference and the other search fields)
                // hold lambdas that read the backing fields only when invoked. Because of that,
                // those fields may still be null here and be filled in later. One literal argument
                // carries script text instead of a value.
                onClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                                                         {
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 // Every Model member used in this collection is
                                                                                 // dereferenced immediately,
                                                                                 // SearchCriteria.Value.OrderParam included. Model
                                                                                 // and SearchCriteria's value must therefore be
                                                                                 // available before the first call, or building the
                                                                                 // arguments throws.
                                                                                 Name = "perspective",
                                                                                 Value = new MVCViewStringArgumentValue(this.Model.CurrentPerspective.ToString())
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "initAction",
                                                                                 Value = new MVCViewStringArgumentValue(this.Model.InitAction.ToString())
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "allWords2Search",
                                                                                 Value = new MVCViewFormElementArgumentValue() {
                                                                                     Element = new Func<MVCViewElement>(() => _txtAllWords2SearchAdvanced)
                                                                                 }
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "pageNumber",
                                                                                 Value = new MVCViewStringArgumentValue(this.Model.PageNumber.ToString())
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "startIndex",
                                                                                 Value = new MVCViewStringArgumentValue(this.Model.StartIndex.ToString())
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "endIndex",
                                                                                 Value = new MVCViewStringArgumentValue(this.Model.EndIndex.ToString())
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "currentPagingStyle",
                                                                                 Value = new MVCViewStringArgumentValue(this.Model.CurrentPagingStyle.ToString())
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "displayAdvancedParams",
                                                                                 Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "orderParam",
                                                                                 Value = new MVCViewStringArgumentValue(this.Model.SearchCriteria.Value.OrderParam.ToString())
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "searchExecuted",
                                                                                 Value = new MVCViewStringArgumentValue(this.Model.SearchExecuted.ToString())
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "reference",
                                                                                 Value = new MVCViewFormElementArgumentValue() {
                                                                                     Element = new Func<MVCViewElement>(() => _txtReference)
                                                                                 }
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "uniqueIdentifier",
                                                                                 Value = new MVCViewFormElementArgumentValue() {
                                                                                     Element = new Func<MVCViewElement>(() => _txtUniqueIdentifier)
                                                                                 }
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "name",
                                                                                 Value = new MVCViewFormElementArgumentValue() {
                                                                                     Element = new Func<MVCViewElement>(() => _txtName)
                                                                                 }
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "description",
                                                                                 Value = new MVCViewFormElementArgumentValue() {
                                                                                     Element = new Func<MVCViewElement>(() => _txtDescription)
                                                                                 }
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "businessOperationId",
                                                                                 Value = new MVCViewFormElementArgumentValue() {
                                                                                     Element = new Func<MVCViewElement>(() => _hdnBusinessOperationIdHidden)
                                                                                 }
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "businessOperationIdText",
                                                                                 Value = new MVCViewFormElementArgumentValue() {
                                                                                     Element = new Func<MVCViewElement>(() => _txtBusinessOperationIdText)
                                                                                 }
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "procedureProfileType",
                                                                                 Value = new MVCViewFormElementArgumentValue() {
                                                                                     Element = new Func<MVCViewElement>(() => _selProcedureProfileType)
                                                                                 }
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "totalReplies",
                                                                                 Value = new MVCViewFormElementArgumentValue() {
                                                                                     Element = new Func<MVCViewElement>(() => _txtTotalReplies)
                                                                                 }
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "createDateFrom",
                                                                                 Value = new MVCViewFormElementArgumentValue() {
                                                                                     Element = new Func<MVCViewElement>(() => _dtmbCreateDateFrom)
                                                                                 }
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "createDateTo",
                                                                                 Value = new MVCViewFormElementArgumentValue() {
                                                                                     Element = new Func<MVCViewElement>(() => _dtmbCreateDateTo)
                                                                                 }
                                                                             },
                                                                             new MVCViewArgument()
                                                                             {
                                                                                 Name = "baseState",
                                                                                 Value = new MVCViewFormElementArgumentValue() {
                                                                                     Element = new Func<MVCViewElement>(() => _selBaseState)
                                                                                 }
                                                                             },
                                                                         });
                // Adds the trigger to the link's existing OnClick collection instead of replacing
                // it. The null guard above ensures this happens only once per link.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(onClickTrigger);
                // Passes the action key "BuyerDossierManagementBulkAction.ChangePagingStyle"
                // together with the link to GetServiceActionConfiguration. This happens after
                // every property and the trigger are set, so that call sees the fully built link.
                this.GetServiceActionConfiguration(new string[]{"BuyerDossierManagementBulkAction.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        /// <summary>
        /// Lazily creates the second separator row of the form table. It follows the same
        /// guard-then-build pattern as the link above.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // Skips everything when the row already exists, so the cell below is added only once.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The row is constructed with a null argument. Its Id, parent and cells are all
                // assigned afterwards.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                // Copies the form table reference at this moment. As with the link's grid, the
                // form table should be initialized first or the row gets a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // A new, empty cell collection is created before any cell is added, so the Add
                // call below never targets a missing collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before Add because Add reads the cell field at
                // that moment. Swapping the two lines would add whatever that field held before
                // initialization.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // Adds the single separator cell. Because of the guard above, the row always ends
                // up with exactly one cell from this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
    } // BuyerDossierManagementBulkActionControllerGenerated
}// AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
