/*
 * Builds the view elements for one row's e-auction cell and, once per controller, the widgets form
 * with its table. For a row index, the cell gets two children: a content zone that fetches the
 * EauctionBlock action of another controller, and an include that renders through its own model
 * creator. Their visibility flags are opposite on the model's print-view flag, so normal pages use
 * the content zone and print views use the include. The form and table are created lazily into
 * shared fields, and the form method must run first because the table takes the form field as its
 * parent.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// View elements for the controller: BuyerWorkAreaController
    /// 
    /// This a generated class, DO NOT modify it since it'll be erased if code is regenerated.
    /// </summary>
    public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
    {
        /// <summary>
        /// Initializes the element '<see cref="MVCViewTableCell"/> trRowEauctionRequests_{0}_tdCellEauctionRequests', sub element of the controller.
        /// </summary>
        public virtual MVCViewTableCell InitializeRowEauctionRequestsCellEauctionRequestsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets)
        {
            MVCViewTableCell tdCellEauctionRequestsElement;
            MVCViewContentZone contentZoneSecondHalf;
            MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> includeEauctionBlock_0;

            // The row index makes ids unique across repeated rows: for index 3 the cell id is
            // "trRowEauctionRequests_3_tdCellEauctionRequests". The child collection is created
            // here because the two children are appended right after.
            tdCellEauctionRequestsElement = new MVCViewTableCell(null) { Controller = this, Id = string.Format("trRowEauctionRequests_{0}_tdCellEauctionRequests", rowIdxCentralWorkSpaceWidgets), ParentElement = parent };
            tdCellEauctionRequestsElement.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
            // The content zone is added before the include, so it comes first among the cell's
            // children.
            contentZoneSecondHalf = InitializeRowEauctionRequestsCellEauctionRequestsEauctionBlockElement(tdCellEauctionRequestsElement, item, rowIdxCentralWorkSpaceWidgets);
            tdCellEauctionRequestsElement.ChildElements.Add(contentZoneSecondHalf);

            // The include receives the same row item and index, so both children are tied to the
            // same row.
            includeEauctionBlock_0 = InitializeEauctionBlockIncElement(tdCellEauctionRequestsElement, item, rowIdxCentralWorkSpaceWidgets);
            tdCellEauctionRequestsElement.ChildElements.Add(includeEauctionBlock_0);

            return tdCellEauctionRequestsElement;
        }
        /// <summary>
        /// Initializes the element '<see cref="MVCViewContentZone"/> trRowEauctionRequests_{0}_tdCellEauctionRequests_ctzEauctionBlock', sub element of the controller.
        /// </summary>
        public virtual MVCViewContentZone InitializeRowEauctionRequestsCellEauctionRequestsEauctionBlockElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets)
        {
            MVCViewContentZone ctzEauctionBlockElement;

            // Visibility is a delegate, so it reads IsPrintView each time it is evaluated and not
            // just when the element is built. The zone hides in print view. The arguments pass the
            // dossier model key, a fixed true for isContentZone, and the current user's language
            // and culture.
            ctzEauctionBlockElement = new MVCViewContentZone(null) { Controller = this, Id = string.Format("trRowEauctionRequests_{0}_tdCellEauctionRequests_ctzEauctionBlock", rowIdxCentralWorkSpaceWidgets), IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !this.Model.IsPrintView.Value.Value), ParentElement = parent, Mode = ContentZoneModeEnum.Php, MVCInstance = "BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids".ToString(), ActionName = "EauctionBlock".ToString(), Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "buyerDossierModelKey".ToString(), Value = this.Model.ModelKey}, new MVCViewArgument{Name = "isContentZone".ToString(), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true)}, new MVCViewArgument{Name = "currentLanguage".ToString(), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, new MVCViewArgument{Name = "currentCulture".ToString(), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}) };
            // This applies the service action configuration for
            // "BuyerWorkAreaSpecificAreaGrids.EauctionBlock" to the zone just built.
            GetServiceActionConfiguration(new System.Collections.Generic.List<string>{"BuyerWorkAreaSpecificAreaGrids.EauctionBlock"}, ctzEauctionBlockElement);

            return ctzEauctionBlockElement;
        }
        /// <summary>
        /// Initializes the element '<see cref="MVCViewInclude"/> incEauctionBlockInc_{0}', sub element of the controller.
        /// </summary>
        public virtual MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> InitializeEauctionBlockIncElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets)
        {
            MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> incEauctionBlockInc;

            // Id and Name are built from the same row-index format, for example
            // "incEauctionBlockInc_3". The visibility delegate is the opposite of the content
            // zone's, so the include shows only in print view.
            incEauctionBlockInc = new MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel>(string.Empty) { Controller = this, Id = string.Format("incEauctionBlockInc_{0}", rowIdxCentralWorkSpaceWidgets), Name = string.Format("incEauctionBlockInc_{0}", rowIdxCentralWorkSpaceWidgets), IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.IsPrintView.Value.Value), ParentElement = parent, RenderElementId = "WidgetAuction" };
            // The model creator holds the parent model, the row item and the index, so the
            // included model can be built for this row.
            incEauctionBlockInc.ModelCreator = new BuyerWorkAreaEauctionBlockIncModelCreator(this.Model, item, rowIdxCentralWorkSpaceWidgets);
            return incEauctionBlockInc;
        }
        /// <summary>
        /// Initializes the element '<see cref="MVCViewForm"/> frmWidgetsForm', sub element of the controller.
        /// </summary>
        public virtual void InitializeWidgetsFormElement()
        {
            // The null check makes repeated calls a no-op once the form exists, so the same
            // instance is kept.
            if (_frmWidgetsForm == null)
            {
                // The field must be assigned before the table method is called, because that
                // method uses this field as the table's parent.
                this._frmWidgetsForm = new MVCViewForm(null) { Controller = this, Id = "frmWidgetsForm" };
                this._frmWidgetsForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWidgetsFormTableWidgetsElement();
                // The table method fills the table field, which this line reads, so the call above
                // must come first.
                this._frmWidgetsForm.ChildElements.Add(this._frmWidgetsFormTblTableWidgets);
                // The form is stored both in ViewData and in the controller's registered view
                // element instances under "WidgetsForm".
                this.ViewData["frmWidgetsForm"] = this._frmWidgetsForm;
                AddViewElementInstance("WidgetsForm", this._frmWidgetsForm);
            }
            return;
        }
        /// <summary>
        /// Initializes the element '<see cref="MVCViewTable"/> frmWidgetsForm_tblTableWidgets', sub element of the controller.
        /// </summary>
        public virtual void InitializeWidgetsFormTableWidgetsElement()
        {
            // child repeater: rptWidgets
            if (this._frmWidgetsFormTblTableWidgets == null)
            {
                // The table is cached in a field, like the form, and uses the
                // "DossierWidgetsColumn" CSS class.
                this._frmWidgetsFormTblTableWidgets = new MVCViewTable(null) { Controller = this, Id = "frmWidgetsForm_tblTableWidgets", CssClass = "DossierWidgetsColumn", ParentElement = this._frmWidgetsForm };
                this._frmWidgetsFormTblTableWidgets.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The repeater initializer must set the repeater field before the next line adds
                // it as the table's child.
                InitializeWidgetsFormTableWidgetsWidgetsElement();
                this._frmWidgetsFormTblTableWidgets.ChildElements.Add(this._frmWidgetsFormTblTableWidgetsRptWidgets);
                AddViewElementInstance("WidgetsFormTableWidgets", this._frmWidgetsFormTblTableWidgets);
            }
            return;
        }
    }
}
