/*
 * Backs the buyer catalog edit screen: it fills the init request from the model's InitAction,
 * hands out the included child controllers, decides which folders and notifications show in the
 * current perspective, builds dropdown options for currency and categorization system, and builds
 * one grid row per lot. The methods share state through fields: the catalog ids for Update and
 * View, the include elements for the five child controllers, the lots grid and the categorization
 * system select element. Most members read Model.CurrentCatalog.Value and
 * Model.CurrentPerspective, so those are expected to be populated before the view is built. Child
 * controllers are created lazily: the include element first, then the controller it loads.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using AlneDex.Mvc.Community.Categories.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Controllers;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    
    
    /// <summary>
    /// Generated ViewController BuyerCatalogEditControllerGenerated
    /// </summary>
    public abstract partial class BuyerCatalogEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel>
    {
        
        /// <summary>
        /// Chooses the catalog id from InitAction: Update takes _updateBCatId and View takes
        /// _viewBCatId, and ControllerInitActionName gets the enum member's name, such as "Update".
        /// Any other InitAction leaves req untouched, so CatalogId and the action name keep
        /// whatever the caller set. The two checks are separate ifs, but InitAction holds one
        /// value, so at most one branch runs.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogEditModelRequestMessage req)
        {
            if ((Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditInitActionEnum.Update))
            {
                req.CatalogId = this._updateBCatId;
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditInitActionEnum.Update.ToString();
            }
            if ((Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditInitActionEnum.View))
            {
                req.CatalogId = this._viewBCatId;
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditInitActionEnum.View.ToString();
            }
        }
        
        /// <summary>
        /// Gets the include controller GetCategorizationController by invoking the modelCreator and loadModel. 
        /// </summary>
        protected AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController GetCategorizationController()
        {
            // The include element is built on the first call; later calls reuse the same field
            // instead of making a new one.
            if ((this._incCategorization == null))
            {
                this.InitializeCategorizationElement();
            }
            // LoadModel runs only while IncludedController is still null, so the child model is
            // loaded once and later calls return the same controller. The result is whatever
            // LoadModel leaves in IncludedController.
            if ((this._incCategorization.IncludedController == null))
            {
                this._incCategorization.ModelCreator.LoadModel(this._incCategorization);
            }
            return this._incCategorization.IncludedController;
        }
        
        /// <summary>
        /// Gets the include controller GetQuestionnaireController by invoking the modelCreator and loadModel. 
        /// </summary>
        protected AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController GetQuestionnaireController()
        {
            // Same lazy two-step pattern as the categorization include: build the element if
            // absent, then load its controller only if it has none yet.
            if ((this._incQuestionnaire == null))
            {
                this.InitializeQuestionnaireElement();
            }
            if ((this._incQuestionnaire.IncludedController == null))
            {
                this._incQuestionnaire.ModelCreator.LoadModel(this._incQuestionnaire);
            }
            return this._incQuestionnaire.IncludedController;
        }
        
        /// <summary>
        /// Gets the include controller GetQuotationQuestionnaireController by invoking the modelCreator and loadModel. 
        /// </summary>
        protected AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController GetQuotationQuestionnaireController()
        {
            // This include uses the same controller type as the questionnaire include but its own
            // element field, so the two get separate controller instances and separate models.
            if ((this._incQuotationQuestionnaire == null))
            {
                this.InitializeQuotationQuestionnaireElement();
            }
            if ((this._incQuotationQuestionnaire.IncludedController == null))
            {
                this._incQuotationQuestionnaire.ModelCreator.LoadModel(this._incQuotationQuestionnaire);
            }
            return this._incQuotationQuestionnaire.IncludedController;
        }
        
        /// <summary>
        /// Gets the include controller GetEvaluationController by invoking the modelCreator and loadModel. 
        /// </summary>
        protected AlneDex.BLTemplate.Mvc.Tendering.Controllers.EvaluationConfigEditController GetEvaluationController()
        {
            // Built and loaded on first use only; the controller is cached in the include element
            // for the rest of the request.
            if ((this._incEvaluation == null))
            {
                this.InitializeEvaluationElement();
            }
            if ((this._incEvaluation.IncludedController == null))
            {
                this._incEvaluation.ModelCreator.LoadModel(this._incEvaluation);
            }
            return this._incEvaluation.IncludedController;
        }
        
        /// <summary>
        /// Gets the include controller GetContractDocumentsController by invoking the modelCreator and loadModel. 
        /// </summary>
        protected AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerCatalogDocumentsController GetContractDocumentsController()
        {
            // Loading happens through the element's own ModelCreator, so a second call after a
            // successful load returns the cached controller without reloading documents.
            if ((this._incContractDocuments == null))
            {
                this.InitializeContractDocumentsElement();
            }
            if ((this._incContractDocuments.IncludedController == null))
            {
                this._incContractDocuments.ModelCreator.LoadModel(this._incContractDocuments);
            }
            return this._incContractDocuments.IncludedController;
        }
        
        /// <summary>
        /// The class is abstract, so this constructor only runs from a derived controller.
        /// </summary>
        protected BuyerCatalogEditControllerGenerated()
        {
        }
        
        /// <summary>
        /// ToolBarDelegateMethod_AddTools_ToolBar for active EnumValue
        /// </summary>
        private ToolBarEnum? GetActiveToolBarItem()
        {
            // Returns the toolbar selection unchanged; null means no toolbar item is selected.
            return GetToolBarSelectedItem();
        }
        
        /// <summary>
        /// ElemCommonGeneratorGenerator_GetFolder_Cards for ItemFolderPath
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetCardsFolderPath(string folderName, string folderLabel)
        {
            // folderName is not used: the path shown is just the label, so a folder labelled
            // "Cards" gets the path "Cards".
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// ElemCommonGeneratorGenerator_GetFolder_Cards for ItemFolderVisiblePath
        /// </summary>
        private System.Nullable<bool> IsCardsFolderVisible()
        {
            // The folder shows in every perspective except ViewBuyerCatalog. The nullable always
            // carries a value here, never null.
            return new System.Nullable<bool>(!(Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)));
        }
        
        /// <summary>
        /// ElemCommonGeneratorGenerator_ControlNotifGen_NotifivationControl for ItemPerspectiveIsInList
        /// </summary>
        private System.Nullable<bool> IsNotificationControlInPerspective()
        {
            // Uses the same rule as the folder visibility: the notification control belongs to
            // every perspective except ViewBuyerCatalog.
            return new System.Nullable<bool>(!(Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)));
        }
        
        /// <summary>
        /// FileFolderP2Gen_GetFolderTitle_Documents for ItemFolderPath
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetDocumentsFolderPath(string folderName, string folderLabel)
        {
            // As with the cards folder, only folderLabel reaches the result and folderName is
            // ignored.
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// FileFolderP2Gen_FolderVisible_Documents for ItemFolderVisiblePath
        /// </summary>
        private System.Nullable<bool> IsDocumentsFolderVisible()
        {
            // Visible unless the perspective is ViewBuyerCatalog; a read-only view of the catalog
            // therefore hides the documents folder.
            return new System.Nullable<bool>(!(Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)));
        }
        
        /// <summary>
        /// ElemCommonGeneratorGenerator_GetFolder_Documents for ItemPerspectiveIsInList
        /// </summary>
        private System.Nullable<bool> IsDocumentsFolderInPerspective()
        {
            // Membership in the perspective follows the same test as visibility, so the two
            // answers cannot disagree.
            return new System.Nullable<bool>(!(Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)));
        }
        
        /// <summary>
        /// ViewGeneratorHelperP2Gen_GetValueNodeByPath_entIsEndDateRenewable
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetIsEndDateRenewableNode()
        {
            // Reads through CurrentCatalog.Value with no HasValue check, so the catalog node must
            // be present or this access fails.
            return this.Model.CurrentCatalog.Value.IsEndDateRenewable;
        }
        
        /// <summary>
        /// ViewGeneratorHelperP2Gen_GetValueNodeByPath_entDefaultCurrencyCode
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetDefaultCurrencyCodeNode()
        {
            // Returns the node itself, not its value, so the view can bind to it even when no
            // currency is set yet.
            return this.Model.CurrentCatalog.Value.DefaultCurrencyCode;
        }
        
        /// <summary>
        /// ViewGeneratorHelperP2Gen_GetListOption_entArchivedCurrencyCodeCreationList
        /// </summary>
        private MVCViewOption CreateCurrencyOption(Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode item)
        {
            // Text is the currency description and Value is its code. Selected is true only when
            // the catalog has a default currency equal to this item's code: with default "EUR",
            // the "EUR" option is selected and all others are not. With no default, no option is
            // selected.
            return new MVCViewOption(null) { 
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.Description.Value), 
                    Value = item.Value.Code, 
                    Selected = (this.Model.CurrentCatalog.Value.DefaultCurrencyCode.HasValue 
                                && this.Model.CurrentCatalog.Value.DefaultCurrencyCode.Value.Equals(item.Value.Code.Value))};
        }
        
        /// <summary>
        /// ViewGeneratorHelperP2Gen_GetValueNodeByPath_entCategorizationUniqueName
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetCategorizationUniqueNameNode()
        {
            // Goes through two Value accesses, catalog then VirtualCategory, so both must be
            // present.
            return this.Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName;
        }
        
        /// <summary>
        /// ViewGeneratorHelperP2Gen_GetListOption_entCategorizationUniqueNameCreationList
        /// </summary>
        private MVCViewOption CreateCategorizationSystemOption(AlneDex.Mvc.Community.Categories.Models.GetActiveCategorizationSystemsQueryResultSetModelValueNode item)
        {
            // Text and Value both use the system's UniqueName, so the posted value is the same
            // string the user sees. Selected follows the same has-value-and-equals test as the
            // currency options, applied to the virtual category's MetaModelUniqueName.
            return new MVCViewOption(null) { 
                    Text = item.Value.UniqueName, 
                    Value = item.Value.UniqueName, 
                    Selected = (this.Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName.HasValue 
                                && this.Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName.Value.Equals(item.Value.UniqueName.Value))};
        }
        
        /// <summary>
        /// Element __mvcViewUserControl__Anon1
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCategorizationSystemSelectElement()
        {
            // Returns the stored select element as it is, with no copy or rebuild.
            return this._selCategorizationSystemSelect;
        }
        
        /// <summary>
        /// ViewElementGenerator_InstantiateNew_grdCatalogLotsGrid
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow CreateCatalogLotsGridRow(int rowIdxCatalogLotsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item)
        {
            // Builds one row for the lot at rowIdxCatalogLotsGrid. The row takes its visibility
            // from the grid, so hiding the grid hides every row.
            MVCViewGridRow _NEWGENERATEDVARIABLE_NAME_1 = new MVCViewGridRow(this._grdCatalogLotsGrid, rowIdxCatalogLotsGrid, null);
            _NEWGENERATEDVARIABLE_NAME_1.Controller = this;
            MVCViewGridRow viewElement_grdCatalogLotsGrid_row = _NEWGENERATEDVARIABLE_NAME_1;
            viewElement_grdCatalogLotsGrid_row.IsVisible = this._grdCatalogLotsGrid.IsVisible;
            MVCViewGridColumn _NEWGENERATEDVARIABLE_NAME_2 = new MVCViewGridColumn(viewElement_grdCatalogLotsGrid_row, null);
            // Column ids and header ids are the same for every row; only the checkbox and hidden
            // field ids below include the row index.
            _NEWGENERATEDVARIABLE_NAME_2.Id = "grdCatalogLotsGrid_tdCheck";
            _NEWGENERATEDVARIABLE_NAME_2.HeaderId = "grdCatalogLotsGrid_thCheck";
            _NEWGENERATEDVARIABLE_NAME_2.CssClass = "GridSelectionCell";
            MVCViewGridColumn viewElement_grdCatalogLotsGrid_tdCheck = _NEWGENERATEDVARIABLE_NAME_2;
            viewElement_grdCatalogLotsGrid_row.Columns.Add(viewElement_grdCatalogLotsGrid_tdCheck);
            MVCViewCheckBox _NEWGENERATEDVARIABLE_NAME_3 = new MVCViewCheckBox(null);
            // For row 3 the Id is "grdCatalogLotsGrid_chkCheck_3", which keeps it unique per row.
            // Name stays the same across rows, so the posted checkboxes share one field name.
            _NEWGENERATEDVARIABLE_NAME_3.Id = string.Format("grdCatalogLotsGrid_chkCheck_{0}", rowIdxCatalogLotsGrid);
            _NEWGENERATEDVARIABLE_NAME_3.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            _NEWGENERATEDVARIABLE_NAME_3.Name = "grdCatalogLotsGrid_chkCheck";
            // Checked only when LotsSelected has a value and one of its entries equals this lot's
            // Id. With no selection list, every row starts unchecked.
            _NEWGENERATEDVARIABLE_NAME_3.IsChecked = (this.Model.LotsSelected.HasValue 
                        && this.Model.LotsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)));
            MVCViewCheckBox _tempChkCheck_44 = _NEWGENERATEDVARIABLE_NAME_3;
            _tempChkCheck_44.Controller = this;
            viewElement_grdCatalogLotsGrid_tdCheck.Elements.Add(_tempChkCheck_44);
            // A hidden field beside each checkbox carries the lot Id. Its Name is also shared
            // across rows, so each posted row value stays paired with the same grid's checkboxes.
            MVCViewHidden _NEWGENERATEDVARIABLE_NAME_4 = new MVCViewHidden(null);
            _NEWGENERATEDVARIABLE_NAME_4.Id = string.Format("grdCatalogLotsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxCatalogLotsGrid);
            _NEWGENERATEDVARIABLE_NAME_4.Name = "grdCatalogLotsGrid_hdfRowValue";
            _NEWGENERATEDVARIABLE_NAME_4.Value = item.Value.Id;
            MVCViewHidden _tempHdfRowValue_45 = _NEWGENERATEDVARIABLE_NAME_4;
            _tempHdfRowValue_45.Controller = this;
            viewElement_grdCatalogLotsGrid_tdCheck.Elements.Add(_tempHdfRowValue_45);
            MVCViewGridColumn _NEWGENERATEDVARIABLE_NAME_5 = new MVCViewGridColumn(viewElement_grdCatalogLotsGrid_row, null);
            // Column order after the check cell is lot name, category, type, items edit link and
            // edit link. Each cell's content comes from an Initialize helper that receives the
            // column, the lot and the row index.
            _NEWGENERATEDVARIABLE_NAME_5.Id = "grdCatalogLotsGridtd_thLotNameColumn";
            _NEWGENERATEDVARIABLE_NAME_5.HeaderId = "grdCatalogLotsGrid_thLotNameColumn";
            MVCViewGridColumn viewElement_grdCatalogLotsGrid_thLotNameColumn = _NEWGENERATEDVARIABLE_NAME_5;
            viewElement_grdCatalogLotsGrid_row.Columns.Add(viewElement_grdCatalogLotsGrid_thLotNameColumn);
            MVCViewSpan _tempP2GenLotNameSpan_6 = this.InitializeLotNameColumnP2GenLotNameSpanElement(viewElement_grdCatalogLotsGrid_thLotNameColumn, item, rowIdxCatalogLotsGrid);
            viewElement_grdCatalogLotsGrid_thLotNameColumn.Elements.Add(_tempP2GenLotNameSpan_6);
            MVCViewGridColumn _NEWGENERATEDVARIABLE_NAME_6 = new MVCViewGridColumn(viewElement_grdCatalogLotsGrid_row, null);
            _NEWGENERATEDVARIABLE_NAME_6.Id = "grdCatalogLotsGridtd_thLotCategoryColumn";
            _NEWGENERATEDVARIABLE_NAME_6.HeaderId = "grdCatalogLotsGrid_thLotCategoryColumn";
            MVCViewGridColumn viewElement_grdCatalogLotsGridtd_thLotCategoryColumn = _NEWGENERATEDVARIABLE_NAME_6;
            viewElement_grdCatalogLotsGrid_row.Columns.Add(viewElement_grdCatalogLotsGridtd_thLotCategoryColumn);
            // The category span is built from the same lot item and index, so it refers to the
            // same row as the checkbox.
            MVCViewSpan _tempLotGenCategorySpan = this.InitializeLotMainCategoryElement(viewElement_grdCatalogLotsGridtd_thLotCategoryColumn, item, rowIdxCatalogLotsGrid);
            viewElement_grdCatalogLotsGridtd_thLotCategoryColumn.Elements.Add(_tempLotGenCategorySpan);
            MVCViewGridColumn _NEWGENERATEDVARIABLE_NAME_7 = new MVCViewGridColumn(viewElement_grdCatalogLotsGrid_row, null);
            _NEWGENERATEDVARIABLE_NAME_7.Id = "grdCatalogLotsGridtd_thLotTypeColumn";
            _NEWGENERATEDVARIABLE_NAME_7.HeaderId = "grdCatalogLotsGrid_thLotTypeColumn";
            MVCViewGridColumn viewElement_grdCatalogLotsGridtd_thLotTypeColumn = _NEWGENERATEDVARIABLE_NAME_7;
            viewElement_grdCatalogLotsGrid_row.Columns.Add(viewElement_grdCatalogLotsGridtd_thLotTypeColumn);
            MVCViewSpan _tempP2GenLotTypeSpan_7 = this.InitializeLotTypeColumnP2GenLotTypeSpanElement(viewElement_grdCatalogLotsGridtd_thLotTypeColumn, item, rowIdxCatalogLotsGrid);
            viewElement_grdCatalogLotsGridtd_thLotTypeColumn.Elements.Add(_tempP2GenLotTypeSpan_7);
            MVCViewGridColumn _NEWGENERATEDVARIABLE_NAME_8 = new MVCViewGridColumn(viewElement_grdCatalogLotsGrid_row, null);
            _NEWGENERATEDVARIABLE_NAME_8.Id = "grdCatalogLotsGridtd_thLotItemsEditColumn";
            _NEWGENERATEDVARIABLE_NAME_8.HeaderId = "grdCatalogLotsGrid_thLotItemsEditColumn";
            MVCViewGridColumn viewElement_grdCatalogLotsGridtd_thLotItemsEditColumn = _NEWGENERATEDVARIABLE_NAME_8;
            viewElement_grdCatalogLotsGrid_row.Columns.Add(viewElement_grdCatalogLotsGridtd_thLotItemsEditColumn);
            // The items edit link and the edit link below both get the row index, so each link is
            // specific to its row.
            MVCViewLink _tempP2GenElement = this.InitializeLotItemsEditLinkP3GenElement(viewElement_grdCatalogLotsGridtd_thLotItemsEditColumn, item, rowIdxCatalogLotsGrid);
            viewElement_grdCatalogLotsGridtd_thLotItemsEditColumn.Elements.Add(_tempP2GenElement);
            MVCViewGridColumn _NEWGENERATEDVARIABLE_NAME_9 = new MVCViewGridColumn(viewElement_grdCatalogLotsGrid_row, null);
            _NEWGENERATEDVARIABLE_NAME_9.Id = "grdCatalogLotsGridtd_thLotEditColumn";
            _NEWGENERATEDVARIABLE_NAME_9.HeaderId = "grdCatalogLotsGrid_thLotEditColumn";
            MVCViewGridColumn viewElement_grdCatalogLotsGridtd_thLotEditColumn = _NEWGENERATEDVARIABLE_NAME_9;
            viewElement_grdCatalogLotsGrid_row.Columns.Add(viewElement_grdCatalogLotsGridtd_thLotEditColumn);
            MVCViewLink _tempP2GenElement_10 = this.InitializeLotEditLinkP3GenElement(viewElement_grdCatalogLotsGridtd_thLotEditColumn, item, rowIdxCatalogLotsGrid);
            viewElement_grdCatalogLotsGridtd_thLotEditColumn.Elements.Add(_tempP2GenElement_10);
            // The row is created with the grid as its parent, but this method does not add it to
            // the grid; it returns the row to the caller.
            return viewElement_grdCatalogLotsGrid_row;
        }

        /// <summary>
        /// ViewCondRenderGeneratorP4
        /// </summary>
        private static bool ShouldRenderConditionP4()
        {
            // Returns a constant false, so any render check that uses it always evaluates to not
            // rendering.
            return false;
        }

        /// <summary>
        /// ViewCondRenderGeneratorP5
        /// </summary>
        private static bool ShouldRenderConditionP5()
        {
            // Same as the P4 condition: a fixed false, independent of the model and the
            // perspective.
            return false;
        }
    }
}
