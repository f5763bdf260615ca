using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using System.Collections.Generic;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using  AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary> 
    /// Class with all the ValueNodes generated from ProcurementProcedureDocumentsMetaModel - DataSheetView ProcedureEdit. 
    /// Can be inherited to override default labels or add extra properties.
    /// DO NOT EDIT (unless you know what yo are doing) this file as it will be re-generated when the DataSheetView is modified.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        public virtual void InitializeMenorCuantiaContractLimitLabelElement()
        {
            if (_lblMenorCuantiaContractLimitLabel == null)
            {
                IValueWrapper<string> lblMenorCuantiaContractLimitLabelMenorCuantiaContractLimitLabelTitle = new StringValueWrapper("Menor cuantía contract limit:");
                #pragma warning disable
                _lblMenorCuantiaContractLimitLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMenorCuantiaContractLimitLabel")
                {
                    Controller = this,
                    Id = "lblMenorCuantiaContractLimitLabel", 
                    ParentElement = _trRowMenorCuantiaContractLimitTdCell1, 
                    
                    HelpText = lblMenorCuantiaContractLimitLabelMenorCuantiaContractLimitLabelTitle,
                    Title = lblMenorCuantiaContractLimitLabelMenorCuantiaContractLimitLabelTitle,
                    Text = lblMenorCuantiaContractLimitLabelMenorCuantiaContractLimitLabelTitle
                };
                if (_lblMenorCuantiaContractLimitLabel.Text is StringFormatValueWrapper)
                {
                    List<object> objlblMenorCuantiaContractLimitLabelMenorCuantiaContractLimitLabelTitle = new List<object>();
                    StringFormatValueWrapper strFormatlblMenorCuantiaContractLimitLabelMenorCuantiaContractLimitLabelTitle = _lblMenorCuantiaContractLimitLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> wrapper in strFormatlblMenorCuantiaContractLimitLabelMenorCuantiaContractLimitLabelTitle.Values)
                    {
                        objlblMenorCuantiaContractLimitLabelMenorCuantiaContractLimitLabelTitle.Add(new { xmlName = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    _lblMenorCuantiaContractLimitLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objlblMenorCuantiaContractLimitLabelMenorCuantiaContractLimitLabelTitle);
                }
                AddViewElementInstance("MenorCuantiaContractLimitLabel", _lblMenorCuantiaContractLimitLabel);
                #pragma warning restore
            }
        }

        public virtual void InitializeRowMenorCuantiaContractLimitCell2Element()
        {
            if (_trRowMenorCuantiaContractLimitTdCell2 == null)
            {
                #pragma warning disable
                _trRowMenorCuantiaContractLimitTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowMenorCuantiaContractLimit_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _trRowMenorCuantiaContractLimit,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMenorCuantiaContractLimitCBoxElement();
                _trRowMenorCuantiaContractLimitTdCell2.ChildElements.Add(_cbxMenorCuantiaContractLimitCBox);
                AddViewElementInstance("RowMenorCuantiaContractLimitCell2", _trRowMenorCuantiaContractLimitTdCell2);
                #pragma warning restore
            }
        }

        public virtual void InitializeMenorCuantiaContractLimitCBoxElement()
        {
            if (_cbxMenorCuantiaContractLimitCBox == null)
            {
                IValueWrapper<string> lblMenorCuantiaContractLimitCboxMenorCuantiaContractLimitCBoxTitle = new StringValueWrapper("");
                #pragma warning disable
                _cbxMenorCuantiaContractLimitCBox = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxMenorCuantiaContractLimitCBox")
                {
                    Controller = this,
                    Id = "cbxMenorCuantiaContractLimitCBox", 
                    Name = "cbxMenorCuantiaContractLimitCBox",
                    ValueNode = () => { return Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia;}, 
                    IsEnabled = false, 
                    ParentElement = _trRowMenorCuantiaContractLimitTdCell2, 
                    Value = Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia,
                    HelpText = lblMenorCuantiaContractLimitCboxMenorCuantiaContractLimitCBoxTitle,
                    Title = lblMenorCuantiaContractLimitCboxMenorCuantiaContractLimitCBoxTitle
                };
                if (Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia != null && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue != null && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue.HasValue)
                {
                    _cbxMenorCuantiaContractLimitCBox.MinValue = Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.MinValue;
                }
                if (Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia != null && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue != null && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue.HasValue)
                {
                    _cbxMenorCuantiaContractLimitCBox.MaxValue = Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.MaxValue;
                }
                _cbxMenorCuantiaContractLimitCBox.DecimalDigits = Model.CurrentYearAnnualPurchasingPlan.Value.DecimalPlaces;
                _cbxMenorCuantiaContractLimitCBox.CurrencyCode = Model.CurrentYearAnnualPurchasingPlan.Value.CurrencyCode;
                if (Model.CurrentYearAnnualPurchasingPlan.HasValue && !ReferenceEquals(Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia, null) && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.IsEnabled == true)
                {
                    MVCViewElementNodeIdentifier nodeIdentifiercbxMenorCuantiaContractLimitCBox = new MVCViewElementNodeIdentifier(Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia);
                    nodeIdentifiercbxMenorCuantiaContractLimitCBox.Name = "cbxMenorCuantiaContractLimitCBox";
                    Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.NodeId = nodeIdentifiercbxMenorCuantiaContractLimitCBox;
                }
                AddViewElementInstance("MenorCuantiaContractLimitCBox", _cbxMenorCuantiaContractLimitCBox);
                #pragma warning restore
            }
        }

        public virtual void InitializeRowMenorCuantiaContractLimitCell3Element()
        {
            if (_trRowMenorCuantiaContractLimitTdCell3 == null)
            {
                #pragma warning disable
                _trRowMenorCuantiaContractLimitTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowMenorCuantiaContractLimit_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _trRowMenorCuantiaContractLimit
                };
                AddViewElementInstance("RowMenorCuantiaContractLimitCell3", _trRowMenorCuantiaContractLimitTdCell3);
                #pragma warning restore
            }
        }

        public virtual void InitializeRowMinimaCuantiaContractLimitElement()
        {
            if (_trRowMinimaCuantiaContractLimit == null)
            {
                #pragma warning disable
                _trRowMinimaCuantiaContractLimit = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRowMinimaCuantiaContractLimit", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsVisible && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.IsVisible == true && Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.HasValue;}), 
                    ParentElement = _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializeRowMinimaCuantiaContractLimitCell1Element();
                _trRowMinimaCuantiaContractLimit.Cells.Add(_trRowMinimaCuantiaContractLimitTdCell1);
                InitializeRowMinimaCuantiaContractLimitCell2Element();
                _trRowMinimaCuantiaContractLimit.Cells.Add(_trRowMinimaCuantiaContractLimitTdCell2);
                InitializeRowMinimaCuantiaContractLimitCell3Element();
                _trRowMinimaCuantiaContractLimit.Cells.Add(_trRowMinimaCuantiaContractLimitTdCell3);
                AddViewElementInstance("RowMinimaCuantiaContractLimit", _trRowMinimaCuantiaContractLimit);
                #pragma warning restore
            }
        }

        public virtual void InitializeRowMinimaCuantiaContractLimitCell1Element()
        {
            if (_trRowMinimaCuantiaContractLimitTdCell1 == null)
            {
                #pragma warning disable
                _trRowMinimaCuantiaContractLimitTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowMinimaCuantiaContractLimit_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _trRowMinimaCuantiaContractLimit,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeMinimaCuantiaContractLimitLabelElement();
                _trRowMinimaCuantiaContractLimitTdCell1.ChildElements.Add(_lblMinimaCuantiaContractLimitLabel);
                AddViewElementInstance("RowMinimaCuantiaContractLimitCell1", _trRowMinimaCuantiaContractLimitTdCell1);
                #pragma warning restore
            }
        }

        public virtual void InitializeMinimaCuantiaContractLimitLabelElement()
        {
            if (_lblMinimaCuantiaContractLimitLabel == null)
            {
                IValueWrapper<string> lblMinimaCuantiaContractLimitLabelMinimaCuantiaContractLimitLabelTitle = new StringValueWrapper("Mínima cuantía contract limit:");
                #pragma warning disable
                _lblMinimaCuantiaContractLimitLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMinimaCuantiaContractLimitLabel")
                {
                    Controller = this,
                    Id = "lblMinimaCuantiaContractLimitLabel", 
                    ParentElement = _trRowMinimaCuantiaContractLimitTdCell1, 
                    
                    HelpText = lblMinimaCuantiaContractLimitLabelMinimaCuantiaContractLimitLabelTitle,
                    Title = lblMinimaCuantiaContractLimitLabelMinimaCuantiaContractLimitLabelTitle,
                    Text = lblMinimaCuantiaContractLimitLabelMinimaCuantiaContractLimitLabelTitle
                };
                if (_lblMinimaCuantiaContractLimitLabel.Text is StringFormatValueWrapper)
                {
                    List<object> objlblMinimaCuantiaContractLimitLabelMinimaCuantiaContractLimitLabelTitle = new List<object>();
                    StringFormatValueWrapper strFormatlblMinimaCuantiaContractLimitLabelMinimaCuantiaContractLimitLabelTitle = _lblMinimaCuantiaContractLimitLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> wrapper in strFormatlblMinimaCuantiaContractLimitLabelMinimaCuantiaContractLimitLabelTitle.Values)
                    {
                        objlblMinimaCuantiaContractLimitLabelMinimaCuantiaContractLimitLabelTitle.Add(new { xmlName = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    _lblMinimaCuantiaContractLimitLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objlblMinimaCuantiaContractLimitLabelMinimaCuantiaContractLimitLabelTitle);
                }
                AddViewElementInstance("MinimaCuantiaContractLimitLabel", _lblMinimaCuantiaContractLimitLabel);
                #pragma warning restore
            }
        }
    }
}
