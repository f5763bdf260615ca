/*
 *
 * NOTE: This file was auto generated
 *
*/



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Filters;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Core;

    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Properties;

    /// <summary>
    /// Backs a modal bill-of-quantities support view used while editing an award, and is meant to
    /// be subclassed. It lazily builds a tree of view elements: a form, an area div, a field set
    /// and a two-row table holding a flat tree map plus Confirm and Cancel buttons. It publishes
    /// that tree to the view through ViewData before any page is rendered. The four actions Index,
    /// SelectItem, ConfirmBasketItems and DiscardBasketItems copy their arguments into fields and
    /// then run the same gate: a credit check, a before-meta-action, a virtual Internal method, an
    /// after-meta-action and credit recording on success. Subclasses change behaviour through the
    /// Internal methods and the empty hook methods, and the element visibility rules are lambdas
    /// over the award model, evaluated when the view reads them.
    /// </summary>
    public abstract class BillOfQuantitiesSupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel> {
        
        #region Constants
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME also feed the Confirm button's postback target and the
        /// credit-recording calls, so renaming either changes where the AJAX post goes and which
        /// credit key is written.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "BillOfQuantitiesSupport";
        /// <summary>
        /// Every action path that renders a page uses this one view, including the failure paths
        /// for non-AJAX requests.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/AwardEdit/BillOfQuantitiesSupportView.aspx";
        #endregion

        #region Inquiry Parameters
        /// <summary>
        /// These fields hold the raw arguments of the last Index, SelectItem or ConfirmBasketItems
        /// call on this instance. Each action writes only its own group, as the first thing it
        /// does, so the Process…BoundArguments and …Internal hooks can read them through the public
        /// properties below. Nothing in this class reads them afterwards.
        /// </summary>
        private string _indexLotIdentifier;
        private string _indexReplyUniqueIdentifier;
        private string _indexContractUniqueIdentifier;
        /// <summary>
        /// Kept as given, so null means the query string did not supply it. The Confirm button's
        /// visibility reads Model.ForceReadOnlyMode, not this field.
        /// </summary>
        private System.Nullable<System.Boolean> _indexForceReadOnlyMode;
        private string _indexLotId;
        private System.Nullable<System.Int64> _selectItemLineId;
        private string _selectItemLineIdentifier;
        private string _selectItemLot;
        private string _selectItemSupplierCode;
        private string _selectItemSourceIdentifier;
        private System.Nullable<System.Boolean> _selectItemSelect;
        /// <summary>
        /// The JSON text posted to SelectItem is stored unparsed; any decoding is left to
        /// overrides.
        /// </summary>
        private string _selectItemViewModelsDataJSONString;
        /// <summary>
        /// Unlike the other groups, these two come from Request.Form inside ConfirmBasketItems
        /// rather than from action parameters, under the argument names the Confirm button's
        /// trigger posts.
        /// </summary>
        private string _confirmBasketItemsBillOfQuantitiesAttributesJSONString;
        private string _confirmBasketItemsBillOfQuantitiesValuesJSONString;
        
        /// <summary>
        /// "BusinessLine" is also passed literally as the last argument of every CreditViewAction
        /// call in this class.
        /// </summary>
        public override string ReleaseName {
            get { return "BusinessLine"; }
        }

        public override string AreaName {
            get { return AREA_NAME; }
        }

        public override string ControllerName {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Besides identifying the screen, this string prefixes the credit keys. For Index the
        /// recorded key becomes
        /// "BusinessLine.Tendering.BillOfQuantities.BillOfQuantitiesSupport.Index".
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.BillOfQuantities"; }
        }

        public string IndexLotIdentifier {
            get { return _indexLotIdentifier; }
            set { _indexLotIdentifier = value; }
        }

        public string IndexReplyUniqueIdentifier {
            get { return _indexReplyUniqueIdentifier; }
            set { _indexReplyUniqueIdentifier = value; }
        }

        public string IndexContractUniqueIdentifier {
            get { return _indexContractUniqueIdentifier; }
            set { _indexContractUniqueIdentifier = value; }
        }

        public System.Nullable<System.Boolean> IndexForceReadOnlyMode {
            get { return _indexForceReadOnlyMode; }
            set { _indexForceReadOnlyMode = value; }
        }

        public string IndexLotId {
            get { return _indexLotId; }
            set { _indexLotId = value; }
        }

        public System.Nullable<System.Int64> SelectItemLineId {
            get { return _selectItemLineId; }
            set { _selectItemLineId = value; }
        }

        public string SelectItemLineIdentifier {
            get { return _selectItemLineIdentifier; }
            set { _selectItemLineIdentifier = value; }
        }

        public string SelectItemLot {
            get { return _selectItemLot; }
            set { _selectItemLot = value; }
        }

        public string SelectItemSupplierCode {
            get { return _selectItemSupplierCode; }
            set { _selectItemSupplierCode = value; }
        }

        public string SelectItemSourceIdentifier {
            get { return _selectItemSourceIdentifier; }
            set { _selectItemSourceIdentifier = value; }
        }

        /// <summary>
        /// Tri-state. Null means the post did not carry a select value, which is different from an
        /// explicit false.
        /// </summary>
        public System.Nullable<System.Boolean> SelectItemSelect {
            get { return _selectItemSelect; }
            set { _selectItemSelect = value; }
        }

        public string SelectItemViewModelsDataJSONString {
            get { return _selectItemViewModelsDataJSONString; }
            set { _selectItemViewModelsDataJSONString = value; }
        }

        public string ConfirmBasketItemsBillOfQuantitiesAttributesJSONString {
            get { return _confirmBasketItemsBillOfQuantitiesAttributesJSONString; }
            set { _confirmBasketItemsBillOfQuantitiesAttributesJSONString = value; }
        }

        public string ConfirmBasketItemsBillOfQuantitiesValuesJSONString {
            get { return _confirmBasketItemsBillOfQuantitiesValuesJSONString; }
            set { _confirmBasketItemsBillOfQuantitiesValuesJSONString = value; }
        }
        #endregion
        #region Returning Parameters

        #endregion
        #region Generated Bindings

        /// <summary>
        /// Cached on first use and then reused for every later call on this instance.
        /// </summary>
        private List<String> availableScreenCodes;

        /// <summary>
        /// Builds the five allowed breadcrumb screen codes once and returns the same list object
        /// afterwards, so a caller that adds to or removes from the result changes what later calls
        /// return.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes() {

            if (availableScreenCodes == null) {
                availableScreenCodes = new List<String>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.AwardEdit");
            }
			return availableScreenCodes;            
        }

        #endregion

        #region Generated Controls

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divBillOfQuantitiesArea;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsBillOfQuantities;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblBoQTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblBoQTableTrMapRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBoQTableTrMapRowTdMapCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _tblBoQTableTrMapRowTdMapCellBrkBreakLineMap;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree _fltBillOfQuantitiesMap;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblBoQTableTrActionsRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBoQTableTrActionsRowTdActionsCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMapActions;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCloseGen;

        /// <summary>
        /// Root of the element tree. Every Initialize…Element method follows the same pattern: it
        /// returns at once if its field is already set, otherwise it creates the element,
        /// initializes each child and only then adds it. Repeated calls therefore neither rebuild
        /// the tree nor add duplicate children until CleanElements clears the fields. The tree is
        /// built depth-first from this call.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if(_frmMainForm == null) {
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) {
                    Controller = this,
                    Id = "frmMainForm",
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>{},
                };
                // The child must be initialized before the Add on the next line; otherwise the
                // field would still be null when it is added to the collection.
                this.InitializeBillOfQuantitiesAreaElement();
                _frmMainForm.ChildElements.Add(_divBillOfQuantitiesArea);
                // Only the root goes into ViewData; the view reaches every other element through
                // the ChildElements and Cells collections under this key.
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// The area is visible only when all three hold: the current award is not new, its type is
        /// PriceList or BillOfQuantities, and ItemsToAwardExists is true. The lambda runs when
        /// visibility is read, not here, so it sees model changes made after initialization. For
        /// example, a saved PriceList award with items is shown, while the same award with
        /// ItemsToAwardExists unset is hidden, because null does not equal true.
        /// </summary>
        public virtual void InitializeBillOfQuantitiesAreaElement() {
            if(_divBillOfQuantitiesArea == null) {
                this._divBillOfQuantitiesArea = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) {
                    Controller = this,
                    Id = "divBillOfQuantitiesArea",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => 
						Object.Equals(Model.CurrentAward.Value.IsNew, false) &&
						(Object.Equals(Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.PriceList) ||
						Object.Equals(Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.BillOfQuantities)) &&
						Object.Equals(Model.ItemsToAwardExists.Value, true)),
					ParentElement = _frmMainForm,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>{},
                };
                this.InitializeBillOfQuantitiesElement();
                _divBillOfQuantitiesArea.ChildElements.Add(_fdsBillOfQuantities);
            }
        }

        /// <summary>
        /// The field set is shown when the perspective is not ViewAward and either the award is not
        /// in the AwardRejected state or AvoidRankingValidation4PreliminaryReport is anything other
        /// than false. Null counts as not false. For example, a rejected award with the flag false
        /// is hidden, while with the flag true or unset it is shown. Legend, unlike IsVisible, is
        /// read from Model.PriceListTitle once, at initialization.
        /// </summary>
        public virtual void InitializeBillOfQuantitiesElement() {
            if(_fdsBillOfQuantities == null) {
                this._fdsBillOfQuantities = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null) {
                    Controller = this,
                    Id = "fdsBillOfQuantities",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => 
						(!Object.Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.AwardRejected) ||
						!Object.Equals(Model.AvoidRankingValidation4PreliminaryReport.Value, false)) &&
						!Object.Equals(Model.CurrentPerspective_BillOfQuantities, AwardEditBillOfQuantitiesPerspectiveEnum.ViewAward)),
					Legend = Model.PriceListTitle,
					ParentElement = _divBillOfQuantitiesArea,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>{},
                };
                this.InitializeBoQTableElement();
                _fdsBillOfQuantities.ChildElements.Add(_tblBoQTable);
            }
        }

        /// <summary>
        /// The table's child order is fixed here: the map row first, then the actions row, and it
        /// is rendered in that order.
        /// </summary>
        public virtual void InitializeBoQTableElement() {
            if(_tblBoQTable == null) {
                this._tblBoQTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {
                    Controller = this,
                    Id = "tblBoQTable",
					CssClass = "Form",
					ParentElement = _fdsBillOfQuantities,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>{},
                };
                this.InitializeBoQTableMapRowElement();
                _tblBoQTable.ChildElements.Add(_tblBoQTableTrMapRow);
                this.InitializeBoQTableActionsRowElement();
                _tblBoQTable.ChildElements.Add(_tblBoQTableTrActionsRow);
            }
        }

        /// <summary>
        /// The first row holds a single cell.
        /// </summary>
        public virtual void InitializeBoQTableMapRowElement() {
            if(_tblBoQTableTrMapRow == null) {
                this._tblBoQTableTrMapRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblBoQTable_trMapRow",
					ParentElement = _tblBoQTable,
					Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection{},
                };
                this.InitializeBoQTableMapRowMapCellElement();
                _tblBoQTableTrMapRow.Cells.Add(_tblBoQTableTrMapRowTdMapCell);
            }
        }

        /// <summary>
        /// The cell spans three columns and contains, in order, a line break and then the flat tree
        /// map.
        /// </summary>
        public virtual void InitializeBoQTableMapRowMapCellElement() {
            if(_tblBoQTableTrMapRowTdMapCell == null) {
                this._tblBoQTableTrMapRowTdMapCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblBoQTable_trMapRow_tdMapCell",
					ParentElement = _tblBoQTableTrMapRow,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>{},
                };
                this.InitializeBoQTableMapRowMapCellBreakLineMapElement();
                _tblBoQTableTrMapRowTdMapCell.ChildElements.Add(_tblBoQTableTrMapRowTdMapCellBrkBreakLineMap);
                this.InitializeBillOfQuantitiesMapElement();
                _tblBoQTableTrMapRowTdMapCell.ChildElements.Add(_fltBillOfQuantitiesMap);
                _tblBoQTableTrMapRowTdMapCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        public virtual void InitializeBoQTableMapRowMapCellBreakLineMapElement() {
            if(_tblBoQTableTrMapRowTdMapCellBrkBreakLineMap == null) {
                this._tblBoQTableTrMapRowTdMapCellBrkBreakLineMap = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) {
                    Controller = this,
                    Id = "tblBoQTable_trMapRow_tdMapCell_brkBreakLineMap",
					ParentElement = _tblBoQTableTrMapRowTdMapCell,
                };
            }
        }

        /// <summary>
        /// The map is visible only while Model.CurrentSupplierItemsBySupplier has a value. No
        /// columns or data source are configured here; the hook below is where a subclass sets them
        /// up.
        /// </summary>
        public virtual void InitializeBillOfQuantitiesMapElement() {
            if(_fltBillOfQuantitiesMap == null) {
                this._fltBillOfQuantitiesMap = new Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree(null) {
                    Controller = this,
                    Id = "fltBillOfQuantitiesMap",
					CssClass = "BusinessItemLineMap",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => 
						Model.CurrentSupplierItemsBySupplier.HasValue),
					ParentElement = _tblBoQTableTrMapRowTdMapCell,
                };
                // The hook runs after the tree is created with its parent set, but before the
                // caller adds it to the cell's children.
                this.OnAfterBillOfQuantitiesMapElementHasInitialized(_fltBillOfQuantitiesMap);
            }
        }

        /// <summary>
        /// The second row holds the cell with the action buttons.
        /// </summary>
        public virtual void InitializeBoQTableActionsRowElement() {
            if(_tblBoQTableTrActionsRow == null) {
                this._tblBoQTableTrActionsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblBoQTable_trActionsRow",
					ParentElement = _tblBoQTable,
					Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection{},
                };
                this.InitializeBoQTableActionsRowActionsCellElement();
                _tblBoQTableTrActionsRow.Cells.Add(_tblBoQTableTrActionsRowTdActionsCell);
            }
        }

        /// <summary>
        /// This cell also spans three columns, matching the map cell so the buttons line up under
        /// the full width of the map.
        /// </summary>
        public virtual void InitializeBoQTableActionsRowActionsCellElement() {
            if(_tblBoQTableTrActionsRowTdActionsCell == null) {
                this._tblBoQTableTrActionsRowTdActionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblBoQTable_trActionsRow_tdActionsCell",
					ParentElement = _tblBoQTableTrActionsRow,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>{},
                };
                this.InitializeMapActionsElement();
                _tblBoQTableTrActionsRowTdActionsCell.ChildElements.Add(_divMapActions);
                _tblBoQTableTrActionsRowTdActionsCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        /// <summary>
        /// The button bar adds Confirm before Cancel, and both buttons carry pull-right classes.
        /// </summary>
        public virtual void InitializeMapActionsElement() {
            if(_divMapActions == null) {
                this._divMapActions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) {
                    Controller = this,
                    Id = "divMapActions",
					CssClass = "FenlalioButtonLine",
					ParentElement = _tblBoQTableTrActionsRowTdActionsCell,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>{},
                };
                this.InitializeConfirmGenElement();
                _divMapActions.ChildElements.Add(_btnConfirmGen);
                this.InitializeCloseGenElement();
                _divMapActions.ChildElements.Add(_btnCloseGen);
            }
        }

        /// <summary>
        /// One string wrapper is shared by the help text, title and text, so all three show
        /// "Confirm". The button is hidden only when ForceReadOnlyMode, its Value and the inner
        /// boolean are all non-null and true. A missing wrapper, an unset value or false all leave
        /// it visible.
        /// </summary>
        public virtual void InitializeConfirmGenElement() {
            if(_btnConfirmGen == null) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnConfirmGenStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm");
                this._btnConfirmGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BillOfQuantities.btnConfirmGen") {
                    Controller = this,
                    Id = "btnConfirmGen",
					CssClass = "btn btn-main btn-sm pull-right",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => 
						!((Model.ForceReadOnlyMode != null &&
							Model.ForceReadOnlyMode.Value != null && 
							Model.ForceReadOnlyMode.Value.Value == true))),
					ParentElement = _divMapActions,
					HelpText = btnConfirmGenStringValueWrapper,
					Title = btnConfirmGenStringValueWrapper,
					Text = btnConfirmGenStringValueWrapper,
                };

                // Only a format-style text wrapper has argument values. Each one is written into
                // the data-sentencevalues HTML attribute as an entry with an empty Key, and an
                // unset value becomes an empty string. For example, values "3" and unset serialize
                // as two entries with Value "3" and Value "".
                if(_btnConfirmGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();

                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper btnConfirmGenTextStringFormatValueWrapper = _btnConfirmGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> btnConfirmGenTextValue in btnConfirmGenTextStringFormatValueWrapper.Values) {
                        sentenceValues.Add(new { Key = string.Empty, Value = (btnConfirmGenTextValue.HasValue ? btnConfirmGenTextValue.Value : string.Empty) });
                    }

                    _btnConfirmGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking posts by AJAX to ConfirmBasketItems on this area and controller,
                // submits the form and blocks it while the request runs. It sends two arguments
                // built client-side from the view models named BillOfQuantitiesLineValues and
                // BillOfQuantitiesLineAttributes. These argument names must stay identical to the
                // Request.Form keys read in ConfirmBasketItems, or those fields arrive empty.
                _btnConfirmGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ConfirmBasketItems", UseAjax = true, BlockForm = true, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection { 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "billOfQuantitiesValuesJSONString",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue() {
							ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BillOfQuantitiesLineValues"),
						},
					},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
						Name = "billOfQuantitiesAttributesJSONString",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue() {
							ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BillOfQuantitiesLineAttributes"),
						},
					},				} });

                // Uses the same action key that ConfirmBasketItems passes to
                // HasCreditsToPerformAction, so the button's configuration and the server-side
                // credit check refer to one action.
                this.GetServiceActionConfiguration(new List<string> { "BillOfQuantitiesSupport.ConfirmBasketItems" } , _btnConfirmGen);
            }
        }

        /// <summary>
        /// The Cancel button has no visibility rule, so it shows even in read-only mode. Its click
        /// calls the client-side CloseModalSupportView function and sends no request to this
        /// controller.
        /// </summary>
        public virtual void InitializeCloseGenElement() {
            if(_btnCloseGen == null) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnCloseGenStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                this._btnCloseGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BillOfQuantities.btnCloseGen") {
                    Controller = this,
                    Id = "btnCloseGen",
					CssClass = "btn btn-link HeaderUnderline pull-right",
					ParentElement = _divMapActions,
					HelpText = btnCloseGenStringValueWrapper,
					Title = btnCloseGenStringValueWrapper,
					Text = btnCloseGenStringValueWrapper,
                };

                if(_btnCloseGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();

                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper btnCloseGenTextStringFormatValueWrapper = _btnCloseGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> btnCloseGenTextValue in btnCloseGenTextStringFormatValueWrapper.Values) {
                        sentenceValues.Add(new { Key = string.Empty, Value = (btnCloseGenTextValue.HasValue ? btnCloseGenTextValue.Value : string.Empty) });
                    }

                    _btnCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The JavaScript trigger replaces a postback here, so no server action runs when
                // the modal is closed this way.
                _btnCloseGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }

        /// <summary>
        /// The base elements come first, then this controller's tree, then the after-initialize
        /// hook, so the hook can see and adjust every element created above. Because of the null
        /// guards, a second call in the same request reuses the existing elements.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        #endregion

        #region Element Event Handling

        /// <summary>
        /// Empty by default; overrides receive the flat tree before it is attached to its cell.
        /// </summary>
        protected virtual void OnAfterBillOfQuantitiesMapElementHasInitialized(Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree element) {
        }

        /// <summary>
        /// Switches over the four bill-of-quantities perspectives. No case assigns a value here, so
        /// this implementation returns null for every perspective and ignores key and element;
        /// placeholder values come only from an override.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) {
            IValueWrapper<string> placeHolderValue = null;

            switch (Model.CurrentPerspective_BillOfQuantities) {
                case AwardEditBillOfQuantitiesPerspectiveEnum.Default:
                break;
                case AwardEditBillOfQuantitiesPerspectiveEnum.UpdateAward:
                break;
                case AwardEditBillOfQuantitiesPerspectiveEnum.CreateAward:
                break;
                case AwardEditBillOfQuantitiesPerspectiveEnum.ViewAward:
                break;
            }

            return placeHolderValue;
        }


        /// <summary>
        /// Follows the same pattern for help text: each perspective case leaves the value null, and
        /// key is not read here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> placeHolderHelpText = null;

            switch (Model.CurrentPerspective_BillOfQuantities) {
                case AwardEditBillOfQuantitiesPerspectiveEnum.Default:
                break;
                case AwardEditBillOfQuantitiesPerspectiveEnum.UpdateAward:
                break;
                case AwardEditBillOfQuantitiesPerspectiveEnum.CreateAward:
                break;
                case AwardEditBillOfQuantitiesPerspectiveEnum.ViewAward:
                break;
            }

            return placeHolderHelpText;
        }


        /// <summary>
        /// Follows the same pattern for tool tips: this implementation returns null whatever the
        /// perspective or key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key){
            IValueWrapper<string> placeHolderToolTip = null;

            switch (Model.CurrentPerspective_BillOfQuantities) {
                case AwardEditBillOfQuantitiesPerspectiveEnum.Default:
                break;
                case AwardEditBillOfQuantitiesPerspectiveEnum.UpdateAward:
                break;
                case AwardEditBillOfQuantitiesPerspectiveEnum.CreateAward:
                break;
                case AwardEditBillOfQuantitiesPerspectiveEnum.ViewAward:
                break;
            }

            return placeHolderToolTip;
        }

        #endregion

        #region Element Cleaning

        /// <summary>
        /// Nulls every element field so the next InitializeElements call builds a fresh tree. It
        /// does not touch the ViewData entry, which keeps the previous form until
        /// InitializeMainFormElement runs again.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _divBillOfQuantitiesArea = null;
            _fdsBillOfQuantities = null;
            _tblBoQTable = null;
            _tblBoQTableTrMapRow = null;
            _tblBoQTableTrMapRowTdMapCell = null;
            _tblBoQTableTrMapRowTdMapCellBrkBreakLineMap = null;
            _fltBillOfQuantitiesMap = null;
            _tblBoQTableTrActionsRow = null;
            _tblBoQTableTrActionsRowTdActionsCell = null;
            _divMapActions = null;
            _btnConfirmGen = null;
            _btnCloseGen = null;
        }

        #endregion

        /// <summary>
        /// Each default applies only when the value is still unset, so values already bound from
        /// the request or restored storage survive. For example, an unset NumberOfItemsPerPage
        /// becomes 50, while one already holding 20 stays 20.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.MandatoryToReplyAllObjections.HasValue) Model.MandatoryToReplyAllObjections.Value = false;
            if (!Model.BusinessItemConfigName.HasValue) Model.BusinessItemConfigName.Value = "GeneralPriceListItemProperties";
            if (!Model.IsSendPreliminaryReportActionAvailable.HasValue) Model.IsSendPreliminaryReportActionAvailable.Value = false;
            if (!Model.NumberOfItemsPerPage.HasValue) Model.NumberOfItemsPerPage.Value = 50;
            if (!Model.IsSelectedAllLots.HasValue) Model.IsSelectedAllLots.Value = false;
            if (!Model.SavePriceListBusinessItemLineValues.HasValue) Model.SavePriceListBusinessItemLineValues.Value = false;
            if (!Model.SaveBusinessItemLineValues.HasValue) Model.SaveBusinessItemLineValues.Value = false;
            if (!Model.CheckReports.HasValue) Model.CheckReports.Value = true;
            if (!Model.AllowMultipleAwardInstances.HasValue) Model.AllowMultipleAwardInstances.Value = true;
            if (!Model.CheckRepliesClassificationSection.HasValue) Model.CheckRepliesClassificationSection.Value = false;
            if (!Model.DisclaimerAgreement.HasValue) Model.DisclaimerAgreement.Value = false;
            if (!Model.ShowDisqualifyButton.HasValue) Model.ShowDisqualifyButton.Value = false;
            if (!Model.IsParticipantsViewSelected.HasValue) Model.IsParticipantsViewSelected.Value = true;
            if (!Model.IsEvaluationAreaVisible.HasValue) Model.IsEvaluationAreaVisible.Value = false;
            if (!Model.IsCreateNewPreliminaryReportActionEnabled.HasValue) Model.IsCreateNewPreliminaryReportActionEnabled.Value = false;
            if (!Model.TaskOwnersValidation.HasValue) Model.TaskOwnersValidation.Value = false;
            if (!Model.HasAwardSupplierReports.HasValue) Model.HasAwardSupplierReports.Value = false;
            if (!Model.AllowOneContractPerLotOnly.HasValue) Model.AllowOneContractPerLotOnly.Value = false;
            if (!Model.CheckAwardReportsSequence.HasValue) Model.CheckAwardReportsSequence.Value = true;
            if (!Model.AcceptComposedResult.HasValue) Model.AcceptComposedResult.Value = true;
            if (!Model.AllowDefaultTypeOverride.HasValue) Model.AllowDefaultTypeOverride.Value = false;
		}

        /// <summary>
        /// Unlike the defaults above, every assignment here replaces the attribute unconditionally
        /// with a new empty model or tree node. Tree nodes are followed by InitializeChildNodes so
        /// their child collections exist before anything adds to them.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentAward.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardModel();
            Model.CurrentOpeningDetails.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningDetailModelValueNode>();
            Model.CurrentOpeningDetails.Value.InitializeChildNodes();
            Model.CurrentBasketItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.CurrentBasketItems.Value.InitializeChildNodes();
            Model.CurrentAwardedSuppliers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode>();
            Model.CurrentAwardedSuppliers.Value.InitializeChildNodes();
            Model.CanceledAwardedSuppliers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode>();
            Model.CanceledAwardedSuppliers.Value.InitializeChildNodes();
            Model.CurrentObjectionDecision.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionModel();
            Model.AvailableRequestLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
            Model.AvailableRequestLots.Value.InitializeChildNodes();
            Model.BuyerCatalogDetails.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode>();
            Model.FilteredReplies.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            Model.FilteredReplies.Value.InitializeChildNodes();
            Model.CurrentLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
            Model.CurrentLots.Value.InitializeChildNodes();
            Model.AwardAttachmentsSelector.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.AwardAttachmentsSelector.Value.InitializeChildNodes();
            Model.Attachments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            Model.Attachments.Value.InitializeChildNodes();
            Model.NonComplianceInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModel();
            Model.CurrentPreliminaryReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModel();
            Model.PreliminaryReportFinalDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            Model.PreliminaryReportFinalDocuments.Value.InitializeChildNodes();
            Model.SelectedPRDocumentsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.SelectedPRDocumentsIds.Value.InitializeChildNodes();
            Model.CurrentAwardedSuppliersContracts.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode>();
            Model.CurrentAwardedSuppliersContracts.Value.InitializeChildNodes();
            Model.FinalReportDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            Model.FinalReportDocuments.Value.InitializeChildNodes();
            Model.CurrentFinalReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModel();
            Model.CurrentPreliminaryReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModel();
		}

        /// <summary>
        /// No HTTP verb attribute is applied, so this action accepts any verb; the Confirm button
        /// reaches it through an AJAX post. It builds the model when storage is disabled and none
        /// exists, binds the posted form into the model's value nodes, captures the two JSON
        /// strings and then runs the shared credit and meta-action gate.
        /// </summary>
        public ActionResult ConfirmBasketItems(FormCollection frmData) {

            if (!this.ModelStorageEnabled && Model == null) {
                InitializeModel();
            }

            // Binding happens before any check or Internal call, so those see the posted values
            // rather than the stored ones.
            UpdateValueNodes(frmData);

            // Read from the raw form under the names the Confirm trigger uses; there are no
            // matching action parameters.
            this._confirmBasketItemsBillOfQuantitiesAttributesJSONString = Convert.ToString(Request.Form["billOfQuantitiesAttributesJSONString"]);
            this._confirmBasketItemsBillOfQuantitiesValuesJSONString = Convert.ToString(Request.Form["billOfQuantitiesValuesJSONString"]);

            MainFormUpdateReferenceDataVersionNorm();
            
            // EmptyResult stays the response when a check fails on an AJAX request, so the client
            // gets no markup, only whatever messages the failure path recorded.
            ActionResult result = new EmptyResult();

            // Three gates in order: enough credits, then the before-meta-action, and only then the
            // real work. Failing the first skips the meta actions entirely; failing the second
            // skips the Internal call and the after-meta-action.
            if (HasCreditsToPerformAction("BillOfQuantitiesSupport.ConfirmBasketItems")) {
                if (ExecuteBeforeActionMetaAction("ConfirmBasketItems")) {
                    result = this.ConfirmBasketItemsInternal(frmData);
                    ExecuteAfterActionMetaAction("ConfirmBasketItems");
                    
                    // Credits are recorded only after the after-meta-action has run and the action
                    // is still reported successful. The key is the screen code plus
                    // ".BillOfQuantitiesSupport.ConfirmBasketItems".
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BillOfQuantitiesSupport.ConfirmBasketItems", CONTROLLER_NAME, "BusinessLine" );
                    }
                }
                else {
                    // On a non-AJAX request the page is rebuilt and re-rendered so the failure
                    // message can be shown; on AJAX only the message is added.
                    AddExecuteBeforeActionFailedMessage("ConfirmBasketItems");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                // The credits-insufficient path mirrors the meta-action failure path: a message
                // always, and a re-rendered view only outside AJAX.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default re-renders the view. Unlike IndexInternal it does not call
        /// InitializeViewActions, so an override that needs view actions must call it itself.
        /// </summary>
        protected virtual ActionResult ConfirmBasketItemsInternal(FormCollection frmData) {
            InitializeElements();
            return View(ViewName, Model);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {

        }

        private void MainFormUpdateReferenceDataVersionNorm() {

        }

        private void MainFormExtensibleAttributesUpdate() {

        }
        /// <summary>
        /// Stores the five query arguments first. When model storage is enabled and a model exists,
        /// it forces the UpdateAward perspective before calling ProcessIndexBoundArguments, so that
        /// hook sees UpdateAward and may change it, and then refreshes the context URL. A null
        /// model closes the modal before any credit check.
        /// </summary>
        [HttpGet]
        public ActionResult Index(string lotIdentifier, string replyUniqueIdentifier, string contractUniqueIdentifier, System.Nullable<System.Boolean> forceReadOnlyMode, string lotId) {
            this._indexLotIdentifier = lotIdentifier;
            this._indexReplyUniqueIdentifier = replyUniqueIdentifier;
            this._indexContractUniqueIdentifier = contractUniqueIdentifier;
            this._indexForceReadOnlyMode = forceReadOnlyMode;
            this._indexLotId = lotId;

			if (this.ModelStorageEnabled && this.Model != null) {
                Model.CurrentPerspective_BillOfQuantities = AwardEditBillOfQuantitiesPerspectiveEnum.UpdateAward;

				ProcessIndexBoundArguments();
                this.UpdateCurrentContextUrl();
			}

            // Returns a close-modal result for a missing model rather than rendering a view
            // against null.
            if (Model == null){
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BillOfQuantitiesSupport.Index")) {
                if (ExecuteBeforeActionMetaAction("Index")) {
                    result = this.IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    
                    if (IsActionSuccesful()) {
                        // The credit key here is the screen code plus
                        // ".BillOfQuantitiesSupport.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BillOfQuantitiesSupport.Index", CONTROLLER_NAME, "BusinessLine" );
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Elements must exist before the view actions are initialized and before View renders the
        /// ViewData form.
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; it runs only from Index, under the storage and model conditions
        /// checked there.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {

        }
        /// <summary>
        /// Copies all seven posted arguments. Unlike Index, it calls the bound-arguments hook
        /// whenever storage is enabled, even if the model is null at that point, and leaves the
        /// perspective unchanged. The null-model check that closes the modal comes afterwards.
        /// </summary>
        [HttpPost]
        public ActionResult SelectItem(System.Nullable<System.Int64> lineId, string lineIdentifier, string lot, string supplierCode, string sourceIdentifier, System.Nullable<System.Boolean> select, string viewModelsDataJSONString) {
            this._selectItemLineId = lineId;
            this._selectItemLineIdentifier = lineIdentifier;
            this._selectItemLot = lot;
            this._selectItemSupplierCode = supplierCode;
            this._selectItemSourceIdentifier = sourceIdentifier;
            this._selectItemSelect = select;
            this._selectItemViewModelsDataJSONString = viewModelsDataJSONString;

			if (this.ModelStorageEnabled) {

				ProcessSelectItemBoundArguments();
                this.UpdateCurrentContextUrl();
			}

            if (Model == null){
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BillOfQuantitiesSupport.SelectItem")) {
                if (ExecuteBeforeActionMetaAction("SelectItem")) {
                    // The Internal call has no parameters; overrides read the posted values
                    // through the SelectItem… properties.
                    result = this.SelectItemInternal();
                    ExecuteAfterActionMetaAction("SelectItem");
                    
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BillOfQuantitiesSupport.SelectItem", CONTROLLER_NAME, "BusinessLine" );
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("SelectItem");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default only re-renders; the selection carried in the SelectItem fields is not
        /// applied to the model here.
        /// </summary>
        protected virtual ActionResult SelectItemInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; it runs before the model null check whenever storage is enabled.
        /// </summary>
        protected virtual void ProcessSelectItemBoundArguments() {

        }
        /// <summary>
        /// Takes no arguments and does no storage processing or form binding; it goes straight to
        /// the null-model check and the shared gate, and the Cancel button does not call it.
        /// </summary>
        [HttpGet]
        public ActionResult DiscardBasketItems() {
            if (Model == null){
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BillOfQuantitiesSupport.DiscardBasketItems")) {
                if (ExecuteBeforeActionMetaAction("DiscardBasketItems")) {
                    result = this.DiscardBasketItemsInternal();
                    ExecuteAfterActionMetaAction("DiscardBasketItems");
                    
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BillOfQuantitiesSupport.DiscardBasketItems", CONTROLLER_NAME, "BusinessLine" );
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("DiscardBasketItems");
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Like the other Internal defaults, it re-renders the same view; any actual discarding of
        /// basket items is left to an override.
        /// </summary>
        protected virtual ActionResult DiscardBasketItemsInternal() {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        #region Support Controller Properties
		/// <summary>
		/// Marks this controller as a support controller for the base class; this class itself does
		/// not read the flag.
		/// </summary>
		public override bool IsSupportController { get { return true; } }
        #endregion
    }
}
