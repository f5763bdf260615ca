/*
 * Provides part of the abstract controller that edits an evaluation system: a reset routine that
 * drops its element references and two overrides that prepare the model it edits. CleanElements
 * sets each listed field to null so those references no longer hold their objects.
 * InitializeModelAttributes builds fresh objects for the model's values, including the
 * CurrentEvalSystem that SetModelDefaultValues reads. SetModelDefaultValues therefore needs
 * CurrentEvalSystem.Value to be non-null before it runs, or its first check throws. It fills only
 * values that are still unset and leaves values already present untouched.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Common.Helpers;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.DataContracts.TenderingSupport;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Classes;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Modals;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Query;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.BI.MvcLib.Controllers;

    /// <summary>
    /// Defines <code>EvaluationSystemEditControllerGenerated</code> class. It is a Mvc Controller for step EvaluationSystem.
    /// </summary>
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        /// <summary>
        /// CleanElements.
        /// </summary>
        protected virtual void CleanElements() 
        {
// Every assignment below is a plain null write with no checks, so calling the method twice is
// harmless, a field already null stays null, and the order of the writes does not change the
// result. Because the method is virtual, a derived controller that adds its own element fields can
// override it and call this base version so the fields listed here are still cleared. After it
// runs, any code that reads one of these fields sees null until something assigns it again.
_stpmStepManager = null;
            _stpGeneralInfo = null;
            _fdsHeader = null;
            _tblHeaderTable = null;
            _tblHeaderTableTrAssociatedMarketsRow = null;
            _tblHeaderTableTrAssociatedMarketsRowTdAssociatedMarketsLabelCell = null;
            _lblAssociatedMarketsLabel = null;
            _tdAssociatedMarketsListCell = null;
            _divAssociatedMarketsListRepeaterDiv = null;
            _lnkAddAssociatedMarketsLink = null;
            _tblHeaderTableTrRow0 = null;
            _tblHeaderTableTrRow0TdCell1 = null;
            _lblTemplateIdentifierGen = null;
            _tblHeaderTableTrRow0TdCell2 = null;
            _tblHeaderTableTrRow0TdCell2SpnTemplateIdentifier = null;
            _tblHeaderTableTrRow0TdCell3 = null;
            _tblHeaderTableTrRow1 = null;
            _tblHeaderTableTrRow1TdCell1 = null;
            _lblTemplateNameGen = null;
            _tblHeaderTableTrRow1TdCell2 = null;
            _txtNameGen = null;
            _tblHeaderTableTrRow1TdCell3 = null;
            _tblHeaderTableTrRow2 = null;
            _tblHeaderTableTrRow2TdCell1 = null;
            _lblDescriptionLabel = null;
            _tblHeaderTableTrRow2TdCell2 = null;
            _txaEvalSysDescription = null;
            _tblHeaderTableTrRow2TdCell3 = null;
            _tblHeaderTableTrRow3 = null;
            _tblHeaderTableTrRow3TdCell1 = null;
            _lblActivationStateGen = null;
            _tblHeaderTableTrRow3TdCell2 = null;
            _selActivationStateP2Gen = null;
            _tblHeaderTableTrRow3TdCell3 = null;
            _tblHeaderTableTrRow4 = null;
            _tblHeaderTableTrRow4TdCell1 = null;
            _lblTemplateSharingOptionGen = null;
            _tblHeaderTableTrRow4TdCell2 = null;
            _selTemplateSharingType = null;
            _tblHeaderTableTrRow4TdCell3 = null;
            _fdsVariablesRegion = null;
            _tblVariablesTable = null;
            _tblVariablesTableTrRow1 = null;
            _tblVariablesTableTrRow1TdCell1 = null;
            _spnYouNeedToDeclareAllVariablesThGen = null;
            _tblVariablesTableTrSeparator1 = null;
            _tblVariablesTableTrSeparator1TdCell1 = null;
            _tblVariablesTableTrRow2 = null;
            _tblVariablesTableTrRow2TdCell1 = null;
            _tblVariablesTableTrRow3 = null;
            _tblVariablesTableTrRow3TdCell1 = null;
            _tblVariablesTableTrRow3TdCell1DivButtons = null;
            _btnRemoveSelectedGen = null;
            _btnAddVariableGen = null;
            _stpScales = null;
            _fdsScalesRegion = null;
            _tblScalesTable = null;
            _tblScalesTableTrRow1 = null;
            _tblScalesTableTrRow1TdCell1 = null;
            _spnYouNeedToDeclareAllYourScalesBGen = null;
            _tblScalesTableTrSeparator1 = null;
            _tblScalesTableTrSeparator1TdCell1 = null;
            _tblScalesTableTrRow2 = null;
            _tblScalesTableTrRow2TdCell1 = null;
            _tblScalesTableTrRow3 = null;
            _tblScalesTableTrRow3TdCell1 = null;
            _tblScalesTableTrRow3TdCell1DivButtons = null;
            _btnRemoveSelected1Gen = null;
            _btnAddScaleGen = null;
            _stpCriteriaStep = null;
            _fdsCriteriaRegion = null;
            _tblEvalCriteriaTable = null;
            _tblEvalCriteriaTableTrRow1 = null;
            _tblEvalCriteriaTableTrRow1TdCell1 = null;
            _fltEvalCriteria = null;
            _tblEvalCriteriaTableTrRow2 = null;
            _tblEvalCriteriaTableTrRow2TdCell1 = null;
            _tblEvalCriteriaTableTrRow2TdCell1DivButtons = null;
            _btnRemoveSelected2Gen = null;
            _btnAddCriteriaGen = null;
            _stpWeightingModels = null;
            _fdsWeightingModelsRegion = null;
            _tblWeightingModelsTable = null;
            _tblWeightingModelsTableTrRow1 = null;
            _tblWeightingModelsTableTrRow1TdCell1 = null;
            _spnHereYouCanAddManyOptionsOfWeigGen = null;
            _tblWeightingModelsTableTrSeparator1 = null;
            _tblWeightingModelsTableTrSeparator1TdCell1 = null;
            _tblWeightingModelsTableTrRow2 = null;
            _tblWeightingModelsTableTrRow2TdCell1 = null;
            _tblWeightingModelsTableTrRow3 = null;
            _tblWeightingModelsTableTrRow3TdCell1 = null;
            _tblWeightingModelsTableTrRow3TdCell1DivButtons = null;
            _btnRemoveSelected3Gen = null;
            _btnAddWeightingModelGen = null;
            _stpTieBreakingRules = null;
            _fdsRulesP2Gen = null;
            _fdsRulesP2GenTblContent = null;
            _fdsRulesP2GenTblContentTrRow1 = null;
            _fdsRulesP2GenTblContentTrRow1TdCell1 = null;
            _spnInCaseOfATieBetweenTwoOrMoreReGen = null;
            _fdsRulesP2GenTblContentTrRow2 = null;
            _fdsRulesP2GenTblContentTrRow2TdCell1 = null;
            _lblDefineTieBreakingRulesGen = null;
            _fdsRulesP2GenTblContentTrRow2TdCell2 = null;
            _rdbgDefineTieBreakingRulesP2Gen = null;
            _fdsRulesP2GenTblContentTrRow3 = null;
            _fdsRulesP2GenTblContentTrRow3TdCell1 = null;
            _fdsRulesP2GenTblContentTrRow3TdCell1DivButtonLine = null;
            _btnAddRuleGen = null;
            _btnRemoveSelected4Gen = null;
            _stpPrintTemplates = null;
            _fdsPrintTemplatesP2Gen = null;
            _fdsPrintTemplatesP2GenTblTablePrintTemplates = null;
            _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1 = null;
            _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell1 = null;
            _lblSelectTemplateGen = null;
            _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell2 = null;
            _lkpReportTemplate = null;
            _hdnReportTemplateHidden = null;
            _txtReportTemplateText = null;
            _btnReportTemplateButton = null;
            _lkpReportTemplateAcplAutoCompleteSpnItemReportTemplateName = null;
            _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell3 = null;
            _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2 = null;
            _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell1 = null;
            _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell2 = null;
            _btnViewDocumentGen = null;
            _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell3 = null;
            _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3 = null;
            _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3TdCell1 = null;
            _fdsFDFSP2Gen = null;
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            _btnPreviousStepButton = null;
            _btnSaveAsNew = null;
            _btnValidate = null;
            _btnCreateButton = null;
            _btnUpdate = null;
            _btnDorviFenButton = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitle = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1SpnActionTitle = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRow = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRowTdMutliLanguageCell = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRow = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRowTdSeparatorCell = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRowTdSeparatorCellBrkBreakline = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
            _stphStepPlace = null;
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSaveAsNew = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnValidate = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnUpdate = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnBack = null;
            _mdboxRemoveMarketAssociationConfirmDialog = null;
            _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTable = null;
            _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1 = null;
            _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1 = null;
            _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 = null;
            _spnRemoveMarketAssociationConfirmSpan = null;
            _btnRemoveMarketAssociationConfirmCancelButton = null;
            _btnRemoveMarketAssociationConfirmConfirmButton = null;
        }

        /// <summary>
        /// Sets StateObject default values in case it doesn't already have some value. If you need custom behavior overrite this method.
        /// </summary>                
        protected override void SetModelDefaultValues()
        {

            // Each check below tests HasValue rather than the stored value, so a value that was
            // already set is kept even when it is the opposite of the default. For example, an
            // IsValidationOk that is already true stays true, and only an unset one becomes false.
            // All four CurrentEvalSystem checks dereference CurrentEvalSystem.Value, which must
            // already be non-null, as InitializeModelAttributes makes it.
            if (!this.Model.CurrentEvalSystem.Value.IsValidationOk.HasValue) 
            {
                this.Model.CurrentEvalSystem.Value.IsValidationOk.Value = false;
            }
            if (!this.Model.CurrentEvalSystem.Value.ActivationState.HasValue) 
            {
                // An unset activation state becomes BaseStateDataContract.Active, so a new
                // evaluation system starts in that state unless the model already carried one.
                this.Model.CurrentEvalSystem.Value.ActivationState.Value = BaseStateDataContract.Active;
            }
            if (!this.Model.CurrentEvalSystem.Value.IsTemplate.HasValue) 
            {
                // New evaluation systems default to being templates, and a stored false is
                // preserved because only a missing value is replaced.
                this.Model.CurrentEvalSystem.Value.IsTemplate.Value = true;
            }
            if (!this.Model.CurrentEvalSystem.Value.DefineTieBreakingRules.HasValue) 
            {
                // Tie-breaking rules default to enabled only when no choice is stored, so an
                // explicit false from the model survives this step.
                this.Model.CurrentEvalSystem.Value.DefineTieBreakingRules.Value = true;
            }
            // Unlike the checks above, this flag lives on the model itself rather than on
            // CurrentEvalSystem, so it does not depend on CurrentEvalSystem.Value being set; an
            // unset flag becomes false.
            if (!this.Model.DisplayEvaluationSystemRow.HasValue) 
            {
                this.Model.DisplayEvaluationSystemRow.Value = false;
            }
        }

        /// <summary>
        /// Initialize Model Attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Generated
            this.Model.SelectedFunction.Value = new MathFunctionModel();
                 // Most assignments in this method replace the model value unconditionally and
                 // discard whatever it held before; only MultiLanguages further down is guarded by
                 // a HasValue check. Each tree-valued entry is created as an empty NodeBase of its
                 // own node type. For the collections that get it, InitializeChildNodes is then
                 // called on the new node.
                 this.Model.FunctionVariables.Value = new NodeBase<MathFunctionVariableModelValueNode>();
                 // Initialize next level
                 this.Model.FunctionVariables.Value.InitializeChildNodes();
            // CurrentEvalSystem gets a new, empty EvaluationSystemModel here. This is the object
            // SetModelDefaultValues dereferences, so without this line its HasValue checks on
            // CurrentEvalSystem.Value would fail on null.
            this.Model.CurrentEvalSystem.Value = new EvaluationSystemModel();
                // Variables and TieBreakingRules are assigned on the model itself, not inside the
                // new EvaluationSystemModel, even though they follow CurrentEvalSystem.
                this.Model.Variables.Value = new NodeBase<MathFunctionVariableModelValueNode>();
                // Initialize next level
                this.Model.Variables.Value.InitializeChildNodes();
                this.Model.TieBreakingRules.Value = new NodeBase<TieBreakingRuleModelValueNode>();
                // Initialize next level
                this.Model.TieBreakingRules.Value.InitializeChildNodes();
            // SelectedVariables and SelectedScales hold Int64ValueNode children, separate from the
            // Variables and Scales trees, whose node types carry full models.
            this.Model.SelectedVariables.Value = new NodeBase<Int64ValueNode>();
                 // Initialize next level
                 this.Model.SelectedVariables.Value.InitializeChildNodes();
            this.Model.Scales.Value = new NodeBase<RelativeEvaluationScaleModelValueNode>();
                 // Initialize next level
                 this.Model.Scales.Value.InitializeChildNodes();
            this.Model.SelectedScales.Value = new NodeBase<Int64ValueNode>();
                 // Initialize next level
                 this.Model.SelectedScales.Value.InitializeChildNodes();
            // FoundEvaluationSystems and FoundEvalTeams are created as empty result-set nodes, and
            // unlike the collections around them, no InitializeChildNodes call follows either one.
            this.Model.FoundEvaluationSystems.Value = new NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>();
            this.Model.FoundEvalTeams.Value = new NodeBase<EvaluationTeamSearchQueryResultSetModelValueNode>();
            // ScaleInEdition and VariableInEdition start as fresh, empty models, so any scale or
            // variable that was being edited before this runs is dropped.
            this.Model.ScaleInEdition.Value = new RelativeEvaluationScaleModel();
            this.Model.VariableInEdition.Value = new MathFunctionVariableModel();
            this.Model.EvaluationMatrix.Value = new NodeBase<EvaluationMatrixModelValueNode>();
                 // Initialize next level
                 this.Model.EvaluationMatrix.Value.InitializeChildNodes();
            // The selected language is reset to the name of MvcCultureHelper.CurrentLanguage on
            // every call, even when MultiLanguages below already has a value and is left as it is.
            this.Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            // The language list is built only when absent: if MultiLanguages already has a value,
            // it is kept, so the set of languages is neither rebuilt nor reordered.
            if(!this.Model.MultiLanguages.HasValue) 
            {
                this.Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                // One StringValueNode is added per code in
                // CommonCultureHelper.AllowedLanguageCodes, in the order the collection enumerates
                // them. For example, two codes such as en and fr give two child nodes in that
                // order, and an empty collection leaves MultiLanguages as a node with no children.
                foreach(var allowedLanguage in CommonCultureHelper.AllowedLanguageCodes)
                {
                    this.Model.MultiLanguages.Value.AddChildNode(new StringValueNode(allowedLanguage));
                }
            }
        }
    }
}
