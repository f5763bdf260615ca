/*
 * Declares the generated half of an abstract partial controller over EvaluationConfigEditModel
 * that reports fixed release, area, controller, view and screen-code strings, holds fields for the
 * screen's view elements and builds the top of that element tree on demand. Building starts at
 * InitializeMainFormElement, which creates the form and then calls down through the render table,
 * its first row and that row's first cell. Each initializer creates its element once, links it to
 * its parent, attaches the child that the next initializer produced and passes the element to
 * AddViewElementInstance. Because every step first tests its field for null, repeated calls reuse
 * the same objects instead of adding children twice. The remaining members are plain holders for
 * values that actions can set: JSON strings, nullable record ids, nullable changed values and
 * popup model keys.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated

{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.ReferenceData.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Common;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.BI.MvcLib.Models;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.ReferenceData.Services.Contracts.Common;
    using Fenlalio.BI.MvcLib.Common;
    using AlneDex.Mvc.Marketplace.Common;
    
    public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
    {
        #region Constructors
        
        #endregion
        
        #region Constants
        
        /// <summary>
        /// AREA_NAME, CONTROLLER_NAME and VIEW_NAME are returned unchanged by the AreaName,
        /// ControllerName and ViewName overrides below, so editing a constant changes what those
        /// properties report.
        /// </summary>
        private const String AREA_NAME = "Tendering";
        private const String CONTROLLER_NAME = "EvaluationConfigEdit";
        private const String VIEW_NAME = "EvaluationConfigEdit";
        #endregion
        
        #region Properties
        /// <summary>
        /// Both nullable fields start as null, so null stands for no value rather than for the
        /// first member of either enum.
        /// </summary>
        private EvaluationConfigEditPerspectiveEnum? _currentPerspective;
        private EvaluationConfigEditInitActionEnum? _currentInitAction;
        
        /// <summary>
        /// ReleaseName is a literal rather than a constant, and ScreenCode repeats the same text as
        /// its first segment.
        /// </summary>
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }
        
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
        
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }
        
        /// <summary>
        /// The screen code spells ReleaseName, AreaName and ControllerName joined by dots
        /// (BusinessLine + Tendering + EvaluationConfigEdit), but it is a fixed literal and is not
        /// built from them, so renaming the area or controller leaves it unchanged unless it is
        /// edited too.
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.EvaluationConfigEdit"; }
        }
        #endregion
        
        #region Methods
        
        #region Elements

        /// <summary>
        /// Cache for the breadcrumb screen codes, null until the first call to
        /// BreadCrumbAvailabledScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Creates the list on first use and then returns that same instance on every call, so a
        /// caller that adds codes to the result changes what later calls see. Nothing here adds
        /// entries, so on its own the result is an empty list and never null.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        
        

        #region MainForm

        /// <summary>
        /// Root of the element tree, null until InitializeMainFormElement runs;
        /// InitializeRenderElementElement reads it as the parent of the render table.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        // inicializa os elementos
        public virtual void InitializeMainFormElement()
        {
            // The null check makes the method idempotent: second and later calls skip everything,
            // so the table is not added to the form twice and ViewData keeps the first form.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
				                                {  Controller = this,
                                                   Id = "frmMainForm" 
                                                };
                // The collection is assigned here, before the Add two lines below writes into it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Order matters here: _frmMainForm is already assigned, so the table created
                // inside takes it as its ParentElement. Calling InitializeRenderElementElement on
                // its own first would give the table a null parent, and its null check would then
                // stop a later call from setting one.
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                // Stores the form in ViewData under the same text as its Id, so the view can look
                // it up by that name.
                ViewData["frmMainForm"] = _frmMainForm;

                // The key given here drops the element prefix (MainForm, RenderElement,
                // RenderElementRow1, RenderElementRow1Cell1), so it differs from the Id strings
                // such as frmMainForm.
                AddViewElementInstance("MainForm", _frmMainForm);
            }
        }

        // inicializa os elementos
        public virtual void InitializeRenderElementElement()
        {
            // Same create-once pattern as the form: the table gets the Form CSS class and then its
            // two rows, added in order, so the first row precedes the evaluation-items row in
            // ChildElements.
            if (_tblRenderElement == null)
            {
                _tblRenderElement = new MVCViewTable(null)
                                                {  Controller = this,
                                                   Id = "tblRenderElement",
                                                   CssClass = "Form",
                                                   ParentElement = _frmMainForm
                                                };
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each child initializer fills its field before the following Add reads that
                // field, so the call has to come before its Add.
                InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
                // The Add on the next line reads _trRowEvaluationItems and so relies on
                // InitializeRowEvaluationItemsElement having set that field.
                InitializeRowEvaluationItemsElement();
                _tblRenderElement.ChildElements.Add(_trRowEvaluationItems);

                AddViewElementInstance("RenderElement", _tblRenderElement);
            }
        }

        // inicializa os elementos
        public virtual void InitializeRenderElementRow1Element()
        {
            // Builds the row once. A row keeps its children in Cells, an
            // MVCViewTableCellCollection, rather than in ChildElements like the form, table and
            // cell.
            if (_tblRenderElementTrRow1 == null)
            {
                // The Id extends the parent's Id with an underscore: tblRenderElement plus trRow1
                // gives tblRenderElement_trRow1, and the cell below extends it again to
                // tblRenderElement_trRow1_tdCell1.
                _tblRenderElementTrRow1 = new MVCViewTableRow(null)
                                                {  Controller = this,
                                                   Id = "tblRenderElement_trRow1",
                                                   ParentElement = _tblRenderElement
                                                };
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);

                AddViewElementInstance("RenderElementRow1", _tblRenderElementTrRow1);
            }
        }

        // inicializa os elementos
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            // End of this chain: the cell's only child is the general-settings fieldset, read from
            // _fdsGeneralSettingsRegion right after InitializeGeneralSettingsRegionElement
            // returns.
            if (_tblRenderElementTrRow1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell(null)
                                                {  Controller = this,
                                                   Id = "tblRenderElement_trRow1_tdCell1",
                                                   ParentElement = _tblRenderElementTrRow1
                                                };
                _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeGeneralSettingsRegionElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_fdsGeneralSettingsRegion);

                AddViewElementInstance("RenderElementRow1Cell1", _tblRenderElementTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Element fields, each null until its initializer sets it. Names join the ancestor names
        /// in the same order as the Ids, for example _tblRenderElementTrRow1TdCell1 for Id
        /// tblRenderElement_trRow1_tdCell1. Being protected, a derived controller can assign one
        /// before its initializer runs, and the null check then skips creating, linking and
        /// registering that element.
        /// </summary>
        protected MVCViewTable _tblRenderElement;
        protected MVCViewTableRow _tblRenderElementTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        /// <summary>
        /// The general-settings fieldset and its table come first. Each settings row after them is
        /// declared in the order row, first cell, label, second cell, input control (radio button
        /// group or select), third cell.
        /// </summary>
        protected MVCViewFieldSet _fdsGeneralSettingsRegion;
        protected MVCViewTable _fdsGeneralSettingsRegionTblGeneralSettings;
        protected MVCViewTableRow _trRowDefineEval;
        protected MVCViewTableCell _trRowDefineEvalTdCell1;
        protected MVCViewLabel _lblDefineEvaluationModelForThisPrGen;
        protected MVCViewTableCell _trRowDefineEvalTdCell2;
        protected MVCViewRadioButtonGroup _rdbgDefineEvaluation;
        protected MVCViewTableCell _trRowDefineEvalTdCell3;
        protected MVCViewTableRow _trRowDefinitionType;
        protected MVCViewTableCell _trRowDefinitionTypeTdCell1;
        protected MVCViewLabel _lblBasicEvaluationCriterionGen;
        protected MVCViewTableCell _trRowDefinitionTypeTdCell2;
        protected MVCViewSelect _selDefinitionType;
        protected MVCViewTableCell _trRowDefinitionTypeTdCell3;
        protected MVCViewTableRow _trRowEvaluationMethod;
        protected MVCViewTableCell _trRowEvaluationMethodTdCell1;
        protected MVCViewLabel _lblEvaluationMethodGen;
        protected MVCViewTableCell _trRowEvaluationMethodTdCell2;
        protected MVCViewSelect _selEvaluationMethod;
        protected MVCViewTableCell _trRowEvaluationMethodTdCell3;
        protected MVCViewTableRow _fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystem;
        protected MVCViewTableCell _fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell1;
        protected MVCViewLabel _lblPublishEvaluationCriteriaToBidGen;
        protected MVCViewTableCell _fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell2;
        protected MVCViewRadioButtonGroup _rdbgPublishEvaluationSystemToBidders;
        protected MVCViewTableCell _fdsGeneralSettingsRegionTblGeneralSettingsTrRowPublishEvaluationSystemTdCell3;
        protected MVCViewTableRow _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLot;
        protected MVCViewTableCell _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell1;
        protected MVCViewLabel _lblAwardWillBeMadeByLotLabel;
        protected MVCViewTableCell _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell2;
        protected MVCViewRadioButtonGroup _rdbgAwardWillBeMadeByLot;
        protected MVCViewTableCell _fdsGeneralSettingsRegionTblGeneralSettingsTrRowAwardByLotTdCell3;
        protected MVCViewTableRow _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuction;
        protected MVCViewTableCell _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell1;
        protected MVCViewLabel _lbllabel_UseEvaluationEAuction;
        protected MVCViewTableCell _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell2;
        protected MVCViewRadioButtonGroup _rdbgfield_UseEvaluationEAuction;
        protected MVCViewTableCell _fdsGeneralSettingsRegionTblGeneralSettingsTrRowUseEvaluationEAuctionTdCell3;
        /// <summary>
        /// Declarations for the second row of the render table, the one
        /// InitializeRenderElementElement adds after the first row.
        /// </summary>
        protected MVCViewTableRow _trRowEvaluationItems;
        protected MVCViewTableCell _trRowEvaluationItemsTdCell1;
        protected MVCViewFieldSet _fdsEvaluationItemsP2Gen;
        protected MVCViewTable _fdsEvaluationItemsP2GenTblTableEvaluationItems;
        protected MVCViewTableRow _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1;
        protected MVCViewTableCell _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1;
        protected MVCViewGrid _grdGridEvaluationItems;
        protected MVCViewTableRow _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1;
        protected MVCViewTableCell _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1TdCell1;
        protected MVCViewTableRow _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules;
        protected MVCViewTableCell _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRulesTdCell1;
        protected MVCViewFieldSet _fdsEvalRules;
        protected MVCViewTable _fdsEvalRulesTblEvalCriteria;
        protected MVCViewTableRow _trRowSelectEvalSystem;
        protected MVCViewTableCell _trRowSelectEvalSystemTdCell1;
        protected MVCViewLabel _lblEvaluationSystemGen;
        protected MVCViewTableCell _trRowSelectEvalSystemTdCell2;
        protected MVCViewLookup _lkpEvalSystemSelect;
        protected MVCViewHidden _hdnEvalSystemSelectHidden;
        protected MVCViewTextBox _txtEvalSystemSelectText;
        protected MVCViewButton _btnEvalSystemSelectButton;
        protected MVCViewSpan _lkpEvalSystemSelectAcplAutocompleteEvalSystemSelectSpnitem;
        protected MVCViewTableCell _trRowSelectEvalSystemTdCell3;
        protected MVCViewTableRow _trRowWeightingModels;
        protected MVCViewTableCell _trRowWeightingModelsTdCell1;
        protected MVCViewBreakline _trRowWeightingModelsTdCell1Brkbr1;
        protected MVCViewSpan _spnPleaseSelectOneOfTheFollowingWGen;
        protected MVCViewBreakline _trRowWeightingModelsTdCell1Brkbr2;
        protected MVCViewBreakline _trRowWeightingModelsTdCell1Brkbr3;
        protected MVCViewGrid _grdWeightingModelsGrid;
        protected MVCViewTableRow _trRowVariables;
        protected MVCViewTableCell _trRowVariablesTdCell1;
        protected MVCViewBreakline _trRowVariablesTdCell1Brkbr1;
        protected MVCViewSpan _spnThisEvaluationSystemHasSomeVarGen;
        protected MVCViewBreakline _trRowVariablesTdCell1Brkbr2;
        protected MVCViewBreakline _trRowVariablesTdCell1Brkbr3;
        protected MVCViewGrid _grdVariablesGrid;
        protected MVCViewTableRow _trRowCriteria;
        protected MVCViewTableCell _trRowCriteriaTdCell1;
        protected MVCViewBreakline _trRowCriteriaTdCell1Brkbr1;
        protected MVCViewSpan _spnHereTheEvaluationCriteriaIsHieGen;
        protected MVCViewSpan _spnHereIsPresentedTheEvaluationCrGen;
        protected MVCViewBreakline _trRowCriteriaTdCell1Brkbr2;
        protected MVCViewBreakline _trRowCriteriaTdCell1Brkbr3;
        protected MVCViewFlatTree _fltCriteria;
        protected MVCViewDiv _divSimpleCriteriaButtons;
        protected MVCViewButton _btnCheckSumGen;
        protected MVCViewButton _btnRemoveSelectedGen;
        protected MVCViewButton _btnAddTopLevelItemGen;
        protected MVCViewTableRow _fdsEvalRulesTblEvalCriteriaTrSeparator2;
        protected MVCViewTableCell _fdsEvalRulesTblEvalCriteriaTrSeparator2TdCell1;
        protected MVCViewTableRow _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpText;
        protected MVCViewTableCell _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpTextTdCell1;
        protected MVCViewSpan _spnInCaseOfATieBetweenTwoOrMoreReGen;
        protected MVCViewTableRow _trRowTieBreakingRules;
        protected MVCViewTableCell _trRowTieBreakingRulesTdCell1;
        protected MVCViewTable _trRowTieBreakingRulesTdCell1TblTableTieBreakingRules;
        protected MVCViewTableRow _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1;
        protected MVCViewTableCell _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell1;
        protected MVCViewLabel _lblDefineTieBreakingRulesGen;
        protected MVCViewTableCell _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell2;
        protected MVCViewRadioButtonGroup _rdbgDefineTieBreakingRulesP2Gen;
        protected MVCViewTableCell _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell3;
        protected MVCViewTableRow _trRowRowTieBreakingRulesGrid;
        protected MVCViewTableCell _trRowRowTieBreakingRulesGridTdCell1;
        protected MVCViewGrid _grdGridRules;
        protected MVCViewDiv _trRowRowTieBreakingRulesGridTdCell1DivTieBreakingRulesButtonLine;
        protected MVCViewButton _btnAddRuleGen;
        protected MVCViewButton _btnRemoveSelected1Gen;
                
        /// <summary>
        /// Plain get and set over a private string; the value is whatever an action stores and is
        /// null until then. The other JSON-string properties below follow the same pattern, each
        /// with its own backing field and no shared state.
        /// </summary>
        public String AddTopCriteriaItemViewModelsDataJSONStringEvaluation
        {
            get { return _addTopCriteriaItemViewModelsDataJSONStringEvaluation;  }
            set { _addTopCriteriaItemViewModelsDataJSONStringEvaluation = value;  }
        }
        
        
        private String _addTopCriteriaItemViewModelsDataJSONStringEvaluation;
                
        public String RemoveSelectedCriteriaItemsViewModelsDataJSONStringEvaluation
        {
            get { return _removeSelectedCriteriaItemsViewModelsDataJSONStringEvaluation;  }
            set { _removeSelectedCriteriaItemsViewModelsDataJSONStringEvaluation = value;  }
        }
        
        
        private String _removeSelectedCriteriaItemsViewModelsDataJSONStringEvaluation;
                
        public String CheckSumViewModelsDataJSONStringEvaluation
        {
            get { return _checkSumViewModelsDataJSONStringEvaluation;  }
            set { _checkSumViewModelsDataJSONStringEvaluation = value;  }
        }
        
        
        private String _checkSumViewModelsDataJSONStringEvaluation;
                
        public String AddRuleViewModelsDataJSONStringEvaluation
        {
            get { return _addRuleViewModelsDataJSONStringEvaluation;  }
            set { _addRuleViewModelsDataJSONStringEvaluation = value;  }
        }
        
        
        private String _addRuleViewModelsDataJSONStringEvaluation;
                
        public String AddItemUnderViewModelsDataJSONStringEvaluation
        {
            get { return _addItemUnderViewModelsDataJSONStringEvaluation;  }
            set { _addItemUnderViewModelsDataJSONStringEvaluation = value;  }
        }
        
        
        private String _addItemUnderViewModelsDataJSONStringEvaluation;
        
        
        /// <summary>
        /// Six private nullable ids: one update field and one view field each for request, catalog
        /// and amendment. All start as null, so an absent id stays distinguishable from an id of 0.
        /// </summary>
        private Nullable<Int64> _updateRequestId;
        
        
        private Nullable<Int64> _viewRequestId;
        
        
        private Nullable<Int64> _updateCatalogCatalogId;
        
        
        private Nullable<Int64> _viewCatalogCatalogId;
        
        
        private Nullable<Int64> _updateAmendmentAmendmentId;
        
        
        private Nullable<Int64> _viewAmendmentAmendmentId;
        
        /// <summary>
        /// Nullable&lt;T&gt; only accepts value types, so both data-contract types here must be
        /// structs or enums. Null means no changed value has been recorded, which is distinct from
        /// any real choice, including false for the three Boolean fields.
        /// </summary>
        private Nullable<EvaluationConfigDefinitionTypeDataContract> _definitionTypeChangedValue;
        private Nullable<EvaluationConfigMethodDataContract> _evaluationMethodChangedValue;
        private Nullable<Boolean> _defineEvaluationChangedValue;
        private Nullable<Boolean> _publishEvaluationSystemToBiddersChangedValue;
        private Nullable<Boolean> _awardWillBeMadeByLotChangedValue;
        
        /// <summary>
        /// Popup model keys are stored exactly as given, with no checks, and read back unchanged;
        /// both start as null.
        /// </summary>
        public String OnEvaluationSystemSelectedPopupModelKey 
        {
            get { return _onEvaluationSystemSelectedPopupModelKey; } 
            set { _onEvaluationSystemSelectedPopupModelKey = value; } 
        }
        private String _onEvaluationSystemSelectedPopupModelKey;
        
        public String OnQuestionConfigConfirmedPopupModelKey 
        {
            get { return _onQuestionConfigConfirmedPopupModelKey; } 
            set { _onQuestionConfigConfirmedPopupModelKey = value; } 
        }
        private String _onQuestionConfigConfirmedPopupModelKey;
                
        
        /// <summary>
        /// Plain holder for input text: no trimming or validation happens on set, so null and empty
        /// remain distinct values.
        /// </summary>
        private String _getEvaluationSystemsInputText;
        public String GetEvaluationSystemsInputText 
        {
            get { return _getEvaluationSystemsInputText; } 
            set { _getEvaluationSystemsInputText = value; } 
        }
        
                
        
        /// <summary>
        /// Kept as a String, and nothing here parses or checks it against the weighting-model grid.
        /// </summary>
        private String _selectWeightingModelValue;
        public String SelectWeightingModelValue 
        {
            get { return _selectWeightingModelValue; } 
            set { _selectWeightingModelValue = value; } 
        }

                
        
        /// <summary>
        /// Nullable, so a missing item id is null rather than 0.
        /// </summary>
        private Nullable<Int64> _editEvaluationItemItemId;
        public Nullable<Int64> EditEvaluationItemItemId 
        {
            get { return _editEvaluationItemItemId; } 
            set { _editEvaluationItemItemId = value; } 
        }
                
        /// <summary>
        /// Independent of EditEvaluationItemItemId: setting either property neither sets nor clears
        /// the other.
        /// </summary>
        public String EditEvaluationItemViewModelsDataJSONStringEvaluation
        {
            get { return _editEvaluationItemViewModelsDataJSONStringEvaluation;  }
            set { _editEvaluationItemViewModelsDataJSONStringEvaluation = value;  }
        }
        
        
        private String _editEvaluationItemViewModelsDataJSONStringEvaluation;


        #endregion
        #endregion
        #endregion
    }
}
