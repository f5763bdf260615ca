// Stand-in for the product's own generated code (not in the first commit): builders of the procedure edit's elements that its
// generated pieces call and no piece holds, built as the sibling screens build the same elements (the amendment dialogs on its own
// model, the award edit, the contract notice view ...), under the parents its pieces give them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using UserContext = Fenlalio.CommonLibrary.MvcLib.STS.UserContext;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using DataSheetManagerController = AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController;
    using DataSheetManagerModel = AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel;
    using DateTypeDataContract = Fenlalio.CommonLibrary.Services.Contracts.Common.DateTypeDataContract;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using BLModels = AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;


        public abstract partial class ProcedureEditControllerGenerated
    {
        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeLotsListElement()
                {
                    if (this._fdsLotsList == null)
                    {
                        StringValueWrapper label = new StringValueWrapper("Lots");
                this._fdsLotsList = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsLotsList");
            this._fdsLotsList.Controller = this;
            this._fdsLotsList.Id = "fdsLotsList";
            this._fdsLotsList.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsLotsList";
            ((MVCViewElement)this._fdsLotsList).IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                return (this.Model.CurrentRequest.Value.DefineLots.IsVisible || this.Model.CurrentRequest.Value.PriceBoundariesPerLot.IsVisible) && !this.Model.IsPublicityAmendment.Value.Value;
            }
        );
            ((MVCViewElement)this._fdsLotsList).ParentElement = (MVCViewElement)this._divRequestSettingsWrapper;
            this._fdsLotsList.Legend = label;
            ((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsList).ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeCurrentLotsElement();
        ((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsList).ChildElements.Add(this._btnCurrentLots);
            this.InitializeLotsListTableDefineLotsElement();
        ((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsList).ChildElements.Add(this._fdsLotsListTblTableDefineLots);
            this.InitializeLotsWrapperElement();
        ((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsList).ChildElements.Add(this._divLotsWrapper);
        this.AddViewElementInstance(@"LotsList", this._fdsLotsList);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessPercentageRowElement() {
        			if (this._trSeriousnessPercentageRow == null) {
        				this._trSeriousnessPercentageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "trSeriousnessPercentageRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => { return Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value.Value ? true : false; }), ParentElement = _tblFinancialSettingsTable };
        				this._trSeriousnessPercentageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        				this.InitializeSeriousnessPercentageRowEmptyCell1Element();
        
        				this._trSeriousnessPercentageRow.Cells.Add(this._trSeriousnessPercentageRowTdEmptyCell1);
        				this.InitializeSeriousnessPercentageLabelCellElement();
        
        				this._trSeriousnessPercentageRow.Cells.Add(this._tdSeriousnessPercentageLabelCell);
        				this.InitializeSeriousnessPercentageFieldCellElement();
        
        				this._trSeriousnessPercentageRow.Cells.Add(this._tdSeriousnessPercentageFieldCell);
        				this.InitializeSeriousnessPercentageRowCell3Element();
        
        				this._trSeriousnessPercentageRow.Cells.Add(this._trSeriousnessPercentageRowTdCell3);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessMinWagesRowElement()
        		{
        			if (_trSeriousnessMinWagesRow == null)
        			{
        				ProcedureEditControllerGenerated thisController = this;
        				MVCViewTableRow trSeriousnessMinWagesRowNew = new MVCViewTableRow(null);
        
        				trSeriousnessMinWagesRowNew.Controller = this;
        
        				trSeriousnessMinWagesRowNew.Id = "trSeriousnessMinWagesRow";
        
        				trSeriousnessMinWagesRowNew.IsVisible = new DelegateValueWrapper<bool?>(() =>
        				{
        					return Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness != null && Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWagesCheck != null && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.Value.Value ? true : false;
        				});
        
        				trSeriousnessMinWagesRowNew.ParentElement = _tblFinancialSettingsTable;
        
        				thisController._trSeriousnessMinWagesRow = trSeriousnessMinWagesRowNew;
        
        				_trSeriousnessMinWagesRow.Cells = new MVCViewTableCellCollection();
        				InitializeSeriousnessMinWagesRowEmptyCell1Element();
        				_trSeriousnessMinWagesRow.Cells.Add(_trSeriousnessMinWagesRowTdEmptyCell1);
        				InitializeSeriousnessMinWagesLabelCellElement();
        				_trSeriousnessMinWagesRow.Cells.Add(_tdSeriousnessMinWagesLabelCell);
        				InitializeSeriousnessMinWagesFieldCellElement();
        				_trSeriousnessMinWagesRow.Cells.Add(_tdSeriousnessMinWagesFieldCell);
        				InitializeSeriousnessMinWagesRowCell3Element();
        				_trSeriousnessMinWagesRow.Cells.Add(_trSeriousnessMinWagesRowTdCell3);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAmortizationPlanRowElement()
                {
                    if (_trAmortizationPlanRow == null)
                    {
                        _trAmortizationPlanRow = new MVCViewTableRow()
                        {
                            Controller = this,
                            Id = @"trAmortizationPlanRow",
                            IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value || (!Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.IsVisible && Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value.Value)),
                            ParentElement = _tblFinancialSettingsTable,
                        };
                        _trAmortizationPlanRow.Cells = new MVCViewTableCellCollection();
                        InitializeAmortizationPlanRowAmortizationPlanCell1Element();
                        _trAmortizationPlanRow.Cells.Add(_trAmortizationPlanRowTdAmortizationPlanCell1);
                        InitializeAmortizationPlanRowAmortizationPlanCell2Element();
                        _trAmortizationPlanRow.Cells.Add(_trAmortizationPlanRowTdAmortizationPlanCell2);
                        AddViewElementInstance("AmortizationPlanRow", _trAmortizationPlanRow);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayOtherRowElement()
                {
                    if (_trAdvancePayOtherRow == null)
                    {
                        _trAdvancePayOtherRow = new MVCViewTableRow(null)
                        {
                            Controller = this,
                            Id = @"trAdvancePayOtherRow",
                            IsVisible = new DelegateValueWrapper<bool?>(delegate() { return (Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value.Value) && (Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue && !(Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value)); }),
                            ParentElement = _tblFinancialSettingsTable
                        };
                        _trAdvancePayOtherRow.Cells = new MVCViewTableCellCollection();
                        InitializeAdvancePayOtherLabelCellElement();
                        _trAdvancePayOtherRow.Cells.Add(_tdAdvancePayOtherLabelCell);
                        InitializeAdvancePayOtherFieldCellElement();
                        _trAdvancePayOtherRow.Cells.Add(_tdAdvancePayOtherFieldCell);
                        InitializeAdvancePayOtherRowCell3Element();
                        _trAdvancePayOtherRow.Cells.Add(_trAdvancePayOtherRowTdCell3);
                    }
                }

        // As AnnualPurchasingPlanEditSupplier builds it, in the content row's cell, on the edit's step manager (as AwardEdit names it).
        public virtual void InitializeStepPlaceElement()
        		{
        		    if (_stphStepPlace == null)
                    {
                        _stphStepPlace = new MVCViewStepsPlaceHolder()
                        {
                            Controller = this
                            ,Id = "stphStepPlace"
                            ,ParentElement = _trRowContentTdCell1
                        }; 
                        _stphStepPlace.AssociatedStepManagerId = "StepManager"; 
                        if (_stpmStepManager != null)
                        {
                            _stpmStepManager.PostElement = _stphStepPlace;
                        } 
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeRepaymentPlanRowElement()
                {
                    if (_trRepaymentPlanRow == null)
                    {
                        this._trRepaymentPlanRow = new MVCViewTableRow()
                        {
                            Controller = this,
                            Id = "trRepaymentPlanRow",
                            IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value.Value && Model.FinancialSettingsDoc.HasValue && Model.FinancialSettingsDoc.Value.Name.HasValue),
                            ParentElement = _tblFinancialSettingsTable
                        };
                        _trRepaymentPlanRow.Cells = new MVCViewTableCellCollection();
                        InitializeRepaymentPlanLabelCellElement();
                        _trRepaymentPlanRow.Cells.Add(_tdRepaymentPlanLabelCell);
                        InitializeRepaymentPlanFieldCellElement();
                        _trRepaymentPlanRow.Cells.Add(_tdRepaymentPlanFieldCell);
                        InitializeRepaymentPlanRowCell3Element();
                        _trRepaymentPlanRow.Cells.Add(_trRepaymentPlanRowTdCell3);
                    }
                }

        // As BuyerCatalogEdit builds it (on this screen's model and its model creator).
        public virtual void InitializeEvaluationElement()
                {
                    if(_incEvaluation == null)
                    {
                		this._incEvaluation  = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<EvaluationConfigEditController, EvaluationConfigEditModel, ProcedureEditModel>(""){
        				Controller = this,
        					Id = "incEvaluation",
        					Name = "incEvaluation",
        					ParentElement = _stpEvaluationStep,
        					RenderElementId = "RenderElement",
        				    };            	
        					            	_incEvaluation.ModelCreator = new ProcedureEditEvaluationModelCreator(base.Model);
        					            }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayValueRowElement() {
                    if ((this._trComplianceRepayValueRow == null)) {
                        this._trComplianceRepayValueRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                        this._trComplianceRepayValueRow.Controller = this;
                        this._trComplianceRepayValueRow.Id = "trComplianceRepayValueRow";
                        this._trComplianceRepayValueRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => 
                                ((this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null) 
                                    && (this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value == true)) 
                                    && ((this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null) 
                                    && (this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value == true)) 
                                    && ((this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayment != null) 
                                    && (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayment.Value == true)) 
                                    && (!this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue 
                                    || (this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value == false)));
                        this._trComplianceRepayValueRow.ParentElement = _tblFinancialSettingsTable;
                        this._trComplianceRepayValueRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                        this.InitializeComplianceRepayValueRowEmptyCell1Element();
                        this._trComplianceRepayValueRow.Cells.Add(this._trComplianceRepayValueRowTdEmptyCell1);
                        this.InitializeComplianceRepayValueRBCellElement();
                        this._trComplianceRepayValueRow.Cells.Add(this._tdComplianceRepayValueRBCell);
                        this.InitializeComplianceRepayValueFieldCellElement();
                        this._trComplianceRepayValueRow.Cells.Add(this._tdComplianceRepayValueFieldCell);
                        this.InitializeComplianceRepayEndDateLabelCellElement();
                        this._trComplianceRepayValueRow.Cells.Add(this._tdComplianceRepayEndDateLabelCell);
                        this.InitializeComplianceRepayEndDateFieldCellElement();
                        this._trComplianceRepayValueRow.Cells.Add(this._tdComplianceRepayEndDateFieldCell);
                        this.InitializeComplianceRepayValueRowCell3Element();
                        this._trComplianceRepayValueRow.Cells.Add(this._trComplianceRepayValueRowTdCell3);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestValueRowElement()
                {
        			if(_trComplianceInvestValueRow == null)
        			{
        				_trComplianceInvestValueRow =new MVCViewTableRow(null)
        				{
        					Controller = this,
        					Id = "trComplianceInvestValueRow",
        					IsVisible = new DelegateValueWrapper<bool?>(delegate() { return (Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value && ((Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true)) ? true : false); }) 
        				};
        				_trComplianceInvestValueRow.ParentElement = _tblFinancialSettingsTable;
        				_trComplianceInvestValueRow.Cells = new MVCViewTableCellCollection();
        				InitializeComplianceInvestValueRowEmptyCell1Element();
        				_trComplianceInvestValueRow.Cells.Add(_trComplianceInvestValueRowTdEmptyCell1);
        				InitializeComplianceInvestValueRBCellElement();
        				_trComplianceInvestValueRow.Cells.Add(_tdComplianceInvestValueRBCell);
        				InitializeComplianceInvestValueFieldCellElement();
        				_trComplianceInvestValueRow.Cells.Add(_tdComplianceInvestValueFieldCell);
        				InitializeComplianceInvestEndDateLabelCellElement();
        				_trComplianceInvestValueRow.Cells.Add(_tdComplianceInvestEndDateLabelCell);
        				InitializeComplianceInvestEndDateFieldCellElement();
        				_trComplianceInvestValueRow.Cells.Add(_tdComplianceInvestEndDateFieldCell);
        				InitializeComplianceInvestValueRowCell3Element();
        				_trComplianceInvestValueRow.Cells.Add(_trComplianceInvestValueRowTdCell3);
        			}
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayBankAccountRowElement()
        		{
        		
        			if (_trAdvancePayBankAccountRow == null)
        			{
        				 _trAdvancePayBankAccountRow = new MVCViewTableRow()
        				{
        					Controller = this,
        					Id = "trAdvancePayBankAccountRow",
        					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value.Value) && (Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue && !Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value)),
        					ParentElement = _tblFinancialSettingsTable
        				};
        			
        				_trAdvancePayBankAccountRow.Cells = new MVCViewTableCellCollection();
        				InitializeAdvancePayBankAccountLabelCellElement();
        				_trAdvancePayBankAccountRow.Cells.Add(_tdAdvancePayBankAccountLabelCell);
        				InitializeAdvancePayBankAccountFieldCellElement();
        				_trAdvancePayBankAccountRow.Cells.Add(_tdAdvancePayBankAccountFieldCell);
        				InitializeAdvancePayBankAccountRowCell3Element();
        				_trAdvancePayBankAccountRow.Cells.Add(_trAdvancePayBankAccountRowTdCell3);
        
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewLabel InitializesBPINStateNotValidLabelElement(MVCViewElement bPInStateColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
                {
                    StringValueWrapper labelInformativeText = new StringValueWrapper("Not validated");
                    MVCViewLabel retElem = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblsBPINStateNotValidLabel@")
                    {
                        Controller = this,
                        Id = string.Format("lblsBPINStateNotValidLabel_{0}", rowIdxBPINGrid),
                        CssClass = "RedText",
                        IsVisible = new DelegateValueWrapper<bool?>(() => ((BPINItemModelValueNode)item).Value.State.Value == StateDataContract.invalid),
                        ParentElement = bPInStateColColumn,
                        HelpText = ((StringValueWrapper)labelInformativeText),
                        Title = ((StringValueWrapper)labelInformativeText),
                        Text = ((StringValueWrapper)labelInformativeText),
                    };
                    if (retElem.Text is StringFormatValueWrapper stringFormatWrapper)
                    {
                        List<object> valuesList = new List<object>();
                        foreach (IValueWrapper<string> val in stringFormatWrapper.Values)
                        {
                            valuesList.Add(new { Key = "", Value = val.HasValue ? val.Value : "" });
                        }
                        retElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                    }
                    retElem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
                    return retElem;
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeValidStateSpanValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement itemStateColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        		{
        			StringValueWrapper validText = new StringValueWrapper("Valid");
        			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnValidStateSpanValue_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnValidStateSpanValue@")
        			{
        				Controller = this,
        				Id = string.Format("spnValidStateSpanValue_{0}", rowIdxCDPVigenciasFuturasGrid),
        				IsVisible = new DelegateValueWrapper<bool?>(() => { return  item.Value.IsValid.HasValue && item.Value.IsValid.Value.Value; }),
        				ParentElement = itemStateColColumn,
        				HelpText = validText,
        				Title = validText
        			};
        			spnValidStateSpanValue_.Text = validText;
        			
        			if ((spnValidStateSpanValue_.Text is StringFormatValueWrapper))
        			{
        				List<object> sentenceValues = new List<object>();
        				StringFormatValueWrapper formatWrapper = spnValidStateSpanValue_.Text as StringFormatValueWrapper;
        				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in formatWrapper.Values)
        				{
        					sentenceValues.Add(new {
        						LabelString = string.Empty,
        						LabelValue = wrapper.HasValue ? wrapper.Value : string.Empty
        					});
        				}
        				spnValidStateSpanValue_.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
        			}
        			return spnValidStateSpanValue_;
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSIIFPCICodeSpanValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement pciCodeColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        		{
        			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSIIFPCICodeSpanValue_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
        			{
        				Controller = this,
        				Id = string.Format("spnSIIFPCICodeSpanValue_{0}", rowIdxCDPVigenciasFuturasGrid),
        				ValueNode = () => 
        				{
        					return item.Value.PCICode;
        				},
        				ParentElement = pciCodeColColumn,
        
        		};
        			spnSIIFPCICodeSpanValue_.Text = (item.HasValue && item.Value.PCICode.HasValue ? item.Value.PCICode : null);
        			if ((spnSIIFPCICodeSpanValue_.Text is StringFormatValueWrapper))
        			{
        				List<object> sentenceValues = new List<object>();
        				StringFormatValueWrapper formatWrapper = spnSIIFPCICodeSpanValue_.Text as StringFormatValueWrapper;
        				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in formatWrapper.Values)
        				{
        					sentenceValues.Add(new {
        						LabelString = string.Empty,
        						LabelValue = wrapper.HasValue ? wrapper.Value : string.Empty
        					});
        				}
        				spnSIIFPCICodeSpanValue_.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
        			}
        
        			if (item.HasValue && item.Value.PCICode != null && item.Value.PCICode.IsEnabled == true)
        			{
        				MVCViewElementNodeIdentifier pciCodeNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.PCICode);
        				pciCodeNodeIdentifier.Name = string.Format("spnSIIFPCICodeSpanValue_{0}", rowIdxCDPVigenciasFuturasGrid);
        				item.Value.PCICode.NodeId = pciCodeNodeIdentifier;
        			}
        			return spnSIIFPCICodeSpanValue_;
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeSIIFIntegrationUsedValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement usedValueColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        		{
        			StringValueWrapper emptyText = new StringValueWrapper("");
        			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox cbxSIIFIntegrationUsedValue_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxSIIFIntegrationUsedValue@")
        			{
        				Controller = this,
        				Id = string.Format("cbxSIIFIntegrationUsedValue_{0}", rowIdxCDPVigenciasFuturasGrid),
        				Name = string.Format("cbxSIIFIntegrationUsedValue_{0}", rowIdxCDPVigenciasFuturasGrid),
        				ValueNode = () => 
        				{
        					return item.Value.UsedValue;
        				},
        				CssClass = "FloatRightImportant",
        				IsEnabled = false,
        				ParentElement = usedValueColColumn,
        			HelpText = emptyText,
        			Title = emptyText,
        
        		};
        			cbxSIIFIntegrationUsedValue_.Value = item.Value.UsedValue;
        			
        			if (item.Value.UsedValue != null && item.Value.UsedValue.MinValue != null && item.Value.UsedValue.MinValue.HasValue)
        			{
        				cbxSIIFIntegrationUsedValue_.MinValue = item.Value.UsedValue.MinValue;
        			}
        			
        			if (item.Value.UsedValue != null && item.Value.UsedValue.MaxValue != null && item.Value.UsedValue.MaxValue.HasValue)
        			{
        				cbxSIIFIntegrationUsedValue_.MaxValue = item.Value.UsedValue.MaxValue;
        			}
        			cbxSIIFIntegrationUsedValue_.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
        			
        			cbxSIIFIntegrationUsedValue_.CurrencyCode = Model.CurrentCurrency.Value.Code;
        			
        			if (item.HasValue && item.Value.UsedValue != null && item.Value.UsedValue.IsEnabled == true)
        			{
        				MVCViewElementNodeIdentifier usedValueNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.UsedValue);
        				usedValueNodeIdentifier.Name = string.Format("cbxSIIFIntegrationUsedValue_{0}", rowIdxCDPVigenciasFuturasGrid);
        				item.Value.UsedValue.NodeId = usedValueNodeIdentifier;
        			}
        			return cbxSIIFIntegrationUsedValue_;
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewSpan InitializeSIIFIntegrationTypeElement(MVCViewElement typeColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
                {
        
                    this.IncludedScreenCodes.AddIfNew<string>("CommonLibrary.Common.ItemTypeEnum");
                    MVCViewSpan spnSIIFIntegrationType;
                    MVCViewSpan viewElement3 = new MVCViewSpan("CommonLibrary.Common.ItemTypeEnum." + (item.Value.ItemType.Value).ToString());
                    viewElement3.Controller = this;
                    viewElement3.Id = string.Format("spnSIIFIntegrationType_{0}", rowIdxCDPVigenciasFuturasGrid);
                    viewElement3.ValueNode = () => item.Value.ItemType;
                    viewElement3.ParentElement = typeColColumn;
                    spnSIIFIntegrationType = viewElement3;
                    spnSIIFIntegrationType.Text = item.HasValue && item.Value.ItemType.HasValue ? (IValueWrapper<string>) item.Value.ItemType : (IValueWrapper<string>) null;
                    if (spnSIIFIntegrationType.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();
                        StringFormatValueWrapper text = spnSIIFIntegrationType.Text as StringFormatValueWrapper;
                        List<object> objectList = values;
                        foreach (IValueWrapper<string> iValueWrapper in text.Values)
                            objectList.Add((object)new
                            {
                                Label = string.Empty,
                                Value = !iValueWrapper.HasValue ? string.Empty : iValueWrapper.Value
                            });
                        spnSIIFIntegrationType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                    }
                    if (item.HasValue && ((object)item.Value.ItemType != null && item.Value.ItemType.IsEnabled))
                    {
                        MVCViewElementNodeIdentifier viewElementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)item.Value.ItemType);
                        viewElementNodeIdentifier.Name = string.Format("spnSIIFIntegrationType_{0}", rowIdxCDPVigenciasFuturasGrid);
                        item.Value.ItemType.NodeId = (INodeIdentifier)viewElementNodeIdentifier;
                    }
                    return spnSIIFIntegrationType;
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewSpan InitializeSIIFIntegrationStateElement(MVCViewElement sIIFStateColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid) 
        		{
        			this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ItemIntegrationStateEnum");
        
        			var sIIFStateSpan = new MVCViewSpan("CommonLibrary.Common.ItemIntegrationStateEnum." + ((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState.Value.ToString())
        			{	
        				 Controller = this,
        				 Id = string.Format("spnSIIFIntegrationState_{0}", rowIdxCDPVigenciasFuturasGrid),
        				 ValueNode = () => ((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState,
        				 ParentElement = sIIFStateColColumn
        			};
        			sIIFStateSpan.Text = item.HasValue && ((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState.HasValue ? ((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState : null;
        			if (sIIFStateSpan.Text is StringFormatValueWrapper)
        			{
        				var sIIFStateValues = new List<object>();
        				var sIIFStateFormatter = sIIFStateSpan.Text as StringFormatValueWrapper;
        				foreach (var sIIFStateValue in sIIFStateFormatter.Values)
        				    sIIFStateValues.Add(new { Tag = string.Empty, Value = sIIFStateValue.HasValue ? sIIFStateValue.Value : string.Empty });
        				sIIFStateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sIIFStateValues);
        			}
        
        			if (item.HasValue && ((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState != null && ((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState.IsEnabled) 
        			{
        				MVCViewElementNodeIdentifier sIIFStateNodeId=new MVCViewElementNodeIdentifier(((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState);
        				sIIFStateNodeId.Name = string.Format("spnSIIFIntegrationState_{0}", rowIdxCDPVigenciasFuturasGrid);
        				((SIIFIntegrationItemModelGenerated)item.Value).IntegrationState.NodeId = sIIFStateNodeId;
        			}
        			return sIIFStateSpan;
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewSpan InitializeSIIFIntegrationItemCodeElement(MVCViewElement codeColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
                {
        
                    MVCViewSpan spnSIIFIntegrationItemCode;
                    MVCViewSpan viewElement2 = new MVCViewSpan();
                    viewElement2.Controller = this;
                    viewElement2.Id = string.Format("spnSIIFIntegrationItemCode_{0}", rowIdxCDPVigenciasFuturasGrid);
                    viewElement2.ValueNode = () => item.Value.Code;
                    viewElement2.ParentElement = codeColColumn;
                    spnSIIFIntegrationItemCode = viewElement2;
                    spnSIIFIntegrationItemCode.Text = item.HasValue && item.Value.Code.HasValue ? (IValueWrapper<string>) item.Value.Code : (IValueWrapper<string>) null;
                    if (spnSIIFIntegrationItemCode.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();
                        StringFormatValueWrapper text = spnSIIFIntegrationItemCode.Text as StringFormatValueWrapper;
                        List<object> objectList = values;
                        foreach (IValueWrapper<string> iValueWrapper in text.Values)
                            objectList.Add((object)new
                            {
                                Label = string.Empty,
                                Value = !iValueWrapper.HasValue ? string.Empty : iValueWrapper.Value
                            });
                        spnSIIFIntegrationItemCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                    }
                    if (item.HasValue && ((object)item.Value.Code != null && item.Value.Code.IsEnabled))
                    {
                        MVCViewElementNodeIdentifier viewElementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)item.Value.Code);
                        viewElementNodeIdentifier.Name = string.Format("spnSIIFIntegrationItemCode_{0}", rowIdxCDPVigenciasFuturasGrid);
                        item.Value.Code.NodeId = (INodeIdentifier)viewElementNodeIdentifier;
                    }
                    return spnSIIFIntegrationItemCode;
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MvcViewCurrencyBox InitializeSIIFIntegrationBalanceElement(MVCViewElement balanceColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid) 
        		{
        			
        			var cbxSIIFIntegrationBalanceLabels = new StringValueWrapper("");
        			var cbxSIIFIntegrationBalance = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxSIIFIntegrationBalance@")
        			{	
        				 Controller = this,
        				 Id = string.Format("cbxSIIFIntegrationBalance_{0}", rowIdxCDPVigenciasFuturasGrid),
        				 Name = string.Format("cbxSIIFIntegrationBalance_{0}", rowIdxCDPVigenciasFuturasGrid),
        				 ValueNode = () => ((SIIFIntegrationItemModelGenerated)item.Value).Balance,
        				 CssClass = "FloatRightImportant",
        				 IsEnabled = false,
        				 ParentElement = balanceColColumn,
        				 HelpText = cbxSIIFIntegrationBalanceLabels,
        				 Title = cbxSIIFIntegrationBalanceLabels
        			};
        			cbxSIIFIntegrationBalance.Value = ((SIIFIntegrationItemModelGenerated)item.Value).Balance;
        			if (((SIIFIntegrationItemModelGenerated)item.Value).Balance != null && ((SIIFIntegrationItemModelGenerated)item.Value).Balance.MinValue != null && ((SIIFIntegrationItemModelGenerated)item.Value).Balance.MinValue.HasValue)
        			{	cbxSIIFIntegrationBalance.MinValue = ((SIIFIntegrationItemModelGenerated)item.Value).Balance.MinValue;		}
        			if (((SIIFIntegrationItemModelGenerated)item.Value).Balance != null && ((SIIFIntegrationItemModelGenerated)item.Value).Balance.MaxValue != null && ((SIIFIntegrationItemModelGenerated)item.Value).Balance.MaxValue.HasValue)
        			{	cbxSIIFIntegrationBalance.MaxValue = ((SIIFIntegrationItemModelGenerated)item.Value).Balance.MaxValue;		}
        			cbxSIIFIntegrationBalance.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;
        			cbxSIIFIntegrationBalance.CurrencyCode = this.Model.CurrentCurrency.Value.Code;
        
        			if (item.HasValue && ((SIIFIntegrationItemModelGenerated)item.Value).Balance != null && ((SIIFIntegrationItemModelGenerated)item.Value).Balance.IsEnabled) 
        			{
        				MVCViewElementNodeIdentifier cbxSIIFIntegrationBalanceNodeId=new MVCViewElementNodeIdentifier(((SIIFIntegrationItemModelGenerated)item.Value).Balance);
        				cbxSIIFIntegrationBalanceNodeId.Name = string.Format("cbxSIIFIntegrationBalance_{0}", rowIdxCDPVigenciasFuturasGrid);
        				((SIIFIntegrationItemModelGenerated)item.Value).Balance.NodeId = cbxSIIFIntegrationBalanceNodeId;
        			}
        			return cbxSIIFIntegrationBalance;
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeNationalOfficialNoticeNumberRowElement()
        		{
        			if (_trNationalOfficialNoticeNumberRow == null)
        			{
        				_trNationalOfficialNoticeNumberRow = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
        				{
        					Controller = this,
        					Id = "trNationalOfficialNoticeNumberRow",
        					IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.NationalOfficialPlatformOriginated.HasValue && Model.CurrentRequest.Value.NationalOfficialNoticeNumber.HasValue),
        					ParentElement = _fdsAnnouncementTblAnnouncementTable,
        				};
        				
        				_trNationalOfficialNoticeNumberRow.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        				InitializeNationalOfficialNoticeNumberRowCell1Element();
        				_trNationalOfficialNoticeNumberRow.Cells.Add(_trNationalOfficialNoticeNumberRowTdCell1);
        				InitializeNationalOfficialNoticeNumberRowCell2Element();
        				_trNationalOfficialNoticeNumberRow.Cells.Add(_trNationalOfficialNoticeNumberRowTdCell2);
        				InitializeNationalOfficialNoticeNumberRowCell3Element();
        				_trNationalOfficialNoticeNumberRow.Cells.Add(_trNationalOfficialNoticeNumberRowTdCell3);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeLotsListTableDefineLotsRow1Element()
                {
                    if (this._fdsLotsListTblTableDefineLotsTrRow1 == null)
                    {
                        this._fdsLotsListTblTableDefineLotsTrRow1 = new MVCViewTableRow(null);
            this._fdsLotsListTblTableDefineLotsTrRow1.Controller = this;
            this._fdsLotsListTblTableDefineLotsTrRow1.Id = "fdsLotsList_tblTableDefineLots_trRow1";
            ((MVCViewElement)this._fdsLotsListTblTableDefineLotsTrRow1).ParentElement = (MVCViewElement)this._fdsLotsListTblTableDefineLots;
            this._fdsLotsListTblTableDefineLotsTrRow1.Cells = new MVCViewTableCellCollection();
            this.InitializeLotsListTableDefineLotsRow1Cell1Element();
        this._fdsLotsListTblTableDefineLotsTrRow1.Cells.Add(this._fdsLotsListTblTableDefineLotsTrRow1TdCell1);
            this.InitializeLotsListTableDefineLotsRow1Cell2Element();
        this._fdsLotsListTblTableDefineLotsTrRow1.Cells.Add(this._fdsLotsListTblTableDefineLotsTrRow1TdCell2);
            this.InitializeLotsListTableDefineLotsRow1Cell3Element();
        this._fdsLotsListTblTableDefineLotsTrRow1.Cells.Add(this._fdsLotsListTblTableDefineLotsTrRow1TdCell3);
        this.AddViewElementInstance(@"LotsListTableDefineLotsRow1", this._fdsLotsListTblTableDefineLotsTrRow1);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeInvalidStateSpanValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement itemStateColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
        		{
        			StringValueWrapper invalidText = new StringValueWrapper("-");
        			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnInvalidStateSpanValue_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnInvalidStateSpanValue@")
        			{
        				Controller = this,
        				Id = string.Format("spnInvalidStateSpanValue_{0}", rowIdxCDPVigenciasFuturasGrid),
        				IsVisible = new DelegateValueWrapper<bool?>(() => { return  !item.Value.IsValid.HasValue || !item.Value.IsValid.Value.Value; }),
        				ParentElement = itemStateColColumn,
        				HelpText = invalidText,
        				Title = invalidText
        			};
        			spnInvalidStateSpanValue_.Text = invalidText;
        			
        			if ((spnInvalidStateSpanValue_.Text is StringFormatValueWrapper))
        			{
        				List<object> sentenceValues = new List<object>();
        				StringFormatValueWrapper formatWrapper = spnInvalidStateSpanValue_.Text as StringFormatValueWrapper;
        				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in formatWrapper.Values)
        				{
        					sentenceValues.Add(new {
        						LabelString = string.Empty,
        						LabelValue = wrapper.HasValue ? wrapper.Value : string.Empty
        					});
        				}
        				spnInvalidStateSpanValue_.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
        			}
        			return spnInvalidStateSpanValue_;
        		}

        // As AnnualPurchasingPlanEdit builds it.
        public virtual void InitializeConfirmDialogElement()
            {
              if(_mdboxConfirmDialog == null)
               {
                 StringValueWrapper _buttonLabel = new StringValueWrapper("");
                _mdboxConfirmDialog = new MVCViewModalDialog("BusinessLine.Tendering.ProcedureEdit.mdboxConfirmDialog") { Controller = this, Id = "mdboxConfirmDialog", Title = _buttonLabel, HelpText = _buttonLabel, CssClass = "bModal VortalModalDialogBox", DialogTitle = new StringValueWrapper("Confirmation Message"), DialogWidth = new IntValueWrapper(400), DialogHeight = new IntValueWrapper(230), AddTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, AddTitleCloseButton = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, AddActionsArea = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, AddActionsAreaCloseBtn = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE, AutoOpen = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE, ScrollBar = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE, EscClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, ModalClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE };
                 _mdboxConfirmDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeConfirmCancelDialogModalElement();
                 _mdboxConfirmDialog.ActionsAreaElements.Add(_btnConfirmCancelDialogModal);
                 InitializeConfirmConfirmDialogModalElement();
                 _mdboxConfirmDialog.ActionsAreaElements.Add(_btnConfirmConfirmDialogModal);
                 _mdboxConfirmDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeConfirmDialogmodalContentTableElement();
                 _mdboxConfirmDialog.ChildElements.Add(_mdboxConfirmDialogTblmodalContentTable);
                 _mdboxConfirmDialog.Attributes["Style"]="display:none";
                 this.ViewData["mdboxConfirmDialog"] = _mdboxConfirmDialog;
                 AddViewElementInstance("ConfirmDialog", _mdboxConfirmDialog);
               }
            }

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityValueRowElement()
        		{
        			if (this._trCivilLiabilityValueRow == null)
        			{
        				this._trCivilLiabilityValueRow = new MVCViewTableRow((string)null)
        				{
        					Controller = this,
        					Id = @"trCivilLiabilityValueRow",
        					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiability.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiability != null && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiability.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValueCheck.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValueCheck != null && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityValueCheck.Value.Value),
        					ParentElement = _tblFinancialSettingsTable,
        				};
        				_trCivilLiabilityValueRow.Cells = new MVCViewTableCellCollection();
        				InitializeCivilLiabilityValueRowEmptyCell1Element();
        				this._trCivilLiabilityValueRow.Cells.Add(_trCivilLiabilityValueRowTdEmptyCell1);
        				InitializeCivilLiabilityValueLabelCellElement();
        				_trCivilLiabilityValueRow.Cells.Add(_tdCivilLiabilityValueLabelCell);
        				InitializeCivilLiabilityValueFieldCellElement();
        				_trCivilLiabilityValueRow.Cells.Add(_tdCivilLiabilityValueFieldCell);
        				InitializeCivilLiabilityValueCurrencyCellElement();
        				_trCivilLiabilityValueRow.Cells.Add(_tdCivilLiabilityValueCurrencyCell);
        				InitializeCivilLiabilityValueRowCell3Element();
        				_trCivilLiabilityValueRow.Cells.Add(_trCivilLiabilityValueRowTdCell3);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityPercentageRowElement()
        		{
        			if (_trCivilLiabilityPercentageRow == null)
        			{
        				MVCViewTableRow lMVCViewTableRowTemp = new MVCViewTableRow();
        				lMVCViewTableRowTemp.Controller = this;
        				lMVCViewTableRowTemp.Id = "trCivilLiabilityPercentageRow";
        				lMVCViewTableRowTemp.IsVisible = new DelegateValueWrapper<bool?>(() => 
        				{ 
        					return
        					this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value == true && 
        					this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiability.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiability.Value == true && 
        					this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.Value == true;
        				}
        				);
        				lMVCViewTableRowTemp.ParentElement = _tblFinancialSettingsTable;
        				this._trCivilLiabilityPercentageRow = lMVCViewTableRowTemp;
        				#region trCivilLiabilityPercentageRowControlInformation
        				_trCivilLiabilityPercentageRow.Cells = new MVCViewTableCellCollection();
        				InitializeCivilLiabilityPercentageRowEmptyCell1Element();
        				this._trCivilLiabilityPercentageRow.Cells.Add(_trCivilLiabilityPercentageRowTdEmptyCell1);
        				InitializeCivilLiabilityPercentageLabelCellElement();
        				this._trCivilLiabilityPercentageRow.Cells.Add(_tdCivilLiabilityPercentageLabelCell);
        				InitializeCivilLiabilityPercentageFieldCellElement();
        				this._trCivilLiabilityPercentageRow.Cells.Add(_tdCivilLiabilityPercentageFieldCell);
        				InitializeCivilLiabilityPercentageRowCell3Element();
        				this._trCivilLiabilityPercentageRow.Cells.Add(_trCivilLiabilityPercentageRowTdCell3);
        				#endregion
        
        			}
        		}

        // As AwardEdit builds it.
        public virtual void InitializeBudgetSettingsSIIFIntegrationTableElement()
                {
                    if (this._fdsBudgetSettingsTblSIIFIntegrationTable == null)
                    {
                        this._fdsBudgetSettingsTblSIIFIntegrationTable = new MVCViewTable()
                        {
                            Controller = this,
                            Id = "fdsBudgetSettings_tblSIIFIntegrationTable",
                            CssClass = "Form",
                            ParentElement = _fdsBudgetSettings
                        };
                        this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        /* Creates the CDPBalanceRow element and adds it to the TBODY element on the parent element */
                        this.InitializeCDPBalanceRowElement();
                        this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements.Add(this._trCDPBalanceRow);
        
                        /* Creates the VigenciaFuturaBalanceRow element and adds it to the TBODY element on the parent element */
                        this.InitializeVigenciaFuturaBalanceRowElement();
                        this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements.Add(this._trVigenciaFuturaBalanceRow);
        
                        /* Creates the TotalBalanceRow element and adds it to the TBODY element on the parent element */
                        this.InitializeTotalBalanceRowElement();
                        this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements.Add(this._trTotalBalanceRow);
        
                        /* Creates the SIIFIntegrationStateRow element and adds it to the TBODY element on the parent element */
                        this.InitializeSIIFIntegrationStateRowElement();
                        this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements.Add(this._trSIIFIntegrationStateRow);
        
                        /* Creates the SIIFIntegrationDateRow element and adds it to the TBODY element on the parent element */
                        this.InitializeSIIFIntegrationDateRowElement();
                        this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements.Add(this._trSIIFIntegrationDateRow);
        
                        InitializeActionsRowElement();
                        this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements.Add(this._trActionsRow);
        
                        this.AddViewElementInstance("BudgetSettingsSIIFIntegrationTable", this._fdsBudgetSettingsTblSIIFIntegrationTable);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewSelect InitializeBPINYearComboElement(MVCViewElement bPINYearColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        		{
        			StringValueWrapper emptyString__ = new StringValueWrapper("") ;
        
        			var selBPINYearCombo = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selBPINYearCombo@")
        			{
        				Controller = this,
        				Id = String.Format("selBPINYearCombo_{0}", rowIdxBPINGrid),
        				Name = String.Format("selBPINYearCombo_{0}", rowIdxBPINGrid),
        				ValueNode = () => 
        							item.Value.Year,
        				IsEnabled = 
        				(Model.CurrentRequest.Value.BPINItems.IsEnabled && Model.BudgetSettingsEditable != null)
        				&& Model.BudgetSettingsEditable.Value.HasValue && Model.BudgetSettingsEditable.Value.Value == true && object.Equals(item.Value.State.Value, StateDataContract.Enabled),
        				ParentElement = bPINYearColColumn,
        				HelpText = emptyString__,
        				Title = emptyString__,
        				LoadMSDropdownScript = false
        				,DropDownOrientation = MVCViewEnumDropDownOrientation.Auto 
        				,AddDefaultOption = false 
        			};
        			
        			var selBPINYearComboServiceMethodName = "UpdateBPINYearModel";
        
        			selBPINYearCombo.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, String>(Model.BPINYearsList ,itemBPINYearCombo => new MVCViewOption ()
        			{
        				Text = itemBPINYearCombo,
        				Value = itemBPINYearCombo , 
        				Selected = item.Value.Year.HasValue && item.Value.Year.Value.Equals(itemBPINYearCombo.Value),
        			} );
        
        			selBPINYearCombo.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");			selBPINYearCombo.OnChange.Add(new MVCViewElementCallActionTrigger()
        			{						
        				AreaName = AREA_NAME,
        				ControllerName = CONTROLLER_NAME,
        				ActionName = selBPINYearComboServiceMethodName,
        				UseAjax = true,
        				BlockForm = true,
        				Method = HttpVerbs.Get,
        				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "itemId", Value = item.Value.Id} , new MVCViewArgument() {Name = "value" , Value = new MVCViewFormElementArgumentValue() { Element = () => selBPINYearCombo , AddEncodeUri = true 	}}})
        			});
        
        			if (item.HasValue)
        			{
        				if (item.Value.Year != null)
        				{
        					if (item.Value.Year.IsEnabled)
        					{
        						var selBPINYearComboModelId = new MVCViewElementNodeIdentifier(item.Value.Year);
        						selBPINYearComboModelId.Name = String.Format("selBPINYearCombo_{0}", rowIdxBPINGrid);
        						item.Value.Year.NodeId = selBPINYearComboModelId;		
        					}
        				}
        			}
        
        			GetServiceActionConfiguration(new List<String>(){ "ProcedureEdit.UpdateBPINYearModel" }, selBPINYearCombo);
        			
        			return selBPINYearCombo;
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewLabel InitializeBPINStateValidLabelElement(MVCViewElement bPInStateColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
                {
                    StringValueWrapper labelInformativeText = new StringValueWrapper("Validated");
                    MVCViewLabel retElem = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBPINStateValidLabel@")
                    {
                        Controller = this,
                        Id = string.Format("lblBPINStateValidLabel_{0}", rowIdxBPINGrid),
                        IsVisible = new DelegateValueWrapper<bool?>(() => ((BPINItemModelValueNode)item).Value.State.Value == StateDataContract.valid),
                        ParentElement = bPInStateColColumn,
                        HelpText = ((StringValueWrapper)labelInformativeText),
                        Title = ((StringValueWrapper)labelInformativeText),
                        Text = ((StringValueWrapper)labelInformativeText),
                    };
                    if (retElem.Text is StringFormatValueWrapper stringFormatWrapper)
                    {
                        List<object> valuesList = new List<object>();
                        foreach (IValueWrapper<string> val in stringFormatWrapper.Values)
                        {
                            valuesList.Add(new { Key = "", Value = val.HasValue ? val.Value : "" });
                        }
                        retElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                    }
                    retElem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;color:#6eab27;");
                    return retElem;
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewDiv InitializeBPINModalDivElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
                {
                    MVCViewDiv retElem = new MVCViewDiv(null)
                    {
                        Controller = this,
                        Id = string.Format("divBPINModalDiv_{0}", rowIdxBPINGrid),
                        CssClass = "bModal FenlalioModalDialog PositionSticky",
                        ParentElement = parent,
                    };
                    retElem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width: 600px;height: 300px;border: 1px solid #ccc;overflow: auto;");
                    retElem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    MVCViewFieldSet bPINItemDetails = InitializeBPINItemDetailsElement(retElem, item, rowIdxBPINGrid);
                    retElem.ChildElements.Add(bPINItemDetails);
                    return retElem;
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewButton InitializeBPINConsultButtonElement(MVCViewElement bPINValidationColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
                {
                    StringValueWrapper labelInformativeText = new StringValueWrapper("Consult");
                    MVCViewButton retElem = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnBPINConsultButton@")
                    {
                        Controller = this,
                        Id = string.Format("btnBPINConsultButton_{0}", rowIdxBPINGrid),
                        CssClass = "btn btn-secondary btn-sm pull-left",
                        ParentElement = bPINValidationColColumn,
                        HelpText = ((StringValueWrapper)labelInformativeText),
                        Title = ((StringValueWrapper)labelInformativeText),
                        Text = ((StringValueWrapper)labelInformativeText),
                    };
                    if (retElem.Text is StringFormatValueWrapper stringFormatWrapper)
                    {
                        List<object> valuesList = new List<object>();
                        foreach (IValueWrapper<string> val in stringFormatWrapper.Values)
                        {
                            valuesList.Add(new { Key = "", Value = val.HasValue ? val.Value : "" });
                        }
                        retElem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                    }
                    retElem.OnClick.Add(new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "OpenModalDialogBPINConsult",
                        UseAjax = true,
                        BlockForm = true,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                Name = "bPINItemId",
                                Value = item.Value.Id,
                            }
                        }),
                    });
                    base.GetServiceActionConfiguration(new string[] { "ProcedureEdit.OpenModalDialogBPINConsult" }, retElem);
                    return retElem;
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewTextBox InitializeBPINCodeValueTextBoxElement(MVCViewElement bPINCodeColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
        		{
        			StringValueWrapper emptyString__ = new StringValueWrapper("") ;
        
        			var txtBPINCodeValueTextBox = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtBPINCodeValueTextBox@")
        			{
        				Controller = this,
        				Id = String.Format("txtBPINCodeValueTextBox_{0}", rowIdxBPINGrid),
        				Name = String.Format("txtBPINCodeValueTextBox_{0}", rowIdxBPINGrid),
        				ValueNode = () => 
        							item.Value.BPINCode,
        				IsEnabled = 
        				(Model.CurrentRequest.Value.BPINItems.IsEnabled && Model.BudgetSettingsEditable != null)
        				&& Model.BudgetSettingsEditable.Value.HasValue && Model.BudgetSettingsEditable.Value.Value == true && object.Equals(item.Value.State.Value, StateDataContract.Enabled),
        				ParentElement = bPINCodeColColumn,
        				HelpText = emptyString__,
        				Title = emptyString__,
        				DataFormat = MVCViewDataFormatEnum.Integer32Positive ,
        				Value = item.Value.BPINCode 
        				,MaxLength = 20 
        			};
        			
        			var txtBPINCodeValueTextBoxServiceMethodName = "UpdateBPINCodeModel";
        
        			txtBPINCodeValueTextBox.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");			txtBPINCodeValueTextBox.OnChange.Add(new MVCViewElementCallActionTrigger()
        			{						
        				AreaName = AREA_NAME,
        				ControllerName = CONTROLLER_NAME,
        				ActionName = txtBPINCodeValueTextBoxServiceMethodName,
        				UseAjax = true,
        				BlockForm = true,
        				Method = HttpVerbs.Get,
        				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "itemId", Value = item.Value.Id} , new MVCViewArgument() {Name = "value" , Value = new MVCViewFormElementArgumentValue() { Element = () => txtBPINCodeValueTextBox , AddEncodeUri = true 	}}})
        			});
        
        			if (item.HasValue)
        			{
        				if (item.Value.BPINCode != null)
        				{
        					if (item.Value.BPINCode.IsEnabled)
        					{
        						var txtBPINCodeValueTextBoxModelId = new MVCViewElementNodeIdentifier(item.Value.BPINCode);
        						txtBPINCodeValueTextBoxModelId.Name = String.Format("txtBPINCodeValueTextBox_{0}", rowIdxBPINGrid);
        						item.Value.BPINCode.NodeId = txtBPINCodeValueTextBoxModelId;		
        					}
        				}
        			}
        
        			GetServiceActionConfiguration(new List<String>(){ "ProcedureEdit.UpdateBPINCodeModel" }, txtBPINCodeValueTextBox);
        			
        			return txtBPINCodeValueTextBox;
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePaymentsPercentageRowElement()
            	{
        
                    if(_trAdvancePaymentsPercentageRow == null)
            		{
        
        
        
            			ProcedureEditControllerGenerated lControllerInstance = this;
            			_trAdvancePaymentsPercentageRow = new MVCViewTableRow()
            			{
            				Controller = this,
            				Id = "trAdvancePaymentsPercentageRow",
            				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value == true),
            				ParentElement = _tblFinancialSettingsTable
            			};
                        _trAdvancePaymentsPercentageRow.Cells = new MVCViewTableCellCollection();
            			InitializeAdvancePaymentsPercentageLabelCellElement();
                        _trAdvancePaymentsPercentageRow.Cells.Add(_tdAdvancePaymentsPercentageLabelCell);
            			InitializeAdvancePaymentsPercentageFieldCellElement();
                        _trAdvancePaymentsPercentageRow.Cells.Add(_tdAdvancePaymentsPercentageFieldCell);
            			InitializeAdvancePaymentsPercentageRowCell3Element();
                        _trAdvancePaymentsPercentageRow.Cells.Add(_trAdvancePaymentsPercentageRowTdCell3);
                    }
        
            	}

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayIndependentPropertyRowElement()
                {
                    if (_trAdvancePayIndependentPropertyRow == null)
                    {
        
                        _trAdvancePayIndependentPropertyRow = new MVCViewTableRow()
                            {
                                Controller = this,
                                Id = "trAdvancePayIndependentPropertyRow",
                                IsVisible = (new DelegateValueWrapper<bool?>(() => { return base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value.Value; })),
                                ParentElement = _tblFinancialSettingsTable,
                           };
        
                        _trAdvancePayIndependentPropertyRow.Cells = new MVCViewTableCellCollection();
        
                        this.InitializeAdvancePayIndependentPropertyLabelCellElement();
                        _trAdvancePayIndependentPropertyRow.Cells.Add(_tdAdvancePayIndependentPropertyLabelCell);
                        this.InitializeAdvancePayIndependentPropertyFieldCellElement();
                        _trAdvancePayIndependentPropertyRow.Cells.Add(_tdAdvancePayIndependentPropertyFieldCell);
                        this.InitializeAdvancePayIndependentPropertyRowCell3Element();
                        _trAdvancePayIndependentPropertyRow.Cells.Add(_trAdvancePayIndependentPropertyRowTdCell3);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAdditionalInformationRowElement()
                {
                    if (_trAdditionalInformationRow != null)
                        return;
                    _trAdditionalInformationRow = new MVCViewTableRow(null);
                    _trAdditionalInformationRow.Controller = this;
                    _trAdditionalInformationRow.Id = "trAdditionalInformationRow";
                    _trAdditionalInformationRow.IsVisible = new DelegateValueWrapper<bool?>(()=> Model.CurrentRequest.Value.AllowVisitsToThePlaceOfWork.HasValue && Model.CurrentRequest.Value.AllowVisitsToThePlaceOfWork != null && Model.CurrentRequest.Value.AllowVisitsToThePlaceOfWork.Value.Value == true);
                    _trAdditionalInformationRow.ParentElement = _fdsVisitsTblVisitsTable;
                    _trAdditionalInformationRow.Cells = new MVCViewTableCellCollection();
                    InitializeAdditionalInformationLabelCellElement();
                    _trAdditionalInformationRow.Cells.Add(_tdAdditionalInformationLabelCell);
                    InitializeAdditionalInformationFieldCellElement();
                    _trAdditionalInformationRow.Cells.Add(_tdAdditionalInformationFieldCell);
                    InitializeAdditionalInformationRowCell3Element();
                    _trAdditionalInformationRow.Cells.Add(_trAdditionalInformationRowTdCell3);
                    AddViewElementInstance("AdditionalInformationRow", _trAdditionalInformationRow);
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantyDocumentsDivElement()
                {
        
                    if (_divWarrantyDocumentsDiv == null)
                    {
        
                        var __resultElement =
                            new MVCViewDiv(null)
                            {
                                Controller = this, Id = "divWarrantyDocumentsDiv", IsVisible = new DelegateValueWrapper<bool?>(() =>
                                {
                                    return
                                        this.Model.CurrentRequest.Value.FinancialSettings.Value.
                                            WarrantiesByLotsGroupsStages.HasValue &&
                                        this.Model.CurrentRequest.Value.FinancialSettings.Value.
                                            WarrantiesByLotsGroupsStages.Value.Value;
                                }), ParentElement = _fdsFinancialSettings
                            };
                        _divWarrantyDocumentsDiv = __resultElement;
                        _divWarrantyDocumentsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        InitializeWarrantyDocumentsGridElement();
        
                        _divWarrantyDocumentsDiv.ChildElements.Add(_grdWarrantyDocumentsGrid);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewLink InitializeWarrantyDocumentEditElement(MVCViewElement editColColumn, WarrantyDocumentModelValueNode item, Int32 rowIdxWarrantyDocsAmendmentGrid)
                {
                    StringValueWrapper editHelpText = new StringValueWrapper("Edit");
                    MVCViewLink lnkWarrantyDocumentEdit = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkWarrantyDocumentEdit@")
                    {
                        Controller = this,
                        Id = string.Format("lnkWarrantyDocumentEdit_{0}", rowIdxWarrantyDocsAmendmentGrid),
                        IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.FinancialSettingsEditable.Value.Value),
                        ParentElement = editColColumn,
                        HelpText = editHelpText,
                        Title = editHelpText,
                        Text = editHelpText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };
                     if (lnkWarrantyDocumentEdit.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper textSentence = lnkWarrantyDocumentEdit.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> paramValue in textSentence.Values)
                        {
                            sentenceValues.Add(new { Context = String.Empty, Value = paramValue.HasValue ? paramValue.Value : String.Empty });
                        }
        
                        lnkWarrantyDocumentEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
        MVCViewElementTriggerCollection lnkWarrantyDocumentEdit_CLICK_Triggers = lnkWarrantyDocumentEdit.OnClick;
                    {
                        MVCViewElementOpenPageInModalDialogBoxTrigger trg = new MVCViewElementOpenPageInModalDialogBoxTrigger
                        {
                            ModalDialogId = "DocumentEdit",                              
                            DialogHeight = 550,
                            DialogWidth = 750,
                            ScrollBar = false,
                            EscClose = false,
                            ModalClose = true,
                            ShowTitle = true,
                            IframeScrollBar = true,
                            AreaName = "Documents",
                            ControllerName = "DocumentEdit",
                            ActionName = "Index",
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                            {
                                new MVCViewArgument
                                {
                                    Name = "id",
                                    Value = item.Value.DocumentId,
                                },
                                new MVCViewArgument
                                {
                                    Name = "processCodeBuyer",
                                    Value = base.Model.CurrentRequest.Value.PPI,
                                },
                            }),
                            CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "RefreshAmendmentWarrantyDocuments", false),
                        };
                        lnkWarrantyDocumentEdit_CLICK_Triggers.Add(trg);
                        GetServiceActionConfiguration(new[] { "DocumentEdit.Index" }, lnkWarrantyDocumentEdit);
                    }
                    return lnkWarrantyDocumentEdit;
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewLink InitializeWarrantyDocumentDownloadElement(MVCViewElement downloadColColumn, WarrantyDocumentModelValueNode item, Int32 rowIdxWarrantyDocsAmendmentGrid)
                {
                    StringValueWrapper downloadHelpText = new StringValueWrapper("Download");
                    MVCViewLink lnkWarrantyDocumentDownload = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkWarrantyDocumentDownload@")
                    {
                        Controller = this,
                        Id = string.Format("lnkWarrantyDocumentDownload_{0}", rowIdxWarrantyDocsAmendmentGrid),
                        ParentElement = downloadColColumn,
                        HelpText = downloadHelpText,
                        Title = downloadHelpText,
                        Text = downloadHelpText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };
                     if (lnkWarrantyDocumentDownload.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper textSentence = lnkWarrantyDocumentDownload.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> paramValue in textSentence.Values)
                        {
                            sentenceValues.Add(new { Context = String.Empty, Value = paramValue.HasValue ? paramValue.Value : String.Empty });
                        }
        
                        lnkWarrantyDocumentDownload.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
        MVCViewElementTriggerCollection lnkWarrantyDocumentDownload_CLICK_Triggers = lnkWarrantyDocumentDownload.OnClick;
                    {
                        MVCViewElementCallActionTrigger trg = new MVCViewElementCallActionTrigger
                        {                
                            AreaName = AREA_NAME,
                            ControllerName = CONTROLLER_NAME,
                            ActionName = "DownloadFile", 
                            UseAjax = true,
                            BlockForm = true,                 
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                            {
                                new MVCViewArgument
                                {
                                    Name = "documentId",
                                    Value = item.Value.DocumentId,
                                },
                            }),
                        };
                        lnkWarrantyDocumentDownload_CLICK_Triggers.Add(trg);
                        GetServiceActionConfiguration(new[] { "ProcedureEdit.DownloadFile" }, lnkWarrantyDocumentDownload);
                    }
                    return lnkWarrantyDocumentDownload;
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewLink InitializeWarrantyDocumentDetailElement(
                        MVCViewElement detailColColumn,
                        AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item,
                        int rowIdxWarrantyDocsAmendmentGrid)
                {
                    var helpStringView = new StringValueWrapper("Detail");
                    var linkWarrantyDocumentDetail0 = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkWarrantyDocumentDetail@")
                    {
                        Controller = this,
                        Id = string.Format("lnkWarrantyDocumentDetail_{0}",rowIdxWarrantyDocsAmendmentGrid),
                        ParentElement = detailColColumn,
                        HelpText = helpStringView,
                        Title = helpStringView, 
                        Text = helpStringView,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                    };
                    #region Sentence Values Binding
                    if (linkWarrantyDocumentDetail0.Text is StringFormatValueWrapper)
                    {
                        var data = new List<object>();
                        var strFormater = linkWarrantyDocumentDetail0.Text as StringFormatValueWrapper;
                        foreach (var value in strFormater.Values)
                            data.Add(new { context = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                        linkWarrantyDocumentDetail0.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
                    }
                    #endregion
                    #region Triggers
                            linkWarrantyDocumentDetail0.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "DocumentDisplay",
        DialogHeight = 550,
        DialogWidth = 750,
        ScrollBar = false,
        EscClose = false,
        ModalClose = true,
        ShowTitle = true,
        IframeScrollBar = true,
                    AreaName = @"Documents",
        ControllerName = @"DocumentDisplay",
        ActionName = @"Detail",
        Arguments = new MVCViewArgumentCollection(new[]
                {
                new MVCViewArgument{ Name = "id", Value = new MVCViewElementBindValue(item,"DocumentId")},
                new MVCViewArgument{ Name = "processCodeBuyer", Value = new MVCViewElementBindValue(this.Model.CurrentAmendment,"PPI")}
                }),
        CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value,AREA_NAME,CONTROLLER_NAME,"RefreshAmendmentWarrantyDocuments")
                });
                    #endregion
                    GetServiceActionConfiguration(new[]{ "DocumentDisplay.Detail" },linkWarrantyDocumentDetail0);
        
                    return linkWarrantyDocumentDetail0;
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewSpan InitializeWarrantyDocumentDescriptionElement(MVCViewElement descriptionColColumn, WarrantyDocumentModelValueNode item, Int32 rowIdxWarrantyDocsAmendmentGrid)
                {
                    MVCViewSpan spnWarrantyDocumentDescription = new MVCViewSpan()
                    {
                        Controller = this,
                        Id = string.Format("spnWarrantyDocumentDescription_{0}", rowIdxWarrantyDocsAmendmentGrid),
                        ValueNode = () => item.Value.DocumentDescription,
                        ParentElement = descriptionColColumn,
                        Text = (item.HasValue && item.Value.DocumentDescription.HasValue) ? item.Value.DocumentDescription : null,
                    };
                     if (spnWarrantyDocumentDescription.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper textSentence = spnWarrantyDocumentDescription.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> paramValue in textSentence.Values)
                        {
                            sentenceValues.Add(new { Context = String.Empty, Value = paramValue.HasValue ? paramValue.Value : String.Empty });
                        }
        
                        spnWarrantyDocumentDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
        
        if (item.HasValue && item.Value.DocumentDescription != null && item.Value.DocumentDescription.IsEnabled)
                        {
                            MVCViewElementNodeIdentifier spnWarrantyDocumentDescription_DocumentDescriptionValueNodeId = new MVCViewElementNodeIdentifier(item.Value.DocumentDescription);
                            spnWarrantyDocumentDescription_DocumentDescriptionValueNodeId.Name = string.Format("spnWarrantyDocumentDescription_{0}", rowIdxWarrantyDocsAmendmentGrid);
                            item.Value.DocumentDescription.NodeId = spnWarrantyDocumentDescription_DocumentDescriptionValueNodeId;
                        }
                    
                    return spnWarrantyDocumentDescription;
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewSpan InitializeWarrantyDocumentClassificationNoValueElement(MVCViewElement classificationColColumn, WarrantyDocumentModelValueNode item, Int32 rowIdxWarrantyDocsAmendmentGrid)
                {
                    MVCViewSpan spnWarrantyDocumentClassificationNoValue = new MVCViewSpan()
                    {
                        Controller = this,
                        Id = string.Format("spnWarrantyDocumentClassificationNoValue_{0}", rowIdxWarrantyDocsAmendmentGrid),
                        IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.DocClassificationDesc.HasValue),
                        ParentElement = classificationColColumn,
                    };
                    spnWarrantyDocumentClassificationNoValue.Text = new StringValueWrapper("-");
                     if (spnWarrantyDocumentClassificationNoValue.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper textSentence = spnWarrantyDocumentClassificationNoValue.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> paramValue in textSentence.Values)
                        {
                            sentenceValues.Add(new { Context = String.Empty, Value = paramValue.HasValue ? paramValue.Value : String.Empty });
                        }
        
                        spnWarrantyDocumentClassificationNoValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
        
                    
                    return spnWarrantyDocumentClassificationNoValue;
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewSpan InitializeWarrantyDocumentClassificationElement(MVCViewElement classificationColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item, int rowIdxWarrantyDocsAmendmentGrid)
                {
                    var spnDocClassification = new MVCViewSpan(null)
              {
                Controller = this,
                Id = string.Format("spnWarrantyDocumentClassification_{0}", rowIdxWarrantyDocsAmendmentGrid),
                ValueNode = () => item.Value.DocClassificationDesc,
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => item.Value.DocClassificationDesc.HasValue),
                ParentElement = classificationColColumn
              };
              
              spnDocClassification.Text = (item.HasValue && item.Value.DocClassificationDesc.HasValue ? item.Value.DocClassificationDesc : null);
              if (spnDocClassification.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
              {
                var spnDocClassification_Sentence = new System.Collections.Generic.List<object>();
                var spnDocClassification_Text = (spnDocClassification.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var value in spnDocClassification_Text.Values)
                {
                  spnDocClassification_Sentence.Add(new { Format = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                spnDocClassification.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnDocClassification_Sentence);
              }
            
              if (item.HasValue && !ReferenceEquals(item.Value.DocClassificationDesc, null) && item.Value.DocClassificationDesc.IsEnabled)
              {
                var spnWarrantyDocumentClassification_Identifier = new MVCViewElementNodeIdentifier(item.Value.DocClassificationDesc);
                spnWarrantyDocumentClassification_Identifier.Name = string.Format("spnWarrantyDocumentClassification_{0}", rowIdxWarrantyDocsAmendmentGrid);
                item.Value.DocClassificationDesc.NodeId = spnWarrantyDocumentClassification_Identifier;
              }
              return spnDocClassification;
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesRowElement()
        		{
        			if(_trWarrantiesRow == null)
        			{
        				ProcedureEditControllerGenerated thisController = this;
        				MVCViewTableRow trWarrantiesRowElement = new MVCViewTableRow();
        				trWarrantiesRowElement.Controller = this;
        				trWarrantiesRowElement.Id = "trWarrantiesRow";
        				trWarrantiesRowElement.IsVisible = new DelegateValueWrapper<bool?>(delegate(){bool? controllerExpressionResult=((Model.CurrentRequest.Value).FinancialSettings.Value.Warranties.HasValue && (Model.CurrentRequest.Value).FinancialSettings.Value.Warranties != null);return controllerExpressionResult;});
        				trWarrantiesRowElement.ParentElement = _tblFinancialSettingsTable;
        				thisController._trWarrantiesRow = trWarrantiesRowElement;
        				_trWarrantiesRow.Cells = new MVCViewTableCellCollection();
        				InitializeWarrantiesLabelCellElement();
        				_trWarrantiesRow.Cells.Add(_tdWarrantiesLabelCell);
        				InitializeWarrantiesFieldCellElement();
        				_trWarrantiesRow.Cells.Add(_tdWarrantiesFieldCell);
        				InitializeWarrantiesRowCell3Element();
        				_trWarrantiesRow.Cells.Add(_trWarrantiesRowTdCell3);
        			}
        			
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesByLotsGroupsStagesRowElement()
                {
                    if ((this._trWarrantiesByLotsGroupsStagesRow == null))
                    {
                        MVCViewTableRow row = new MVCViewTableRow(null);
                        row.Controller = this;
                        row.Id = "trWarrantiesByLotsGroupsStagesRow";
                        row.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => 
                        {
                            return new System.Nullable<bool>(base.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && (base.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages != null));
                        });
                        row.ParentElement = _tblFinancialSettingsTable;
                        this._trWarrantiesByLotsGroupsStagesRow = row;
                        _trWarrantiesByLotsGroupsStagesRow.Cells = new MVCViewTableCellCollection();
                        this.InitializeWarrantiesByLotsGroupsStagesLabelCellElement();
                        _trWarrantiesByLotsGroupsStagesRow.Cells.Add(this._tdWarrantiesByLotsGroupsStagesLabelCell);
                        this.InitializeWarrantiesByLotsGroupsStagesFieldCellElement();
                        _trWarrantiesByLotsGroupsStagesRow.Cells.Add(this._tdWarrantiesByLotsGroupsStagesFieldCell);
                        this.InitializeWarrantiesByLotsGroupsStagesRowCell3Element();
                        _trWarrantiesByLotsGroupsStagesRow.Cells.Add(this._trWarrantiesByLotsGroupsStagesRowTdCell3);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeVisitsElement()
        {
        	if(_fdsVisits == null)
        	{
        		StringValueWrapper lblresourceString11 = new StringValueWrapper("Visits to the place of works");
        		
        
        
        
        
        
        		
            	_fdsVisits = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsVisits")
        		{
        			Controller = this,
        			Id = "fdsVisits",
        			IsVisible = new DelegateValueWrapper<bool?>(delegate
        			{
        				return Model.CurrentRequest.Value.AllowVisitsToThePlaceOfWork.IsVisible && !Model.IsPublicityAmendment.Value.Value;
        			}),
        			ParentElement = _divRequestSettingsWrapper,
        			SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsVisits",
        			
        		};
        		_fdsVisits.Legend = new StringValueWrapper("Visits to the place of works");
        		
        		_fdsVisits.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        		InitializeVisitsVisitsTableElement();
        		_fdsVisits.ChildElements.Add(_fdsVisitsTblVisitsTable);
        		
        		
        	    AddViewElementInstance("Visits", _fdsVisits);
        	}
        }

        // As ContractNoticeView builds it.
        public virtual void InitializeValuesChangeLimitsMinRowElement()
                {
                    if (_trValuesChangeLimitsMinRow == null)
                    { 
                        _trValuesChangeLimitsMinRow = 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                        { 
                            Controller = this
                            , Id = "trValuesChangeLimitsMinRow"
                            , IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() { return Model.ProcessWillAllowAuction.Value != null && Model.ProcessWillAllowAuction.Value.Value && Model.Auction.Value.NumberOfRounds.Value > 0; })
                            , ParentElement = _tblAuctionSettingsTable
                        };
                        _trValuesChangeLimitsMinRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                        this.InitializeValuesChangeLimitsMinLabelCellElement();
                        _trValuesChangeLimitsMinRow.Cells.Add(_tdValuesChangeLimitsMinLabelCell);
                        this.InitializeValuesChangeLimitsMinFieldCellElement();
                        _trValuesChangeLimitsMinRow.Cells.Add(_tdValuesChangeLimitsMinFieldCell);
                        this.InitializeValuesChangeDefaultLimitsMinLabelCellElement();
                        _trValuesChangeLimitsMinRow.Cells.Add(_tdValuesChangeDefaultLimitsMinLabelCell);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeValuesChangeLimitsMaxRowElement()
                {
                    
                    
                    if (_trValuesChangeLimitsMaxRow == null)
                    {
                        var controllerLocal = this;
                        var element = 
                                                new MVCViewTableRow(){
                                                    Controller = this,
                                                    Id = @"trValuesChangeLimitsMaxRow",
                                                    IsVisible = new DelegateValueWrapper<Boolean?>(
                                                        expression: () =>
                                                        {
                                                                              return Model.ProcessWillAllowAuction.Value == true && Model.Auction.Value.NumberOfRounds.Value > 0;
                                                          }        
                                                    ),
                                                    ParentElement = _tblAuctionSettingsTable
                                                };
        
                        controllerLocal._trValuesChangeLimitsMaxRow = element;
        
                        _trValuesChangeLimitsMaxRow.Cells = new MVCViewTableCellCollection();
        
                        InitializeValuesChangeLimitsMaxLabelCellElement();
                        
                        _trValuesChangeLimitsMaxRow.Cells.Add(_tdValuesChangeLimitsMaxLabelCell);
                        
                        InitializeValuesChangeLimitsMaxFieldCellElement();
                        
                        _trValuesChangeLimitsMaxRow.Cells.Add(_tdValuesChangeLimitsMaxFieldCell);
                        
                        InitializeValuesChangeDefaultLimitsMaxLabelCellElement();
                        
                        _trValuesChangeLimitsMaxRow.Cells.Add(_tdValuesChangeDefaultLimitsMaxLabelCell);
                        
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeTotalBalanceTextboxElement()
        
        		{
        			if (_cbxTotalBalanceTextbox == null)
        			{
        				StringValueWrapper titleHelpTextValue = new StringValueWrapper(@"");
        				_cbxTotalBalanceTextbox = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxTotalBalanceTextbox")
        				{
        					Controller = this, Id = "cbxTotalBalanceTextbox"
        					, Name = "cbxTotalBalanceTextbox", ValueNode = () => this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance
        					, IsEnabled = false, ParentElement = _trTotalBalanceRowTdCell2
        					, HelpText = titleHelpTextValue, Title = titleHelpTextValue
        				};
        				_cbxTotalBalanceTextbox.Value = this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance;
        				if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance.MinValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance.MinValue.HasValue)
        				{
        					_cbxTotalBalanceTextbox.MinValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance.MinValue;
        				}
        
        				if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance.MaxValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance.MaxValue.HasValue)
        				{
        					_cbxTotalBalanceTextbox.MaxValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance.MaxValue;
        				}
        
        				_cbxTotalBalanceTextbox.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;
        				_cbxTotalBalanceTextbox.CurrencyCode = this.Model.CurrentCurrency.Value.Code;
        				if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.HasValue && ! ReferenceEquals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance, null) && this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance.IsEnabled)
        				{
        					MVCViewElementNodeIdentifier totalBalanceIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance);
        					totalBalanceIdentifier.Name = "cbxTotalBalanceTextbox";
        					this.Model.CurrentRequest.Value.SIIFIntegration.Value.TotalBalance.NodeId = totalBalanceIdentifier;
        				}
        
        				AddViewElementInstance("TotalBalanceTextbox", _cbxTotalBalanceTextbox);
        			}
        
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeTotalBalanceRowCell3Element()
        
        		{
        			if (_trTotalBalanceRowTdCell3 == null)
        			{
        				_trTotalBalanceRowTdCell3 = new MVCViewTableCell(null)
        				{
        					Controller = this, Id = "trTotalBalanceRow_tdCell3"
        					, CssClass = "Validation", ParentElement = _trTotalBalanceRow
        				};
        				AddViewElementInstance("TotalBalanceRowCell3", _trTotalBalanceRowTdCell3);
        			}
        
        		}

        // As AwardEdit builds it, with the edit's own buttons.
        public virtual void InitializeToolBarPlaceHolderElement()
        		{
        			if (_tbToolBarPlaceHolder == null)
        			{
        				this._tbToolBarPlaceHolder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("") {Controller = this, Id = "tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = this._frmMainFormTblMainTableTrRow4TdCell1};
        
        				// The main form's tool bar's selection, when that tool bar is built already (the entry step builds this one first).
        				if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar != null)
        				{
        					this._tbToolBarPlaceHolder.DefaultSelected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected;
        					this._tbToolBarPlaceHolder.Selected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected;
        				}
        				this._tbToolBarPlaceHolder.ReleaseName = "BusinessLine";
        				this._tbToolBarPlaceHolder.TranslatedTextFunction = (folderName,folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        				this._tbToolBarPlaceHolder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
        
        				this.InitializeToolBarPlaceHolderBackElement();
        				this._tbToolBarPlaceHolder.LeftElements.Add(this._tbToolBarPlaceHolderLnkBack);
        				this._tbToolBarPlaceHolder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
        
        				// The edit's own buttons (its element reset, the generated CleanElements piece, lists them in this order), not the
        				// award edit's (cancel/confirm/create award, update, print): those of them that have a builder.
        				this.InitializeToolBarPlaceHolderApproveDossierElement();
        				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnApproveDossier);
        
        				this.InitializeToolBarPlaceHolderPublishRequestElement();
        				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnPublishRequest);
        
        				this.InitializeToolBarPlaceHolderPreviousStepButtonElement();
        				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnPreviousStepButton);
        
        				this.InitializeToolBarPlaceHolderViewAmendmentElement();
        				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnViewAmendment);
        
        				this.InitializeToolBarPlaceHolderDorviFenButtonElement();
        				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnDorviFenButton);
        
        				this.InitializeToolBarPlaceHolderClosePopUpElement();
        				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnClosePopUp);
        
        				this.OnPageToolBarInitialize(_tbToolBarPlaceHolder);
        
        				this.AddViewElementInstance("ToolBarPlaceHolder", this._tbToolBarPlaceHolder);
        			}
        		}

        // The bidders grid's business card include for one bidder (the framework's company business cards screen, its element
        // CardsTable), as the grid's row creator (in the generated piece
        // ProcedureEditController.RegionsCreateViewElementTreeBiddersInterestedInvitedGrid.Generated.cs) takes it, with the first
        // commit's creator of this include (ProcedureEditSupplierBusinessCard2ModelCreator on the bidder and its row). (The
        // suppliers interested support's builder of that name builds a content zone on its own query's rows.)
        public virtual MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, ProcedureEditModel> InitializeSupplierBusinessCard2Element(MVCViewElement parent, RelatedPPIModelValueNode item, int rowIdxBiddersInterestedInvitedGrid)
                {
                    var incSupplierBusinessCard2 = new MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, ProcedureEditModel>(string.Empty)
                    {
                        Controller = this,
                        Id = string.Format("tdBiddersGridColumnSupplier_incSupplierBusinessCard2_{0}", rowIdxBiddersInterestedInvitedGrid),
                        Name = string.Format("tdBiddersGridColumnSupplier_incSupplierBusinessCard2_{0}", rowIdxBiddersInterestedInvitedGrid),
                        ParentElement = parent,
                        RenderElementId = "CardsTable"
                    };
                    incSupplierBusinessCard2.ModelCreator = new ProcedureEditSupplierBusinessCard2ModelCreator(this.Model, item, rowIdxBiddersInterestedInvitedGrid);
                    return incSupplierBusinessCard2;
                }

        // As ChangeRequestScheduleForAmendmentSupport builds it.
        public virtual MVCViewButton InitializeSuggestDatesElement(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
        		{
        			StringValueWrapper textValue = new StringValueWrapper("Suggest remainder");
        			StringValueWrapper titleValue = new StringValueWrapper("Suggest remainder");
        			MVCViewButton returnElement = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnSuggestDates@")
        			{
        				Controller = this,
        				Id = string.Format("btnSuggestDates_{0}", rowIdxRequestSchedule),
        				CssClass = "FenlalioBlueButton Underline",
        				IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(item.Value.Type.Value, Fenlalio.CommonLibrary.Services.Contracts.Common.DateTypeDataContract.FORMULA) && item.Value.SelectedDateTime.IsEnabled && Equals(Model.SuggestDatesAvailable.Value, true))),
        				ParentElement = parent,
        				HelpText = titleValue,
        				Title = titleValue,
        				Text = textValue,
        			};
        			
        			if (returnElement.Text is StringFormatValueWrapper)
        			{
        				List<object> sentenceValues = new List<object>();
        				StringFormatValueWrapper stringFormatValueWrapper = returnElement.Text as StringFormatValueWrapper;
        				foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
        				{
        				    sentenceValues.Add(new { valueName = string.Empty, value = value.HasValue ? value.Value : string.Empty });
        				}
        				returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        			}
        			returnElement.OnClick.Add(new MVCViewElementPostBackTrigger()
        			{
        				AreaName = AreaName,
        				ControllerName = ControllerName,
        				BypassFormSubmit = false,
        				ActionName = "SuggestDates",
        				UseAjax = true,
        				BlockForm = true
        			});
        			GetServiceActionConfiguration(new string[] { "ProcedureEdit.SuggestDates" }, returnElement);
        			return returnElement;
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessValueFieldElement()
        {
           var emptyStringValue = new StringValueWrapper("");
        
           if (_nbxSeriousnessValueField == null)
           {
              _nbxSeriousnessValueField = new MvcViewNumericBox(@"BusinessLine.Tendering.ProcedureEdit.nbxSeriousnessValueField") {
                    Controller = this,
                    Id = @"nbxSeriousnessValueField",
                    Name = @"nbxSeriousnessValueField",
                    ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue,
                    CssClass = @"WidthPixel150 AlignRight",
                    IsEnabled = false,
                    ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1,
                    HelpText = emptyStringValue,
                    Title = emptyStringValue
                 };
        
              _nbxSeriousnessValueField.MaskType = NumberDataMask.Money_Without_Currency;
        
              _nbxSeriousnessValueField.Value = Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue;
        
              if (Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue!=null && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue.MinValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue.MinValue.HasValue)
              { 
        
                 _nbxSeriousnessValueField.MinValue = Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue.MinValue; 
        
              }
        
              if (Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue.MaxValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue.MaxValue.HasValue)
              { 
        
                 _nbxSeriousnessValueField.MaxValue = Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue.MaxValue; 
        
              }
              else
              {
                _nbxSeriousnessValueField.MaxValue = new LongValueWrapper(9999999999);
              }
        
              _nbxSeriousnessValueField.DecimalDigits = new ShortValueWrapper(2);
              _nbxSeriousnessValueField.AllowNegativeValues = new BooleanValueWrapper(false);
        
              if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue.IsEnabled)
              {
                var _nbxSeriousnessValueFieldBindingRelationship = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue);
                _nbxSeriousnessValueFieldBindingRelationship.Name = "nbxSeriousnessValueField";
        
                Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValue.NodeId = _nbxSeriousnessValueFieldBindingRelationship;
              }
           }
        }

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell2Element()
        {
           if (_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2 == null)
           {
              _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2 = new MVCViewTableCell {
                    Controller = this,
                    Id = @"tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1_tdCell2",
                    ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1
                 };
              _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              InitializeSeriousnessValueCurrencyP3GenElement();
              _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2.ChildElements.Add(_txtSeriousnessValueCurrencyP3Gen);
           }
        }

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessRowElement()
                {
                    if (_trSeriousnessRow == null)
                    {
                        MVCViewTableRow newTrSeriousnessRow = new MVCViewTableRow(null);
                        newTrSeriousnessRow.Controller = this;
                        newTrSeriousnessRow.Id = @"trSeriousnessRow";
                        newTrSeriousnessRow.IsVisible = new DelegateValueWrapper<System.Boolean?>(() =>
                        {
                            return  Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness.IsVisible ? Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness.HasValue : false;
                        }
                        );
                        newTrSeriousnessRow.ParentElement = _tblFinancialSettingsTable;
                        _trSeriousnessRow = newTrSeriousnessRow;
                        _trSeriousnessRow.Cells = new MVCViewTableCellCollection();
                        InitializeSeriousnessLabelCellElement();
                        _trSeriousnessRow.Cells.Add(_tdSeriousnessLabelCell);
                        InitializeSeriousnessFieldCellElement();
                        _trSeriousnessRow.Cells.Add(_tdSeriousnessFieldCell);
                        InitializeSeriousnessRowCell3Element();
                        _trSeriousnessRow.Cells.Add(_trSeriousnessRowTdCell3);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessPercentageFieldElement() 
        		{
        			if (_nbxSeriousnessPercentageField == null)
                    {
                        StringValueWrapper emptyString = new StringValueWrapper("");
        					ProcedureEditControllerGenerated thisController = this;
        						MvcViewNumericBox nbxSeriousnessPercentageFieldNew = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxSeriousnessPercentageField");
        						
        						nbxSeriousnessPercentageFieldNew.Controller = this;
        						nbxSeriousnessPercentageFieldNew.Id = "nbxSeriousnessPercentageField";
        						nbxSeriousnessPercentageFieldNew.Name = "nbxSeriousnessPercentageField";
        						nbxSeriousnessPercentageFieldNew.ValueNode = () =>
        						{
        							return Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage;
        						};
        						
        						nbxSeriousnessPercentageFieldNew.CssClass = "WidthPixel150 AlignRight";
        						
        						nbxSeriousnessPercentageFieldNew.IsEnabled = false;
        						
        						nbxSeriousnessPercentageFieldNew.ParentElement = _tdSeriousnessPercentageFieldCell;
        						
        						nbxSeriousnessPercentageFieldNew.HelpText = emptyString;
        						nbxSeriousnessPercentageFieldNew.Title = emptyString;
        						
        						thisController._nbxSeriousnessPercentageField = nbxSeriousnessPercentageFieldNew;
        				
        		
        			_nbxSeriousnessPercentageField.MaskType = NumberDataMask.Decimal2;
        			
        			_nbxSeriousnessPercentageField.Value = Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage;
        			
        			if (Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage != null && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage.MinValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage.MinValue.HasValue)
        			{
        					_nbxSeriousnessPercentageField.MinValue = Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage.MinValue;
        			}
        			else
        			{
        				_nbxSeriousnessPercentageField.MinValue = new DecimalValueWrapper(0m);
        			}
        
        			
        			if (Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage != null && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage.MaxValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage.MaxValue.HasValue)
        			{
        					_nbxSeriousnessPercentageField.MaxValue = Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage.MaxValue;
        			}
        			else
        			{
        				_nbxSeriousnessPercentageField.MaxValue = new DecimalValueWrapper(100m);
        			}
        
        			
        			_nbxSeriousnessPercentageField.AllowNegativeValues = new BooleanValueWrapper(
        			false);
        
        			
        			if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage != null && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage.IsEnabled)
        			{
        					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage);
        					nodeIdentifier.Name = "nbxSeriousnessPercentageField";
        					Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessPercentage.NodeId = nodeIdentifier;
        			}
        			
        			
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessMinWagesFieldElement()
        		{
        			if (this._nbxSeriousnessMinWagesField == null)
        			{
        				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper SeriousnessMinWagesFieldText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        				this._nbxSeriousnessMinWagesField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxSeriousnessMinWagesField");
        				this._nbxSeriousnessMinWagesField.Controller = this;
        				this._nbxSeriousnessMinWagesField.Id = "nbxSeriousnessMinWagesField";
        				this._nbxSeriousnessMinWagesField.Name = "nbxSeriousnessMinWagesField";
        				this._nbxSeriousnessMinWagesField.ValueNode = () => { return this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages; };
        				this._nbxSeriousnessMinWagesField.CssClass = "WidthPixel150 AlignRight";
        				this._nbxSeriousnessMinWagesField.IsEnabled = false;
        				this._nbxSeriousnessMinWagesField.ParentElement = _tdSeriousnessMinWagesFieldCell;
        				this._nbxSeriousnessMinWagesField.HelpText = SeriousnessMinWagesFieldText;
        				this._nbxSeriousnessMinWagesField.Title = SeriousnessMinWagesFieldText;
        				this._nbxSeriousnessMinWagesField.MaskType = NumberDataMask.None;
        				this._nbxSeriousnessMinWagesField.Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages;
        				if ((((this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages != null) && (this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages.MinValue != null)) && this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages.MinValue.HasValue))
        				{
        					this._nbxSeriousnessMinWagesField.MinValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages.MinValue;
        				}
        				if ((((this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages != null) && (this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages.MaxValue != null)) && this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages.MaxValue.HasValue))
        				{
        					this._nbxSeriousnessMinWagesField.MaxValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages.MaxValue;
        				}
        				else
        				{
        					this._nbxSeriousnessMinWagesField.MaxValue = new LongValueWrapper(9999999999L);
        				}
        				this._nbxSeriousnessMinWagesField.AllowNegativeValues = new BooleanValueWrapper(false);
        				if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && (this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages != null) && this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages.IsEnabled)
        				{
        					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages);
        					nodeId.Name = "nbxSeriousnessMinWagesField";
        					this.Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessMinWages.NodeId = nodeId;
        				}
        			}
        		}

        // As ChangeRequestScheduleForAmendmentSupport builds it.
        public virtual void InitializeSchedulingBidsMaintenanceTableElement()
        		{
        			if (_fdsSchedulingTblBidsMaintenanceTable == null)
        			{
        				_fdsSchedulingTblBidsMaintenanceTable = new MVCViewTable()
        				{
        					Controller = this,
        					Id = "fdsScheduling_tblBidsMaintenanceTable",
        					CssClass = "Form",
        					ParentElement = _fdsScheduling,
        					ChildElements = new MVCViewElementCollection<MVCViewElement>()
        				};
        				InitializeBidMaintenanceTermRowElement();
        				_fdsSchedulingTblBidsMaintenanceTable.ChildElements.Add(_trBidMaintenanceTermRow);
        				AddViewElementInstance("SchedulingBidsMaintenanceTable", _fdsSchedulingTblBidsMaintenanceTable);
        			}
        		}

        // As ChangeRequestScheduleForAmendmentSupport builds it.
        public virtual MVCViewTableCell InitializeScheduleItemRowCell3Element(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
        		{
        			MVCViewTableCell returnElement = new MVCViewTableCell()
        			{
        				Controller = this,
        				Id = string.Format("trScheduleItemRow_{0}_tdCell3", rowIdxRequestSchedule),
        				CssClass = "Validation",
        				ParentElement = parent,
        			};
        			return returnElement;
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewLink InitializeSIIFIntegrationEditElement(MVCViewElement actionsColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid) {
                  
                  var __TooltipValueWrapper = new StringValueWrapper("Edit");
                  var __lnkSIIFIntegrationEdit = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkSIIFIntegrationEdit@"){Controller = this, Id = $"lnkSIIFIntegrationEdit_{rowIdxCDPVigenciasFuturasGrid}", IsEnabled =  !(Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value.HasValue) ? false : Model.BudgetSettingsEditable.Value.Value , ParentElement = actionsColColumn, HelpText =  __TooltipValueWrapper ,Title =  __TooltipValueWrapper , Text =  __TooltipValueWrapper , OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
        			{
        	            return false;
        	        })};
                
                if (__lnkSIIFIntegrationEdit.Text is StringFormatValueWrapper) {
        	        List<object> AttributeValues = new List<object>();
        	        
        	        StringFormatValueWrapper sentence = __lnkSIIFIntegrationEdit.Text as StringFormatValueWrapper;
        	        foreach(var item2 in sentence.Values) {
        		        AttributeValues.Add(new {name = string.Empty, value = item2.HasValue ? item2.Value : string.Empty});
        	        }
        	        
            	    __lnkSIIFIntegrationEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(AttributeValues);
                }
                	        
                
                
                {
        	        var __ocSIIFIntegrationEditOnClick = new MVCViewElementOpenPageInModalDialogBoxTrigger {ModalDialogId = "SIIFModal", DialogHeight = 550, DialogWidth = 750, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "SIIFIntegrationItemEdit", ActionName = "Edit", Arguments = new MVCViewArgumentCollection(new [] {new MVCViewArgument(){ Name = "itemCode" , Value = ((SIIFIntegrationItemModel)item.Value).UniqueIdentifier}, new MVCViewArgument(){ Name = "pCICode" , Value = Model.PCICode}, new MVCViewArgument(){ Name = "requestId" , Value = Model.CurrentRequest.Value.Id}, new MVCViewArgument(){ Name = "requestModelKey" , Value = Model.ModelKey}, new MVCViewArgument(){ Name = "companyRegisterInSIIF" , Value = Model.CompanyRegisterInSIIF}}), CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value,AREA_NAME,CONTROLLER_NAME,"OnSIIFIntegrationItemAdded",false)};
                	        
        	        __lnkSIIFIntegrationEdit.OnClick.Add(__ocSIIFIntegrationEditOnClick);
                }
        	        
        	      GetServiceActionConfiguration(new string[] {"SIIFIntegrationItemEdit.Edit"},__lnkSIIFIntegrationEdit);
        	      
        	      return __lnkSIIFIntegrationEdit;
              }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewCheckBox InitializeSIIFIntegrationCheckboxElement(MVCViewElement selectionColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
                {
        
        
                    StringValueWrapper labelValue1 = new StringValueWrapper("");
                    MVCViewCheckBox chkSIIFIntegrationCheckbox;
                    MVCViewCheckBox viewElement1 = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkSIIFIntegrationCheckbox@");
                    viewElement1.Controller = this;
                    viewElement1.Id = string.Format("chkSIIFIntegrationCheckbox_{0}", rowIdxCDPVigenciasFuturasGrid);
                    viewElement1.Name = string.Format("chkSIIFIntegrationCheckbox_{0}", rowIdxCDPVigenciasFuturasGrid);
                    viewElement1.IsEnabled = (item.Value.IsSelected.HasValue && !item.Value.IsSelected.Value.Value ? false : ( null != this.Model.BudgetSettingsEditable ? this.Model.BudgetSettingsEditable.Value == null ? false : this.Model.BudgetSettingsEditable.Value.Value : false));
                    viewElement1.ParentElement = selectionColColumn;
                    viewElement1.HelpText = labelValue1;
                    viewElement1.Title = labelValue1;
                    viewElement1.Value = item.Value.IsSelected;
                    chkSIIFIntegrationCheckbox = viewElement1;
                    chkSIIFIntegrationCheckbox.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "UpdateSelectedSIIFIntegrationItems",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument()
                        {
                            Name = "itemUI",
                            Value = item.Value.UniqueIdentifier,
                        }, new MVCViewArgument()
                        {
                            Name = "value",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => chkSIIFIntegrationCheckbox,
                                AddEncodeUri = true
                            }
                        } })
                    });
                    this.GetServiceActionConfiguration(new[] { "ProcedureEdit.UpdateSelectedSIIFIntegrationItems" }, chkSIIFIntegrationCheckbox);
                    return chkSIIFIntegrationCheckbox;
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeRowAddFromBuyerCatalogElement()
        		{
        			if(_trRowAddFromBuyerCatalog != null)
        			{
        				return;
        			}
        
        			_trRowAddFromBuyerCatalog = new MVCViewTableRow()
        				{
        					Controller = this,
        					Id = "trRowAddFromBuyerCatalog",
        					IsVisible = new DelegateValueWrapper<bool?>(() =>
        						Model.CurrentRequest.Value.OriginatedFromBuyerCatalog.HasValue &&
        						Model.CurrentRequest.Value.OriginatedFromBuyerCatalog.Value == true &&
        						Model.CurrentRequest.Value.OriginBuyerCatalogId.Value.HasValue)
        					,
        					ParentElement = _tblTableDummyLots
        				};
        
        			_trRowAddFromBuyerCatalog.Cells = new MVCViewTableCellCollection();
        
        			InitializeRowAddFromBuyerCatalogCell0Element();
        
        			_trRowAddFromBuyerCatalog.Cells.Add(_trRowAddFromBuyerCatalogTdCell0);
        
        			InitializeRowAddFromBuyerCatalogCell1Element();
        
        			_trRowAddFromBuyerCatalog.Cells.Add(_trRowAddFromBuyerCatalogTdCell1);
        
        			AddViewElementInstance("RowAddFromBuyerCatalog", _trRowAddFromBuyerCatalog);
        		}

        // As ContractNoticeView builds it.
        public virtual MVCViewSpan InitializeRoundNumberColP2GenRoundNumberSpanElement(MVCViewElement roundNumberColColumn, AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item, int rowIdxRoundsGrid)
        		{
        			MVCViewSpan roundNumberSpan = new MVCViewSpan()
        			{
        				Controller = this,
        				Id = $"tdRoundNumberColP2Gen_spnRoundNumberSpan_{rowIdxRoundsGrid}",
        				ParentElement = roundNumberColColumn,
        			};
        			roundNumberSpan.Text = item.HasValue && item.Value.RoundNumber.HasValue ? item.Value.RoundNumber : null;
        if (roundNumberSpan.Text is StringFormatValueWrapper)
        {
        	List<object> dataSentenceValues = new List<object>();
        	StringFormatValueWrapper sentenceFormatTextWrapper = roundNumberSpan.Text as StringFormatValueWrapper;
        
        	foreach (IValueWrapper<string> formatElementValue in sentenceFormatTextWrapper.Values)
        	{
        		dataSentenceValues.Add(new { __regexp = string.Empty, __sentence = formatElementValue.HasValue ? formatElementValue.Value : string.Empty });
        	}
        
        	roundNumberSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
        }
        			return roundNumberSpan;
        		}

        // As ContractNoticeView builds it.
        public virtual MvcViewNumericBox InitializeRoundExtensionTimeSpanGenElement(MVCViewElement roundExtensionTimeColColumn,
                    AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item,
                    int rowIdxRoundsGrid)
                {
                    var roundExtensionTimeResourceKey = new StringValueWrapper("");
        
                    var nbxRoundExtensionTimeSpanGen = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxRoundExtensionTimeSpanGen@")
                    {
                        Controller = this,
                        Id = string.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid),
                        Name = string.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid),
                        ValueNode = () => item.Value.RoundExtensionTime,
                        IsEnabled = false,
                        ParentElement = roundExtensionTimeColColumn,
                        HelpText = roundExtensionTimeResourceKey,    
                        Title = roundExtensionTimeResourceKey,
                        MaskType = NumberDataMask.Integer,
                        Value = item.Value.RoundExtensionTime
                    };
        
                if (item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.MinValue != null &&
                    item.Value.RoundExtensionTime.MinValue.HasValue)
                    {
                        nbxRoundExtensionTimeSpanGen.MinValue = item.Value.RoundExtensionTime.MinValue;
                    }
                    else
                    {
                        nbxRoundExtensionTimeSpanGen.MinValue = new LongValueWrapper(1);
                    }
                if (item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.MaxValue != null &&
                    item.Value.RoundExtensionTime.MaxValue.HasValue)
                    {
                        nbxRoundExtensionTimeSpanGen.MaxValue = item.Value.RoundExtensionTime.MaxValue;
                    }
                    else
                    {
                        nbxRoundExtensionTimeSpanGen.MaxValue = new LongValueWrapper(999);
                    }
                    nbxRoundExtensionTimeSpanGen.AllowNegativeValues = new BooleanValueWrapper(false);
        
                    if (item.HasValue &&
                        !ReferenceEquals(item.Value.RoundExtensionTime,
                            null) && item.Value.RoundExtensionTime.IsEnabled)
                    {
                        var roundExtensionTimeNodeId =
                            new MVCViewElementNodeIdentifier(item.Value.RoundExtensionTime)
                            {
                                Name = string.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid)                    
                            };
                        item.Value.RoundExtensionTime.NodeId = roundExtensionTimeNodeId;
                    }
                    return nbxRoundExtensionTimeSpanGen;
                }

        // As ProcedureReplyEdit builds it.
        public virtual void InitializeQuestionnaireStepElement()
                {
                    if (_stpQuestionnaireStep == null)
                    {
                        var stringValueWrapperInstance = new StringValueWrapper("");
                        _stpQuestionnaireStep = new MVCViewStep("BusinessLine.Tendering.ProcedureEdit.stpQuestionnaireStep") { Controller = this, Id = "stpQuestionnaireStep", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace, HelpText = stringValueWrapperInstance, Title = stringValueWrapperInstance, IsLocked = false, Printable = true };
                        _stpQuestionnaireStep.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpQuestionnaireStep") });
                        if (!_stpQuestionnaireStep.IsLocked)
                        {
                            InitializeQuestionnaireElement();
                            _stpQuestionnaireStep.ChildElements.Add(_incQuestionnaire);
                        }
                        _stpQuestionnaireStep.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.stpQuestionnaireStep") { Id = "QuestionnaireLabel", Controller = this, Text = new StringValueWrapper("Questionnaire") };
                        _stpmStepManager.AddStep(_stpQuestionnaireStep);
                        if (!_stpQuestionnaireStep.IsLocked)
                            _stpQuestionnaireStep.RealStep.ClearNodes();
                        GetServiceActionConfiguration(new String[] { "ProcedureEdit.StepManagerGoToStep.Questionnaire" }, _stpQuestionnaireStep);
                        if (_stpQuestionnaireStep.DisableByResource == true || _stpQuestionnaireStep.InvisibleByResource == true)
                            Model.StepManager.GetStepById("stpQuestionnaireStep").StepOver = true;
                        this.AddViewElementInstance("QuestionnaireStep", _stpQuestionnaireStep);
                    }
                }

        // As ProcedureReplyEdit builds it (on this screen's model and its model creator).
        public virtual void InitializeQuestionnaireElement()
                {
                    if (_incQuestionnaire == null)
                    {
                        _incQuestionnaire = new MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, ProcedureEditModel>("") { Controller = this, Id = "incQuestionnaire", Name = "incQuestionnaire", ParentElement = _stpQuestionnaireStep, RenderElementId = "MainFormDataSheet" };
                        _incQuestionnaire.ModelCreator = new ProcedureEditQuestionnaireModelCreator(Model);
                        this.AddViewElementInstance("Questionnaire", _incQuestionnaire);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeProceduralInstrumentOfTypeElement()
                {
                    if (_lblProceduralInstrumentOfType == null)
                    {
                        var helpTextValue = new StringValueWrapper("Is a Procedural Instrument of type?");
                        ProcedureEditControllerGenerated co = this;
                        MVCViewLabel _lblProceduralInstrumentOfType =
                            new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblProceduralInstrumentOfType");
                        _lblProceduralInstrumentOfType.Controller = this;
                        _lblProceduralInstrumentOfType.Id = "lblProceduralInstrumentOfType";
                        ((MVCViewElement) _lblProceduralInstrumentOfType).ParentElement = _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell1;
                        ((MVCViewElement) _lblProceduralInstrumentOfType).HelpText = helpTextValue;
                        ((MVCViewElement) _lblProceduralInstrumentOfType).Title = helpTextValue;
                        _lblProceduralInstrumentOfType.Text = helpTextValue;
        
                        co._lblProceduralInstrumentOfType = _lblProceduralInstrumentOfType;
        
                        if (_lblProceduralInstrumentOfType.Text is StringFormatValueWrapper)
                        {
                            List<object> sentenceValues = new List<object>();
        
                            StringFormatValueWrapper swrapper = (_lblProceduralInstrumentOfType.Text as StringFormatValueWrapper);
        
                            foreach (IValueWrapper<string> argumentValue in swrapper.Values)
                            {
                                sentenceValues.Add(new { key = string.Empty, value = argumentValue.HasValue ? argumentValue.Value : string.Empty });
                            }
                            ((MVCViewElement) _lblProceduralInstrumentOfType).Attributes["data-sentencevalues"] =
                                JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox InitializePeriodForRoundExtensionActivatGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement periodForRoundExtensionActivationColColumn
                                            , AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item
                                            , int rowIdxRoundsGrid)
                {
                    var defaultHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    var nbxPeriodForRoundExtensionActivatGen = 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxPeriodForRoundExtensionActivatGen@")
                    { 
                        Controller = this
                        , Id = string.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid)
                        , Name = string.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid)
                        , ValueNode = () => item.Value.PeriodForRoundExtensionActivation
                        , IsEnabled = false
                        , ParentElement = periodForRoundExtensionActivationColColumn
                        , HelpText = defaultHelpText
                        , Title = defaultHelpText
                    };
                    nbxPeriodForRoundExtensionActivatGen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
                                nbxPeriodForRoundExtensionActivatGen.Value = item.Value.PeriodForRoundExtensionActivation;
                    if (item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.MinValue != null && item.Value.PeriodForRoundExtensionActivation.MinValue.HasValue)
                    {
                        nbxPeriodForRoundExtensionActivatGen.MinValue = item.Value.PeriodForRoundExtensionActivation.MinValue;
                    }
                    else
                    {
                        nbxPeriodForRoundExtensionActivatGen.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(1L);
                    }
                    if (item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.MaxValue != null && item.Value.PeriodForRoundExtensionActivation.MaxValue.HasValue)
                    {
                        nbxPeriodForRoundExtensionActivatGen.MaxValue = item.Value.PeriodForRoundExtensionActivation.MaxValue;
                    }
                    else
                    {
                        nbxPeriodForRoundExtensionActivatGen.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(999L);
                    }
                    nbxPeriodForRoundExtensionActivatGen.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    if (item.HasValue && item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.IsEnabled)
                    { 
                        var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.PeriodForRoundExtensionActivation);
                        nodeId.Name = string.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid);
                        item.Value.PeriodForRoundExtensionActivation.NodeId = nodeId;
                    }
                    return nbxPeriodForRoundExtensionActivatGen;
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeMipymeElement()
        		{
        			if ((_fdsMipyme == null)) {
        				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempStringValueWrapperVisible;
        				tempStringValueWrapperVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Mipyme");
        				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet tmp5;
        				tmp5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsMipyme");
        				tmp5.Controller = this;
        				tmp5.Id = "fdsMipyme";
        				tmp5.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(Model.CurrentRequest.Value)).LimitRepliesToSmallCompanies.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(Model.CurrentRequest.Value)).LimitRepliesToSmallCompanies.Value.HasValue));
        				tmp5.ParentElement = _divRequestSettingsWrapper;
        				tmp5.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsMipyme";
        				_fdsMipyme = tmp5;
        				_fdsMipyme.Legend = tempStringValueWrapperVisible;
        				_fdsMipyme.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        				this.InitializeMipymeDetailElement();
        				_fdsMipyme.ChildElements.Add(_fdsMipymeTblDetail);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox InitializeMaximumNumberOfRoundExtensionsGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement maximumNumberOfRoundExtensionsColColumn
                                            , AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item
                                            , int rowIdxRoundsGrid)
                {
                    var defaultHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    var nbxMaximumNumberOfRoundExtensionsGen = 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxMaximumNumberOfRoundExtensionsGen@")
                    { 
                        Controller = this
                        , Id = string.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid)
                        , Name = string.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid)
                        , ValueNode = () => item.Value.MaximumNumberOfRoundExtensions
                        , IsEnabled = false
                        , ParentElement = maximumNumberOfRoundExtensionsColColumn
                        , HelpText = defaultHelpText
                        , Title = defaultHelpText
                    };
                    nbxMaximumNumberOfRoundExtensionsGen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
                                nbxMaximumNumberOfRoundExtensionsGen.Value = item.Value.MaximumNumberOfRoundExtensions;
                    if (item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.MinValue != null && item.Value.MaximumNumberOfRoundExtensions.MinValue.HasValue)
                    {
                        nbxMaximumNumberOfRoundExtensionsGen.MinValue = item.Value.MaximumNumberOfRoundExtensions.MinValue;
                    }
                    else
                    {
                        nbxMaximumNumberOfRoundExtensionsGen.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(1L);
                    }
                    if (item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.MaxValue != null && item.Value.MaximumNumberOfRoundExtensions.MaxValue.HasValue)
                    {
                        nbxMaximumNumberOfRoundExtensionsGen.MaxValue = item.Value.MaximumNumberOfRoundExtensions.MaxValue;
                    }
                    else
                    {
                        nbxMaximumNumberOfRoundExtensionsGen.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.LongValueWrapper(999L);
                    }
                    nbxMaximumNumberOfRoundExtensionsGen.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    if (item.HasValue && item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.IsEnabled)
                    { 
                        var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.MaximumNumberOfRoundExtensions);
                        nodeId.Name = string.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid);
                        item.Value.MaximumNumberOfRoundExtensions.NodeId = nodeId;
                    }
                    return nbxMaximumNumberOfRoundExtensionsGen;
                }

        // The invitations' include (_incInvitations, the invitation configuration edit on this screen's model, with its model creator),
        // built as the evaluation's include is (the invitation configuration edit's own builder of that name builds its grid). It
        // renders the element its model creator initializes (the invitation configuration's invitation table).
        public virtual void InitializeInvitationsElement()
        {
            if (_incInvitations == null)
            {
                this._incInvitations = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<InvitationConfigurationEditController, InvitationConfigurationEditModel, ProcedureEditModel>("")
                {
                    Controller = this,
                    Id = "incInvitations",
                    Name = "incInvitations",
                    ParentElement = _stpInvitationConfiguration,
                    RenderElementId = "InvitationConfigurationInvitationTable",
                };
                _incInvitations.ModelCreator = new ProcedureEditInvitationsModelCreator(base.Model);
            }
        }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeFrameworkAgreementRowCell3Element()
        		{
                    if (this._trFrameworkAgreementRowTdCell3 == null)
        			{
        				this._trFrameworkAgreementRowTdCell3 = new MVCViewTableCell(null)
        				{
        					Controller = this,
        					Id = "trFrameworkAgreementRow_tdCell3",
        					CssClass = "Validation",
        					ParentElement = _trFrameworkAgreementRow
        				};
        				
        				this.AddViewElementInstance("FrameworkAgreementRowCell3", this._trFrameworkAgreementRowTdCell3);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeFrameworkAgreementRowCell2Element()
        		{
                    if (this._trFrameworkAgreementRowTdCell2 == null)
        			{
        				this._trFrameworkAgreementRowTdCell2 = new MVCViewTableCell(null)
        				{
        					Controller = this,
        					Id = "trFrameworkAgreementRow_tdCell2",
        					CssClass = "Field",
        					ParentElement = _trFrameworkAgreementRow
        				};
        				
        				this._trFrameworkAgreementRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        InitializeFrameworkAgreementRBDivElement();
        				
        				this._trFrameworkAgreementRowTdCell2.ChildElements.Add(this._divFrameworkAgreementRBDiv);
                        InitializeInfoHelpTextSpanElement();
        				
        				this._trFrameworkAgreementRowTdCell2.ChildElements.Add(this._spnInfoHelpTextSpan);
        				
        				this.AddViewElementInstance("FrameworkAgreementRowCell2", this._trFrameworkAgreementRowTdCell2);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeFrameworkAgreementRowCell1Element()
                {
                    if (_trFrameworkAgreementRowTdCell1 == null)
                    {
                        _trFrameworkAgreementRowTdCell1 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "trFrameworkAgreementRow_tdCell1",
                            CssClass = "Label",
                            ParentElement = _trFrameworkAgreementRow,
                        };
                        _trFrameworkAgreementRowTdCell1.ChildElements = new MVCViewElementCollection();
                        InitializeFrameworkAgreementLabelElement();
                        _trFrameworkAgreementRowTdCell1.ChildElements.Add(_lblFrameworkAgreementLabel);
        
                        AddViewElementInstance("FrameworkAgreementRowCell1", _trFrameworkAgreementRowTdCell1);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeExpenseTypeRowCell3Element()
                {
                    if (_trExpenseTypeRowTdCell3 == null)
                    {
                        _trExpenseTypeRowTdCell3 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "trExpenseTypeRow_tdCell3",
                            CssClass = "Validation",
                            ParentElement = _trExpenseTypeRow,
                        };
                        AddViewElementInstance("ExpenseTypeRowCell3", _trExpenseTypeRowTdCell3);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual MVCViewDateTimeBox InitializeExpectedRoundStartDateSpanGenElement(MVCViewElement expectedRoundStartDateColColumn,
                    AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item,
                    int rowIdxRoundsGrid)
                {
                    var expectedRoundStartDateResourceKey = new StringValueWrapper("");
        
                    var dtmbExpectedRoundStartDateSpanGen = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbExpectedRoundStartDateSpanGen@")
                    {
                        Controller = this,
                        Id = string.Format("dtmbExpectedRoundStartDateSpanGen_{0}", rowIdxRoundsGrid),
                        Name = string.Format("dtmbExpectedRoundStartDateSpanGen_{0}", rowIdxRoundsGrid),
                        ValueNode = () => item.Value.ExpectedRoundStartDate,
                        IsEnabled = false,
                        ParentElement = expectedRoundStartDateColColumn,
                        HelpText = expectedRoundStartDateResourceKey,    
                        Title = expectedRoundStartDateResourceKey,
                        Value = item.Value.ExpectedRoundStartDate
                    };
        
                    dtmbExpectedRoundStartDateSpanGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbExpectedRoundStartDateSpanGen, "item_ExpectedRoundStartDate"));
        
                    if (item.HasValue &&
                        !ReferenceEquals(item.Value.ExpectedRoundStartDate,
                            null) && item.Value.ExpectedRoundStartDate.IsEnabled)
                    {
                        var expectedRoundStartDateNodeId =
                            new MVCViewElementNodeIdentifier(item.Value.ExpectedRoundStartDate)
                            {
                                Name = string.Format("dtmbExpectedRoundStartDateSpanGen_txt_{0}", rowIdxRoundsGrid)
                            };
                        item.Value.ExpectedRoundStartDate.NodeId = expectedRoundStartDateNodeId;
                    }
                    return dtmbExpectedRoundStartDateSpanGen;
                }

        // As ContractNoticeView builds it.
        public virtual MVCViewDateTimeBox InitializeExpectedRoundEndDateSpanGenElement(MVCViewElement expectedRoundEndDateColColumn,
                    AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item,
                    int rowIdxRoundsGrid)
                {
                    var expectedRoundEndDateResourceKey = new StringValueWrapper("");
        
                    var dtmbExpectedRoundEndDateSpanGen = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbExpectedRoundEndDateSpanGen@")
                    {
                        Controller = this,
                        Id = string.Format("dtmbExpectedRoundEndDateSpanGen_{0}", rowIdxRoundsGrid),
                        Name = string.Format("dtmbExpectedRoundEndDateSpanGen_{0}", rowIdxRoundsGrid),
                        ValueNode = () => item.Value.ExpectedRoundEndDate,
                        IsEnabled = false,
                        ParentElement = expectedRoundEndDateColColumn,
                        HelpText = expectedRoundEndDateResourceKey,    
                        Title = expectedRoundEndDateResourceKey,
                        Value = item.Value.ExpectedRoundEndDate
                    };
        
                    dtmbExpectedRoundEndDateSpanGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbExpectedRoundEndDateSpanGen, "item_ExpectedRoundEndDate"));
        
                    if (item.HasValue &&
                        !ReferenceEquals(item.Value.ExpectedRoundEndDate,
                            null) && item.Value.ExpectedRoundEndDate.IsEnabled)
                    {
                        var expectedRoundEndDateNodeId =
                            new MVCViewElementNodeIdentifier(item.Value.ExpectedRoundEndDate)
                            {
                                Name = string.Format("dtmbExpectedRoundEndDateSpanGen_txt_{0}", rowIdxRoundsGrid)
                            };
                        item.Value.ExpectedRoundEndDate.NodeId = expectedRoundEndDateNodeId;
                    }
                    return dtmbExpectedRoundEndDateSpanGen;
                }

        // As BuyerCatalogEdit builds it.
        public virtual void InitializeEvaluationStepElement()
                {
                    if(this._stpEvaluationStep == null)
                    {
                		Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        					this._stpEvaluationStep = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep("BusinessLine.Tendering.ProcedureEdit.stpEvaluationStep"){
        				Controller = this,
        					Id = "stpEvaluationStep",
        					ParentElement = _stphStepManagerPlaceHolder,
        					HelpText = helpText,
        					Title = helpText,
        					IsLocked = false,
        					Printable = true,
        				    };            	
        									_stpEvaluationStep.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger(){ AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false,ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("stpEvaluationStep"), Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="jSONStringBusinessItemValues",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue(){ ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessItemValues") } }
        ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="jSONPricelistLineValues",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue(){ ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("PriceListLineValues") } }
        ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="jSONEvaluationData",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue(){ ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EvaluationData") } }
        ) });
                    	if(!_stpEvaluationStep.IsLocked)
                    	{
        					InitializeEvaluationElement();
        					_stpEvaluationStep.ChildElements.Add(_incEvaluation);
                    	}
                    		_stpEvaluationStep.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.stpEvaluationStep"){ Id="EvaluationLabel", Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation") };
        				        	_stpmStepManager.AddStep(_stpEvaluationStep);
        								            	if(!_stpEvaluationStep.IsLocked)
                    	{
        					_stpEvaluationStep.RealStep.ClearNodes();
        								            	}
        					GetServiceActionConfiguration(new string[]{"ProcedureEdit.StepManagerGoToStep.Evaluation"},_stpEvaluationStep as MVCViewElement);
        			                    if(_stpEvaluationStep.DisableByResource == true || _stpEvaluationStep.InvisibleByResource == true)
                            {
        						base.Model.StepManager.GetStepById("stpEvaluationStep").StepOver = true;
                            }
        					            }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewLink InitializeEditLinkP3GenElement(MVCViewElement paymentRowEditColumn, BLModels.AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
                {
                    var textValuesWrapper = new StringValueWrapper("Edit");
        
                    var instanceOfEditLink = new MVCViewLink(@"BusinessLine.Tendering.ProcedureEdit.lnkEditLinkP3Gen@")
                    {
                        Controller = this,
                        Id = string.Format("lnkEditLinkP3Gen_{0}", rowIdxAmortizantionPlanGrid),
                        ParentElement = paymentRowEditColumn,
                        HelpText = textValuesWrapper,
                        Title = textValuesWrapper,
                        Text = textValuesWrapper,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; })
                    };
                    if (instanceOfEditLink.Text is StringFormatValueWrapper)
                    {
                        var values = new List<object>();
                        var wrapper = instanceOfEditLink.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> value in wrapper.Values)
                        {
                            values.Add(new { displayText = String.Empty, labelText = value.HasValue ? value.Value : String.Empty });
                        }
                        instanceOfEditLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
        
                    instanceOfEditLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ModalDialogId = "AmortizationPlanEdit",
                        DialogHeight = 230,
                        DialogWidth = 700,
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = AREA_NAME,
                        ControllerName = "AmortizationPlanEdit",
                        ActionName = "UpdatePlan",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                Name = "modelKey", Value = this.Model.ModelKey
                            },
                            new MVCViewArgument()
                            {
                                Name = "amortizationID", Value = item.Value.PaymentId
                            }
                        }),
                        CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "OnAmortizationPlanAdded")
                    });
                    GetServiceActionConfiguration(new List<string> {"AmortizationPlanEdit.UpdatePlan"}, instanceOfEditLink);
                    return instanceOfEditLink;
                }

        // As AwardEdit builds it.
        public virtual void InitializeDueDateRenewingContractCell3Element()
        		{
        			if (this._trDueDateRenewingContractTdCell3 == null)
        			{
        				var obj = new MVCViewTableCell();
        				obj.Controller = this;
        				obj.Id = "trDueDateRenewingContract_tdCell3";
        				obj.CssClass = "Validation";
        				obj.ParentElement = _trDueDateRenewingContract;
        				this._trDueDateRenewingContractTdCell3 = obj;
        				
        				
        				AddViewElementInstance("DueDateRenewingContractCell3", _trDueDateRenewingContractTdCell3);
        
        			}
        		}

        // As AwardEdit builds it.
        public virtual void InitializeDueDateRenewingContractCell2Element()
        		{
        			if (this._trDueDateRenewingContractTdCell2 == null)
        			{
        				var obj = new MVCViewTableCell();
        				obj.Controller = this;
        				obj.Id = "trDueDateRenewingContract_tdCell2";
        				obj.CssClass = "Field";
        				obj.ParentElement = _trDueDateRenewingContract;
        				this._trDueDateRenewingContractTdCell2 = obj;
        				_trDueDateRenewingContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				this.InitializeDueDateRenewingContractDateBoxElement();
        				_trDueDateRenewingContractTdCell2.ChildElements.Add(_dtmbDueDateRenewingContractDateBox);
        				
        				AddViewElementInstance("DueDateRenewingContractCell2", _trDueDateRenewingContractTdCell2);
        
        			}
        		}

        // As AwardEdit builds it.
        public virtual void InitializeDueDateRenewingContractCell1Element()
        		{
        			if (this._trDueDateRenewingContractTdCell1 == null)
        			{
        				var obj = new MVCViewTableCell();
        				obj.Controller = this;
        				obj.Id = "trDueDateRenewingContract_tdCell1";
        				obj.CssClass = "Label";
        				obj.ParentElement = _trDueDateRenewingContract;
        				this._trDueDateRenewingContractTdCell1 = obj;
        				_trDueDateRenewingContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				this.InitializeDueDateRenewingContractLabelElement();
        				_trDueDateRenewingContractTdCell1.ChildElements.Add(_lblDueDateRenewingContractLabel);
        				
        				AddViewElementInstance("DueDateRenewingContractCell1", _trDueDateRenewingContractTdCell1);
        
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeDueDateForVisitsRowElement()
                {
                    if (_trDueDateForVisitsRow != null)
                        return;
                    _trDueDateForVisitsRow = new MVCViewTableRow(null);
                    _trDueDateForVisitsRow.Controller = this;
                    _trDueDateForVisitsRow.Id = "trDueDateForVisitsRow";
                    _trDueDateForVisitsRow.IsVisible = new DelegateValueWrapper<bool?>(()=> Model.CurrentRequest.Value.AllowVisitsToThePlaceOfWork.HasValue && Model.CurrentRequest.Value.AllowVisitsToThePlaceOfWork != null && Model.CurrentRequest.Value.AllowVisitsToThePlaceOfWork.Value.Value == true);
                    _trDueDateForVisitsRow.ParentElement = _fdsVisitsTblVisitsTable;
                    _trDueDateForVisitsRow.Cells = new MVCViewTableCellCollection();
                    InitializeDueDateForVisitsLabelCellElement();
                    _trDueDateForVisitsRow.Cells.Add(_tdDueDateForVisitsLabelCell);
                    InitializeDueDateForVisitsFieldCellElement();
                    _trDueDateForVisitsRow.Cells.Add(_tdDueDateForVisitsFieldCell);
                    InitializeDueDateForVisitsRowCell3Element();
                    _trDueDateForVisitsRow.Cells.Add(_trDueDateForVisitsRowTdCell3);
                    AddViewElementInstance("DueDateForVisitsRow", _trDueDateForVisitsRow);
                }

        // As BuyerCatalogEdit builds it.
        public virtual void InitializeContractDocumentsStepElement()
                {
                    if(this._stpContractDocumentsStep == null)
                    {
                		Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        					this._stpContractDocumentsStep = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep("BusinessLine.Tendering.ProcedureEdit.stpContractDocumentsStep"){
        				Controller = this,
        					Id = "stpContractDocumentsStep",
        					ParentElement = _stphStepManagerPlaceHolder,
        					HelpText = helpText,
        					Title = helpText,
        					IsLocked = false,
        					Printable = true,
        				    };            	
        									_stpContractDocumentsStep.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger(){ AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false,ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("stpContractDocumentsStep"), Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="jSONStringBusinessItemValues",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue(){ ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessItemValues") } }
        ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="jSONPricelistLineValues",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue(){ ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("PriceListLineValues") } }
        ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="jSONEvaluationData",Value= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue(){ ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EvaluationData") } }
        ) });
                    	if(!_stpContractDocumentsStep.IsLocked)
                    	{
        					InitializeContractDocumentsElement();
        					_stpContractDocumentsStep.ChildElements.Add(_incContractDocuments);
                    	}
                    		_stpContractDocumentsStep.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.stpContractDocumentsStep"){ Id="ContractDocumentsLabel", Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract Documents") };
        				        	_stpmStepManager.AddStep(_stpContractDocumentsStep);
        								            	if(!_stpContractDocumentsStep.IsLocked)
                    	{
        					_stpContractDocumentsStep.RealStep.ClearNodes();
        								            	}
        					GetServiceActionConfiguration(new string[]{"ProcedureEdit.StepManagerGoToStep.ContractDocuments"},_stpContractDocumentsStep as MVCViewElement);
        			                    if(_stpContractDocumentsStep.DisableByResource == true || _stpContractDocumentsStep.InvisibleByResource == true)
                            {
        						base.Model.StepManager.GetStepById("stpContractDocumentsStep").StepOver = true;
                            }
        					            }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksValueRowCell3Element()
        		{
        			if (_trComplianceWorksValueRowTdCell3 == null)
        			{
        				_trComplianceWorksValueRowTdCell3 = new MVCViewTableCell(null)
        				{
        					Controller = this, Id = "trComplianceWorksValueRow_tdCell3", CssClass = "Validation", ParentElement = _trComplianceWorksValueRow
        				};		
        			}		
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksValueFieldElement()
                {
                    if ((this._nbxComplianceWorksValueField == null))
                    {
                        StringValueWrapper _helpText = new StringValueWrapper("");
                        ProcedureEditControllerGenerated _controller = this;
                        MvcViewNumericBox _element = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceWorksValueField");
                        _element.Controller = this;
                        _element.Id = "nbxComplianceWorksValueField";
                        _element.Name = "nbxComplianceWorksValueField";
                        _element.ValueNode = (() => 
                        {
                            return this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue;
                        });
                        _element.CssClass = "WidthPixel150 AlignTextRight";
                        _element.IsEnabled = false;
                        _element.ParentElement = _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1;
                        _element.HelpText = _helpText;
                        _element.Title = _helpText;
                        _controller._nbxComplianceWorksValueField = _element;
                        this._nbxComplianceWorksValueField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Number;
                        this._nbxComplianceWorksValueField.Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue;
                        if (((this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue != null) 
                                    && (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue.MinValue != null) 
                                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue.MinValue.HasValue))
                        {
                            this._nbxComplianceWorksValueField.MinValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue.MinValue;
                        }
                        if (((this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue != null) 
                                    && (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue.MaxValue != null) 
                                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue.MaxValue.HasValue))
                        {
                            this._nbxComplianceWorksValueField.MaxValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue.MaxValue;
                        }
                        this._nbxComplianceWorksValueField.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
                        this._nbxComplianceWorksValueField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                        this._nbxComplianceWorksValueField.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                        if ((this.Model.CurrentRequest.HasValue 
                                    && (this.Model.CurrentRequest.Value.FinancialSettings.HasValue 
                                    && (!(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue == null) 
                                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue.IsEnabled))))
                        {
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue);
                            _nodeId.Name = "nbxComplianceWorksValueField";
                            this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksValue.NodeId = _nodeId;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell2Element()
                {
                    if ((this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2 == null))
                    {
                        ProcedureEditControllerGenerated _controller = this;
                        MVCViewTableCell _element = new MVCViewTableCell(null);
                        _element.Controller = this;
                        _element.Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1_tdCell2";
                        _element.ParentElement = _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1;
                        _controller._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2 = _element;
                        this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        this.InitializeComplianceWorksValueCurrencyP3GenElement();
                        this._tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceWorksValueCurrencyP3Gen);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksStartDateLabelCellElement()
        		{
        			if (this._tdComplianceWorksStartDateLabelCell == null)
        			{
        				this._tdComplianceWorksStartDateLabelCell = new MVCViewTableCell(null)
        				{
        					Controller = this,
        					Id = @"tdComplianceWorksStartDateLabelCell",
        					CssClass = @"NoWrapText",
        					ParentElement = _trComplianceWorksPercentageRow
        				};
        				this._tdComplianceWorksStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				this.InitializeComplianceWorksStartDateLabelElement();
        				this._tdComplianceWorksStartDateLabelCell.ChildElements.Add(this._lblComplianceWorksStartDateLabel);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksStartDateFieldCellElement()
            {
                if (this._tdComplianceWorksStartDateFieldCell == null)
                {
                    this._tdComplianceWorksStartDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = @"tdComplianceWorksStartDateFieldCell",
                        CssClass = @"NoWrapText",
                        ParentElement = _trComplianceWorksPercentageRow
                    };
                    this._tdComplianceWorksStartDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializeComplianceWorksStartDateBoxElement();
                    this._tdComplianceWorksStartDateFieldCell.ChildElements.Add(this._dtmbComplianceWorksStartDateBox);
                }
            }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksPercentageRowCell3Element()
            {
                if (this._trComplianceWorksPercentageRowTdCell3 == null)
                {
                    this._trComplianceWorksPercentageRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = @"trComplianceWorksPercentageRow_tdCell3",
                        CssClass = @"Validation",
                        ParentElement = _trComplianceWorksPercentageRow
                    };
                }
            }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksPercentageFieldElement()
        		{
        			if (this._nbxComplianceWorksPercentageField == null)
        			{
        				var helpText = new StringValueWrapper("");
        				this._nbxComplianceWorksPercentageField = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceWorksPercentageField")
        				{
        					Controller = this,
        					Id = @"nbxComplianceWorksPercentageField",
        					Name = @"nbxComplianceWorksPercentageField",
        					ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage,
        					CssClass = @"WidthPixel150 AlignTextRight",
        					IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.Value == true) && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.HasValue ? this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.Value.Value : false),
        					IsEnabled = false,
        					ParentElement = this._tdComplianceWorksPercentageFieldCell,
        					HelpText = helpText,
        					Title = helpText
        				};
        				this._nbxComplianceWorksPercentageField.MaskType = NumberDataMask.Number;
        				this._nbxComplianceWorksPercentageField.Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage;
        				if (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage.MinValue != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage.MinValue.HasValue)
        				{
        					this._nbxComplianceWorksPercentageField.MinValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage.MinValue;
        				}
        				else
        				{
        					this._nbxComplianceWorksPercentageField.MinValue = new DecimalValueWrapper(0m);
        				}
        				if (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage.MaxValue != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage.MaxValue.HasValue)
        				{
        					this._nbxComplianceWorksPercentageField.MaxValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage.MaxValue;
        				}
        				else
        				{
        					this._nbxComplianceWorksPercentageField.MaxValue = new DecimalValueWrapper(100m);
        				}
        				this._nbxComplianceWorksPercentageField.DecimalDigits = new ShortValueWrapper((short)2);
        				this._nbxComplianceWorksPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
        				this._nbxComplianceWorksPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
        				if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage.IsEnabled)
        				{
        					MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage);
        					id.Name = "nbxComplianceWorksPercentageField";
        					this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksPercentage.NodeId = id;
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksEndDateLabelCellElement()
                {
                    if ((this._tdComplianceWorksEndDateLabelCell == null))
                    {
                        ProcedureEditControllerGenerated _controller = this;
                        MVCViewTableCell _element = new MVCViewTableCell(null);
                        _element.Controller = this;
                        _element.Id = "tdComplianceWorksEndDateLabelCell";
                        _element.CssClass = "NoWrapText";
                        _element.ParentElement = _trComplianceWorksValueRow;
                        _controller._tdComplianceWorksEndDateLabelCell = _element;
                        this._tdComplianceWorksEndDateLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        this.InitializeComplianceWorksEndDateLabelElement();
                        this._tdComplianceWorksEndDateLabelCell.ChildElements.Add(this._lblComplianceWorksEndDateLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksEndDateFieldCellElement()
        		{
        			if (_tdComplianceWorksEndDateFieldCell == null)
        			{
        				_tdComplianceWorksEndDateFieldCell = new MVCViewTableCell(null)
        				{
        					Controller = this, Id = "tdComplianceWorksEndDateFieldCell", CssClass = "NoWrapText", ParentElement = _trComplianceWorksValueRow
        				};
        
        				_tdComplianceWorksEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        				this.InitializeComplianceWorksEndDateBoxElement();
        				_tdComplianceWorksEndDateFieldCell.ChildElements.Add(_dtmbComplianceWorksEndDateBox);
        			}		
        		}

        // As AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeView builds it.
        public virtual void InitializeComplianceWagesValueFieldElement()
           		{
           			if (this._nbxComplianceWagesValueField == null)
           			{
           				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
           				this._nbxComplianceWagesValueField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceWagesValueField")
           				{
           					Controller = this,
           					Id = "nbxComplianceWagesValueField",
           					Name = "nbxComplianceWagesValueField",
           					ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue,
           					CssClass = "WidthPixel150 AlignTextRight",
           					IsEnabled = false,
           					ParentElement = this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1,
           					HelpText = __emptyString, 
           					Title = __emptyString
           				};
           				this._nbxComplianceWagesValueField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Currency;
           				this._nbxComplianceWagesValueField.Value = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue;
           				if (null != Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue.MinValue != null && ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue.MinValue).HasValue)
           				{
           					this._nbxComplianceWagesValueField.MinValue = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue.MinValue;
           				}
           				if (null != Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue.MaxValue != null && ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue.MaxValue).HasValue)
           				{
           					this._nbxComplianceWagesValueField.MaxValue = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue.MaxValue;
           				}
           				this._nbxComplianceWagesValueField.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper((short)2);
           				this._nbxComplianceWagesValueField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
           				this._nbxComplianceWagesValueField.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
           				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue, null) && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue.IsEnabled)
           				{
           					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue);
           					__identifier.Name = "nbxComplianceWagesValueField";
           					Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValue.NodeId = __identifier;
           				}
           			}
           		}

        // As AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeView builds it.
        public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell2Element()
           		{
           			if (this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2 == null)
           			{
           				this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
           				{
           					Controller = this,
           					Id = "tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable_trRow1_tdCell2",
           					ParentElement = _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1
           				};
           				this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
           				InitializeComplianceWagesValueCurrencyP3GenElement();
           				this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceWagesValueCurrencyP3Gen);
           			}
           		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWagesStartDateLabelCellElement()
        		{
        			if (_tdComplianceWagesStartDateLabelCell == null)
        			{
        				this._tdComplianceWagesStartDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
        																{
        																	Controller = this,
        																	Id = @"tdComplianceWagesStartDateLabelCell",
        																	CssClass = @"NoWrapText",
        																	ParentElement = _trComplianceWagesPercentageRow
        																};
        				this._tdComplianceWagesStartDateLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        				this.InitializeComplianceWagesStartDateLabelElement();
        				((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)this._tdComplianceWagesStartDateLabelCell.ChildElements).Add(this._lblComplianceWagesStartDateLabel);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWagesStartDateFieldCellElement() {
        			if (_tdComplianceWagesStartDateFieldCell == null) {
        				_tdComplianceWagesStartDateFieldCell = new MVCViewTableCell((string)null) {
        					Controller = this,
        					Id = "tdComplianceWagesStartDateFieldCell",
        					CssClass = "NoWrapText",
        					ParentElement = _trComplianceWagesPercentageRow
        				};
        				_tdComplianceWagesStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				InitializeComplianceWagesStartDateBoxElement();
        				_tdComplianceWagesStartDateFieldCell.ChildElements.Add(_dtmbComplianceWagesStartDateBox);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWagesPercentageRowCell3Element() {
        			if (_trComplianceWagesPercentageRowTdCell3 == null) {
        				_trComplianceWagesPercentageRowTdCell3 = new MVCViewTableCell((string)null) {
        					Controller = this,
        					Id = "trComplianceWagesPercentageRow_tdCell3",
        					CssClass = "Validation",
        					ParentElement = _trComplianceWagesPercentageRow
        				};
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServiceValueRowCell3Element()
        		{
        			#pragma warning disable 0219
        		
        			if (object.Equals(this._trComplianceServiceValueRowTdCell3, null))
        			{
        				this._trComplianceServiceValueRowTdCell3 = new MVCViewTableCell(null)
        				{
        					Controller = this,
        					Id = "trComplianceServiceValueRow_tdCell3",
        					CssClass = "Validation",
        					ParentElement = _trComplianceServiceValueRow
        				};
        			}
        			
        			#pragma warning restore 0219
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServiceValueFieldElement()
                {
                    if ((this._nbxComplianceServiceValueField == null))
                    {
                        StringValueWrapper __stringValueWrapper = new StringValueWrapper("");
                        ProcedureEditControllerGenerated currentControllerGenerated = this;
                        MvcViewNumericBox createdElement = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceServiceValueField");
                        createdElement.Controller = this;
                        createdElement.Id = "nbxComplianceServiceValueField";
                        createdElement.Name = "nbxComplianceServiceValueField";
                        createdElement.ValueNode = delegate ()
                        {
                            return ((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue;
                        };
                        createdElement.CssClass = "WidthPixel150 AlignTextRight";
                        createdElement.IsEnabled = false;
                        createdElement.ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1;
                        createdElement.HelpText = __stringValueWrapper;
                        createdElement.Title = __stringValueWrapper;
                        currentControllerGenerated._nbxComplianceServiceValueField = createdElement;
                        this._nbxComplianceServiceValueField.MaskType = NumberDataMask.XGT15_DOT_2D_NEG;
                        this._nbxComplianceServiceValueField.Value = ((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue;
                        if ((((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue != null) 
                                    && (((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue.MinValue != null)
                                    && ((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue.MinValue.HasValue)
                        {
                            this._nbxComplianceServiceValueField.MinValue = ((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue.MinValue;
                        }
                        if ((((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue != null) 
                                    && (((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue.MaxValue != null)
                                    && ((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue.MaxValue.HasValue)
                        {
                            this._nbxComplianceServiceValueField.MaxValue = ((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue.MaxValue;
                        }
                        this._nbxComplianceServiceValueField.DecimalDigits = new ShortValueWrapper(((short)(2)));
                        this._nbxComplianceServiceValueField.AllowNegativeValues = new BooleanValueWrapper(false);
                        this._nbxComplianceServiceValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
                        if (this.Model.CurrentRequest.HasValue 
                                    && (((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.HasValue 
                                    && (!object.ReferenceEquals(((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue, null) 
                                    && ((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue.IsEnabled)))
                        {
                            MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue);
                            nodeIdentifier.Name = "nbxComplianceServiceValueField";
                            ((ProcedureRequestModel)(this.Model.CurrentRequest.Value)).FinancialSettings.Value.ComplianceServiceValue.NodeId = nodeIdentifier;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell2Element()
                {
                    if ((this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2 == null))
                    {
                        var contractNoticeViewControllerGeneratedInstance = this;
                        var createdElementLocal = new MVCViewTableCell();
                        var controller = this;
                        var id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable_trRow1_tdCell2";
                        createdElementLocal.Controller = controller;
                        createdElementLocal.Id = id;
                        createdElementLocal.ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1;
                        var createdElement = createdElementLocal;
                        contractNoticeViewControllerGeneratedInstance
                            ._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2 = createdElement;
                        this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        this.InitializeComplianceServiceValueCurrencyP3GenElement();
                        _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2.ChildElements.Add(
                            _txtComplianceServiceValueCurrencyP3Gen);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServiceStartDateLabelCellElement()
                {
        
                    if (_tdComplianceServiceStartDateLabelCell == null)
                    {
                        ProcedureEditControllerGenerated controller = this;
        
                        MVCViewTableCell element = new MVCViewTableCell();
                        element.Controller = this;
                        element.Id = "tdComplianceServiceStartDateLabelCell";
                        element.CssClass = "NoWrapText";
                        element.ParentElement = _trComplianceServicePercentageRow;
                        controller._tdComplianceServiceStartDateLabelCell = element;
                        _tdComplianceServiceStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeComplianceServiceStartDateLabelElement();
                        _tdComplianceServiceStartDateLabelCell.ChildElements.Add( _lblComplianceServiceStartDateLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServiceStartDateFieldCellElement()
                {
                    if ((this._tdComplianceServiceStartDateFieldCell == null))
                    {
                        this._tdComplianceServiceStartDateFieldCell = new MVCViewTableCell(null);
                        this._tdComplianceServiceStartDateFieldCell.Controller = this;
                        this._tdComplianceServiceStartDateFieldCell.Id = "tdComplianceServiceStartDateFieldCell";
                        this._tdComplianceServiceStartDateFieldCell.CssClass = "NoWrapText";
                        this._tdComplianceServiceStartDateFieldCell.ParentElement = _trComplianceServicePercentageRow;
                        this._tdComplianceServiceStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        this.InitializeComplianceServiceStartDateBoxElement();
                        _tdComplianceServiceStartDateFieldCell.ChildElements.Add(this._dtmbComplianceServiceStartDateBox);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServicePercentageRowCell3Element()
                {
                    if ((this._trComplianceServicePercentageRowTdCell3 == null))
                    {
                        this._trComplianceServicePercentageRowTdCell3 = new MVCViewTableCell(null);
                        this._trComplianceServicePercentageRowTdCell3.Controller = this;
                        this._trComplianceServicePercentageRowTdCell3.Id = "trComplianceServicePercentageRow_tdCell3";
                        this._trComplianceServicePercentageRowTdCell3.CssClass = "Validation";
                        this._trComplianceServicePercentageRowTdCell3.ParentElement = _trComplianceServicePercentageRow;
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServicePercentageFieldElement()
                {
        
                    if (_nbxComplianceServicePercentageField == null)
                    {
                        StringValueWrapper emptyHelpValue = new StringValueWrapper("");
                        ProcedureEditControllerGenerated controller = this;
        
                        MvcViewNumericBox element = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceServicePercentageField");
                        element.Controller = this;
                        element.Id = "nbxComplianceServicePercentageField";
                        element.Name = "nbxComplianceServicePercentageField";
                        element.ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage;
                        element.CssClass = "WidthPixel150 AlignTextRight";
                        element.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentageCheck.Value.Value);
                        element.IsEnabled = false;
                        element.ParentElement = _tdComplianceServicePercentageFieldCell;
                        element.HelpText = emptyHelpValue;
                        element.Title = emptyHelpValue;
                        controller._nbxComplianceServicePercentageField = element;
                        _nbxComplianceServicePercentageField.MaskType = NumberDataMask.Numeric2Decimals;
                        _nbxComplianceServicePercentageField.Value = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage;
                        if (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue.HasValue)
                        _nbxComplianceServicePercentageField.MinValue = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage.MinValue;
                        else
                        _nbxComplianceServicePercentageField.MinValue = new DecimalValueWrapper(0);
                        if (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue.HasValue)
                        _nbxComplianceServicePercentageField.MaxValue = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage.MaxValue;
                        else
                        _nbxComplianceServicePercentageField.MaxValue = new DecimalValueWrapper(100);
                        _nbxComplianceServicePercentageField.DecimalDigits = new ShortValueWrapper((short)2);
                        _nbxComplianceServicePercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                        _nbxComplianceServicePercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
                        if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage.IsEnabled)
                        {
                            MVCViewElementNodeIdentifier nodeID = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage);
                            nodeID.Name= "nbxComplianceServicePercentageField";
                            Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceServicePercentage.NodeId = nodeID;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServiceEndDateLabelCellElement()
                {
                    if ((this._tdComplianceServiceEndDateLabelCell == null))
                    {
                        var contractNoticeViewControllerGeneratedInstance = this;
                        var createdElementLocal = new MVCViewTableCell();
                        var controller = this;
                        var id = "tdComplianceServiceEndDateLabelCell";
                        createdElementLocal.Controller = controller;
                        createdElementLocal.Id = id;
                        createdElementLocal.CssClass = "NoWrapText";
                        createdElementLocal.ParentElement = _trComplianceServiceValueRow;
                        var createdElement = createdElementLocal;
                        contractNoticeViewControllerGeneratedInstance
                            ._tdComplianceServiceEndDateLabelCell = createdElement;
                        this._tdComplianceServiceEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        this.InitializeComplianceServiceEndDateLabelElement();
                        _tdComplianceServiceEndDateLabelCell.ChildElements.Add(
                            _lblComplianceServiceEndDateLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServiceEndDateFieldCellElement()
        		{
        			#pragma warning disable 0219
        		
        			if (object.Equals(this._tdComplianceServiceEndDateFieldCell, null))
        			{
        				this._tdComplianceServiceEndDateFieldCell = new MVCViewTableCell(null)
        				{
        					Controller = this,
        					Id = "tdComplianceServiceEndDateFieldCell",
        					CssClass = "NoWrapText",
        					ParentElement = _trComplianceServiceValueRow
        				};
        				this._tdComplianceServiceEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				this.InitializeComplianceServiceEndDateBoxElement();
        				this._tdComplianceServiceEndDateFieldCell.ChildElements.Add(this._dtmbComplianceServiceEndDateBox);
        			}
        			
        			#pragma warning restore 0219
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepaymentRowElement()
                {
                    if ((this._trComplianceRepaymentRow == null))
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                        viewElement.Controller = this;
                        viewElement.Id = "trComplianceRepaymentRow";
                        viewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => base.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value && base.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayment != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value);
                        viewElement.ParentElement = _tblFinancialSettingsTable;
                        this._trComplianceRepaymentRow = viewElement;
                        _trComplianceRepaymentRow.Cells = new MVCViewTableCellCollection();
                        this.InitializeComplianceRepaymentLabelCellElement();
                        _trComplianceRepaymentRow.Cells.Add(this._tdComplianceRepaymentLabelCell);
                        this.InitializeComplianceRepaymentFieldCellElement();
                        _trComplianceRepaymentRow.Cells.Add(this._tdComplianceRepaymentFieldCell);
                        this.InitializeComplianceRepaymentRowCell3Element();
                        _trComplianceRepaymentRow.Cells.Add(this._trComplianceRepaymentRowTdCell3);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayPercentageFieldElement() {
                    if (_nbxComplianceRepayPercentageField == null) {
                        StringValueWrapper titleStringValueWrapper = new StringValueWrapper("");
                        MvcViewNumericBox temp1 = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceRepayPercentageField");
                        temp1.Controller = this;
                        temp1.Id = "nbxComplianceRepayPercentageField";
                        temp1.Name = "nbxComplianceRepayPercentageField";
                        temp1.ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage;
                        temp1.CssClass = "WidthPixel150 AlignTextRight";
                        temp1.IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayment.Value == true && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.HasValue ? this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.Value == true : false));
                        temp1.IsEnabled = false;
                        temp1.ParentElement = _tdComplianceRepayPercentageFieldCell;
                        temp1.HelpText = titleStringValueWrapper;
                        temp1.Title = titleStringValueWrapper;
                        this._nbxComplianceRepayPercentageField = temp1;
                        _nbxComplianceRepayPercentageField.MaskType = NumberDataMask.DecimalNumber;
                        _nbxComplianceRepayPercentageField.Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage;
                        if (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue.HasValue) {
                            _nbxComplianceRepayPercentageField.MinValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue;
                        } else {
                            _nbxComplianceRepayPercentageField.MinValue = new DecimalValueWrapper(0);
                        }
                        if (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue.HasValue) {
                            _nbxComplianceRepayPercentageField.MaxValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue;
                        } else {
                            _nbxComplianceRepayPercentageField.MaxValue = new DecimalValueWrapper(100);
                        }
                        _nbxComplianceRepayPercentageField.DecimalDigits = new ShortValueWrapper(2);
                        _nbxComplianceRepayPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                        _nbxComplianceRepayPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
                        if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage.IsEnabled == true) {
                            MVCViewElementNodeIdentifier tempId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage);
                            tempId.Name = "nbxComplianceRepayPercentageField";
                            this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayPercentage.NodeId = tempId;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceOtherValueFieldElement()
        		{
        			if(this._nbxComplianceOtherValueField == null)
        			{
        			StringValueWrapper otherElementStringValueWrapperInstance = new StringValueWrapper("");
        			ProcedureEditControllerGenerated controllerInstance = this;
        			MvcViewNumericBox createdElement = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceOtherValueField");
        			createdElement.Controller = this;
        			createdElement.Id = "nbxComplianceOtherValueField";
        			createdElement.Name = "nbxComplianceOtherValueField";
        			createdElement.ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue;
        			createdElement.CssClass = "WidthPixel150 AlignTextRight";
        			createdElement.IsEnabled = false;
        			createdElement.ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1;
        			createdElement.HelpText = otherElementStringValueWrapperInstance;
        			createdElement.Title = otherElementStringValueWrapperInstance;
        			controllerInstance._nbxComplianceOtherValueField = createdElement;
        				this._nbxComplianceOtherValueField.MaskType = NumberDataMask._0000_00;
        				this._nbxComplianceOtherValueField.Value = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue;
        				if(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue.MinValue != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue.MinValue.HasValue)
        				{
        					this._nbxComplianceOtherValueField.MinValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue.MinValue;
        				}
        				if(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue.MaxValue != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue.MaxValue.HasValue)
        				{
        					this._nbxComplianceOtherValueField.MaxValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue.MaxValue;
        				}
        				this._nbxComplianceOtherValueField.DecimalDigits = new ShortValueWrapper(2);
        				this._nbxComplianceOtherValueField.AllowNegativeValues = new BooleanValueWrapper(false);
        				this._nbxComplianceOtherValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
        				if(this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue.IsEnabled)
        				{
        				MVCViewElementNodeIdentifier createdNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue);
        				createdNodeIdentifier.Name = "nbxComplianceOtherValueField";
        				this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValue.NodeId = createdNodeIdentifier;
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell2Element()
        		{
        			if(this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2 == null)
        			{
        			ProcedureEditControllerGenerated controllerInstance = this;
        			MVCViewTableCell createdElement = new MVCViewTableCell(null);
        			createdElement.Controller = this;
        			createdElement.Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1_tdCell2";
        			createdElement.ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1;
        			controllerInstance._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2 = createdElement;
        				this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				InitializeComplianceOtherValueCurrencyP3GenElement();
        				this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceOtherValueCurrencyP3Gen);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceOtherPercentageFieldElement()
        		{
        			if(_nbxComplianceOtherPercentageField == null)
        			{
        				var staticTooltip = new StringValueWrapper("");
        				ProcedureEditControllerGenerated container = this;
        				MvcViewNumericBox element = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceOtherPercentageField");
        				element.Controller = this;			
        				element.Id = "nbxComplianceOtherPercentageField";
        				element.Name = "nbxComplianceOtherPercentageField";
        				element.ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage;
        				element.CssClass = "WidthPixel150 AlignTextRight";
        				element.IsVisible = new DelegateValueWrapper<bool?>(()=>Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.Value.Value);
        				element.IsEnabled = false;
        				element.ParentElement = _tdComplianceOtherPercentageFieldCell;
        				element.HelpText = staticTooltip;
        				element.Title = staticTooltip;
        				container._nbxComplianceOtherPercentageField = element;
        				_nbxComplianceOtherPercentageField.MaskType = NumberDataMask.Percentage;
        				_nbxComplianceOtherPercentageField.Value = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage;
        				if(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue.HasValue)
        					_nbxComplianceOtherPercentageField.MinValue = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue;
        				else
        					_nbxComplianceOtherPercentageField.MinValue = new DecimalValueWrapper(0);
        				
        				if(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue.HasValue)
        					_nbxComplianceOtherPercentageField.MaxValue = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue;
        				else
        					_nbxComplianceOtherPercentageField.MaxValue = new DecimalValueWrapper(100);
        				
        				_nbxComplianceOtherPercentageField.DecimalDigits = new ShortValueWrapper(((short)(2)));
        				_nbxComplianceOtherPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
        				_nbxComplianceOtherPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
        				
        				if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage != null) && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage.IsEnabled)
        				{
        					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage);
        					nodeIdentifier.Name = "nbxComplianceOtherPercentageField";
        					Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherPercentage.NodeId = nodeIdentifier;
        				}
        				
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestValueFieldElement()
        		{
        			if(_nbxComplianceInvestValueField == null)
        			{
        				StringValueWrapper stringValueWrapper = new StringValueWrapper("");
        				ProcedureEditControllerGenerated controller = this;
        				MvcViewNumericBox tmpElement = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceInvestValueField");
        				tmpElement.Controller = this;
        				tmpElement.Id = "nbxComplianceInvestValueField";
        				tmpElement.Name = "nbxComplianceInvestValueField";
        				tmpElement.ValueNode = delegate() { return @Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue; };
        				tmpElement.CssClass = "WidthPixel150 AlignTextRight";
        				tmpElement.IsEnabled = false;
        				tmpElement.ParentElement = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1;
        				tmpElement.HelpText = stringValueWrapper;
        				tmpElement.Title = stringValueWrapper;
        				controller._nbxComplianceInvestValueField = tmpElement;
        				_nbxComplianceInvestValueField.MaskType = NumberDataMask.Euro;
        				_nbxComplianceInvestValueField.Value = @Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue;
        				if(@Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue != null && @Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue != null && @Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue.HasValue)
        				{
        					_nbxComplianceInvestValueField.MinValue = @Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue;
        				}
        				if(@Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue != null && @Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue != null && @Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue.HasValue)
        				{
        					_nbxComplianceInvestValueField.MaxValue = @Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue;
        				}
        				_nbxComplianceInvestValueField.DecimalDigits = new ShortValueWrapper(2);
        				_nbxComplianceInvestValueField.AllowNegativeValues = new BooleanValueWrapper(false);
        				_nbxComplianceInvestValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
        				if(@Model.CurrentRequest.HasValue && @Model.CurrentRequest.Value.FinancialSettings.HasValue && !object.ReferenceEquals(@Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue, null) && @Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue.IsEnabled)
        				{
        					var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(@Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue);
        					mvcViewElementNodeIdentifier.Name = "nbxComplianceInvestValueField";
        					@Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestValue.NodeId = mvcViewElementNodeIdentifier;
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell2Element()
        		{
        			if(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2 == null)
        			{
        				ProcedureEditControllerGenerated controller = this;
        				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2 = new MVCViewTableCell();
        				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.Controller = this;
        				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1_tdCell2";
        				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.ParentElement = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1;
        				controller._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2 = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2;
        				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				InitializeComplianceInvestValueCurrencyP3GenElement();
        				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceInvestValueCurrencyP3Gen);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestPercentageFieldElement() {
                    if ((this._nbxComplianceInvestPercentageField == null)) {
                        var helpText0 = new StringValueWrapper("");
                        ProcedureEditControllerGenerated localController0 = this;
                        MvcViewNumericBox localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0 = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceInvestPercentageField");
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.Controller = this;
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.Id = "nbxComplianceInvestPercentageField";
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.Name = "nbxComplianceInvestPercentageField";
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.ValueNode = delegate() {
                            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage;
                        };
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.CssClass = "WidthPixel150 AlignTextRight";
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                            if ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestment.HasValue && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestment != null))) {
                                var result1 = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestment.Value;
                                if ((result1.Value && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentageCheck.HasValue)) {
                                    return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentageCheck.Value.Value;
                                }
                            }
                            return false;
                        });
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.IsEnabled = false;
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.ParentElement = _tdComplianceInvestPercentageFieldCell;
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.HelpText = helpText0;
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0.Title = helpText0;
                        localController0._nbxComplianceInvestPercentageField = localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MvcViewNumericBox0;
                        this._nbxComplianceInvestPercentageField.MaskType = NumberDataMask.Percentage;
                        this._nbxComplianceInvestPercentageField.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage;
                        if (((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage != null) 
                                    && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.MinValue != null) 
                                    && ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.MinValue).HasValue))) {
                            this._nbxComplianceInvestPercentageField.MinValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.MinValue;
                        }
                        else {
                            this._nbxComplianceInvestPercentageField.MinValue = new DecimalValueWrapper(new System.Decimal(0));
                        }
                        if (((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage != null) 
                                    && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.MaxValue != null) 
                                    && ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.MaxValue).HasValue))) {
                            this._nbxComplianceInvestPercentageField.MaxValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.MaxValue;
                        }
                        else {
                            this._nbxComplianceInvestPercentageField.MaxValue = new DecimalValueWrapper(new System.Decimal(100));
                        }
                        this._nbxComplianceInvestPercentageField.DecimalDigits = new ShortValueWrapper(((short)(2)));
                        this._nbxComplianceInvestPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
                        this._nbxComplianceInvestPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
                        if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).HasValue 
                                    && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).HasValue 
                                    && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage != null) 
                                    && ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.IsEnabled)))) {
                            INodeIdentifier tmpNodeIdentifier0 = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage);
                            ((MVCViewElementNodeIdentifier)(tmpNodeIdentifier0)).Name = "nbxComplianceInvestPercentageField";
                            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.FinancialSettingsModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentRequest)).Value)).FinancialSettings)).Value)).ComplianceInvestPercentage.NodeId = tmpNodeIdentifier0;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsValueRowCell3Element()
                {
                    if (_trComplianceGoodsValueRowTdCell3 == null)
                    {
                        _trComplianceGoodsValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "trComplianceGoodsValueRow_tdCell3",
                            CssClass = "Validation",
                            ParentElement = _trComplianceGoodsValueRow
                        };
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsValueFieldElement()
                {
                    StringValueWrapper l_helpText;
                    if (_nbxComplianceGoodsValueField == null)
                    {
                        l_helpText = new StringValueWrapper("");
        
                        _nbxComplianceGoodsValueField = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceGoodsValueField")
                        { Controller = this
                        , Id = "nbxComplianceGoodsValueField"
                        , Name = @"nbxComplianceGoodsValueField"
        	            , ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue
        
        	            , CssClass = "WidthPixel150 AlignTextRight"
                        , IsEnabled = false
        			    , ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1
        			    , HelpText = l_helpText
        			    , Title = l_helpText
                        };
        
        				_nbxComplianceGoodsValueField.MaskType = NumberDataMask.Money;
                        _nbxComplianceGoodsValueField.Value = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue;
            			if (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue.HasValue)
                        {
                            _nbxComplianceGoodsValueField.MinValue = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue;
                        }
            			if (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue.HasValue)
                        {
                            _nbxComplianceGoodsValueField.MaxValue = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue;
                        }
        				_nbxComplianceGoodsValueField.DecimalDigits = new ShortValueWrapper(2);
        				_nbxComplianceGoodsValueField.AllowNegativeValues = new BooleanValueWrapper(false);
        				_nbxComplianceGoodsValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
        				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue.IsEnabled)
                        {
                            var l_nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue);
        					l_nodeIdentifier.Name = "nbxComplianceGoodsValueField";
        					
                            Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsValue.NodeId = l_nodeIdentifier;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell2Element()
                {
                    if (_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2 == null)
                    {
                        _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2 = new MVCViewTableCell(null)
                        { Controller = this
                        , Id = "tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1_tdCell2"
                        , ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1
                        };
                        _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeComplianceGoodsValueCurrencyP3GenElement();
                        _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceGoodsValueCurrencyP3Gen);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsStartDateLabelCellElement()
                {
                    if ((this._tdComplianceGoodsStartDateLabelCell == null))
                    {
                        ProcedureEditControllerGenerated @this = this;
                        MVCViewTableCell temp_element = new MVCViewTableCell(null);
                        temp_element.Controller = this;
                        temp_element.Id = "tdComplianceGoodsStartDateLabelCell";
                        temp_element.CssClass = "NoWrapText";
                        temp_element.ParentElement = _trComplianceGoodsPercentageRow;
                        @this._tdComplianceGoodsStartDateLabelCell = temp_element;
                        this._tdComplianceGoodsStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        this.InitializeComplianceGoodsStartDateLabelElement();
                        this._tdComplianceGoodsStartDateLabelCell.ChildElements.Add(this._lblComplianceGoodsStartDateLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsStartDateFieldCellElement()
        {
            if(_tdComplianceGoodsStartDateFieldCell == null)
        	{
                  _tdComplianceGoodsStartDateFieldCell
             = new MVCViewTableCell
            (
                null
            )
            {
        		Controller = this
                ,
        		Id = "tdComplianceGoodsStartDateFieldCell",
        		CssClass = "NoWrapText",
        		ParentElement = _trComplianceGoodsPercentageRow};
        
             
             this._tdComplianceGoodsStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceGoodsStartDateBoxElement();
                 
                  this._tdComplianceGoodsStartDateFieldCell.ChildElements.Add(this._dtmbComplianceGoodsStartDateBox);
        
        	}	
        }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsPercentageRowCell3Element()
        {
            if(_trComplianceGoodsPercentageRowTdCell3 == null)
        	{
                  _trComplianceGoodsPercentageRowTdCell3
             = new MVCViewTableCell
            (
                null
            )
            {
        		Controller = this
                ,
        		Id = "trComplianceGoodsPercentageRow_tdCell3",
        		CssClass = "Validation",
        		ParentElement = _trComplianceGoodsPercentageRow};
        
        	}	
        }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsEndDateLabelCellElement()
                {
                    if (_tdComplianceGoodsEndDateLabelCell == null)
                    {
                        _tdComplianceGoodsEndDateLabelCell = new MVCViewTableCell(null)
                        { Controller = this
                        , Id = "tdComplianceGoodsEndDateLabelCell"
                        , CssClass = "NoWrapText"
                        , ParentElement = _trComplianceGoodsValueRow
                        };
                        _tdComplianceGoodsEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeComplianceGoodsEndDateLabelElement();
                        _tdComplianceGoodsEndDateLabelCell.ChildElements.Add(_lblComplianceGoodsEndDateLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsEndDateFieldCellElement()
                {
                    if (_tdComplianceGoodsEndDateFieldCell == null)
                    {
                        _tdComplianceGoodsEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "tdComplianceGoodsEndDateFieldCell",
                            CssClass = "NoWrapText",
                            ParentElement = _trComplianceGoodsValueRow
                        };
                        _tdComplianceGoodsEndDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        InitializeComplianceGoodsEndDateBoxElement();
                        _tdComplianceGoodsEndDateFieldCell.ChildElements.Add(_dtmbComplianceGoodsEndDateBox);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractValueRowCell3Element() {
        			if (_trComplianceContractValueRowTdCell3 == null) {
        				this._trComplianceContractValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
        				{
        					Controller = this
        					,Id = "trComplianceContractValueRow_tdCell3"
        					,CssClass = "Validation"
        					,ParentElement = _trComplianceContractValueRow
        				}
        				;
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractValueFieldElement()
        		{
        			if (this._nbxComplianceContractValueField == null )
        			{
        				StringValueWrapper emptyStringHelpTextAndTooltip = new StringValueWrapper("");
        				ProcedureEditControllerGenerated controller = this;
        				this._nbxComplianceContractValueField = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceContractValueField")
        				{
        					Controller = (MVCControllerBase) this,
        					Id = "nbxComplianceContractValueField",
        					Name = "nbxComplianceContractValueField",
         					ValueNode = () => base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue,
        					CssClass = "WidthPixel150 AlignTextRight",
        					IsEnabled = false,
        					ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1,
        																					HelpText = emptyStringHelpTextAndTooltip,
        					Title = emptyStringHelpTextAndTooltip,
        				};
        				this._nbxComplianceContractValueField.MaskType = NumberDataMask.decimal5Signed;
        				this._nbxComplianceContractValueField.Value = base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue;
        																																							if ( base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue.MinValue != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue.MinValue.HasValue )
        									this._nbxComplianceContractValueField.MinValue = base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue.MinValue;
        																		if ( base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue.HasValue )
        									this._nbxComplianceContractValueField.MaxValue = base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue.MaxValue;
        									this._nbxComplianceContractValueField.DecimalDigits = new ShortValueWrapper((short)2);
        				this._nbxComplianceContractValueField.AllowNegativeValues = new BooleanValueWrapper(false);
        				this._nbxComplianceContractValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
        				if ( base.Model.CurrentRequest.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue != null && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue.IsEnabled )
        				{
        					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue);
        					nodeIdentifier.Name = "nbxComplianceContractValueField";
        					base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValue.NodeId = nodeIdentifier;
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell2Element()
        		{
        			if (this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2 == null )
        			{
        				ProcedureEditControllerGenerated controller = this;
        				this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2 = new MVCViewTableCell(null)
        				{
        					Controller = (MVCControllerBase) this,
        					Id = "tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1_tdCell2",
        					ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1,
        				};
        				this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				InitializeComplianceContractValueCurrencyP3GenElement();
        				this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceContractValueCurrencyP3Gen);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractStartDateLabelCellElement()
        		{
        			if (_tdComplianceContractStartDateLabelCell == null)
        			{
        				ProcedureEditControllerGenerated me_ = this;
        				
        				var _tdComplianceContractStartDateLabelCell_ = new MVCViewTableCell(null)
        				{
        					Controller = this,
        					Id = "tdComplianceContractStartDateLabelCell",
        					CssClass = "NoWrapText",
        					ParentElement = _trComplianceContractPercentageRow
        				};
        				me_._tdComplianceContractStartDateLabelCell = _tdComplianceContractStartDateLabelCell_;
        				_tdComplianceContractStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				InitializeComplianceContractStartDateLabelElement();
        				_tdComplianceContractStartDateLabelCell.ChildElements.Add(_lblComplianceContractStartDateLabel);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractStartDateFieldCellElement() {
                    if ((this._tdComplianceContractStartDateFieldCell == null)) {
                        this._tdComplianceContractStartDateFieldCell = new MVCViewTableCell(null) {
                                Controller = this,
                                Id = "tdComplianceContractStartDateFieldCell",
                                CssClass = "NoWrapText",
                                ParentElement = _trComplianceContractPercentageRow};
                        this._tdComplianceContractStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        this.InitializeComplianceContractStartDateBoxElement();
                        this._tdComplianceContractStartDateFieldCell.ChildElements.Add(this._dtmbComplianceContractStartDateBox);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractPercentageRowCell3Element() {
                    if ((this._trComplianceContractPercentageRowTdCell3 == null)) {
                        this._trComplianceContractPercentageRowTdCell3 = new MVCViewTableCell(null) {
                                Controller = this,
                                Id = "trComplianceContractPercentageRow_tdCell3",
                                CssClass = "Validation",
                                ParentElement = _trComplianceContractPercentageRow};
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractPercentageFieldElement()
        		{
        			if (_nbxComplianceContractPercentageField == null)
        			{
        				StringValueWrapper emptyText = new StringValueWrapper("");
        				ProcedureEditControllerGenerated me_ = this;
        				var _nbxComplianceContractPercentageField_ = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxComplianceContractPercentageField")
        				{
        					Controller = this,
        					Id = "nbxComplianceContractPercentageField",
        					Name = "nbxComplianceContractPercentageField",
        					ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage,
        					CssClass = "WidthPixel150 AlignTextRight",
        					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.Value.Value && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.HasValue ? this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.Value.Value : false),
        					IsEnabled = false,
        					ParentElement = _tdComplianceContractPercentageFieldCell,
        					HelpText = emptyText,
        					Title = emptyText
        				};
        				me_._nbxComplianceContractPercentageField = _nbxComplianceContractPercentageField_;
        				_nbxComplianceContractPercentageField.MaskType = NumberDataMask.Decimal;
        				_nbxComplianceContractPercentageField.Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage;
        				if (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue.HasValue)
        				{
        					_nbxComplianceContractPercentageField.MinValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue;
        				}
        				else
        				{
        					_nbxComplianceContractPercentageField.MinValue = new DecimalValueWrapper(0);
        				}
        				if (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue.HasValue)
        				{
        					_nbxComplianceContractPercentageField.MaxValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue;
        				}
        				else
        				{
        					_nbxComplianceContractPercentageField.MaxValue = new DecimalValueWrapper(100);
        				}
        				_nbxComplianceContractPercentageField.DecimalDigits = new ShortValueWrapper(2);
        				_nbxComplianceContractPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
        				_nbxComplianceContractPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
        				if (this.Model.CurrentRequest.Value.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage, null) && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage.IsEnabled)
        				{
        					MVCViewElementNodeIdentifier id__ = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage);
        					id__.Name = "nbxComplianceContractPercentageField";
        					this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractPercentage.NodeId = id__;
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractEndDateLabelCellElement()
        		{
        			if (this._tdComplianceContractEndDateLabelCell == null )
        			{
        				ProcedureEditControllerGenerated controller = this;
        				this._tdComplianceContractEndDateLabelCell = new MVCViewTableCell(null)
        				{
        					Controller = (MVCControllerBase) this,
        					Id = "tdComplianceContractEndDateLabelCell",
        					CssClass = "NoWrapText",
        					ParentElement = _trComplianceContractValueRow,
        				};
        				this._tdComplianceContractEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				InitializeComplianceContractEndDateLabelElement();
        				this._tdComplianceContractEndDateLabelCell.ChildElements.Add(this._lblComplianceContractEndDateLabel);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractEndDateFieldCellElement() {
        			if (_tdComplianceContractEndDateFieldCell == null) {
        				this._tdComplianceContractEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
        				{
        					Controller = this
        					,Id = "tdComplianceContractEndDateFieldCell"
        					,CssClass = "NoWrapText"
        					,ParentElement = _trComplianceContractValueRow
        				}
        				;
        				this._tdComplianceContractEndDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        				InitializeComplianceContractEndDateBoxElement();
        				this._tdComplianceContractEndDateFieldCell.ChildElements.Add(this._dtmbComplianceContractEndDateBox);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityRowElement()
                {
                    if (this._trCivilLiabilityRow == null)
                    {
        				this._trCivilLiabilityRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){ Controller = this, Id = "trCivilLiabilityRow", IsVisible =  new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value), ParentElement = _tblFinancialSettingsTable }; 
        				this._trCivilLiabilityRow.Cells= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                        InitializeCivilLiabilityLabelCellElement();
                        _trCivilLiabilityRow.Cells.Add(_tdCivilLiabilityLabelCell);
                        InitializeCivilLiabilityFieldCellElement();
                        _trCivilLiabilityRow.Cells.Add(_tdCivilLiabilityFieldCell);
                        InitializeCivilLiabilityRowCell3Element();
                        _trCivilLiabilityRow.Cells.Add(_trCivilLiabilityRowTdCell3);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityPercentageFieldElement()
        		{
        			StringValueWrapper C__StringValueWrapper_EmptyString = new StringValueWrapper("");
        
        			if (_nbxCivilLiabilityPercentageField==null) 
        			{
        				this._nbxCivilLiabilityPercentageField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxCivilLiabilityPercentageField")
        					{ Controller=this,
        					  Id="nbxCivilLiabilityPercentageField",
        					  Name="nbxCivilLiabilityPercentageField",
        					ValueNode=() => this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage,
        					  CssClass="WidthPixel150 AlignRight",
        					  IsEnabled = false,
        					  ParentElement = _tdCivilLiabilityPercentageFieldCell,
        					  HelpText=C__StringValueWrapper_EmptyString,
        					  Title=C__StringValueWrapper_EmptyString
        						 };
        
        
        				_nbxCivilLiabilityPercentageField.MaskType = NumberDataMask.NoMask;
        
        				_nbxCivilLiabilityPercentageField.Value = (this.Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage);
        				if (Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage != null && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage.MinValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage.MinValue.HasValue)
        				{
        					this._nbxCivilLiabilityPercentageField.MinValue = Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage.MinValue;
        				}
        				else
        				{
        					this._nbxCivilLiabilityPercentageField.MinValue = new DecimalValueWrapper(0);
        				}
        
        				if (Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage != null && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage.MaxValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage.MaxValue.HasValue)
        				{
        					this._nbxCivilLiabilityPercentageField.MaxValue = Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage.MaxValue;
        				}
        				else
        				{
        					this._nbxCivilLiabilityPercentageField.MaxValue = new DecimalValueWrapper(100);
        				}
        
        				_nbxCivilLiabilityPercentageField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
        
        
        				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && !Object.ReferenceEquals(Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage,null) && Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage.IsEnabled)
        				{
        					var C__NumericBoxne_nbxCivilLiabilityPercentageField_NodeId= new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage);
        					C__NumericBoxne_nbxCivilLiabilityPercentageField_NodeId.Name="nbxCivilLiabilityPercentageField";
        					Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiabilityPercentage.NodeId = C__NumericBoxne_nbxCivilLiabilityPercentageField_NodeId;
        				}
        			}
        
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityMinWagesRowCell3Element() {
                    if (object.ReferenceEquals(_trCivilLiabilityMinWagesRowTdCell3, null)) {
                        AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated mvcController = this;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell createdTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        createdTableCell.Controller = this;
                        createdTableCell.Id = "trCivilLiabilityMinWagesRow_tdCell3";
                        createdTableCell.CssClass = "Validation";
                        createdTableCell.ParentElement = _trCivilLiabilityMinWagesRow;
                        mvcController._trCivilLiabilityMinWagesRowTdCell3 = createdTableCell;
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityMinWagesFieldCellElement() {
                    if (object.ReferenceEquals(_tdCivilLiabilityMinWagesFieldCell, null)) {
                        AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated mvcController = this;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell createdTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        createdTableCell.Controller = this;
                        createdTableCell.Id = "tdCivilLiabilityMinWagesFieldCell";
                        createdTableCell.ParentElement = _trCivilLiabilityMinWagesRow;
                        mvcController._tdCivilLiabilityMinWagesFieldCell = createdTableCell;
                        _tdCivilLiabilityMinWagesFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        this.InitializeCivilLiabilityMinWagesFieldElement();
                        _tdCivilLiabilityMinWagesFieldCell.ChildElements.Add(_nbxCivilLiabilityMinWagesField);
                    }
                }

        // As AwardEdit builds it.
        public virtual void InitializeBudgetSettingsBugetSettingsTableElement()
        		{
        			if (_fdsBudgetSettingsTblBugetSettingsTable == null)
        			{
        				ProcedureEditControllerGenerated parent = this;
        				MVCViewTable instanceCreated = new MVCViewTable {
        					Controller = this,
        					Id = "fdsBudgetSettings_tblBugetSettingsTable",
        					CssClass = "Form",
        					ParentElement = _fdsBudgetSettings
        				};
        				parent._fdsBudgetSettingsTblBugetSettingsTable = instanceCreated;
        				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				InitializeBasePriceRowElement();
        				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trBasePriceRow);
        				InitializeExpenseTypeRowElement();
        				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trExpenseTypeRow);
        				InitializeBudgetOriginRowElement();
        				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trBudgetOriginRow);
        				InitializeCompanyRegisteredInSIIFRowElement();
        				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trCompanyRegisteredInSIIFRow);
        				InitializePCICodeRowElement();
        				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trPCICodeRow);
        				InitializeGridTitleRowElement();
        				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trGridTitleRow);
        				InitializeGridRowElement();
        				_fdsBudgetSettingsTblBugetSettingsTable.ChildElements.Add(_trGridRow);
        				AddViewElementInstance("BudgetSettingsBugetSettingsTable", _fdsBudgetSettingsTblBugetSettingsTable);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBudgetOriginTotalRowCell2Element()
                {
                    if(_trBudgetOriginTotalRowTdCell2 == null)
        			{
        			
        				this._trBudgetOriginTotalRowTdCell2 = new MVCViewTableCell(null) {
        							Controller = this,
        							Id = "trBudgetOriginTotalRow_tdCell2",
        							CssClass = "Field", Width = new System.Web.UI.WebControls.Unit("0%"),
        							ParentElement = _trBudgetOriginTotalRow,
        							ChildElements = new MVCViewElementCollection<MVCViewElement>() };
        
        				InitializeBudgetOriginTotalValueElement(); 	this._trBudgetOriginTotalRowTdCell2.ChildElements.Add(_cbxBudgetOriginTotalValue); 
        				this.AddViewElementInstance("BudgetOriginTotalRowCell2", this._trBudgetOriginTotalRowTdCell2);
        			}
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBudgetOriginTotalLabelElement()
                {
                    if(_lblBudgetOriginTotalLabel == null)
        			{
        				var elementText = new StringValueWrapper("Total");
        			
        				this._lblBudgetOriginTotalLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginTotalLabel") {
        							Controller = this,
        							Id = "lblBudgetOriginTotalLabel",
        							ParentElement = _trBudgetOriginTotalRowTdCell1,
        							HelpText = elementText 					, Title = elementText 					, Text = elementText };
        
        				if (this._lblBudgetOriginTotalLabel.Text is StringFormatValueWrapper)
        				{
        					var jsonObject = new List<object>();
        					var format = this._lblBudgetOriginTotalLabel.Text as StringFormatValueWrapper;
        					foreach (var value in format.Values)
        					{
        						jsonObject.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        					}
        
        					this._lblBudgetOriginTotalLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObject);
        				}
        
        				this._lblBudgetOriginTotalLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:right%; width:100%");	
        				this.AddViewElementInstance("BudgetOriginTotalLabel", this._lblBudgetOriginTotalLabel);
        			}
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBudgetOriginDWBSValueElement()
                {
                    if (this._cbxBudgetOriginDWBSValue == null)
                    {
                        var empty = new StringValueWrapper("");
        
                        this._cbxBudgetOriginDWBSValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginDWBSValue")
                        {
                            Controller = this,
                            Id = "cbxBudgetOriginDWBSValue",
                            Name = "cbxBudgetOriginDWBSValue",
                            ValueNode = () => this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation,
                            IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.IsVisible && ((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value == false) || (this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.Value.Value == true)) ? true : false),
                            ParentElement = _trBudgetOriginDWBSRowTdCell3,
                            HelpText = empty,
                            Title = empty
                        };
        
        				this._cbxBudgetOriginDWBSValue.Value = this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation;
        				if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.MinValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.MinValue.HasValue) this._cbxBudgetOriginDWBSValue.MinValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.MinValue;
        				if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.MaxValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.MaxValue.HasValue) this._cbxBudgetOriginDWBSValue.MaxValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.MaxValue;
        				this._cbxBudgetOriginDWBSValue.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;
        
                        this._cbxBudgetOriginDWBSValue.OnChange.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = CONTROLLER_NAME,
                            ActionName = "UpdateBudgetOriginDWBSValueTotal",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                            {
                                new MVCViewArgument()
                                {
                                    Name = "budgetOriginDWBSValue",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => this._cbxBudgetOriginDWBSValue,
                                        AddEncodeUri = true
                                    }
                                }
                            })
                        });
        
                        if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation, null) && this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.IsEnabled)
                        {
                            var identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation) { Name = "cbxBudgetOriginDWBSValue" };
                            this.Model.CurrentRequest.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitation.NodeId = identifier;
                        }
        
                        this.GetServiceActionConfiguration(new string[]
                        {
        "ProcedureEdit.UpdateBudgetOriginDWBSValueTotal"
                        }, this._cbxBudgetOriginDWBSValue);
                        
                        this.AddViewElementInstance("BudgetOriginDWBSValue", this._cbxBudgetOriginDWBSValue);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBasePriceRowCell3Element() {
        			if (_trBasePriceRowTdCell3 == null) {
        				var element = this._trBasePriceRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        				element.Controller = this;
        				element.Id = @"trBasePriceRow_tdCell3";
        				element.CssClass = @"Validation";
        				element.ParentElement = _trBasePriceRow;
        				this.AddViewElementInstance("BasePriceRowCell3", _trBasePriceRowTdCell3);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBasePriceRowCell2PriceRow1Cell2Element() {
        			if (_trBasePriceRowTdCell2TblPriceTrRow1TdCell2 == null) {
        				var element = this._trBasePriceRowTdCell2TblPriceTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        				element.Controller = this;
        				element.Id = @"trBasePriceRow_tdCell2_tblPrice_trRow1_tdCell2";
        				element.ParentElement = _trBasePriceRowTdCell2TblPriceTrRow1;
        				element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        				this.InitializeProcedureCurrencyP3GenElement();
        				element.ChildElements.Add(_txtProcedureCurrencyP3Gen);
        				this.AddViewElementInstance("BasePriceRowCell2PriceRow1Cell2", _trBasePriceRowTdCell2TblPriceTrRow1TdCell2);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBPINTitleRowCell1Element()
                {
                    if (_trBPINTitleRowTdCell1 == null)
                    {
                        _trBPINTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "trBPINTitleRow_tdCell1",
                            CssClass = "Label",
        
                            ParentElement = _trBPINTitleRow,
        
                            ColumnSpan = new IntValueWrapper(3),
                        };
                        _trBPINTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeBPINTitleLabelElement();
                        _trBPINTitleRowTdCell1.ChildElements.Add(_lblBPINTitleLabel);
                        _trBPINTitleRowTdCell1.ColumnSpan = new IntValueWrapper(3);
                        AddViewElementInstance("BPINTitleRowCell1", _trBPINTitleRowTdCell1);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBPINTableRowCell1Element() {
            		if (_trBPINTableRowTdCell1 == null) {
                    var controller = this;
                    MVCViewTableCell instance = new MVCViewTableCell();
                    instance.Controller = this;
                    instance.Id = "trBPINTableRow_tdCell1";
                    instance.CssClass = "Label";
                    instance.ParentElement = _trBPINTableRow;
                    instance.ColumnSpan = new IntValueWrapper(3);
                    _trBPINTableRowTdCell1 = instance;
                    _trBPINTableRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeBPINGridElement();
        				_trBPINTableRowTdCell1.ChildElements.Add(_grdBPINGrid);
                  InitializeBPINActionsDivElement();
        				_trBPINTableRowTdCell1.ChildElements.Add(_divBPINActionsDiv);
        				_trBPINTableRowTdCell1.ColumnSpan = new IntValueWrapper(3);
        
                    AddViewElementInstance("BPINTableRowCell1", _trBPINTableRowTdCell1);
                }
            	}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAuctionPublishingDateRowElement() {
        			if ((this._trAuctionPublishingDateRow == null)) {
        				this._trAuctionPublishingDateRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(((string)(null))) {
        						Controller = this,
        						Id = "trAuctionPublishingDateRow",
        						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((base.Model.CurrentRequest.Value.AuctionPublishingDate.IsVisible && ((base.Model.CurrentRequest.Value.AllowAuction.HasValue && object.Equals(base.Model.CurrentRequest.Value.AllowAuction.Value.Value, true)) || ((base.Model.CurrentRequest.Value.AllowAuctionInfo.HasValue && object.Equals(base.Model.CurrentRequest.Value.AllowAuctionInfo.Value.Value, true))))) ? true : false))),
        						ParentElement = this._tblTableNegotiationAndAuctions};
        				this._trAuctionPublishingDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        				this.InitializeAuctionPublishingDateRowCell1Element();
        				this._trAuctionPublishingDateRow.Cells.Add(this._trAuctionPublishingDateRowTdCell1);
        				this.InitializeAuctionPublishingDateRowCell2Element();
        				this._trAuctionPublishingDateRow.Cells.Add(this._trAuctionPublishingDateRowTdCell2);
        				this.InitializeAuctionPublishingDateRowCell3Element();
        				this._trAuctionPublishingDateRow.Cells.Add(this._trAuctionPublishingDateRowTdCell3);
        				this.AddViewElementInstance("AuctionPublishingDateRow", this._trAuctionPublishingDateRow);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeAuctionDetailsFieldSetStartDatetime_ContainerElement()
                {
                    if (_fdsAuctionDetailsFieldSetTblStartDatetime_Container == null)
                    {
                        _fdsAuctionDetailsFieldSetTblStartDatetime_Container = new MVCViewTable()
                        {
                            Controller = this,
                            Id = "fdsAuctionDetailsFieldSet_tblStartDatetime_Container",
                            CssClass = "Form",
                            ParentElement = _fdsAuctionDetailsFieldSet
                        };
                        _fdsAuctionDetailsFieldSetTblStartDatetime_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Element();
                        _fdsAuctionDetailsFieldSetTblStartDatetime_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAuctionDetailsFieldSetEndDatetime_ContainerElement()
                {
                    if (_fdsAuctionDetailsFieldSetTblEndDatetime_Container == null)
                    {
                        _fdsAuctionDetailsFieldSetTblEndDatetime_Container = new MVCViewTable()
                        {
                            Controller = this,
                            Id = "fdsAuctionDetailsFieldSet_tblEndDatetime_Container",
                            CssClass = "Form",
                            ParentElement = _fdsAuctionDetailsFieldSet
                        };
                        _fdsAuctionDetailsFieldSetTblEndDatetime_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Element();
                        _fdsAuctionDetailsFieldSetTblEndDatetime_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MvcViewNumericBox InitializeAmortizationValueElement(MVCViewElement amortizationValueColColumn, BLModels.AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
                {
                    var textValuesWrapper = new StringValueWrapper("");
        
                    var instanceOfAmortizationValue = new MvcViewNumericBox(@"BusinessLine.Tendering.ProcedureEdit.nbxAmortizationValue@")
                    {
                        Controller = this,
                        Id = string.Format("nbxAmortizationValue_{0}", rowIdxAmortizantionPlanGrid),
                        Name = string.Format("nbxAmortizationValue_{0}", rowIdxAmortizantionPlanGrid),
                        ValueNode = () => item.Value.AmortizationValue,
                        CssClass = "FullWidth maxWidthMax",
                        IsEnabled = false,
                        ParentElement = amortizationValueColColumn,
                        MaskType = NumberDataMask.Decimal,
                        HelpText = textValuesWrapper,
                        Title = textValuesWrapper
                    };
        
                    instanceOfAmortizationValue.Value = item.Value.AmortizationValue;
                    if (item.Value.AmortizationValue != null && item.Value.AmortizationValue.MinValue != null && item.Value.AmortizationValue.MinValue.HasValue)
                    {
                        instanceOfAmortizationValue.MinValue = item.Value.AmortizationValue.MinValue;
                    }
                    if (item.Value.AmortizationValue != null && item.Value.AmortizationValue.MaxValue != null && item.Value.AmortizationValue.MaxValue.HasValue)
                    {
                        instanceOfAmortizationValue.MaxValue = item.Value.AmortizationValue.MaxValue;
                    }
                    if (item.HasValue && item.Value.AmortizationValue != null && item.Value.AmortizationValue.IsEnabled)
                    {
                        var id = new MVCViewElementNodeIdentifier(item.Value.AmortizationValue);
                        id.Name = string.Format("nbxAmortizationValue_{0}", rowIdxAmortizantionPlanGrid);
                        item.Value.AmortizationValue.NodeId = id;
                    }
                    return instanceOfAmortizationValue;
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCellElement()
                {
        			if(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell == null)
        
        			{
        			
                        _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell",
                            CssClass = "Validation",
                            ParentElement = _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow,
                        };
        				
        			}
        
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldElement()
                {				
        			if(_rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField == null)
        			{
        			
                        _rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldFalseText")
                        {
                            Controller = this,
                            Id = "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField",
                            Name = "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField",
                            ValueNode = () => { return Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues;},
        					IsEnabled = false,
        					ParentElement = _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell,
                            HelpText = new StringValueWrapper(""),                    						
                            Title = new StringValueWrapper(""),                    						
                        };
        				
        				_rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.AssociatedLabel = _lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel;				
        				
        				
                        _rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField.ItemCreator = new MVCViewRadioButtonBooleanCreator
                        (
                            _rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField, 
                            this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues,
                            new StringValueWrapper("Yes"), 
                            new StringValueWrapper("No"), 
                            "BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldTrueText", 
                            "BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldFalseText"
                        );
                        
        				
                        if(Model.Auction.HasValue && this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues != null && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.IsEnabled)
                        {
        					var identifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues);
        					identifier.Name= "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField";
                            identifier.Label = new StringValueWrapper("Other participants submitted values during auction round?");
                            identifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel");
        					Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.NodeId = identifier;
        				}
        			}
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeActionsDivElement() {
                  if (_divActionsDiv == null)
                  {
                    _divActionsDiv = new MVCViewDiv(null) { Controller = this, Id = "divActionsDiv", ParentElement = _trGridRowTdCell1, ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                    	                InitializeRemoveButtonElement();
                	        _divActionsDiv.ChildElements.Add(_btnRemoveButton); 
                	                InitializeAddCodeElement();
                	        _divActionsDiv.ChildElements.Add(_btnAddCode); 
                    
                    AddViewElementInstance("ActionsDiv", _divActionsDiv);
                  }//end if
            }
    }
}
