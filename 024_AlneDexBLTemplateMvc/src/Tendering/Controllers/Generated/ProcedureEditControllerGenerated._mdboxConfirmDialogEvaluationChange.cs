using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Paging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> 
    {

        /// <summary>
        /// Declaration of element _mdboxConfirmDialogEvaluationChange
        /// </summary>
        protected MVCViewModalDialog _mdboxConfirmDialogEvaluationChange;

        /// <summary>
        /// Declaration of element _mdboxConfirmDialogEvaluationChangeTblmodalContentTable
        /// </summary>
        protected MVCViewTable _mdboxConfirmDialogEvaluationChangeTblmodalContentTable;

        /// <summary>
        /// Declaration of element _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1
        /// </summary>
        protected MVCViewTableRow _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1;

        /// <summary>
        /// Declaration of element _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1
        /// </summary>
        protected MVCViewTableCell _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1;

        /// <summary>
        /// Declaration of element _lblValidationDialoglblTopEvaluationUpdate
        /// </summary>
        protected MVCViewLabel _lblValidationDialoglblTopEvaluationUpdate;

        /// <summary>
        /// Declaration of element _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1BrkBL3
        /// </summary>
        protected MVCViewBreakline _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1BrkBL3;

        /// <summary>
        /// Declaration of element _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1BrkBL4
        /// </summary>
        protected MVCViewBreakline _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1BrkBL4;

        /// <summary>
        /// Declaration of element _lblValidationDialoglblBottomEvaluationUpdate
        /// </summary>
        protected MVCViewLabel _lblValidationDialoglblBottomEvaluationUpdate;

        /// <summary>
        /// Declaration of element _btnConfirmCancelDialogModalEvaluationUpdate
        /// </summary>
        protected MVCViewButton _btnConfirmCancelDialogModalEvaluationUpdate;

        /// <summary>
        /// Declaration of element _btnConfirmConfirmDialogModalEvaluationUpdate
        /// </summary>
        protected MVCViewButton _btnConfirmConfirmDialogModalEvaluationUpdate;
        #region GENERATED CODE: DO NOT EDIT BY HAND

        /// <summary>
        /// Initializes the element _spnAmortizationPlanRemovalContent
        /// </summary>
        public virtual void InitializeAmortizationPlanRemovalContentElement()
        {
            if (_spnAmortizationPlanRemovalContent == null)
            {
                var internalStringConstant1 = new StringValueWrapper(@"You are about to remove the amortization plan(s). Do you want to proceed?");
                this._spnAmortizationPlanRemovalContent = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnAmortizationPlanRemovalContent")
                {
                    Controller = this,
                    Id = "spnAmortizationPlanRemovalContent",
                    CssClass = @"bMessage",
                    ParentElement = _mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1,
                    HelpText = internalStringConstant1,
                    Title = internalStringConstant1,
                    Text = internalStringConstant1
                };
                if (this._spnAmortizationPlanRemovalContent.Text is StringFormatValueWrapper)
                {
                    var listAttributes = new List<object>();
                    var stringFormatWrapper = this._spnAmortizationPlanRemovalContent.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatWrapper.Values)
                    {
                        listAttributes.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._spnAmortizationPlanRemovalContent.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listAttributes);
                }
                AddViewElementInstance("AmortizationPlanRemovalContent", this._spnAmortizationPlanRemovalContent);
            }
        }

        /// <summary>
        /// Initializes the element _btnConfirmAmortizationPlanRemoval
        /// </summary>
        public virtual void InitializeConfirmAmortizationPlanRemovalElement()
        {
            if (_btnConfirmAmortizationPlanRemoval == null)
            {
                var internalStringConstant1 = new StringValueWrapper(@"Ok");
                this._btnConfirmAmortizationPlanRemoval = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnConfirmAmortizationPlanRemoval")
                {
                    Controller = this,
                    Id = "btnConfirmAmortizationPlanRemoval",
                    CssClass = @"btn btn-sm btn-main ",
                    ParentElement = _mdboxAmortizationPlanRemoval,
                    HelpText = internalStringConstant1,
                    Title = internalStringConstant1,
                    Text = internalStringConstant1
                };
                if (this._btnConfirmAmortizationPlanRemoval.Text is StringFormatValueWrapper)
                {
                    var listAttributes = new List<object>();
                    var stringFormatWrapper = this._btnConfirmAmortizationPlanRemoval.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatWrapper.Values)
                    {
                        listAttributes.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._btnConfirmAmortizationPlanRemoval.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listAttributes);
                }
                this._btnConfirmAmortizationPlanRemoval.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "RemoveAmortizationPlan",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
                this._btnConfirmAmortizationPlanRemoval.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true
                });
                GetServiceActionConfiguration(new string[]
                {
                    "ProcedureEdit.RemoveAmortizationPlan"
                }, this._btnConfirmAmortizationPlanRemoval);
                AddViewElementInstance("ConfirmAmortizationPlanRemoval", this._btnConfirmAmortizationPlanRemoval);
            }
        }

        /// <summary>
        /// Initializes the element _btnCancelAmortizationPlanRemoval
        /// </summary>
        public virtual void InitializeCancelAmortizationPlanRemovalElement()
        {
            if (_btnCancelAmortizationPlanRemoval == null)
            {
                var internalStringConstant1 = new StringValueWrapper(@"Cancel");
                this._btnCancelAmortizationPlanRemoval = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnCancelAmortizationPlanRemoval")
                {
                    Controller = this,
                    Id = "btnCancelAmortizationPlanRemoval",
                    CssClass = @"btn btn-sm btn-main ",
                    ParentElement = _mdboxAmortizationPlanRemoval,
                    HelpText = internalStringConstant1,
                    Title = internalStringConstant1,
                    Text = internalStringConstant1
                };
                if (this._btnCancelAmortizationPlanRemoval.Text is StringFormatValueWrapper)
                {
                    var listAttributes = new List<object>();
                    var stringFormatWrapper = this._btnCancelAmortizationPlanRemoval.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatWrapper.Values)
                    {
                        listAttributes.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._btnCancelAmortizationPlanRemoval.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listAttributes);
                }
                this._btnCancelAmortizationPlanRemoval.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true
                });
                AddViewElementInstance("CancelAmortizationPlanRemoval", this._btnCancelAmortizationPlanRemoval);
            }
        }

        /// <summary>
        /// Initializes the element _mdboxConfirmDialogEvaluationChange
        /// </summary>
        public virtual void InitializeConfirmDialogEvaluationChangeElement()
        {
            if (_mdboxConfirmDialogEvaluationChange == null)
            {
                this._mdboxConfirmDialogEvaluationChange = new MVCViewModalDialog(null)
                {
                    Controller = this,
                    Id = "mdboxConfirmDialogEvaluationChange",
                    CssClass = @"bModal FenlalioModalDialogBox",
                    AddTitle = BooleanValueWrapper.TRUE,
                    AddTitleCloseButton = BooleanValueWrapper.TRUE,
                    AddActionsArea = BooleanValueWrapper.TRUE,
                    AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
                    AutoOpen = BooleanValueWrapper.FALSE,
                    ScrollBar = BooleanValueWrapper.FALSE,
                    EscClose = BooleanValueWrapper.TRUE,
                    ModalClose = BooleanValueWrapper.TRUE,
                    DialogHeight = new IntValueWrapper(230),
                    DialogWidth = new IntValueWrapper(400)
                };
                this._mdboxConfirmDialogEvaluationChange.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeConfirmCancelDialogModalEvaluationUpdateElement();
                this._mdboxConfirmDialogEvaluationChange.ActionsAreaElements.Add(this._btnConfirmCancelDialogModalEvaluationUpdate);
                InitializeConfirmConfirmDialogModalEvaluationUpdateElement();
                this._mdboxConfirmDialogEvaluationChange.ActionsAreaElements.Add(this._btnConfirmConfirmDialogModalEvaluationUpdate);
                this._mdboxConfirmDialogEvaluationChange.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeConfirmDialogEvaluationChangemodalContentTableElement();
                this._mdboxConfirmDialogEvaluationChange.ChildElements.Add(this._mdboxConfirmDialogEvaluationChangeTblmodalContentTable);
                this._mdboxConfirmDialogEvaluationChange.Attributes["Style"] = "display:none";
                ViewData["mdboxConfirmDialogEvaluationChange"] = this._mdboxConfirmDialogEvaluationChange;
                AddViewElementInstance("ConfirmDialogEvaluationChange", this._mdboxConfirmDialogEvaluationChange);
            }
        }

        /// <summary>
        /// Initializes the element _mdboxConfirmDialogEvaluationChangeTblmodalContentTable
        /// </summary>
        public virtual void InitializeConfirmDialogEvaluationChangemodalContentTableElement()
        {
            if (_mdboxConfirmDialogEvaluationChangeTblmodalContentTable == null)
            {
                this._mdboxConfirmDialogEvaluationChangeTblmodalContentTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "mdboxConfirmDialogEvaluationChange_tblmodalContentTable",
                    Width = new Unit("100%"),
                    ParentElement = _mdboxConfirmDialogEvaluationChange
                };
                this._mdboxConfirmDialogEvaluationChangeTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeConfirmDialogEvaluationChangemodalContentTablerow1Element();
                this._mdboxConfirmDialogEvaluationChangeTblmodalContentTable.ChildElements.Add(this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1);
                AddViewElementInstance("ConfirmDialogEvaluationChangemodalContentTable", this._mdboxConfirmDialogEvaluationChangeTblmodalContentTable);
            }
        }

        /// <summary>
        /// Initializes the element _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1
        /// </summary>
        public virtual void InitializeConfirmDialogEvaluationChangemodalContentTablerow1Element()
        {
            if (_mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1 == null)
            {
                this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "mdboxConfirmDialogEvaluationChange_tblmodalContentTable_trrow1",
                    ParentElement = _mdboxConfirmDialogEvaluationChangeTblmodalContentTable
                };
                this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                InitializeConfirmDialogEvaluationChangemodalContentTablerow1cell1Element();
                this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1.Cells.Add(this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1);
                AddViewElementInstance("ConfirmDialogEvaluationChangemodalContentTablerow1", this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1);
            }
        }

        /// <summary>
        /// Initializes the element _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1
        /// </summary>
        public virtual void InitializeConfirmDialogEvaluationChangemodalContentTablerow1cell1Element()
        {
            if (_mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1 == null)
            {
                this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "mdboxConfirmDialogEvaluationChange_tblmodalContentTable_trrow1_tdcell1",
                    CssClass = @"bWarning",
                    ParentElement = _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1
                };
                this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeValidationDialoglblTopEvaluationUpdateElement();
                this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._lblValidationDialoglblTopEvaluationUpdate);
                InitializeConfirmDialogEvaluationChangemodalContentTablerow1cell1BL3Element();
                this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1BrkBL3);
                InitializeConfirmDialogEvaluationChangemodalContentTablerow1cell1BL4Element();
                this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1BrkBL4);
                InitializeValidationDialoglblBottomEvaluationUpdateElement();
                this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._lblValidationDialoglblBottomEvaluationUpdate);
                AddViewElementInstance("ConfirmDialogEvaluationChangemodalContentTablerow1cell1", this._mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1);
            }
        }
        #endregion GENERATED CODE: DO NOT EDIT BY HAND
    }
}
