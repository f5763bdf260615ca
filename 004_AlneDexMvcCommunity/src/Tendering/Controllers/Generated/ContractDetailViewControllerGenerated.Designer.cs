namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;

    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;

    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        public virtual void InitializeReversionDateValueElement()
        {
            StringValueWrapper reversionDateValueNullMessage = new StringValueWrapper("");
            if (_dtmbReversionDateValue == null)
            {
                this._dtmbReversionDateValue = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbReversionDateValue") { Controller = this, Id = "dtmbReversionDateValue", Name = "dtmbReversionDateValue", ValueNode = () => Model.ContractDetail.Value.ReversionEndDate, IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.ReversionEndDate.Value.HasValue), IsEnabled = false, ParentElement = _trReversionDateRowTdCell2, HelpText = reversionDateValueNullMessage, Title = reversionDateValueNullMessage, Value = Model.ContractDetail.Value.ReversionEndDate };
                _dtmbReversionDateValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbReversionDateValue, "Model_ContractDetail_ReversionEndDate"));
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.ReversionEndDate != null && Model.ContractDetail.Value.ReversionEndDate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.ReversionEndDate);
                    nodeId.Name = "dtmbReversionDateValue_txt";
                    Model.ContractDetail.Value.ReversionEndDate.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeReversionDateNullValueElement()
        {
            StringValueWrapper reversionDateNullValueMessage = new StringValueWrapper("-");
            if (_spnReversionDateNullValue == null)
            {
                this._spnReversionDateNullValue = new MVCViewSpan("Community.Tendering.ContractDetailView.spnReversionDateNullValue") { Controller = this, Id = "spnReversionDateNullValue", IsVisible = new DelegateValueWrapper<bool?>(() => !Model.ContractDetail.Value.ReversionEndDate.Value.HasValue), ParentElement = _trReversionDateRowTdCell2, HelpText = reversionDateNullValueMessage, Title = reversionDateNullValueMessage, Text = reversionDateNullValueMessage};
                if(_spnReversionDateNullValue.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWrapper = (_spnReversionDateNullValue.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in sentenceWrapper.Values)
                    {
                        dataSentenceValues.Add(new{ Url = string.Empty, Text = item.HasValue ? item.Value : string.Empty});
                    }
                    _spnReversionDateNullValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
            }
        }

        public virtual void InitializeReversionDateRowCell3Element()
        {
            if (_trReversionDateRowTdCell3 == null)
            {
                this._trReversionDateRowTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trReversionDateRow_tdCell3", CssClass = "Validation", ParentElement = _trReversionDateRow };
            }
        }

        public virtual void InitializeReversionReasonRowElement()
        {
            if (_trReversionReasonRow == null)
            {
                this._trReversionReasonRow = new MVCViewTableRow(null) { Controller = this, Id = "trReversionReasonRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.Reversion != null && Model.ContractDetail.Value.Reversion.Value != null && Model.ContractDetail.Value.Reversion.Value.Value && Model.ContractDetail.Value.ReversionReason.Value != null), ParentElement = _tblContractOptionsTable };
                _trReversionReasonRow.Cells = new MVCViewTableCellCollection();
                InitializeReversionReasonRowCell1Element();
                _trReversionReasonRow.Cells.Add(_trReversionReasonRowTdCell1);
                InitializeReversionReasonRowCell2Element();
                _trReversionReasonRow.Cells.Add(_trReversionReasonRowTdCell2);
                InitializeReversionReasonRowValidationElement();
                _trReversionReasonRow.Cells.Add(_trReversionReasonRowTdValidation);
            }
        }

        public virtual void InitializeReversionReasonRowCell1Element()
        {
            if (_trReversionReasonRowTdCell1 == null)
            {
                this._trReversionReasonRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trReversionReasonRow_tdCell1", CssClass = "Label", ParentElement = _trReversionReasonRow };
                _trReversionReasonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReversionReasonLabelElement();
                _trReversionReasonRowTdCell1.ChildElements.Add(_spnReversionReasonLabel);
            }
        }

        public virtual void InitializeReversionReasonLabelElement()
        {
            if (_spnReversionReasonLabel == null)
            {
                StringValueWrapper reversionReasonLabelValue = new StringValueWrapper("Reason");
                this._spnReversionReasonLabel = new MVCViewSpan("Community.Tendering.ContractDetailView.spnReversionReasonLabel") { Controller = this, Id = "spnReversionReasonLabel", ParentElement = _trReversionReasonRowTdCell1, HelpText = reversionReasonLabelValue, Title = reversionReasonLabelValue, Text = reversionReasonLabelValue};
                if(_spnReversionReasonLabel.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWrapper = (_spnReversionReasonLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in sentenceWrapper.Values)
                    {
                        dataSentenceValues.Add(new{ Url = string.Empty, Text = item.HasValue ? item.Value : string.Empty});
                    }
                    _spnReversionReasonLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
            }
        }

        public virtual void InitializeReversionReasonRowCell2Element()
        {
            if (_trReversionReasonRowTdCell2 == null)
            {
                this._trReversionReasonRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trReversionReasonRow_tdCell2", CssClass = "Field", ParentElement = _trReversionReasonRow };
                _trReversionReasonRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReversionReasonElement();
                _trReversionReasonRowTdCell2.ChildElements.Add(_txaReversionReason);
            }
        }

        public virtual void InitializeReversionReasonElement()
        {
            StringValueWrapper reversionReasonNullMessage = new StringValueWrapper("");
            if (_txaReversionReason == null)
            {
                this._txaReversionReason = new MVCViewTextArea("Community.Tendering.ContractDetailView.txaReversionReason") { Controller = this, Id = "txaReversionReason", Name = "txaReversionReason", ValueNode = () => Model.ContractDetail.Value.ReversionReason, IsEnabled = false, ParentElement = _trReversionReasonRowTdCell2, HelpText = reversionReasonNullMessage, Title = reversionReasonNullMessage, Value = Model.ContractDetail.Value.ReversionReason, MaxLength = 500 };
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.ReversionReason != null && Model.ContractDetail.Value.ReversionReason.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.ReversionReason);
                    nodeId.Name = "txaReversionReason";
                    Model.ContractDetail.Value.ReversionReason.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeReversionReasonRowValidationElement()
        {
            if (_trReversionReasonRowTdValidation == null)
            {
                this._trReversionReasonRowTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "trReversionReasonRow_tdValidation", CssClass = "Validation", ParentElement = _trReversionReasonRow };
            }
        }

        public virtual void InitializeContainerContentRowCell1FormGenericContractInformationRowCell1ContractInfoBreakElement()
        {
            if (_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkContractInfoBreak == null)
            {
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkContractInfoBreak = new MVCViewBreakline(null) { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trGenericContractInformationRow_tdCell1_brkContractInfoBreak", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1 };
            }
        }

        public virtual void InitializeManagingAuthoritySectionElement()
        {
            if (_fdsManagingAuthoritySection == null)
            {
                StringValueWrapper fdsManagingAuthoritySectionLegend = new StringValueWrapper("Contracting Company Identification");
                this._fdsManagingAuthoritySection = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsManagingAuthoritySection") { Controller = this, Id = "fdsManagingAuthoritySection", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1, HelpText = fdsManagingAuthoritySectionLegend, Title = fdsManagingAuthoritySectionLegend, Legend = fdsManagingAuthoritySectionLegend, SentenceCode = "Community.Tendering.ContractDetailView.fdsManagingAuthoritySection.ScreenElementHelpText"};
                _fdsManagingAuthoritySection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeManagingAuthoritySectionManagingAuthorityTableElement();
                _fdsManagingAuthoritySection.ChildElements.Add(_fdsManagingAuthoritySectionTblManagingAuthorityTable);
            }
        }

    }
}
