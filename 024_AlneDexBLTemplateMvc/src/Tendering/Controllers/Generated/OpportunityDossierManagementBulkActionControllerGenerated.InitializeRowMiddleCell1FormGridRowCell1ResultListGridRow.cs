/*
 * Builds one row of the bulk-action result grid from a row index and one search result item. The
 * row is tied to the result-list grid and gets a selection column, holding a checkbox and a hidden
 * field with the item's Id, followed by eleven data columns. A helper initializer fills each data
 * column from the column, the item and the row index. Unread items get a bold row style. Smaller
 * helpers return fixed render criteria, stored search-form elements, an option label wrapper, a
 * disabled rule based on the current perspective, and the edit link URL taken from the model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Routing;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels.Interfaces;
    using Fenlalio.CommonLibrary.MvcBase.Providers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Renderers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    
    
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
    {
        
        /// <summary>
        /// Runs once per result item. The row index goes into the Ids of per-row inputs so they
        /// stay unique, while their Names stay the same for every row. The finished row is returned
        /// to the caller and is not added to the grid here.
        /// </summary>
        private MVCViewGridRow InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListGridRow(int rowIdxResultList, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item)
        {
            // The row is created against the result-list grid field and takes its index, and its
            // visibility is set from the grid's IsVisible when the row is built.
            MVCViewGridRow viewElementBase = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
            viewElementBase.Controller = this;
            viewElementBase.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
            // item.Value is cast directly to the generated result model, so any other runtime type
            // throws InvalidCastException here. Only rows whose IsRead unwraps to false get the
            // Bold CSS class; read rows keep the default style.
            if (!((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).IsRead.Value.Value)
            {
                viewElementBase.CssClass = @"Bold";
            }
            // The selection column comes first. Its Id and HeaderId pair the cell with its header,
            // and unlike the data columns below it sets no width.
            MVCViewGridColumn mVCViewGridColumn = new MVCViewGridColumn(viewElementBase);
            mVCViewGridColumn.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
            mVCViewGridColumn.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
            mVCViewGridColumn.CssClass = @"GridSelectionCell";
            viewElementBase.Columns.Add(mVCViewGridColumn);

            MVCViewCheckBox mVCViewCheckBox = new MVCViewCheckBox();
            // The Id carries the row index, so row 3 gets an Id ending in "_chkCheck_3". The Name
            // is the same for all rows, so every checked box in the form posts under one key.
            mVCViewCheckBox.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
                mVCViewCheckBox.IsVisible = BooleanValueWrapper.TRUE;
                mVCViewCheckBox.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                // The box is checked only when the model has a selection and some selected entry's
                // Value equals this item's Id value. With no selection (HasValue false), every row
                // renders unchecked. For example, if items A and C are selected, the row for B
                // stays unchecked.
                mVCViewCheckBox.IsChecked = base.Model.OpportunityDossiersSelected.HasValue && base.Model.OpportunityDossiersSelected.Value.Any(obj => obj.Value.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Id.Value) );
                mVCViewCheckBox.Controller = this;
            mVCViewGridColumn.Elements.Add(mVCViewCheckBox);

            // The hidden field sits in the same cell as the checkbox and holds the item's Id. Its
            // Id embeds the row index, and all rows share one Name, just as the checkboxes do.
            MVCViewHidden mVCViewHidden = new MVCViewHidden();
            mVCViewHidden.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
            mVCViewHidden.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
            // The whole Id value is assigned here, not its inner Value, unlike the comparison made
            // for the checkbox above.
            mVCViewHidden.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryResultSetModelGenerated)(item.Value)).Id;
            mVCViewHidden.Controller = this;
            mVCViewGridColumn.Elements.Add(mVCViewHidden);
            // Each data column follows the same steps: create it with the row as parent, set Id,
            // HeaderId and width, add it to the row, then build its content through a helper and
            // add that to the column. The widths set here add up to 96%: 2 + 5 × 12 + 20 + 5 + 5 +
            // 1 + 3.
            MVCViewGridColumn mVCViewGridColumn0 = new MVCViewGridColumn(viewElementBase);
            mVCViewGridColumn0.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStarredCol";
            mVCViewGridColumn0.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStarredCol";
            mVCViewGridColumn0.Width = new System.Web.UI.WebControls.Unit(@"2%");
            viewElementBase.Columns.Add(mVCViewGridColumn0);

            // The starred element is built by a helper that receives this column, the item and the
            // row index, and the returned element is then added to the column.
            MVCViewStarredObject viewCheckableObject = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStarredColMatchingResultStarredElement(mVCViewGridColumn0, @item, rowIdxResultList);
            mVCViewGridColumn0.Elements.Add(viewCheckableObject);
            MVCViewGridColumn mVCViewGridColumn1 = new MVCViewGridColumn(viewElementBase);
            mVCViewGridColumn1.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestReferenceCol";
            mVCViewGridColumn1.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestReferenceCol";
            mVCViewGridColumn1.Width = new System.Web.UI.WebControls.Unit(@"12%");
            viewElementBase.Columns.Add(mVCViewGridColumn1);

            // The reference, name, procedure profile, managing authority, location and state
            // columns all hold an MVCViewSpanEllipsis made by their own helper.
            MVCViewSpanEllipsis mVCViewSpanEllipsis = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestReferenceColReferenceSpanElement(mVCViewGridColumn1, @item, rowIdxResultList);
            mVCViewGridColumn1.Elements.Add(mVCViewSpanEllipsis);
            MVCViewGridColumn mVCViewGridColumn2 = new MVCViewGridColumn(viewElementBase);
            mVCViewGridColumn2.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestNameCol";
            mVCViewGridColumn2.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestNameCol";
            mVCViewGridColumn2.Width = new System.Web.UI.WebControls.Unit(@"12%");
            viewElementBase.Columns.Add(mVCViewGridColumn2);

            MVCViewSpanEllipsis mVCViewSpanEllipsis0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestNameColMatchingResultRequestNameElement(mVCViewGridColumn2, @item, rowIdxResultList);
            mVCViewGridColumn2.Elements.Add(mVCViewSpanEllipsis0);
            MVCViewGridColumn mVCViewGridColumn3 = new MVCViewGridColumn(viewElementBase);
            mVCViewGridColumn3.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProcedureProfileNameCol";
            mVCViewGridColumn3.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureProfileNameCol";
            mVCViewGridColumn3.Width = new System.Web.UI.WebControls.Unit(@"12%");
            viewElementBase.Columns.Add(mVCViewGridColumn3);

            MVCViewSpanEllipsis mVCViewSpanEllipsis1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureProfileNameColProcedureProfileLabelElement(mVCViewGridColumn3, @item, rowIdxResultList);
            mVCViewGridColumn3.Elements.Add(mVCViewSpanEllipsis1);
            MVCViewGridColumn mVCViewGridColumn4 = new MVCViewGridColumn(viewElementBase);
            mVCViewGridColumn4.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thManagingAuthorityCompanyName";
            mVCViewGridColumn4.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thManagingAuthorityCompanyName";
            mVCViewGridColumn4.Width = new System.Web.UI.WebControls.Unit(@"12%");
            viewElementBase.Columns.Add(mVCViewGridColumn4);

            MVCViewSpanEllipsis mVCViewSpanEllipsis2 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListManagingAuthorityCompanyNameMatchingResultBuyerNameElement(mVCViewGridColumn4, @item, rowIdxResultList);
            mVCViewGridColumn4.Elements.Add(mVCViewSpanEllipsis2);
            MVCViewGridColumn mVCViewGridColumn5 = new MVCViewGridColumn(viewElementBase);
            mVCViewGridColumn5.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thLocationCol";
            mVCViewGridColumn5.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLocationCol";
            mVCViewGridColumn5.Width = new System.Web.UI.WebControls.Unit(@"12%");
            viewElementBase.Columns.Add(mVCViewGridColumn5);

            MVCViewSpanEllipsis mVCViewSpanEllipsis3 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLocationColLocationElement(mVCViewGridColumn5, @item, rowIdxResultList);
            mVCViewGridColumn5.Elements.Add(mVCViewSpanEllipsis3);
            MVCViewGridColumn mVCViewGridColumn6 = new MVCViewGridColumn(viewElementBase);
            mVCViewGridColumn6.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDueDateForReceivingRepliesCol";
            mVCViewGridColumn6.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
            mVCViewGridColumn6.Width = new System.Web.UI.WebControls.Unit(@"20%");
            viewElementBase.Columns.Add(mVCViewGridColumn6);

            // The due-date column holds a plain MVCViewSpan rather than the ellipsis span used by
            // the text columns, and so does the replies-count column below.
            MVCViewSpan mVCViewSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(mVCViewGridColumn6, @item, rowIdxResultList);
            mVCViewGridColumn6.Elements.Add(mVCViewSpan);
            MVCViewGridColumn mVCViewGridColumn7 = new MVCViewGridColumn(viewElementBase);
            mVCViewGridColumn7.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_threpliescount";
            mVCViewGridColumn7.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_threpliescount";
            mVCViewGridColumn7.Width = new System.Web.UI.WebControls.Unit(@"5%");
            viewElementBase.Columns.Add(mVCViewGridColumn7);

            MVCViewSpan mVCViewSpan0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListrepliescountNumRepliesElement(mVCViewGridColumn7, @item, rowIdxResultList);
            mVCViewGridColumn7.Elements.Add(mVCViewSpan0);
            MVCViewGridColumn mVCViewGridColumn8 = new MVCViewGridColumn(viewElementBase);
            mVCViewGridColumn8.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
            mVCViewGridColumn8.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
            mVCViewGridColumn8.Width = new System.Web.UI.WebControls.Unit(@"5%");
            viewElementBase.Columns.Add(mVCViewGridColumn8);

            MVCViewSpanEllipsis mVCViewSpanEllipsis4 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColBaseStateElement(mVCViewGridColumn8, @item, rowIdxResultList);
            mVCViewGridColumn8.Elements.Add(mVCViewSpanEllipsis4);
            MVCViewGridColumn mVCViewGridColumn9 = new MVCViewGridColumn(viewElementBase);
            mVCViewGridColumn9.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
            mVCViewGridColumn9.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
            mVCViewGridColumn9.Width = new System.Web.UI.WebControls.Unit(@"1%");
            viewElementBase.Columns.Add(mVCViewGridColumn9);

            // The 1% edit column holds a link built by its helper. Its render criterion and URL
            // come from the two link helpers at the end of this class.
            MVCViewLink mVCViewLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(mVCViewGridColumn9, @item, rowIdxResultList);
            mVCViewGridColumn9.Elements.Add(mVCViewLink);
            MVCViewGridColumn mVCViewGridColumn10 = new MVCViewGridColumn(viewElementBase);
            mVCViewGridColumn10.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestCanceled";
            mVCViewGridColumn10.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestCanceled";
            mVCViewGridColumn10.Width = new System.Web.UI.WebControls.Unit(@"3%");
            viewElementBase.Columns.Add(mVCViewGridColumn10);

            // The last column, at 3%, holds a div from the request-canceled helper instead of a
            // span.
            MVCViewDiv mVCViewDiv = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestCanceledwarningSpanElement(mVCViewGridColumn10, @item, rowIdxResultList);
            mVCViewGridColumn10.Elements.Add(mVCViewDiv);
            return viewElementBase;
        }
        
        /// <summary>
        /// Fixed render criterion for the starred element that always returns false, with no inputs
        /// and no state.
        /// </summary>
        private static bool InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStarredColMatchingResultStarredElementRenderCriteria0()
        {
            return false;
        }

        /// <summary>
        /// Fixed criterion that always returns true. It is typed bool? like the disabled criterion
        /// below, but it never returns null.
        /// </summary>
        private static bool? InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStarredColMatchingResultStarredElementRenderCriteria1()
        {
            return true;
        }
        
        /// <summary>
        /// Another fixed starred criterion that always returns false.
        /// </summary>
        private static bool InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStarredColMatchingResultStarredElementRenderCriteria2()
        {
            return false;
        }
        
        /// <summary>
        /// These accessors return the backing fields of the search-form inputs as the base
        /// MVCViewElement type. They hold no logic, so each returns whatever the field holds, null
        /// included.
        /// </summary>
        private MVCViewElement GetTxtAllWords2SearchAdvancedElement()
        {
            return _txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetTxtUniqueIdentifierElement()
        {
            return _txtUniqueIdentifier;
        }
        
        private MVCViewElement GetTxtReferenceElement()
        {
            return _txtReference;
        }
        
        private MVCViewElement GetTxtNameElement()
        {
            return _txtName;
        }
        
        private MVCViewElement GetTxtDescriptionElement()
        {
            return _txtDescription;
        }
        
        private MVCViewElement GetTxtProcedureProfileLabelElement()
        {
            return _txtProcedureProfileLabel;
        }
        
        private MVCViewElement GetTxtManagingAuthorityCompanyNameElement()
        {
            return _txtManagingAuthorityCompanyName;
        }
        
        private MVCViewElement GetTxtLocationElement()
        {
            return _txtLocation;
        }
        
        /// <summary>
        /// The date-range accessors come in From/To pairs for the reply submission deadline and the
        /// create date. Each returns its own field, so the two bounds of a range are separate
        /// elements.
        /// </summary>
        private MVCViewElement GetDtmbReplySubmissionDeadlineFromElement()
        {
            return _dtmbReplySubmissionDeadlineFrom;
        }
        
        private MVCViewElement GetDtmbReplySubmissionDeadlineToElement()
        {
            return _dtmbReplySubmissionDeadlineTo;
        }
        
        private MVCViewElement GetDtmbCreateDateFromElement()
        {
            return _dtmbCreateDateFrom;
        }
        
        private MVCViewElement GetDtmbCreateDateToElement()
        {
            return _dtmbCreateDateTo;
        }
        
        /// <summary>
        /// Returns the base-state select element. The option helper below builds the label values
        /// for it.
        /// </summary>
        private MVCViewElement GetSelBaseStateElement()
        {
            return _selBaseState;
        }
        
        /// <summary>
        /// Builds an option value from the label alone and ignores folderName. For example, ("x",
        /// "Open") yields a wrapper around "Open", and a null label is passed to the wrapper
        /// unchanged.
        /// </summary>
        private static IValueWrapper<string> InitializeMainTableRowMiddleCell1ListBaseStateElementSelOption0(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// The state element is disabled only when the model's CurrentPerspective equals the
        /// Decline perspective; for every other perspective this returns false. It reads base.Model
        /// on every call, so the result follows the model's current perspective.
        /// </summary>
        private bool? InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColBaseStateElementDisabledCriteria0()
        {
            return (base.Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionPerspectiveEnum.Decline));
        }
                
        /// <summary>
        /// Fixed render criterion for the edit link that always returns false.
        /// </summary>
        private static bool InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElementRenderCriteria0()
        {
            return false;
        }
        
        /// <summary>
        /// The edit link's URL is the model's PreviousContextUrl, read fresh on each call, so
        /// whatever the model holds at that moment, including null, is returned.
        /// </summary>
        private UrlValueWrapper InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElementUrlExpression()
        {
            return this.Model.PreviousContextUrl;
        }
    }
}
