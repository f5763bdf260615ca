using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts;
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        public virtual void InitializePriceGenElement() {
            if ((_cbxPriceGen == null)) {
                StringValueWrapper CurrencyBoxHelpText = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated LocalController = this;
                _cbxPriceGen = new MvcViewCurrencyBox("BusinessLine.Tendering.ContractNoticeView.cbxPriceGen") {
                    Controller = this,
                    Id = "cbxPriceGen",
                    Name = "cbxPriceGen",
                    ValueNode = () => (Model.CurrentNotice.Value.BasePrice),
                    IsEnabled = false,
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell2,
                    HelpText = CurrencyBoxHelpText,
                    Title = CurrencyBoxHelpText,
                };
                _cbxPriceGen.Value = Model.CurrentNotice.Value.BasePrice;
                if (((Model.CurrentNotice.Value.BasePrice != null) 
                            && (Model.CurrentNotice.Value.BasePrice.MinValue != null) 
                            && Model.CurrentNotice.Value.BasePrice.MinValue.HasValue)) {
                    _cbxPriceGen.MinValue = Model.CurrentNotice.Value.BasePrice.MinValue;
                }
                if (((Model.CurrentNotice.Value.BasePrice != null) 
                            && (Model.CurrentNotice.Value.BasePrice.MaxValue != null) 
                            && Model.CurrentNotice.Value.BasePrice.MaxValue.HasValue)) {
                    _cbxPriceGen.MaxValue = Model.CurrentNotice.Value.BasePrice.MaxValue;
                }
                _cbxPriceGen.DecimalDigits = Model.CurrentNotice.Value.TotalDecimalPlaces;
                _cbxPriceGen.CurrencyCode = Model.CurrentNotice.Value.ProcedureCurrencyCode;
                if (((Model.CurrentNotice.HasValue 
                            && (Model.CurrentNotice.Value.BasePrice != null)) 
                            && Model.CurrentNotice.Value.BasePrice.IsEnabled)) {
                    MVCViewElementNodeIdentifier CustomPriceGenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.BasePrice);
                    CustomPriceGenNodeId.Name = "cbxPriceGen";
                    Model.CurrentNotice.Value.BasePrice.NodeId = CustomPriceGenNodeId;
                }
            }
        }
        
        public virtual void InitializeObjectOfTheContractP2GenDetailRow14Cell3Element() {
            if ((_fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell3 == null)) {
                ContractNoticeViewControllerGenerated LocalController = this;
                _fdsObjectOfTheContractP2GenTblDetailTrRow14TdCell3 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow14_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow14,
                };
            }
        }
        
        public virtual void InitializeObjectOfTheContractP2GenDetailRowLotsElement() {
            if ((_fdsObjectOfTheContractP2GenTblDetailTrRowLots == null)) {
                ContractNoticeViewControllerGenerated LocalController = this;
                _fdsObjectOfTheContractP2GenTblDetailTrRowLots = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRowLots",
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetail,
                };
                _fdsObjectOfTheContractP2GenTblDetailTrRowLots.Cells = new MVCViewTableCellCollection();
                this.InitializeObjectOfTheContractP2GenDetailRowLotsCellLotsLabelElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRowLots.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsLabel);
                this.InitializeObjectOfTheContractP2GenDetailRowLotsCellLotsRadioElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRowLots.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsRadio);
            }
        }
        
        public virtual void InitializeObjectOfTheContractP2GenDetailRowLotsCellLotsLabelElement() {
            if ((_fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsLabel == null)) {
                ContractNoticeViewControllerGenerated LocalController = this;
                _fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsLabel = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRowLots_tdCellLotsLabel",
                    CssClass = "Label",
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRowLots,
                };
                _fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHasLotsLabelElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsLabel.ChildElements.Add(_lblHasLotsLabel);
            }
        }
        
        public virtual void InitializeHasLotsLabelElement() {
            if ((_lblHasLotsLabel == null)) {
                StringValueWrapper HasLotsLabelHelpText = new StringValueWrapper("Lots?");
                ContractNoticeViewControllerGenerated LocalController = this;
                _lblHasLotsLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblHasLotsLabel") {
                    Controller = this,
                    Id = "lblHasLotsLabel",
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsLabel,
                    HelpText = HasLotsLabelHelpText,
                    Title = HasLotsLabelHelpText,
                    Text = HasLotsLabelHelpText,
                };
                if ((_lblHasLotsLabel.Text is StringFormatValueWrapper)) {
                    List<object> SentenceValues = new List<object>();StringFormatValueWrapper Sentence = (_lblHasLotsLabel.Text as StringFormatValueWrapper);
                    foreach (var Value in Sentence.Values) {
                        SentenceValues.Add(new { Name = string.Empty, Value = Value.HasValue ? Value.Value : string.Empty});
                    }
                    _lblHasLotsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceValues);
                };
            }
        }
        
        public virtual void InitializeObjectOfTheContractP2GenDetailRowLotsCellLotsRadioElement() {
            if ((_fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsRadio == null)) {
                ContractNoticeViewControllerGenerated LocalController = this;
                _fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsRadio = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRowLots_tdCellLotsRadio",
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRowLots,
                };
                _fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsRadio.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHasLotsRadioElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsRadio.ChildElements.Add(_rdbgHasLotsRadio);
            }
        }
        
        public virtual void InitializeHasLotsRadioElement() {
            if ((_rdbgHasLotsRadio == null)) {
                StringValueWrapper radioGroupHelpText = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated LocalController = this;
                _rdbgHasLotsRadio = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ContractNoticeView.rdbgHasLotsRadioFalseText") {
                    Controller = this,
                    Id = "rdbgHasLotsRadio",
                    Name = "rdbgHasLotsRadio",
                    ValueNode = () => (Model.CurrentNoticeHasLots),
                    IsEnabled = false,
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRowLotsTdCellLotsRadio,
                    HelpText = radioGroupHelpText,
                    Title = radioGroupHelpText,
                };
                _rdbgHasLotsRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgHasLotsRadio, Model.CurrentNoticeHasLots, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ContractNoticeView.rdbgHasLotsRadioTrueText", "BusinessLine.Tendering.ContractNoticeView.rdbgHasLotsRadioFalseText");
                if (((Model.CurrentNoticeHasLots != null) 
                            && Model.CurrentNoticeHasLots.IsEnabled)) {
                    MVCViewElementNodeIdentifier CustomHasLotsNodeId = new MVCViewElementNodeIdentifier(Model.CurrentNoticeHasLots);
                    CustomHasLotsNodeId.Name = "rdbgHasLotsRadio";
                    Model.CurrentNoticeHasLots.NodeId = CustomHasLotsNodeId;
                }
            }
        }
        
        public virtual void InitializeObjectOfTheContractP2GenDetailLimitRepliesToSmallCompaniesByLotRowElement() {
            if ((_fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRow == null)) {
                ContractNoticeViewControllerGenerated LocalController = this;
                _fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRow = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trLimitRepliesToSmallCompaniesByLotRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot.HasValue)),
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetail,
                };
                _fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRow.Cells = new MVCViewTableCellCollection();
                this.InitializeObjectOfTheContractP2GenDetailLimitRepliesToSmallCompaniesByLotRowCellLimitRepliesToSmallCompaniesByLotLabelElement();
                _fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRow.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotLabel);
                this.InitializeObjectOfTheContractP2GenDetailLimitRepliesToSmallCompaniesByLotRowCellLimitRepliesToSmallCompaniesByLotRadioElement();
                _fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRow.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotRadio);
            }
        }
    }
}
#pragma warning restore 1591
