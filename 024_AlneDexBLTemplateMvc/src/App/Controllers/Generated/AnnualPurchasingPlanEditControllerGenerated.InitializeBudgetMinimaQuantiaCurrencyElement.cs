using Fenlalio.CommonLibrary.MvcBase;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.MetaModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers; 
using AlneDex.BLTemplate.Mvc.Workflow.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Auto generated class -  please do not edit content on this file.
    /// You should edit the file that inherit from this one.
    /// </summary>
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{


		/// <summary>
        /// Initialize method InitializeBudgetMinimaQuantiaCurrencyElement
        /// </summary>
        public virtual void InitializeBudgetMinimaQuantiaCurrencyElement() {if (_spnBudgetMinimaQuantiaCurrency == null)
            {
                _spnBudgetMinimaQuantiaCurrency = new MVCViewSpan()
            {
                Controller = this,
                Id = "spnBudgetMinimaQuantiaCurrency",
                ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2
            };
            _spnBudgetMinimaQuantiaCurrency.Text = new StringBuilderValueWrapper() 
            {
            Values = new CustomList<IValueWrapper<string>>(
             new IValueWrapper<string>[] { new StringValueWrapper(" "), Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode}) };if (_spnBudgetMinimaQuantiaCurrency.Text is StringFormatValueWrapper)
            {
            var lstDataSentences = new List<object>();
            var wrp = _spnBudgetMinimaQuantiaCurrency.Text as StringFormatValueWrapper;
            foreach( var val in wrp.Values)
            {
            lstDataSentences.Add(
                        new 
                        { 
                            name = string.Empty, 
                            value =  val.HasValue ? val.Value : string.Empty
                        }
            );
            }
            _spnBudgetMinimaQuantiaCurrency.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstDataSentences);}AddViewElementInstance("BudgetMinimaQuantiaCurrency", _spnBudgetMinimaQuantiaCurrency);} }
/// <summary>
        /// Initialize method InitializeBudgetInfoBudgetInfoTableRow2Cell3Element
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow2Cell3Element() {if (_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3 == null)
            {
                _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow2_tdCell3",
                CssClass =  "Validation",
                ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow2
            };
            AddViewElementInstance("BudgetInfoBudgetInfoTableRow2Cell3", _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3);} }
/// <summary>
        /// Initialize method InitializeTeamConfigurationElement
        /// </summary>
        public virtual void InitializeTeamConfigurationElement() {if (_fdsTeamConfiguration == null)
            {
                var sentencevalue = new StringValueWrapper("Team & Workflows Configuration");
                _fdsTeamConfiguration = new MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEdit.fdsTeamConfiguration")
            {
                Controller = this,
                Id = "fdsTeamConfiguration",  IsVisible = new DelegateValueWrapper<bool?> (()=> {
                    return Model.UsingTeams.Value == true;
                }),
                ParentElement = _stpGeneralInfoStep,
                HelpText = sentencevalue,
                Title = sentencevalue,
                Legend = sentencevalue,
                SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEdit.fdsTeamConfiguration.ScreenElementHelpText"
            };
            this._fdsTeamConfiguration.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeTeamConfigurationTableTeamManagementElement();
            this._fdsTeamConfiguration.ChildElements.Add(_fdsTeamConfigurationTblTableTeamManagement);
            AddViewElementInstance("TeamConfiguration", _fdsTeamConfiguration);} }
/// <summary>
        /// Initialize method InitializeTeamConfigurationTableTeamManagementElement
        /// </summary>
        public virtual void InitializeTeamConfigurationTableTeamManagementElement() {if (_fdsTeamConfigurationTblTableTeamManagement == null)
            {
                _fdsTeamConfigurationTblTableTeamManagement = new MVCViewTable()
            {
                Controller = this,
                Id = "fdsTeamConfiguration_tblTableTeamManagement",
                CssClass =  "FullWidth",
                ParentElement = _fdsTeamConfiguration
            };
            this._fdsTeamConfigurationTblTableTeamManagement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeTeamConfigurationTableTeamManagementRow1Element();
            this._fdsTeamConfigurationTblTableTeamManagement.ChildElements.Add(_fdsTeamConfigurationTblTableTeamManagementTrRow1);
            AddViewElementInstance("TeamConfigurationTableTeamManagement", _fdsTeamConfigurationTblTableTeamManagement);} }
/// <summary>
        /// Initialize method InitializeTeamConfigurationTableTeamManagementRow1Element
        /// </summary>
        public virtual void InitializeTeamConfigurationTableTeamManagementRow1Element() {if (_fdsTeamConfigurationTblTableTeamManagementTrRow1 == null)
            {
    var mvcViewTableRow = new MVCViewTableRow()
            {
                Controller = this,
                Id = "fdsTeamConfiguration_tblTableTeamManagement_trRow1",
                ParentElement = _fdsTeamConfigurationTblTableTeamManagement,
                Cells = new MVCViewTableCellCollection()
            };
            _fdsTeamConfigurationTblTableTeamManagementTrRow1 = mvcViewTableRow;

            InitializeTeamConfigurationTableTeamManagementRow1Cell1Element();
            mvcViewTableRow.Cells.Add(_fdsTeamConfigurationTblTableTeamManagementTrRow1TdCell1);
			AddViewElementInstance("TeamConfigurationTableTeamManagementRow1", _fdsTeamConfigurationTblTableTeamManagementTrRow1);} }
/// <summary>
        /// Initialize method InitializeTeamConfigurationTableTeamManagementRow1Cell1Element
        /// </summary>
        public virtual void InitializeTeamConfigurationTableTeamManagementRow1Cell1Element() {if (_fdsTeamConfigurationTblTableTeamManagementTrRow1TdCell1 == null)
            {
                _fdsTeamConfigurationTblTableTeamManagementTrRow1TdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "fdsTeamConfiguration_tblTableTeamManagement_trRow1_tdCell1",
                ParentElement = _fdsTeamConfigurationTblTableTeamManagementTrRow1
            };
            this._fdsTeamConfigurationTblTableTeamManagementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeManageAnnualPurchasingPlanWorkflowViewElement();
            this._fdsTeamConfigurationTblTableTeamManagementTrRow1TdCell1.ChildElements.Add(_incManageAnnualPurchasingPlanWorkflowView);
            AddViewElementInstance("TeamConfigurationTableTeamManagementRow1Cell1", _fdsTeamConfigurationTblTableTeamManagementTrRow1TdCell1);} }
/// <summary>
        /// Initialize method InitializeManageAnnualPurchasingPlanWorkflowViewElement
        /// </summary>
        public virtual void InitializeManageAnnualPurchasingPlanWorkflowViewElement() {if (_incManageAnnualPurchasingPlanWorkflowView == null)
            {
                var mvcViewInclude = new MVCViewInclude<AnnualPurchasingPlanWorkflowViewController, AnnualPurchasingPlanWorkflowViewModel, AnnualPurchasingPlanEditModel>("")
            {
                Controller = this,
                Id = "incManageAnnualPurchasingPlanWorkflowView",
                Name = "incManageAnnualPurchasingPlanWorkflowView",
                ParentElement = _fdsTeamConfigurationTblTableTeamManagementTrRow1TdCell1,
                RenderElementId = "TeamConfigurationTable"
            };
            _incManageAnnualPurchasingPlanWorkflowView = mvcViewInclude;
            _incManageAnnualPurchasingPlanWorkflowView.ModelCreator = new AnnualPurchasingPlanEditManageAnnualPurchasingPlanWorkflowViewModelCreator(Model);
            AddViewElementInstance("ManageAnnualPurchasingPlanWorkflowView", _incManageAnnualPurchasingPlanWorkflowView);} }
/// <summary>
        /// Initialize method InitializeGeneralInfoStepFooterInfoTableElement
        /// </summary>
        public virtual void InitializeGeneralInfoStepFooterInfoTableElement() {if (_stpGeneralInfoStepTblFooterInfoTable == null)
            {
                _stpGeneralInfoStepTblFooterInfoTable = new MVCViewTable()
            {
                Controller = this,
                Id = "stpGeneralInfoStep_tblFooterInfoTable",
                CssClass =  "ValidateCompanyMessage",  IsVisible = new DelegateValueWrapper<bool?> (()=> {
                    return Model.MessageInfoFooter.IsVisible;
                }),
                ParentElement = _stpGeneralInfoStep
            };
            this._stpGeneralInfoStepTblFooterInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeGeneralInfoStepFooterInfoTableRow1Element();
            this._stpGeneralInfoStepTblFooterInfoTable.ChildElements.Add(_stpGeneralInfoStepTblFooterInfoTableTrRow1);
            AddViewElementInstance("GeneralInfoStepFooterInfoTable", _stpGeneralInfoStepTblFooterInfoTable);} }
/// <summary>
        /// Initialize method InitializeGeneralInfoStepFooterInfoTableRow1Element
        /// </summary>
        public virtual void InitializeGeneralInfoStepFooterInfoTableRow1Element() {if (_stpGeneralInfoStepTblFooterInfoTableTrRow1 == null)
            {
    var mvcViewTableRow = new MVCViewTableRow()
            {
                Controller = this,
                Id = "stpGeneralInfoStep_tblFooterInfoTable_trRow1",
                ParentElement = _stpGeneralInfoStepTblFooterInfoTable,
                Cells = new MVCViewTableCellCollection()
            };
            _stpGeneralInfoStepTblFooterInfoTableTrRow1 = mvcViewTableRow;

            InitializeGeneralInfoStepFooterInfoTableRow1Cell1Element();
            mvcViewTableRow.Cells.Add(_stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1);
            InitializeGeneralInfoStepFooterInfoTableRow1Cell2Element();
            mvcViewTableRow.Cells.Add(_stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell2);
			AddViewElementInstance("GeneralInfoStepFooterInfoTableRow1", _stpGeneralInfoStepTblFooterInfoTableTrRow1);} }
/// <summary>
        /// Initialize method InitializeGeneralInfoStepFooterInfoTableRow1Cell1Element
        /// </summary>
        public virtual void InitializeGeneralInfoStepFooterInfoTableRow1Cell1Element() {if (_stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1 == null)
            {
                _stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "stpGeneralInfoStep_tblFooterInfoTable_trRow1_tdCell1",
                Width = new System.Web.UI.WebControls.Unit("10px"),
                ParentElement = _stpGeneralInfoStepTblFooterInfoTableTrRow1
            };
            this._stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeGeneralInfoStepFooterInfoTableRow1Cell1ImgInfoElement();
            this._stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1.ChildElements.Add(_stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1ImgImgInfo);
            AddViewElementInstance("GeneralInfoStepFooterInfoTableRow1Cell1", _stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1);} }
/// <summary>
        /// Initialize method InitializeGeneralInfoStepFooterInfoTableRow1Cell1ImgInfoElement
        /// </summary>
        public virtual void InitializeGeneralInfoStepFooterInfoTableRow1Cell1ImgInfoElement() {if (_stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1ImgImgInfo == null)
            {
                _stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1ImgImgInfo = new MVCViewImage()
            {
                Controller = this,
                Id = "stpGeneralInfoStep_tblFooterInfoTable_trRow1_tdCell1_imgImgInfo",
                ParentElement = _stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1
            };
            this._stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1ImgImgInfo.Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (54).png"));
            AddViewElementInstance("GeneralInfoStepFooterInfoTableRow1Cell1ImgInfo", _stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell1ImgImgInfo);} }
/// <summary>
        /// Initialize method InitializeGeneralInfoStepFooterInfoTableRow1Cell2Element
        /// </summary>
        public virtual void InitializeGeneralInfoStepFooterInfoTableRow1Cell2Element() {if (_stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell2 == null)
            {
                _stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell2 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "stpGeneralInfoStep_tblFooterInfoTable_trRow1_tdCell2",
                ParentElement = _stpGeneralInfoStepTblFooterInfoTableTrRow1
            };
            this._stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeFooterInfoTextElement();
            this._stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell2.ChildElements.Add(_txtFooterInfoText);
            AddViewElementInstance("GeneralInfoStepFooterInfoTableRow1Cell2", _stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell2);} }
	}
}
