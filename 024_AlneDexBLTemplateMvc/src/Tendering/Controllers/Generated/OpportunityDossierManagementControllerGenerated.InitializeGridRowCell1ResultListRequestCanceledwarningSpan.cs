/*
 * Builds, for one row of the result-list grid, a warning block that marks a canceled request. The
 * div method creates the container, then calls the image method with itself as parent and adds the
 * returned image as its only child. The image is shown according to the row's
 * contract-notice-canceled flag, and clicking it opens the cancelation popup for that row's
 * contract notice. Both elements carry the row index in their Id so each grid row gets distinct
 * element Ids.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementModel>
    {
        /// <summary>
        /// The Id appends the row index: for rowIdxResultList 3 the Id ends in "_divwarningSpan_3".
        /// </summary>
        public virtual MVCViewDiv InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestCanceledwarningSpanElement(MVCViewElement requestCanceledColumn, OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewDiv warningSpan = new MVCViewDiv() {
                Controller = this,
                Id = (string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestCanceled_divwarningSpan_{0}", rowIdxResultList)),
                CssClass = "PointerBlock",
                Alt = new StringValueWrapper("This request was canceled"),
                ParentElement = requestCanceledColumn
            };
            // The collection is created before the image is built and added, since Add at the next
            // step needs a non-null ChildElements.
            warningSpan.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span is passed as the image's parent, so the image's ParentElement and the
            // span's child list point at each other.
            MVCViewImage warningSpanwarningImageElement = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestCanceledwarningSpanwarningImageElement(warningSpan, item, rowIdxResultList);
            warningSpan.ChildElements.Add(warningSpanwarningImageElement);
            return warningSpan;
        }

        public virtual MVCViewImage InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestCanceledwarningSpanwarningImageElement(MVCViewElement parent, OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance serves as both HelpText and Title, so the two always show the
            // same text.
            StringValueWrapper toolTip = new StringValueWrapper("Request Canceled");
            // The image Id extends the span Id, so row 3 gives
            // "..._divwarningSpan_3_imgwarningImage".
            MVCViewImage warningImage = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestCanceled_divwarningSpan@_imgwarningImageAlt") {
                Controller = this,
                Id = (string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestCanceled_divwarningSpan_{0}_imgwarningImage", rowIdxResultList)),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContractNoticeCanceled.Value),
                Alt = new StringValueWrapper("Request Canceled"),
                ParentElement = parent,
                HelpText = toolTip,
                Title = toolTip,
                Source = new StringValueWrapper(base.GenerateContentUrl("images/warning_small.png"))
            };
            // The popup is opened at 400 by 250, scrollable and not resizable, and receives the
            // row's contract notice identifier as its only argument.
            warningImage.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() {
                AreaName = AREA_NAME, 
                ControllerName = "OpportunityDossierRequestCancelationPopup", 
                ActionName = "Index", 
                PopupWidth = 400, 
                PopupHeight = 250, 
                ShowScrollBars = true, 
                PopupResizable = false, 
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            Name = "contractNoticeUniqueIdentifier", 
                            Value = item.Value.ContractNoticeUniqueIdentifier
                        }})
            });
            // The key passed here is the popup trigger's ControllerName and ActionName joined with
            // a dot.
            base.GetServiceActionConfiguration(new string[] {
                        "OpportunityDossierRequestCancelationPopup.Index"}, warningImage);
            return warningImage;
        }
    }
}
