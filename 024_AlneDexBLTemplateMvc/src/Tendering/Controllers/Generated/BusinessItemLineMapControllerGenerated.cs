/*
 * Drives a screen that shows business item lines as a flat tree map and loads its data through
 * TenderingServiceClient. Every public action runs the same pipeline: store its arguments in
 * private fields, run a bound-arguments hook and refresh the context URL when model storage is
 * enabled, check credits, run the before-action meta action, call a virtual Internal method, run
 * the after-action meta action and charge credits on success. View elements are built lazily
 * (form, then table, row, cell and flat tree) and cached in fields until CleanElements clears
 * them. Only Index builds a new model and calls InitModel, and FillModel copies the service
 * response into the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Fenlalioconnect.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Controllers;
        
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller BusinessItemLineMap do Serviço Tendering
    /// </summary>
    public abstract class BusinessItemLineMapControllerGenerated : BusinessLineControllerBase<BusinessItemLineMapModel>
    {
        // AREA_NAME
        private const string AREA_NAME = "Tendering";
        // CONTROLLER_NAME
        private const string CONTROLLER_NAME = "BusinessItemLineMap";
        // VIEW_NAME
        private const string VIEW_NAME = "BusinessItemLineMap";
        // _currentPerspective
        private BusinessItemLineMapPerspectiveEnum? _currentPerspective; // = null
        // _frmMainForm
        protected MVCViewForm _frmMainForm; // = null
        // _tblContainer
        protected MVCViewTable _tblContainer; // = null
        // _tblContainerTrRow3
        protected MVCViewTableRow _tblContainerTrRow3; // = null
        // _tblContainerTrRow3TdCell1
        protected MVCViewTableCell _tblContainerTrRow3TdCell1; // = null
        // _fltItemMap
        protected MVCViewFlatTree _fltItemMap; // = null
        // _indexPimId
        private string _indexPimId; // = null
        // _removeLineLineId
        private string _removeLineLineId; // = null
        // _removeLineViewModelsDataJSONString
        private string _removeLineViewModelsDataJSONString; // = null
        // _revertLineLineId
        private string _revertLineLineId; // = null
        // _revertLineViewModelsDataJSONString
        private string _revertLineViewModelsDataJSONString; // = null
        // _addItemAboveLineId
        private string _addItemAboveLineId; // = null
        // _addItemAboveViewModelsDataJSONString
        private string _addItemAboveViewModelsDataJSONString; // = null
        // _addItemBellowLineId
        private string _addItemBellowLineId; // = null
        // _addItemBellowViewModelsDataJSONString
        private string _addItemBellowViewModelsDataJSONString; // = null
        // _addAlternativeLineId
        private string _addAlternativeLineId; // = null
        // _addAlternativeViewModelsDataJSONString
        private string _addAlternativeViewModelsDataJSONString; // = null
        // _removeAlternativeLineId
        private string _removeAlternativeLineId; // = null
        // _removeAlternativeViewModelsDataJSONString
        private string _removeAlternativeViewModelsDataJSONString; // = null
        // _calculateBestCaseViewModelsDataJSONString
        private string _calculateBestCaseViewModelsDataJSONString; // = null
        // _calculateAnalysisInformationViewModelsDataJSONString
        private string _calculateAnalysisInformationViewModelsDataJSONString; // = null
        // _exportToExcelViewModelsDataJSONString
        private string _exportToExcelViewModelsDataJSONString; // = null
        // _selectItemLineId
        private long? _selectItemLineId; // = null
        // _selectItemLot
        private string _selectItemLot; // = null
        // _selectItemSupplierCode
        private string _selectItemSupplierCode; // = null
        // _selectItemSourceIdentifier
        private string _selectItemSourceIdentifier; // = null
        // _selectItemSelect
        private bool? _selectItemSelect; // = null
        // _selectItemViewModelsDataJSONString
        private string _selectItemViewModelsDataJSONString; // = null
        // _convertBusinessItemLineLineId
        private string _convertBusinessItemLineLineId; // = null
        // _convertBusinessItemLineViewModelsDataJSONString
        private string _convertBusinessItemLineViewModelsDataJSONString; // = null
        // _evaluateSupplierDocUniqueIdentifier
        private string _evaluateSupplierDocUniqueIdentifier; // = null
        // _evaluateSupplierSupplierCode
        private string _evaluateSupplierSupplierCode; // = null
        // _openConvertBusinessItemLineSupportLineId
        private string _openConvertBusinessItemLineSupportLineId; // = null
        // _openConvertBusinessItemLineSupportViewModelsDataJSONString
        private string _openConvertBusinessItemLineSupportViewModelsDataJSONString; // = null
        // _makeMapEditableViewModelsDataJSONString
        private string _makeMapEditableViewModelsDataJSONString; // = null
        // _finishMapEditionViewModelsDataJSONString
        private string _finishMapEditionViewModelsDataJSONString; // = null
        // _excludeItemLineId
        private string _excludeItemLineId; // = null
        // _excludeItemViewModelsDataJSONString
        private string _excludeItemViewModelsDataJSONString; // = null
        // _includeItemLineId
        private string _includeItemLineId; // = null
        // _includeItemViewModelsDataJSONString
        private string _includeItemViewModelsDataJSONString; // = null
        // _includeExcludedAlternativeItemsLineId
        private string _includeExcludedAlternativeItemsLineId; // = null
        // _includeExcludedAlternativeItemsViewModelsDataJSONString
        private string _includeExcludedAlternativeItemsViewModelsDataJSONString; // = null
        #region  Properties
        
        // ReleaseName
        public override string ReleaseName
        {
            // Release name reported to the base class. The same literal is the last argument of
            // every CreditViewAction call below and the first segment of ScreenCode, so changing
            // one without the others splits credit accounting across two names.
            get { return "BusinessLine"; }
        }
        // AreaName
        public override string AreaName
        {
            // Returns the area constant, which is also the first segment of the relative path that
            // GetIndexHyperLink builds.
            get { return AREA_NAME; }
        }
        // ControllerName
        public override string ControllerName
        {
            // Returns the controller constant, which is the second path segment in
            // GetIndexHyperLink.
            get { return CONTROLLER_NAME; }
        }
        // ViewName
        public override string ViewName
        {
            // Every action renders this view name. This holds for success through its Internal
            // method and for the non-AJAX failure paths after a denied credit check or a failed
            // before-action meta action.
            get { return VIEW_NAME; }
        }
        // ScreenCode
        public override string ScreenCode
        {
            // Screen code used as the prefix of every credit charge key. For RemoveLine the key
            // passed to CreditViewAction becomes
            // "BusinessLine.Tendering.BusinessItemLineMap.BusinessItemLineMap.RemoveLine", while
            // the preceding credit check uses only "BusinessItemLineMap.RemoveLine".
            // InitModelInternal also uses it to look up the page label.
            get { return "BusinessLine.Tendering.BusinessItemLineMap"; }
        }
        // RemoveLineLineId
        public string RemoveLineLineId
        {
            // Exposes the lineId stored by RemoveLine. The action writes the field before
            // ProcessRemoveLineBoundArguments runs, so an override of that hook reads the current
            // request's value here. The override may replace the value through the setter before
            // RemoveLineInternal executes. The value is null when the request carries no lineId.
            get { return _removeLineLineId; }
            set { _removeLineLineId = value; }
        }
        // RemoveLineViewModelsDataJSONString
        public string RemoveLineViewModelsDataJSONString
        {
            // Raw JSON text received by RemoveLine, kept as a string. Nothing in this class parses
            // it, so any deserialization happens in the hooks or the Internal overrides that read
            // this property.
            get { return _removeLineViewModelsDataJSONString; }
            set { _removeLineViewModelsDataJSONString = value; }
        }
        // RevertLineLineId
        public string RevertLineLineId
        {
            // Line identifier stored by RevertLine. It is set before
            // ProcessRevertLineBoundArguments and RevertLineInternal run, so both see the current
            // request's value.
            get { return _revertLineLineId; }
            set { _revertLineLineId = value; }
        }
        // RevertLineViewModelsDataJSONString
        public string RevertLineViewModelsDataJSONString
        {
            // Unparsed JSON string received by RevertLine, null when the parameter is absent from
            // the request.
            get { return _revertLineViewModelsDataJSONString; }
            set { _revertLineViewModelsDataJSONString = value; }
        }
        // AddItemAboveLineId
        public string AddItemAboveLineId
        {
            // Line identifier passed to AddItemAbove, kept as text rather than a number. A value
            // that is not numeric still arrives here unchanged, and any validation is left to the
            // overrides.
            get { return _addItemAboveLineId; }
            set { _addItemAboveLineId = value; }
        }
        // AddItemAboveViewModelsDataJSONString
        public string AddItemAboveViewModelsDataJSONString
        {
            // Raw JSON string received by AddItemAbove, available to its hook and Internal method
            // through this property.
            get { return _addItemAboveViewModelsDataJSONString; }
            set { _addItemAboveViewModelsDataJSONString = value; }
        }
        // AddItemBellowLineId
        public string AddItemBellowLineId
        {
            // Line identifier passed to AddItemBellow. It is written before the storage check, so
            // it is set even when ModelStorageEnabled is false and the hook does not run.
            get { return _addItemBellowLineId; }
            set { _addItemBellowLineId = value; }
        }
        // AddItemBellowViewModelsDataJSONString
        public string AddItemBellowViewModelsDataJSONString
        {
            // Raw JSON string received by AddItemBellow.
            get { return _addItemBellowViewModelsDataJSONString; }
            set { _addItemBellowViewModelsDataJSONString = value; }
        }
        // AddAlternativeLineId
        public string AddAlternativeLineId
        {
            // Line identifier passed to AddAlternative, stored before its bound-arguments hook
            // runs.
            get { return _addAlternativeLineId; }
            set { _addAlternativeLineId = value; }
        }
        // AddAlternativeViewModelsDataJSONString
        public string AddAlternativeViewModelsDataJSONString
        {
            // Raw JSON string received by AddAlternative.
            get { return _addAlternativeViewModelsDataJSONString; }
            set { _addAlternativeViewModelsDataJSONString = value; }
        }
        // RemoveAlternativeLineId
        public string RemoveAlternativeLineId
        {
            // Line identifier passed to RemoveAlternative, stored before its bound-arguments hook
            // runs.
            get { return _removeAlternativeLineId; }
            set { _removeAlternativeLineId = value; }
        }
        // RemoveAlternativeViewModelsDataJSONString
        public string RemoveAlternativeViewModelsDataJSONString
        {
            // Raw JSON string received by RemoveAlternative.
            get { return _removeAlternativeViewModelsDataJSONString; }
            set { _removeAlternativeViewModelsDataJSONString = value; }
        }
        // CalculateBestCaseViewModelsDataJSONString
        public string CalculateBestCaseViewModelsDataJSONString
        {
            // JSON string received by CalculateBestCase. That action takes no line identifier, so
            // this is its only stored argument.
            get { return _calculateBestCaseViewModelsDataJSONString; }
            set { _calculateBestCaseViewModelsDataJSONString = value; }
        }
        // CalculateAnalysisInformationViewModelsDataJSONString
        public string CalculateAnalysisInformationViewModelsDataJSONString
        {
            // JSON string received by CalculateAnalysisInformation, which is that action's only
            // stored argument.
            get { return _calculateAnalysisInformationViewModelsDataJSONString; }
            set { _calculateAnalysisInformationViewModelsDataJSONString = value; }
        }
        // ExportToExcelViewModelsDataJSONString
        public string ExportToExcelViewModelsDataJSONString
        {
            // JSON string received by the export action, which is its only stored argument and is
            // written even when model storage is disabled.
            get { return _exportToExcelViewModelsDataJSONString; }
            set { _exportToExcelViewModelsDataJSONString = value; }
        }
        // SelectItemLineId
        public long? SelectItemLineId
        {
            // Unlike the other line identifiers this one is a nullable long. MVC model binding
            // leaves it null when the lineId parameter is missing or cannot be parsed as a number,
            // so overrides must check HasValue before using it.
            get { return _selectItemLineId; }
            set { _selectItemLineId = value; }
        }
        // SelectItemLot
        public string SelectItemLot
        {
            // Lot text passed to SelectItem, stored exactly as bound and null when absent.
            get { return _selectItemLot; }
            set { _selectItemLot = value; }
        }
        // SelectItemSupplierCode
        public string SelectItemSupplierCode
        {
            // Supplier code passed to SelectItem, stored exactly as bound.
            get { return _selectItemSupplierCode; }
            set { _selectItemSupplierCode = value; }
        }
        // SelectItemSourceIdentifier
        public string SelectItemSourceIdentifier
        {
            // Source identifier passed to SelectItem, stored exactly as bound.
            get { return _selectItemSourceIdentifier; }
            set { _selectItemSourceIdentifier = value; }
        }
        // SelectItemSelect
        public bool? SelectItemSelect
        {
            // Nullable flag from SelectItem. Null means the request gave no usable select value,
            // which is distinct from false, so code reading this property has three states to
            // handle.
            get { return _selectItemSelect; }
            set { _selectItemSelect = value; }
        }
        // SelectItemViewModelsDataJSONString
        public string SelectItemViewModelsDataJSONString
        {
            // Raw JSON string received by SelectItem alongside its five other arguments.
            get { return _selectItemViewModelsDataJSONString; }
            set { _selectItemViewModelsDataJSONString = value; }
        }
        // ConvertBusinessItemLineLineId
        public string ConvertBusinessItemLineLineId
        {
            // Line identifier passed to ConvertBusinessItemLine, stored before
            // ProcessConvertBusinessItemLineBoundArguments runs.
            get { return _convertBusinessItemLineLineId; }
            set { _convertBusinessItemLineLineId = value; }
        }
        // ConvertBusinessItemLineViewModelsDataJSONString
        public string ConvertBusinessItemLineViewModelsDataJSONString
        {
            // Raw JSON string received by ConvertBusinessItemLine.
            get { return _convertBusinessItemLineViewModelsDataJSONString; }
            set { _convertBusinessItemLineViewModelsDataJSONString = value; }
        }
        // EvaluateSupplierDocUniqueIdentifier
        public string EvaluateSupplierDocUniqueIdentifier
        {
            // Document identifier passed to EvaluateSupplier. That action accepts only GET and,
            // unlike most argument-taking actions here, receives no JSON string.
            get { return _evaluateSupplierDocUniqueIdentifier; }
            set { _evaluateSupplierDocUniqueIdentifier = value; }
        }
        // EvaluateSupplierSupplierCode
        public string EvaluateSupplierSupplierCode
        {
            // Supplier code passed to EvaluateSupplier together with the document identifier.
            get { return _evaluateSupplierSupplierCode; }
            set { _evaluateSupplierSupplierCode = value; }
        }
        // OpenConvertBusinessItemLineSupportLineId
        public string OpenConvertBusinessItemLineSupportLineId
        {
            // Line identifier passed to OpenConvertBusinessItemLineSupport, stored before its hook
            // runs.
            get { return _openConvertBusinessItemLineSupportLineId; }
            set { _openConvertBusinessItemLineSupportLineId = value; }
        }
        // OpenConvertBusinessItemLineSupportViewModelsDataJSONString
        public string OpenConvertBusinessItemLineSupportViewModelsDataJSONString
        {
            // Raw JSON string received by OpenConvertBusinessItemLineSupport.
            get { return _openConvertBusinessItemLineSupportViewModelsDataJSONString; }
            set { _openConvertBusinessItemLineSupportViewModelsDataJSONString = value; }
        }
        // MakeMapEditableViewModelsDataJSONString
        public string MakeMapEditableViewModelsDataJSONString
        {
            // JSON string received by MakeMapEditable, which is that action's only stored
            // argument.
            get { return _makeMapEditableViewModelsDataJSONString; }
            set { _makeMapEditableViewModelsDataJSONString = value; }
        }
        // FinishMapEditionViewModelsDataJSONString
        public string FinishMapEditionViewModelsDataJSONString
        {
            // JSON string received by FinishMapEdition, which is that action's only stored
            // argument.
            get { return _finishMapEditionViewModelsDataJSONString; }
            set { _finishMapEditionViewModelsDataJSONString = value; }
        }
        // ExcludeItemLineId
        public string ExcludeItemLineId
        {
            // Line identifier passed to ExcludeItem, stored before
            // ProcessExcludeItemBoundArguments runs.
            get { return _excludeItemLineId; }
            set { _excludeItemLineId = value; }
        }
        // ExcludeItemViewModelsDataJSONString
        public string ExcludeItemViewModelsDataJSONString
        {
            // Raw JSON string received by ExcludeItem.
            get { return _excludeItemViewModelsDataJSONString; }
            set { _excludeItemViewModelsDataJSONString = value; }
        }
        // IncludeItemLineId
        public string IncludeItemLineId
        {
            // Line identifier passed to IncludeItem, stored before
            // ProcessIncludeItemBoundArguments runs.
            get { return _includeItemLineId; }
            set { _includeItemLineId = value; }
        }
        // IncludeItemViewModelsDataJSONString
        public string IncludeItemViewModelsDataJSONString
        {
            // Raw JSON string received by IncludeItem.
            get { return _includeItemViewModelsDataJSONString; }
            set { _includeItemViewModelsDataJSONString = value; }
        }
        // IncludeExcludedAlternativeItemsLineId
        public string IncludeExcludedAlternativeItemsLineId
        {
            // Line identifier passed to IncludeExcludedAlternativeItems, stored before its hook
            // runs.
            get { return _includeExcludedAlternativeItemsLineId; }
            set { _includeExcludedAlternativeItemsLineId = value; }
        }
        // IncludeExcludedAlternativeItemsViewModelsDataJSONString
        public string IncludeExcludedAlternativeItemsViewModelsDataJSONString
        {
            // Raw JSON string received by IncludeExcludedAlternativeItems.
            get { return _includeExcludedAlternativeItemsViewModelsDataJSONString; }
            set { _includeExcludedAlternativeItemsViewModelsDataJSONString = value; }
        }
        #endregion
        // _________________CUSTOM_METHOD___SECTION_______________________
            
        // availableScreenCodes
        private List<string> availableScreenCodes; // = null
        // BreadCrumbAvailabledScreenCodes
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Creates the list on the first call and returns the same instance on every later
            // call. It therefore starts empty, and entries a caller adds remain for later calls on
            // this controller instance.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        #region Initialize Elements
        // InitializeMainFormElement
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes repeated calls cheap and harmless: the form and its whole
            // subtree are built once and then reused. They are rebuilt only after CleanElements
            // sets the fields back to null.
            if (_frmMainForm == null)
            {

                // The form is assigned to its field before InitializeContainerElement runs,
                // because the table reads _frmMainForm as its ParentElement. Building the child
                // first would give the table a null parent.
                _frmMainForm = ( new MVCViewForm(null) {
                    Controller = this,
                    Id = @"frmMainForm"
                });
                // The child collection must exist before the table is added to it two steps later.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContainerElement();
                _frmMainForm.ChildElements.Add(_tblContainer);
                // Publishes the form in ViewData under the key "frmMainForm", which is how the
                // view reaches the tree. The nested elements are reached through ChildElements and
                // Cells rather than their own ViewData entries.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        // InitializeContainerElement
        public virtual void InitializeContainerElement()
        {
            // Guarded like the form, so a second call keeps the cached table. If called on its own
            // before the form exists, the table gets a null ParentElement.
            if (_tblContainer == null)
            {

                _tblContainer = ( new MVCViewTable(null) {
                    Controller = this,
                    Id = @"tblContainer",
                    ParentElement = _frmMainForm
                });
                // The collection is created before the row initializer runs so the row can be
                // appended right after it.
                _tblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContainerRow3Element();
                _tblContainer.ChildElements.Add(_tblContainerTrRow3);
                // Registers the table under the name "Container" through AddViewElementInstance.
                // The row, cell and flat tree are not registered this way.
                AddViewElementInstance("Container", _tblContainer);
            }
        }
        // InitializeContainerRow3Element
        public virtual void InitializeContainerRow3Element()
        {
            // Builds the table's single row. The field must be set before
            // InitializeContainerRow3Cell1Element runs, because that method reads it as the cell's
            // parent.
            if (_tblContainerTrRow3 == null)
            {

                _tblContainerTrRow3 = ( new MVCViewTableRow(null) {
                    Controller = this,
                    Id = @"tblContainer_trRow3",
                    ParentElement = _tblContainer
                });
                // Rows hold cells in an MVCViewTableCellCollection assigned to Cells, rather than
                // the generic ChildElements collection used by the form, table and cell.
                _tblContainerTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeContainerRow3Cell1Element();
                _tblContainerTrRow3.Cells.Add(_tblContainerTrRow3TdCell1);
            }
        }
        // InitializeContainerRow3Cell1Element
        public virtual void InitializeContainerRow3Cell1Element()
        {
            // Builds the row's only cell. The cell is the container into which the flat tree is
            // placed.
            if (_tblContainerTrRow3TdCell1 == null)
            {

                _tblContainerTrRow3TdCell1 = ( new MVCViewTableCell(null) {
                    Controller = this,
                    Id = @"tblContainer_trRow3_tdCell1",
                    ParentElement = _tblContainerTrRow3
                });
                // The cell's collection exists before InitializeItemMapElement runs, so the flat
                // tree can be appended as soon as it is built.
                _tblContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeItemMapElement();
                _tblContainerTrRow3TdCell1.ChildElements.Add(_fltItemMap);
            }
        }
        // InitializeItemMapElement
        public virtual void InitializeItemMapElement()
        {
            // Builds the leaf element that displays the item map. The CSS class
            // "BusinessItemLineMap" is set here, so stylesheet or script selectors that target
            // that class depend on this value.
            if (_fltItemMap == null)
            {

                _fltItemMap = ( new MVCViewFlatTree(null) {
                    Controller = this,
                    Id = @"fltItemMap",
                    CssClass = @"BusinessItemLineMap",
                    ParentElement = _tblContainerTrRow3TdCell1
                });
                // The hook fires only when the flat tree is newly created, not on later calls that
                // find it cached. Setup placed in an override therefore runs once per element
                // instance and not once per InitializeElements call.
                OnAfterItemMapElementHasInitialized(_fltItemMap);
            }
        }
        // --------------------
        // INITIALIZE ELEMENTS
        // --------------------
        // CALLS ALL THE ELEMENT INITIALIZERS
        public override void InitializeElements()
        {
            // Base elements are initialized first, then the main form tree, so
            // OnAfterInitializeElements runs last and can see both.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        #endregion
        #region SpecificViewElement_ForEach_Section
        #endregion
        #region Script Calls Section
        #endregion
        #region Perspective Placeholders Initialization Per View Element
        // OnAfterItemMapElementHasInitialized
        protected virtual void OnAfterItemMapElementHasInitialized(MVCViewFlatTree element)
        {
        }
        #endregion
        #region Generic Perspective Dependent Placeholders Initialization Methods
        // InitializePerspectivePlaceholderValue
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Returns null for every key and element, so no perspective-specific value is supplied
            // unless a derived class overrides this method.
            IValueWrapper<string> result = null;
            var p = Model.CurrentPerspective;
            return result;
        }
        // InitializePerspectivePlaceholderHelpText
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Returns null for every key; help text for a perspective comes only from an override.
            IValueWrapper<string> result = null;
            var p = Model.CurrentPerspective;
            return result;
        }
        // InitializePerspectivePlaceholderToolTip
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Returns null for every key; tooltips for a perspective come only from an override.
            IValueWrapper<string> result = null;
            var p = Model.CurrentPerspective;
            return result;
        }
        #endregion
        #region Cleaner
        // CleanElements
        protected virtual void CleanElements()
        {
            // Setting these fields to null is what lets the lazy initializers rebuild the tree.
            // Without it, a later InitializeElements call keeps the existing instances and any
            // state already set on them.
            _frmMainForm = null;
            _tblContainer = null;
            _tblContainerTrRow3 = null;
            _tblContainerTrRow3TdCell1 = null;
            _fltItemMap = null;
        }
        #endregion
        #region Model/Values Initialization
        // SetModelDefaultValues
        protected override void SetModelDefaultValues()
        {
            // Each default applies only when the wrapper has no value. A value set earlier, for
            // example by ProcessIndexBoundArguments, which Index runs just before this method, is
            // kept.
            if (!Model.FlatTreeInitialized.HasValue)
            {
                Model.FlatTreeInitialized.Value = 
            false;
            }
            if (!Model.BusinessItemLineStartIndex.HasValue)
            {
                // The start index defaults to 1 while the page number further down defaults to 0.
                // A fresh model therefore pairs page 0 with line index 1.
                Model.BusinessItemLineStartIndex.Value = 
            1;
            }
            // Sales, cost and ceiling price columns all default to hidden (false) until the model
            // or the service response says otherwise.
            if (!Model.ShowSalesPrice.HasValue)
            {
                Model.ShowSalesPrice.Value = 
            false;
            }
            if (!Model.ShowCostPrice.HasValue)
            {
                Model.ShowCostPrice.Value = 
            false;
            }
            // Page number 0 is the starting page for a new model; FillModel replaces it when the
            // response carries a page number.
            if (!Model.BusinessItemLinePageNumber.HasValue)
            {
                Model.BusinessItemLinePageNumber.Value = 
            0;
            }
            // Tree initialization is not skipped by default; the response can still switch this
            // flag through FillModel.
            if (!Model.AvoidTreeInitialization.HasValue)
            {
                Model.AvoidTreeInitialization.Value = 
            false;
            }
            if (!Model.ShowCeilingPrice.HasValue)
            {
                Model.ShowCeilingPrice.Value = 
            false;
            }
        }
        // InitializeModelAttributes
        protected override void InitializeModelAttributes()
        {
            // Always replaces the search criteria with a new, empty parameters object, whatever it
            // held before. In Index this runs before the bound-arguments hook and the defaults.
            // FillModel later passes this instance to the transform when the response contains
            // criteria.
            Model.BusinessItemLinesSearchCriteria.Value = new BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersModel();
        }
        // FillModelWithMainFormFormData
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            // Method intended to be empty
            // This is a base class being genrated for an existing class
            // So this method is intended to be expanded as much as needed
        }
        #region Set properties methods
        // MainFormUpdateReferenceDataVersionNorm
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        // MainFormExtensibleAttributesUpdate
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        #endregion
        #region Actions
        // CreateModel
        protected override BusinessItemLineMapModel CreateModel()
        {
            // Builds a model with Index as its init action and the possibly null perspective
            // field. The Index action does not use this method and instead falls back to the View
            // perspective when the field is null.
            return new BusinessItemLineMapModel(BusinessItemLineMapInitActionEnum.Index, _currentPerspective);
        }
        // Index - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get)]
        // Index - CreateMetaAction -
        public ActionResult Index(string pimId)
        {
            // Stored for FillInitModelRequestMessage, which copies it into the service request
            // only when the model's init action is Index.
            _indexPimId = pimId;
            // When model storage is disabled, none of the model setup below runs. The later steps
            // then use whatever Model the base class already holds.
            if (ModelStorageEnabled)
            {
                // Dynamic Method
                BeforeModelInstanciation();
                // Each Index request replaces any existing model. The perspective falls back to
                // View, which is the only perspective for which GetPageId and GetPackageId return
                // an identifier.
                Model = new BusinessItemLineMapModel(BusinessItemLineMapInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : BusinessItemLineMapPerspectiveEnum.View);
                // Dynamic Method
                AfterModelInstanciation();
                // The order matters here: attributes are reset first, then the hook may set
                // values, and then defaults fill only what is still unset. The context URL is
                // refreshed last.
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // EmptyResult is what an AJAX caller receives when the credit check or the
            // before-action meta action fails, because the view is rendered only for non-AJAX
            // requests.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "BusinessItemLineMap.Index", without the ScreenCode
            // prefix that the charge after success adds.
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.Index"))
            {
                if (ExecuteBeforeActionMetaAction(@"Index"))
                {
                    // Only this call loads data and builds elements on the success path; the
                    // surrounding code handles credits and meta actions.
                    result = IndexInternal();
                    // The after-action meta action runs whether or not the Internal method
                    // succeeded. Only the credit charge depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction(@"Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.Index", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    // When the before-action meta action fails, the message is added and
                    // IndexInternal is skipped. InitModel is therefore not called, and a non-AJAX
                    // caller sees the model exactly as prepared above.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits also skip IndexInternal, so the rendered view shows a model
                // that the service has not filled.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // IndexInternal
        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs before any element is built, so the elements can read the filled
            // model. If it starts a redirect, rendering stops with an EmptyResult.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // AvoidInitializingElements skips building elements and view actions in this call, but
            // the view is still returned with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                // Dynamic Method
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        // ProcessIndexBoundArguments
        protected virtual void ProcessIndexBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // GetIndexHyperLink
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder result = new StringBuilder();
            // Produces a relative path without a leading slash, for example
            // "Tendering/BusinessItemLineMap/Index?Perspective=View" when the perspective formats
            // as View. The pimId is not included, so the link alone does not carry the original
            // pim identifier.
            result.Append(AREA_NAME + @"/" + CONTROLLER_NAME + @"/" + @"Index");
            result.AppendFormat(@"?{0}={1}", "Perspective", Model.CurrentPerspective);
            return result.ToString();
        }
        // GetHyperLink
        protected override string GetHyperLink()
        {
            // Returns null when there is no model or its init action is not Index. Index is the
            // only init action this method builds a link for.
            string result = null;
            if (Model != null)
            {
                if (Model.InitAction == BusinessItemLineMapInitActionEnum.Index)
                {
                    result = GetIndexHyperLink();
                }
            }
            return result;
        }
        // GetPageId
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                // With a model, the identifier is returned only for the View perspective and null
                // otherwise. Without a model the same identifier is returned, so a null Model
                // still yields a page id.
                if (Model.CurrentPerspective == BusinessItemLineMapPerspectiveEnum.View)
                {
                    result = "10006456";
                }
            }
            else
            {
                result = "10006456";
            }
            return result;
        }
        // GetPackageId
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a null Model gives null here. A model in the View perspective
            // gives the same identifier as GetPageId with the prefix "tendering.".
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BusinessItemLineMapPerspectiveEnum.View)
                {
                    result = "tendering.10006456";
                }
            }
            return result;
        }
        // RemoveLine - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // RemoveLine - CreateMetaAction -
        public ActionResult RemoveLine(string lineId, string viewModelsDataJSONString)
        {
            // Arguments are saved before anything else so that the hook, the Internal override and
            // the public properties all see them. They are saved even when model storage is
            // disabled and the hook is skipped.
            _removeLineLineId = lineId;
            _removeLineViewModelsDataJSONString = viewModelsDataJSONString;
            // Unlike Index, this path does not create or reset the model. It only runs the hook
            // and refreshes the context URL, so the model it renders is the one the base class
            // provides.
            if (ModelStorageEnabled)
            {
                ProcessRemoveLineBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.RemoveLine"))
            {
                if (ExecuteBeforeActionMetaAction(@"RemoveLine"))
                {
                    // The shown implementation of RemoveLineInternal rebuilds elements and renders
                    // the view; any change to the lines has to happen in an override or in the
                    // hook.
                    result = RemoveLineInternal();
                    // The after-action meta action named "RemoveLine" runs even if
                    // RemoveLineInternal reported failure. The charge with key prefix ScreenCode
                    // is added only on success.
                    ExecuteAfterActionMetaAction(@"RemoveLine");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.RemoveLine", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveLine");
                    if (!Request.IsAjaxRequest())
                    {
                        // On the failure path the elements are built here directly, because
                        // RemoveLineInternal is not called.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // RemoveLineInternal
        protected virtual ActionResult RemoveLineInternal()
        {
            // Renders the current Model without calling InitModel, unlike IndexInternal, so no
            // service call happens here. AvoidInitializingElements is not consulted either, so
            // elements are always built.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessRemoveLineBoundArguments
        protected virtual void ProcessRemoveLineBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // RevertLine - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // RevertLine - CreateMetaAction -
        public ActionResult RevertLine(string lineId, string viewModelsDataJSONString)
        {
            // Same pipeline as RemoveLine, with "RevertLine" used both as the meta action name and
            // in the credit keys. Both arguments are stored before the storage check.
            _revertLineLineId = lineId;
            _revertLineViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessRevertLineBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.RevertLine"))
            {
                if (ExecuteBeforeActionMetaAction(@"RevertLine"))
                {
                    // RevertLineInternal as shown only rebuilds elements and renders; any revert
                    // work has to come from an override or the hook.
                    result = RevertLineInternal();
                    ExecuteAfterActionMetaAction(@"RevertLine");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.RevertLine", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RevertLine");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // RevertLineInternal
        protected virtual ActionResult RevertLineInternal()
        {
            // Renders the existing model; as in every non-Index Internal method, no service call
            // is made and the elements are built unconditionally.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessRevertLineBoundArguments
        protected virtual void ProcessRevertLineBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // AddItemAbove - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // AddItemAbove - CreateMetaAction -
        public ActionResult AddItemAbove(string lineId, string viewModelsDataJSONString)
        {
            // Accepts GET or POST. Both arguments are stored before the storage check, so they
            // remain readable through the properties even when ModelStorageEnabled is false.
            _addItemAboveLineId = lineId;
            _addItemAboveViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessAddItemAboveBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.AddItemAbove"))
            {
                if (ExecuteBeforeActionMetaAction(@"AddItemAbove"))
                {
                    // The result of AddItemAboveInternal becomes the response only when both the
                    // credit check and the before-action meta action pass.
                    result = AddItemAboveInternal();
                    ExecuteAfterActionMetaAction(@"AddItemAbove");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.AddItemAbove", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddItemAbove");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // AddItemAboveInternal
        protected virtual ActionResult AddItemAboveInternal()
        {
            // As shown, no line is added here: the method builds elements and view actions and
            // renders the current model.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessAddItemAboveBoundArguments
        protected virtual void ProcessAddItemAboveBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // AddItemBellow - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // AddItemBellow - CreateMetaAction -
        public ActionResult AddItemBellow(string lineId, string viewModelsDataJSONString)
        {
            // Same structure as AddItemAbove, with "AddItemBellow" as the meta action and credit
            // key name; the credit check key is "BusinessItemLineMap.AddItemBellow".
            _addItemBellowLineId = lineId;
            _addItemBellowViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessAddItemBellowBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.AddItemBellow"))
            {
                if (ExecuteBeforeActionMetaAction(@"AddItemBellow"))
                {
                    // Only AddItemBellowInternal produces a response on the success path; on the
                    // failure paths an AJAX caller receives an EmptyResult.
                    result = AddItemBellowInternal();
                    ExecuteAfterActionMetaAction(@"AddItemBellow");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.AddItemBellow", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddItemBellow");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // AddItemBellowInternal
        protected virtual ActionResult AddItemBellowInternal()
        {
            // Builds the elements, which the null guards reuse if they already exist, then view
            // actions, and renders the view.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessAddItemBellowBoundArguments
        protected virtual void ProcessAddItemBellowBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // AddAlternative - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // AddAlternative - CreateMetaAction -
        public ActionResult AddAlternative(string lineId, string viewModelsDataJSONString)
        {
            // Stores the line identifier and JSON for AddAlternative. When model storage is
            // enabled, ProcessAddAlternativeBoundArguments can read or replace them before the
            // credit check.
            _addAlternativeLineId = lineId;
            _addAlternativeViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessAddAlternativeBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.AddAlternative"))
            {
                if (ExecuteBeforeActionMetaAction(@"AddAlternative"))
                {
                    // AddAlternativeInternal is reached only after credits and the before-action
                    // meta action both pass.
                    result = AddAlternativeInternal();
                    ExecuteAfterActionMetaAction(@"AddAlternative");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.AddAlternative", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddAlternative");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // AddAlternativeInternal
        protected virtual ActionResult AddAlternativeInternal()
        {
            // Renders the current model; any alternative-line handling has to be supplied by an
            // override.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessAddAlternativeBoundArguments
        protected virtual void ProcessAddAlternativeBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // RemoveAlternative - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // RemoveAlternative - CreateMetaAction -
        public ActionResult RemoveAlternative(string lineId, string viewModelsDataJSONString)
        {
            // Stores the line identifier and JSON for RemoveAlternative, then follows the same
            // credit and meta action sequence under the name "RemoveAlternative".
            _removeAlternativeLineId = lineId;
            _removeAlternativeViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessRemoveAlternativeBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.RemoveAlternative"))
            {
                if (ExecuteBeforeActionMetaAction(@"RemoveAlternative"))
                {
                    // The after-action meta action runs after this call whatever its outcome.
                    result = RemoveAlternativeInternal();
                    ExecuteAfterActionMetaAction(@"RemoveAlternative");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.RemoveAlternative", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveAlternative");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // RemoveAlternativeInternal
        protected virtual ActionResult RemoveAlternativeInternal()
        {
            // Renders the current model after building elements and view actions.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessRemoveAlternativeBoundArguments
        protected virtual void ProcessRemoveAlternativeBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // RemoveSelectedColumns - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get)]
        // RemoveSelectedColumns - CreateMetaAction -
        public ActionResult RemoveSelectedColumns()
        {
            // Parameterless GET action. With no arguments to store, it skips the bound-arguments
            // hook and UpdateCurrentContextUrl entirely and goes straight to the credit check.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.RemoveSelectedColumns"))
            {
                if (ExecuteBeforeActionMetaAction(@"RemoveSelectedColumns"))
                {
                    // The credit check here uses "BusinessItemLineMap.RemoveSelectedColumns"; the
                    // charge on success prefixes it with ScreenCode.
                    result = RemoveSelectedColumnsInternal();
                    ExecuteAfterActionMetaAction(@"RemoveSelectedColumns");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.RemoveSelectedColumns", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveSelectedColumns");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // RemoveSelectedColumnsInternal
        protected virtual ActionResult RemoveSelectedColumnsInternal()
        {
            // Nothing here changes columns. The shown method builds elements and view actions and
            // renders the current model, so the column logic belongs to overrides.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ShowHiddenColumns - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get)]
        // ShowHiddenColumns - CreateMetaAction -
        public ActionResult ShowHiddenColumns()
        {
            // Parameterless GET action like RemoveSelectedColumns. The context URL is not
            // refreshed before its checks.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.ShowHiddenColumns"))
            {
                if (ExecuteBeforeActionMetaAction(@"ShowHiddenColumns"))
                {
                    // ShowHiddenColumnsInternal runs only when the credit check and the
                    // before-action meta action both pass.
                    result = ShowHiddenColumnsInternal();
                    ExecuteAfterActionMetaAction(@"ShowHiddenColumns");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.ShowHiddenColumns", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ShowHiddenColumns");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // ShowHiddenColumnsInternal
        protected virtual ActionResult ShowHiddenColumnsInternal()
        {
            // Renders the current model; revealing columns is not done in the shown code.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // CalculateBestCase - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // CalculateBestCase - CreateMetaAction -
        public ActionResult CalculateBestCase(string viewModelsDataJSONString)
        {
            // Stores the only argument, the JSON string, and accepts GET or POST. The hook runs
            // before credits are checked.
            _calculateBestCaseViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessCalculateBestCaseBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.CalculateBestCase"))
            {
                if (ExecuteBeforeActionMetaAction(@"CalculateBestCase"))
                {
                    // CalculateBestCaseInternal is the single place where a derived class can run
                    // the calculation and choose the response.
                    result = CalculateBestCaseInternal();
                    ExecuteAfterActionMetaAction(@"CalculateBestCase");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.CalculateBestCase", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CalculateBestCase");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // CalculateBestCaseInternal
        protected virtual ActionResult CalculateBestCaseInternal()
        {
            // As shown, no calculation takes place: elements are built and the current model is
            // rendered.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessCalculateBestCaseBoundArguments
        protected virtual void ProcessCalculateBestCaseBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // CalculateAnalysisInformation - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // CalculateAnalysisInformation - CreateMetaAction -
        public ActionResult CalculateAnalysisInformation(string viewModelsDataJSONString)
        {
            // Stores the JSON string for CalculateAnalysisInformation, its only argument, and then
            // runs the storage-dependent hook.
            _calculateAnalysisInformationViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessCalculateAnalysisInformationBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.CalculateAnalysisInformation"))
            {
                if (ExecuteBeforeActionMetaAction(@"CalculateAnalysisInformation"))
                {
                    // Success is judged by IsActionSuccesful after the meta action, so an Internal
                    // override that records failure avoids the credit charge.
                    result = CalculateAnalysisInformationInternal();
                    ExecuteAfterActionMetaAction(@"CalculateAnalysisInformation");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.CalculateAnalysisInformation", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CalculateAnalysisInformation");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // CalculateAnalysisInformationInternal
        protected virtual ActionResult CalculateAnalysisInformationInternal()
        {
            // Renders the current model without calling the service.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessCalculateAnalysisInformationBoundArguments
        protected virtual void ProcessCalculateAnalysisInformationBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // CollapseRemovedLines - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get)]
        // CollapseRemovedLines - CreateMetaAction -
        public ActionResult CollapseRemovedLines()
        {
            // Parameterless GET action for collapsing removed lines. It has no hook and no context
            // URL refresh.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.CollapseRemovedLines"))
            {
                if (ExecuteBeforeActionMetaAction(@"CollapseRemovedLines"))
                {
                    // Only CollapseRemovedLinesInternal runs on success; the shown version does
                    // not touch HideRemovedLines.
                    result = CollapseRemovedLinesInternal();
                    ExecuteAfterActionMetaAction(@"CollapseRemovedLines");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.CollapseRemovedLines", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CollapseRemovedLines");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // CollapseRemovedLinesInternal
        protected virtual ActionResult CollapseRemovedLinesInternal()
        {
            // Builds elements and view actions and renders the current model.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ExpandRemovedLines - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get)]
        // ExpandRemovedLines - CreateMetaAction -
        public ActionResult ExpandRemovedLines()
        {
            // Parameterless GET counterpart of CollapseRemovedLines, with its own credit key
            // "BusinessItemLineMap.ExpandRemovedLines".
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.ExpandRemovedLines"))
            {
                if (ExecuteBeforeActionMetaAction(@"ExpandRemovedLines"))
                {
                    result = ExpandRemovedLinesInternal();
                    ExecuteAfterActionMetaAction(@"ExpandRemovedLines");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.ExpandRemovedLines", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ExpandRemovedLines");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // ExpandRemovedLinesInternal
        protected virtual ActionResult ExpandRemovedLinesInternal()
        {
            // Renders the current model; the removed-lines flag is changed only by code outside
            // this method.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // CollapseExtraLines - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get)]
        // CollapseExtraLines - CreateMetaAction -
        public ActionResult CollapseExtraLines()
        {
            // Parameterless GET action for collapsing extra lines. It goes directly to the credit
            // check.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.CollapseExtraLines"))
            {
                if (ExecuteBeforeActionMetaAction(@"CollapseExtraLines"))
                {
                    result = CollapseExtraLinesInternal();
                    ExecuteAfterActionMetaAction(@"CollapseExtraLines");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.CollapseExtraLines", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CollapseExtraLines");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // CollapseExtraLinesInternal
        protected virtual ActionResult CollapseExtraLinesInternal()
        {
            // Builds elements and view actions and renders the current model.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ExpandExtraLines - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get)]
        // ExpandExtraLines - CreateMetaAction -
        public ActionResult ExpandExtraLines()
        {
            // Parameterless GET counterpart of CollapseExtraLines, with its own meta action name
            // "ExpandExtraLines".
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.ExpandExtraLines"))
            {
                if (ExecuteBeforeActionMetaAction(@"ExpandExtraLines"))
                {
                    result = ExpandExtraLinesInternal();
                    ExecuteAfterActionMetaAction(@"ExpandExtraLines");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.ExpandExtraLines", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ExpandExtraLines");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // ExpandExtraLinesInternal
        protected virtual ActionResult ExpandExtraLinesInternal()
        {
            // Renders the current model without changing HideExtraLines.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // CollapseAlternativeLines - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get)]
        // CollapseAlternativeLines - CreateMetaAction -
        public ActionResult CollapseAlternativeLines()
        {
            // Parameterless GET action for collapsing alternative lines, following the no-argument
            // variant of the pipeline.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.CollapseAlternativeLines"))
            {
                if (ExecuteBeforeActionMetaAction(@"CollapseAlternativeLines"))
                {
                    result = CollapseAlternativeLinesInternal();
                    ExecuteAfterActionMetaAction(@"CollapseAlternativeLines");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.CollapseAlternativeLines", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CollapseAlternativeLines");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // CollapseAlternativeLinesInternal
        protected virtual ActionResult CollapseAlternativeLinesInternal()
        {
            // Builds elements and view actions and renders the current model.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ExpandAlternativeLines - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get)]
        // ExpandAlternativeLines - CreateMetaAction -
        public ActionResult ExpandAlternativeLines()
        {
            // Parameterless GET counterpart of CollapseAlternativeLines, with its own credit and
            // meta action name.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.ExpandAlternativeLines"))
            {
                if (ExecuteBeforeActionMetaAction(@"ExpandAlternativeLines"))
                {
                    result = ExpandAlternativeLinesInternal();
                    ExecuteAfterActionMetaAction(@"ExpandAlternativeLines");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.ExpandAlternativeLines", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ExpandAlternativeLines");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // ExpandAlternativeLinesInternal
        protected virtual ActionResult ExpandAlternativeLinesInternal()
        {
            // Renders the current model without changing HideAlternativeLines.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ImportFromExcel - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get)]
        // ImportFromExcel - CreateMetaAction -
        public ActionResult ImportFromExcel()
        {
            // Accepts only GET and binds no parameters, so this method receives no input of its
            // own. An override of ImportFromExcelInternal must read anything it needs from the
            // request or the model.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.ImportFromExcel"))
            {
                if (ExecuteBeforeActionMetaAction(@"ImportFromExcel"))
                {
                    result = ImportFromExcelInternal();
                    ExecuteAfterActionMetaAction(@"ImportFromExcel");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.ImportFromExcel", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ImportFromExcel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // ImportFromExcelInternal
        protected virtual ActionResult ImportFromExcelInternal()
        {
            // As shown, nothing is imported; the method builds elements and renders the current
            // model.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ExportToExcel - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // ExportToExcel - CreateMetaAction -
        public ActionResult ExportToExcel(string viewModelsDataJSONString)
        {
            // Stores the JSON string, the only argument of this export action, and accepts GET or
            // POST.
            _exportToExcelViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessExportToExcelBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.ExportToExcel"))
            {
                if (ExecuteBeforeActionMetaAction(@"ExportToExcel"))
                {
                    // The shown Internal method returns the page view, so producing a file
                    // response is left to an override of ExportToExcelInternal.
                    result = ExportToExcelInternal();
                    ExecuteAfterActionMetaAction(@"ExportToExcel");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.ExportToExcel", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ExportToExcel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // ExportToExcelInternal
        protected virtual ActionResult ExportToExcelInternal()
        {
            // Builds elements and view actions and renders the current model.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessExportToExcelBoundArguments
        protected virtual void ProcessExportToExcelBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // SelectItem - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // SelectItem - CreateMetaAction -
        public ActionResult SelectItem(long? lineId, string lot, string supplierCode, string sourceIdentifier, bool? select, string viewModelsDataJSONString)
        {
            // Stores all six arguments before the storage check. The nullable lineId and select
            // stay null when missing, the three strings and the JSON stay null when absent, and
            // all are visible through the SelectItem properties.
            _selectItemLineId = lineId;
            _selectItemLot = lot;
            _selectItemSupplierCode = supplierCode;
            _selectItemSourceIdentifier = sourceIdentifier;
            _selectItemSelect = select;
            _selectItemViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessSelectItemBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.SelectItem"))
            {
                if (ExecuteBeforeActionMetaAction(@"SelectItem"))
                {
                    // SelectItemInternal runs only after credits and the before-action meta action
                    // pass, under the name "SelectItem".
                    result = SelectItemInternal();
                    ExecuteAfterActionMetaAction(@"SelectItem");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.SelectItem", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectItem");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // SelectItemInternal
        protected virtual ActionResult SelectItemInternal()
        {
            // As shown, no selection state changes; the current model is rendered after elements
            // and view actions are built.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessSelectItemBoundArguments
        protected virtual void ProcessSelectItemBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // ConvertBusinessItemLine - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // ConvertBusinessItemLine - CreateMetaAction -
        public ActionResult ConvertBusinessItemLine(string lineId, string viewModelsDataJSONString)
        {
            // Stores the line identifier and JSON for ConvertBusinessItemLine, then runs its hook
            // when model storage is enabled.
            _convertBusinessItemLineLineId = lineId;
            _convertBusinessItemLineViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessConvertBusinessItemLineBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.ConvertBusinessItemLine"))
            {
                if (ExecuteBeforeActionMetaAction(@"ConvertBusinessItemLine"))
                {
                    // On success this result is returned and the charge uses the key ScreenCode +
                    // ".BusinessItemLineMap.ConvertBusinessItemLine".
                    result = ConvertBusinessItemLineInternal();
                    ExecuteAfterActionMetaAction(@"ConvertBusinessItemLine");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.ConvertBusinessItemLine", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConvertBusinessItemLine");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // ConvertBusinessItemLineInternal
        protected virtual ActionResult ConvertBusinessItemLineInternal()
        {
            // Renders the current model; the conversion itself is not performed in the shown code.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessConvertBusinessItemLineBoundArguments
        protected virtual void ProcessConvertBusinessItemLineBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // ConvertItemIntoAlternative - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get)]
        // ConvertItemIntoAlternative - CreateMetaAction -
        public ActionResult ConvertItemIntoAlternative()
        {
            // Parameterless GET action. Unlike ConvertBusinessItemLine, it receives no line
            // identifier, so the item to convert must come from state the controller already
            // holds.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.ConvertItemIntoAlternative"))
            {
                if (ExecuteBeforeActionMetaAction(@"ConvertItemIntoAlternative"))
                {
                    result = ConvertItemIntoAlternativeInternal();
                    ExecuteAfterActionMetaAction(@"ConvertItemIntoAlternative");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.ConvertItemIntoAlternative", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConvertItemIntoAlternative");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // ConvertItemIntoAlternativeInternal
        protected virtual ActionResult ConvertItemIntoAlternativeInternal()
        {
            // Builds elements and view actions and renders the current model.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // EvaluateSupplier - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get)]
        // EvaluateSupplier - CreateMetaAction -
        public ActionResult EvaluateSupplier(string docUniqueIdentifier, string supplierCode)
        {
            // Accepts only GET, yet still stores its two arguments and runs
            // ProcessEvaluateSupplierBoundArguments. It is the only GET-only action here that
            // takes parameters besides Index.
            _evaluateSupplierDocUniqueIdentifier = docUniqueIdentifier;
            _evaluateSupplierSupplierCode = supplierCode;
            if (ModelStorageEnabled)
            {
                ProcessEvaluateSupplierBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.EvaluateSupplier"))
            {
                if (ExecuteBeforeActionMetaAction(@"EvaluateSupplier"))
                {
                    // EvaluateSupplierInternal runs only after credits and the before-action meta
                    // action both pass.
                    result = EvaluateSupplierInternal();
                    ExecuteAfterActionMetaAction(@"EvaluateSupplier");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.EvaluateSupplier", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("EvaluateSupplier");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // EvaluateSupplierInternal
        protected virtual ActionResult EvaluateSupplierInternal()
        {
            // Renders the current model; evaluation data loaded elsewhere, such as
            // EvaluationsConnect from FillModel, is whatever the model already holds.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessEvaluateSupplierBoundArguments
        protected virtual void ProcessEvaluateSupplierBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // OpenConvertBusinessItemLineSupport - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // OpenConvertBusinessItemLineSupport - CreateMetaAction -
        public ActionResult OpenConvertBusinessItemLineSupport(string lineId, string viewModelsDataJSONString)
        {
            // Stores the line identifier and JSON for OpenConvertBusinessItemLineSupport before
            // the storage-dependent hook.
            _openConvertBusinessItemLineSupportLineId = lineId;
            _openConvertBusinessItemLineSupportViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessOpenConvertBusinessItemLineSupportBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.OpenConvertBusinessItemLineSupport"))
            {
                if (ExecuteBeforeActionMetaAction(@"OpenConvertBusinessItemLineSupport"))
                {
                    // The result of the Internal method is used only when both gates pass;
                    // otherwise non-AJAX callers get the page view with a failure message.
                    result = OpenConvertBusinessItemLineSupportInternal();
                    ExecuteAfterActionMetaAction(@"OpenConvertBusinessItemLineSupport");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.OpenConvertBusinessItemLineSupport", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OpenConvertBusinessItemLineSupport");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // OpenConvertBusinessItemLineSupportInternal
        protected virtual ActionResult OpenConvertBusinessItemLineSupportInternal()
        {
            // Builds elements and view actions and renders the current model.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessOpenConvertBusinessItemLineSupportBoundArguments
        protected virtual void ProcessOpenConvertBusinessItemLineSupportBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // MakeMapEditable - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // MakeMapEditable - CreateMetaAction -
        public ActionResult MakeMapEditable(string viewModelsDataJSONString)
        {
            // Stores the JSON string, the only argument of MakeMapEditable, and accepts GET or
            // POST.
            _makeMapEditableViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessMakeMapEditableBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.MakeMapEditable"))
            {
                if (ExecuteBeforeActionMetaAction(@"MakeMapEditable"))
                {
                    // As with every action, the after-action meta action runs after this call and
                    // the credit charge depends on IsActionSuccesful.
                    result = MakeMapEditableInternal();
                    ExecuteAfterActionMetaAction(@"MakeMapEditable");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.MakeMapEditable", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MakeMapEditable");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // MakeMapEditableInternal
        protected virtual ActionResult MakeMapEditableInternal()
        {
            // Renders the current model; as shown, IsMapInEdition is not changed here.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessMakeMapEditableBoundArguments
        protected virtual void ProcessMakeMapEditableBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // FinishMapEdition - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // FinishMapEdition - CreateMetaAction -
        public ActionResult FinishMapEdition(string viewModelsDataJSONString)
        {
            // Stores the JSON string for FinishMapEdition, the counterpart of MakeMapEditable,
            // before its hook runs.
            _finishMapEditionViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessFinishMapEditionBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.FinishMapEdition"))
            {
                if (ExecuteBeforeActionMetaAction(@"FinishMapEdition"))
                {
                    // FinishMapEditionInternal is reached only after credits and the before-action
                    // meta action pass.
                    result = FinishMapEditionInternal();
                    ExecuteAfterActionMetaAction(@"FinishMapEdition");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.FinishMapEdition", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("FinishMapEdition");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // FinishMapEditionInternal
        protected virtual ActionResult FinishMapEditionInternal()
        {
            // Builds elements and view actions and renders the current model.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessFinishMapEditionBoundArguments
        protected virtual void ProcessFinishMapEditionBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // ExcludeItem - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // ExcludeItem - CreateMetaAction -
        public ActionResult ExcludeItem(string lineId, string viewModelsDataJSONString)
        {
            // Stores the line identifier and JSON for ExcludeItem, then runs its hook when model
            // storage is enabled.
            _excludeItemLineId = lineId;
            _excludeItemViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessExcludeItemBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.ExcludeItem"))
            {
                if (ExecuteBeforeActionMetaAction(@"ExcludeItem"))
                {
                    // The success path returns this result and charges credits under ScreenCode +
                    // ".BusinessItemLineMap.ExcludeItem".
                    result = ExcludeItemInternal();
                    ExecuteAfterActionMetaAction(@"ExcludeItem");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.ExcludeItem", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ExcludeItem");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // ExcludeItemInternal
        protected virtual ActionResult ExcludeItemInternal()
        {
            // Renders the current model; no line is excluded in the shown code.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessExcludeItemBoundArguments
        protected virtual void ProcessExcludeItemBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // IncludeItem - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // IncludeItem - CreateMetaAction -
        public ActionResult IncludeItem(string lineId, string viewModelsDataJSONString)
        {
            // Stores the line identifier and JSON for IncludeItem, the counterpart of ExcludeItem.
            _includeItemLineId = lineId;
            _includeItemViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessIncludeItemBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.IncludeItem"))
            {
                if (ExecuteBeforeActionMetaAction(@"IncludeItem"))
                {
                    // IncludeItemInternal runs only when both the credit check and the
                    // before-action meta action succeed.
                    result = IncludeItemInternal();
                    ExecuteAfterActionMetaAction(@"IncludeItem");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.IncludeItem", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("IncludeItem");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // IncludeItemInternal
        protected virtual ActionResult IncludeItemInternal()
        {
            // Builds elements and view actions and renders the current model.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessIncludeItemBoundArguments
        protected virtual void ProcessIncludeItemBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        // IncludeExcludedAlternativeItems - AcceptVerbsAttribute -
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        // IncludeExcludedAlternativeItems - CreateMetaAction -
        public ActionResult IncludeExcludedAlternativeItems(string lineId, string viewModelsDataJSONString)
        {
            // Stores the line identifier and JSON for IncludeExcludedAlternativeItems before the
            // storage-dependent hook.
            _includeExcludedAlternativeItemsLineId = lineId;
            _includeExcludedAlternativeItemsViewModelsDataJSONString = viewModelsDataJSONString;
            if (ModelStorageEnabled)
            {
                ProcessIncludeExcludedAlternativeItemsBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(@"BusinessItemLineMap.IncludeExcludedAlternativeItems"))
            {
                if (ExecuteBeforeActionMetaAction(@"IncludeExcludedAlternativeItems"))
                {
                    // The after-action meta action "IncludeExcludedAlternativeItems" runs after
                    // this call whatever its result.
                    result = IncludeExcludedAlternativeItemsInternal();
                    ExecuteAfterActionMetaAction(@"IncludeExcludedAlternativeItems");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BusinessItemLineMap.IncludeExcludedAlternativeItems", "BusinessItemLineMap", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("IncludeExcludedAlternativeItems");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        // IncludeExcludedAlternativeItemsInternal
        protected virtual ActionResult IncludeExcludedAlternativeItemsInternal()
        {
            // Renders the current model after building elements and view actions.
            InitializeElements();
            // Dynamic Method
            InitializeViewActions();
            return View(ViewName, Model);
        }
        // ProcessIncludeExcludedAlternativeItemsBoundArguments
        protected virtual void ProcessIncludeExcludedAlternativeItemsBoundArguments()
        {
            // This method is intended to be empty so that BM code can access and
            // set fields to the Controller == they can handle this method !
        }
        #endregion
        
        #region Initialize Model
        // InitModelInternal
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, nothing is loaded and CurrentPageName is
            // not assigned either.
            if (!AvoidCallingInitTransaction)
            {
                InitBusinessItemLineMapModelResponseMessage initBusinessItemLineMapModelResponseMessage = null;
                // The client lives only for the service call. The response is kept in a local
                // declared outside the using block, so FillModel can use it after the client is
                // disposed.
                using (var svc = new TenderingServiceClient())
                {
                    // The request is created with CurrentUserContext and then completed by
                    // FillInitModelRequestMessage, which adds the pim id only for the Index init
                    // action.
                    var initBusinessItemLineMapModelRequestMessage = new InitBusinessItemLineMapModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(initBusinessItemLineMapModelRequestMessage);
                    initBusinessItemLineMapModelResponseMessage = svc.InitBusinessItemLineMapModel(initBusinessItemLineMapModelRequestMessage);
                }
                // FillModel reads the response's members without checking the response itself, so
                // it expects a non-null response from the service.
                FillModel(initBusinessItemLineMapModelResponseMessage);
                // The page name comes from GetScreenLabelSentenceValue, which receives ScreenCode
                // and the text "Business Item Line Map", and it is set only after the model has
                // been filled.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Business Item Line Map"));
            }
        }
        // FillModel
        protected virtual void FillModel(InitBusinessItemLineMapModelResponseMessage resp)
        {
            // Reference-typed response values are copied only when non-null. OriginalValue is
            // assigned after the if block, so it mirrors Value even when the response had nothing
            // and Value kept its earlier content.
            if (resp.CurrentAnalysis != null) {
                // The transform receives the model's current value together with the response
                // object, and its result replaces Value.
                this.Model.CurrentAnalysis.Value = TenderingModelsAdapter.Transform(this.Model.CurrentAnalysis.Value, resp.CurrentAnalysis);
            }

            this.Model.CurrentAnalysis.OriginalValue = this.Model.CurrentAnalysis.Value;
            // Nullable value-type members are copied only when they have a value. OriginalValue is
            // set inside the branch, so a missing value leaves both Value and OriginalValue as
            // they were.
            bool? DisplayFenlalioTrust = resp.DisplayFenlalioTrust;
            if (DisplayFenlalioTrust.HasValue)
            {
                this.Model.DisplayFenlalioTrust.Value = resp.DisplayFenlalioTrust;

                this.Model.DisplayFenlalioTrust.OriginalValue = this.Model.DisplayFenlalioTrust.Value;
            }
            // Collections are transformed only when non-null and non-empty. An empty list leaves
            // the previous Value in place instead of clearing it.
            if (resp.SupplierItemsBySupplier != null && resp.SupplierItemsBySupplier.Count > 0) {
                this.Model.SupplierItemsBySupplier.Value = TenderingSupportModelsAdapter.Transform(this.Model.SupplierItemsBySupplier.Value, resp.SupplierItemsBySupplier);
            }

            // Assigned unconditionally, so OriginalValue always ends equal to Value for this
            // member, whether or not the response supplied data.
            this.Model.SupplierItemsBySupplier.OriginalValue = this.Model.SupplierItemsBySupplier.Value;
            // Same non-null, non-empty rule as the supplier items; the full supplier selection
            // goes through TenderingModelsAdapter rather than the support adapter.
            if (resp.SuppliersFullSelection != null && resp.SuppliersFullSelection.Count > 0) {
                this.Model.SuppliersFullSelection.Value = TenderingModelsAdapter.Transform(this.Model.SuppliersFullSelection.Value, resp.SuppliersFullSelection);
            }

            this.Model.SuppliersFullSelection.OriginalValue = this.Model.SuppliersFullSelection.Value;
            // The config name is copied as is when present, with no transform.
            if (resp.BusinessItemConfigName != null) {
                this.Model.BusinessItemConfigName.Value = resp.BusinessItemConfigName;
            }

            this.Model.BusinessItemConfigName.OriginalValue = this.Model.BusinessItemConfigName.Value;
            // The currency goes through CoreModelsAdapter, with OriginalValue synced after the if
            // block as for the members above.
            if (resp.Currency != null) {
                this.Model.Currency.Value = CoreModelsAdapter.Transform(this.Model.Currency.Value, resp.Currency);
            }

            this.Model.Currency.OriginalValue = this.Model.Currency.Value;
            if (resp.SuppliersOnMap != null && resp.SuppliersOnMap.Count > 0) {
                // A fresh node replaces Value and is assigned to OriginalValue before the children
                // are added, so both wrappers point at the same node. For example, two supplier
                // codes in the response give one shared node with two StringValueNode children.
                this.Model.SuppliersOnMap.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                this.Model.SuppliersOnMap.OriginalValue = this.Model.SuppliersOnMap.Value;
                // Each string item becomes a child node in response order. When the response list
                // is null or empty, Value and OriginalValue keep whatever they held before.
                foreach (string i in resp.SuppliersOnMap.Items)
                {
                    this.Model.SuppliersOnMap.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(i));
                }
            }

            // Copied when non-null; OriginalValue is synced after the if block, so it matches
            // Value in either case.
            if (resp.FirstChildIdentifier != null) {
                this.Model.FirstChildIdentifier.Value = resp.FirstChildIdentifier;
            }

            this.Model.FirstChildIdentifier.OriginalValue = this.Model.FirstChildIdentifier.Value;
            // The root line count is copied only when the response has one, and no default exists
            // for it in SetModelDefaultValues.
            int? NumberOfRootLines = resp.NumberOfRootLines;
            if (NumberOfRootLines.HasValue) {
                this.Model.NumberOfRootLines.Value = resp.NumberOfRootLines;

                this.Model.NumberOfRootLines.OriginalValue = this.Model.NumberOfRootLines.Value;
            }

            // The visibility flags for removed, extra and alternative lines come from the response
            // when present. SetModelDefaultValues never sets them, so they stay unset if the
            // response omits them.
            bool? BooleanResp = resp.HideRemovedLines;
            if (BooleanResp.HasValue) {
                this.Model.HideRemovedLines.Value = resp.HideRemovedLines;

                this.Model.HideRemovedLines.OriginalValue = this.Model.HideRemovedLines.Value;
            }

            bool? BooleanResp0 = resp.HideExtraLines;
            if (BooleanResp0.HasValue) {
                this.Model.HideExtraLines.Value = resp.HideExtraLines;

                this.Model.HideExtraLines.OriginalValue = this.Model.HideExtraLines.Value;
            }

            bool? BooleanResp1 = resp.HideAlternativeLines;
            if (BooleanResp1.HasValue) {
                this.Model.HideAlternativeLines.Value = resp.HideAlternativeLines;

                this.Model.HideAlternativeLines.OriginalValue = this.Model.HideAlternativeLines.Value;
            }

            // The composed-result flag follows the same rule: both Value and OriginalValue are
            // updated only when the response carries a value.
            bool? BooleanResp2 = resp.AcceptComposedResult;
            if (BooleanResp2.HasValue) {
                this.Model.AcceptComposedResult.Value = resp.AcceptComposedResult;

                this.Model.AcceptComposedResult.OriginalValue = this.Model.AcceptComposedResult.Value;
            }

            // The comparative analysis id is a nullable long, copied only when present.
            long? LongResp = resp.ComparativeAnalysisId;
            if (LongResp.HasValue) {
                this.Model.ComparativeAnalysisId.Value = resp.ComparativeAnalysisId;

                this.Model.ComparativeAnalysisId.OriginalValue = this.Model.ComparativeAnalysisId.Value;
            }

            // From here on, reference values update OriginalValue inside the branch, so a null
            // response member leaves both Value and OriginalValue unchanged.
            if (resp.PPINumber != null) {
                this.Model.PPINumber.Value = resp.PPINumber;

                this.Model.PPINumber.OriginalValue = this.Model.PPINumber.Value;
            }

            if (resp.RequestUniqueIdentifier != null) {
                this.Model.RequestUniqueIdentifier.Value = resp.RequestUniqueIdentifier;

                this.Model.RequestUniqueIdentifier.OriginalValue = this.Model.RequestUniqueIdentifier.Value;
            }

            if (resp.RequestReference != null) {
                this.Model.RequestReference.Value = resp.RequestReference;

                this.Model.RequestReference.OriginalValue = this.Model.RequestReference.Value;
            }

            // The version number is an int? and is copied only when present.
            int? IntResp = resp.ComparativeAnalysisVersionNumber;
            if (IntResp.HasValue) {
                this.Model.ComparativeAnalysisVersionNumber.Value = resp.ComparativeAnalysisVersionNumber;

                this.Model.ComparativeAnalysisVersionNumber.OriginalValue = this.Model.ComparativeAnalysisVersionNumber.Value;
            }

            if (resp.ComparativeAnalysisFirstChild != null) {
                this.Model.ComparativeAnalysisFirstChild.Value = resp.ComparativeAnalysisFirstChild;

                this.Model.ComparativeAnalysisFirstChild.OriginalValue = this.Model.ComparativeAnalysisFirstChild.Value;
            }

            // Page size from the response; when absent, the model keeps any earlier value, since
            // no default is set for it.
            int? IntResp0 = resp.NumberOfItemsPerPage;
            if (IntResp0.HasValue) {
                this.Model.NumberOfItemsPerPage.Value = resp.NumberOfItemsPerPage;

                this.Model.NumberOfItemsPerPage.OriginalValue = this.Model.NumberOfItemsPerPage.Value;
            }

            if (resp.ParentModelKey != null) {
                this.Model.ParentModelKey.Value = resp.ParentModelKey;

                this.Model.ParentModelKey.OriginalValue = this.Model.ParentModelKey.Value;
            }

            // Both decimal-place counts are read before either is tested. The intermediate count
            // is an int? while the totals count is a short?, and each is copied independently of
            // the other.
            int? IntResp1 = resp.IntermediumDecimalPlaces;
            short? IntResp2 = resp.TotalsDecimalPlaces;
            if (IntResp1.HasValue) {
                this.Model.IntermediumDecimalPlaces.Value = resp.IntermediumDecimalPlaces;

                this.Model.IntermediumDecimalPlaces.OriginalValue = this.Model.IntermediumDecimalPlaces.Value;
            }

            if (IntResp2.HasValue) {
                this.Model.TotalsDecimalPlaces.Value = resp.TotalsDecimalPlaces;

                this.Model.TotalsDecimalPlaces.OriginalValue = this.Model.TotalsDecimalPlaces.Value;
            }

            // Non-null criteria are transformed together with the instance that
            // InitializeModelAttributes created on Index, and OriginalValue then points at the
            // result.
            if (resp.BusinessItemLinesSearchCriteria != null) {
                this.Model.BusinessItemLinesSearchCriteria.Value = TenderingSupportModelsAdapter.Transform(this.Model.BusinessItemLinesSearchCriteria.Value, resp.BusinessItemLinesSearchCriteria);

                this.Model.BusinessItemLinesSearchCriteria.OriginalValue = this.Model.BusinessItemLinesSearchCriteria.Value;
            }

            // Search results follow the non-null, non-empty rule, and OriginalValue is updated
            // only when a transform happened.
            if (resp.BusinessItemLinesSearchResult != null && resp.BusinessItemLinesSearchResult.Count > 0) {
                this.Model.BusinessItemLinesSearchResult.Value = TenderingSupportModelsAdapter.Transform(this.Model.BusinessItemLinesSearchResult.Value, resp.BusinessItemLinesSearchResult);

                this.Model.BusinessItemLinesSearchResult.OriginalValue = this.Model.BusinessItemLinesSearchResult.Value;
            }

            if (resp.SelectedBusinessItemLine != null && resp.SelectedBusinessItemLine.Count > 0) {
                // As with SuppliersOnMap, one new node is shared by Value and OriginalValue before
                // the children are added, so both see every selected line identifier.
                this.Model.SelectedBusinessItemLine.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                this.Model.SelectedBusinessItemLine.OriginalValue = this.Model.SelectedBusinessItemLine.Value;
                foreach (string i0 in resp.SelectedBusinessItemLine.Items)
                {
                    this.Model.SelectedBusinessItemLine.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(i0));
                }
            }

            // A start index from the response replaces any earlier value, such as the default 1.
            // Without one, the earlier value stays.
            int? IntResp3 = resp.BusinessItemLineStartIndex;
            if (IntResp3.HasValue) {
                this.Model.BusinessItemLineStartIndex.Value = resp.BusinessItemLineStartIndex;

                this.Model.BusinessItemLineStartIndex.OriginalValue = this.Model.BusinessItemLineStartIndex.Value;
            }

            // The end index has no default, so it stays unset unless the response or other code
            // supplies it.
            int? IntResp4 = resp.BusinessItemLineEndIndex;
            if (IntResp4.HasValue) {
                this.Model.BusinessItemLineEndIndex.Value = resp.BusinessItemLineEndIndex;

                this.Model.BusinessItemLineEndIndex.OriginalValue = this.Model.BusinessItemLineEndIndex.Value;
            }

            // A page number from the response replaces any earlier value, such as the default 0.
            int? IntResp5 = resp.BusinessItemLinePageNumber;
            if (IntResp5.HasValue) {
                this.Model.BusinessItemLinePageNumber.Value = resp.BusinessItemLinePageNumber;

                this.Model.BusinessItemLinePageNumber.OriginalValue = this.Model.BusinessItemLinePageNumber.Value;
            }

            // The identifier of the line to convert is copied only when present, with
            // OriginalValue synced inside the branch.
            if (resp.BusinessItemLineIdentifierToConvert != null) {
                this.Model.BusinessItemLineIdentifierToConvert.Value = resp.BusinessItemLineIdentifierToConvert;

                this.Model.BusinessItemLineIdentifierToConvert.OriginalValue = this.Model.BusinessItemLineIdentifierToConvert.Value;
            }

            // The document identifier and, below, the supplier code for the evaluation are copied
            // independently, so one can be set while the other stays null.
            if (resp.EvaluationSupplierDocUniqueIdentifier != null) {
                this.Model.EvaluationSupplierDocUniqueIdentifier.Value = resp.EvaluationSupplierDocUniqueIdentifier;

                this.Model.EvaluationSupplierDocUniqueIdentifier.OriginalValue = this.Model.EvaluationSupplierDocUniqueIdentifier.Value;
            }

            if (resp.EvaluationSupplierSupplierCode != null) {
                this.Model.EvaluationSupplierSupplierCode.Value = resp.EvaluationSupplierSupplierCode;

                this.Model.EvaluationSupplierSupplierCode.OriginalValue = this.Model.EvaluationSupplierSupplierCode.Value;
            }

            // Evaluations go through their own models adapter and follow the non-null, non-empty
            // rule.
            if (resp.EvaluationsConnect != null && resp.EvaluationsConnect.Count > 0) {
                this.Model.EvaluationsConnect.Value = AlneDex.Mvc.Marketplace.Fenlalioconnect.Models.FenlalioconnectModelsAdapter.Transform(this.Model.EvaluationsConnect.Value, resp.EvaluationsConnect);

                this.Model.EvaluationsConnect.OriginalValue = this.Model.EvaluationsConnect.Value;
            }

            // Connect settings go through CompaniesModelsAdapter when non-null.
            if (resp.ConnectSettings != null) {
                this.Model.ConnectSettings.Value = CompaniesModelsAdapter.Transform(this.Model.ConnectSettings.Value, resp.ConnectSettings);

                this.Model.ConnectSettings.OriginalValue = this.Model.ConnectSettings.Value;
            }

            // The analysis and other-criteria display flags are copied only when present and have
            // no defaults.
            bool? BooleanResp3 = resp.ShowAnalysisInformation;
            if (BooleanResp3.HasValue) {
                this.Model.ShowAnalysisInformation.Value = resp.ShowAnalysisInformation;

                this.Model.ShowAnalysisInformation.OriginalValue = this.Model.ShowAnalysisInformation.Value;
            }

            bool? BooleanResp4 = resp.ShowOtherCriteriaInformation;
            if (BooleanResp4.HasValue) {
                this.Model.ShowOtherCriteriaInformation.Value = resp.ShowOtherCriteriaInformation;

                this.Model.ShowOtherCriteriaInformation.OriginalValue = this.Model.ShowOtherCriteriaInformation.Value;
            }

            // AvoidTreeInitialization and, below, FlatTreeInitialized also have false defaults in
            // SetModelDefaultValues, and response values replace those defaults.
            bool? BooleanResp5 = resp.AvoidTreeInitialization;
            if (BooleanResp5.HasValue) {
                this.Model.AvoidTreeInitialization.Value = resp.AvoidTreeInitialization;

                this.Model.AvoidTreeInitialization.OriginalValue = this.Model.AvoidTreeInitialization.Value;
            }

            bool? BooleanResp6 = resp.FlatTreeInitialized;
            if (BooleanResp6.HasValue) {
                this.Model.FlatTreeInitialized.Value = resp.FlatTreeInitialized;

                this.Model.FlatTreeInitialized.OriginalValue = this.Model.FlatTreeInitialized.Value;
            }

            // The unit-of-measurement list code is copied as is when non-null.
            if (resp.UnitsOfMeasurementListCode != null) {
                this.Model.UnitsOfMeasurementListCode.Value = resp.UnitsOfMeasurementListCode;

                this.Model.UnitsOfMeasurementListCode.OriginalValue = this.Model.UnitsOfMeasurementListCode.Value;
            }

            // The edit-map and map-in-edition flags are copied only when present, and both
            // wrappers change together.
            bool? BooleanResp7 = resp.HideEditMap;
            if (BooleanResp7.HasValue) {
                this.Model.HideEditMap.Value = resp.HideEditMap;

                this.Model.HideEditMap.OriginalValue = this.Model.HideEditMap.Value;
            }

            bool? BooleanResp8 = resp.IsMapInEdition;
            if (BooleanResp8.HasValue) {
                this.Model.IsMapInEdition.Value = resp.IsMapInEdition;

                this.Model.IsMapInEdition.OriginalValue = this.Model.IsMapInEdition.Value;
            }

            // The cost, sales and ceiling price flags replace their false defaults whenever the
            // response carries a value.
            bool? BooleanResp9 = resp.ShowCostPrice;
            if (BooleanResp9.HasValue) {
                this.Model.ShowCostPrice.Value = resp.ShowCostPrice;

                this.Model.ShowCostPrice.OriginalValue = this.Model.ShowCostPrice.Value;
            }

            bool? BooleanResp10 = resp.ShowSalesPrice;
            if (BooleanResp10.HasValue) {
                this.Model.ShowSalesPrice.Value = resp.ShowSalesPrice;

                this.Model.ShowSalesPrice.OriginalValue = this.Model.ShowSalesPrice.Value;
            }

            bool? BooleanResp11 = resp.ShowCeilingPrice;
            if (BooleanResp11.HasValue) {
                this.Model.ShowCeilingPrice.Value = resp.ShowCeilingPrice;

                this.Model.ShowCeilingPrice.OriginalValue = this.Model.ShowCeilingPrice.Value;
            }

            // The lead-time flag is the last member copied before the post-fill hook, so an
            // override of OnAfterFillModel sees every member assigned above.
            bool? BooleanResp12 = resp.HasLeadTime;
            if (BooleanResp12.HasValue) {
                this.Model.HasLeadTime.Value = resp.HasLeadTime;

                this.Model.HasLeadTime.OriginalValue = this.Model.HasLeadTime.Value;
            }

            // Allow Post Fill Model Callback
            OnAfterFillModel();
        }
        // FillInitModelRequestMessage
        protected virtual void FillInitModelRequestMessage(InitBusinessItemLineMapModelRequestMessage req)
        {
            // Only the Index init action adds data to the request. For any other init action, the
            // request is sent as its constructor built it.
            if (Model.InitAction == BusinessItemLineMapInitActionEnum.Index)
            {
                // Copies the pimId stored by Index, which is null when the query string did not
                // include it.
                req.PimId = _indexPimId;
                // The enum's ToString gives the member name, so the service receives the text
                // "Index".
                req.ControllerInitActionName = BusinessItemLineMapInitActionEnum.Index.ToString();
            }
        }
        #endregion
    }
}
