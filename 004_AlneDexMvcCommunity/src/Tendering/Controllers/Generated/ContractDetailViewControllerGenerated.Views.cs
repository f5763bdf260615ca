/*
 * Builds the view elements for part of the advance-payment section of a contract detail view. It
 * covers a "No" span for the bank-account flag and the "Other" row, which holds a label cell, a
 * field cell with a description span, and a validation cell. Each Initialize method does nothing
 * once its backing field is set; otherwise it creates the element, links it to this controller and
 * its parent field, stores it, and for containers calls the child initializers and adds the
 * results in order. Visibility comes from lambdas over the model's financial settings. Spans whose
 * text is a StringFormatValueWrapper also get a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Command;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Base.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {        
        
        public virtual void InitializeAdvancePayBankAccountFieldFalseElement()
        {
            // The null check makes the span a per-controller singleton: repeated calls leave the
            // existing instance and its attributes untouched.
            if (_spnAdvancePayBankAccountFieldFalse == null)
            {
                // One wrapper instance serves as help text, title and text, so all three always
                // show the same string.
                StringValueWrapper tooltipValueWrapper = new StringValueWrapper(@"No");
                
                // Visible only when AdvancePayBankAccount has a value and that value is false. For
                // example, false shows the span, while true or no value at all hides it. The
                // lambda reads the model each time it is invoked.
                MVCViewSpan element = new MVCViewSpan(@"Community.Tendering.ContractDetailView.spnAdvancePayBankAccountFieldFalse")
                {
                    Controller = this,
                    Id = "spnAdvancePayBankAccountFieldFalse",
                    IsVisible = new DelegateValueWrapper<bool?>( () => Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayBankAccount.HasValue && !Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayBankAccount.Value.Value ),
                    ParentElement = _tdAdvancePayBankAccountFieldCell,
                    HelpText = tooltipValueWrapper,
                    Title = tooltipValueWrapper,
                    Text = tooltipValueWrapper,
                };
                // The span is stored in the field before the text check because the remaining
                // statements work through the field rather than the local.
                _spnAdvancePayBankAccountFieldFalse = element;
                // The attribute is written only when Text is a StringFormatValueWrapper; any other
                // wrapper type skips this block.
                if( _spnAdvancePayBankAccountFieldFalse.Text is StringFormatValueWrapper )
                {
                    List<object> dynExpSentenceValues = new List<object>();
                    StringFormatValueWrapper dynExpSentence = (_spnAdvancePayBankAccountFieldFalse.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> dynVal in  dynExpSentence.Values)
                    {
                        // Each format value becomes an entry with an empty path. A value that is
                        // absent becomes an empty string, so the list always has one entry per
                        // item in Values.
                        dynExpSentenceValues.Add (new { dValuePath = string.Empty, dValueString = dynVal.HasValue ? dynVal.Value : string.Empty});
                    }
                    // The entries are serialized as JSON suitable for an HTML attribute, so
                    // client-side code can read the sentence values.
                    _spnAdvancePayBankAccountFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dynExpSentenceValues);
                }
            }
        }
        
        public virtual void InitializeAdvancePayBankAccountRowCell3Element()
        {
            if (_trAdvancePayBankAccountRowTdCell3 == null)
            {
                // This cell has no children. ParentElement takes whatever
                // _trAdvancePayBankAccountRow holds at this moment, so the row field must already
                // be set for the link to be non-null.
                _trAdvancePayBankAccountRowTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trAdvancePayBankAccountRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trAdvancePayBankAccountRow
                };
            }
        }
        
        public virtual void InitializeAdvancePayOtherRowElement()
        {
            if (_trAdvancePayOtherRow == null)
            {
                
                // The row shows only when AdvancePayments is true and
                // AdvancePayIndependentProperty has a value that is false. For example,
                // AdvancePayments true with the independent flag false shows it; the independent
                // flag true or missing hides it.
                MVCViewTableRow element = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trAdvancePayOtherRow",
                    IsVisible = new DelegateValueWrapper<bool?>( () => Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue && !Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value ),
                    ParentElement = _fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable
                };
                // The row is stored before any child is built because each child initializer reads
                // _trAdvancePayOtherRow for its ParentElement; reversing the order would leave the
                // cells with a null parent.
                _trAdvancePayOtherRow = element;
                // The collection must exist before the Add calls below, which would otherwise fail
                // on a null Cells.
                _trAdvancePayOtherRow.Cells = new MVCViewTableCellCollection();
                
                // Call order fixes column order: label, field, then validation. Because each
                // initializer returns early when its field is set, Add receives the existing
                // instance on any later path.
                InitializeAdvancePayOtherLabelCellElement();
                _trAdvancePayOtherRow.Cells.Add(_tdAdvancePayOtherLabelCell);
                
                InitializeAdvancePayOtherFieldCellElement();
                _trAdvancePayOtherRow.Cells.Add(_tdAdvancePayOtherFieldCell);
                
                InitializeAdvancePayOtherRowCell3Element();
                _trAdvancePayOtherRow.Cells.Add(_trAdvancePayOtherRowTdCell3);
            }
        }
        
        public virtual void InitializeAdvancePayOtherLabelCellElement()
        {
            if (_tdAdvancePayOtherLabelCell == null)
            {
                // ParentElement is valid here only because the caller stored the row in its field
                // before calling this method.
                _tdAdvancePayOtherLabelCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdAdvancePayOtherLabelCell",
                    CssClass = "Label",
                    ParentElement = _trAdvancePayOtherRow
                };
                // The child collection is created before the span initializer runs so the Add
                // below has a target.
                _tdAdvancePayOtherLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeAdvancePayOtherSpanElement();
                _tdAdvancePayOtherLabelCell.ChildElements.Add(_spnAdvancePayOtherSpan);
            }
        }
        
        public virtual void InitializeAdvancePayOtherSpanElement()
        {
            if (_spnAdvancePayOtherSpan == null)
            {
                StringValueWrapper tooltipValueWrapper = new StringValueWrapper(@"Other:");
                
                // The label text is fixed to "Other:", and it is shared with the tooltip and help
                // text through the same wrapper.
                _spnAdvancePayOtherSpan = new MVCViewSpan(@"Community.Tendering.ContractDetailView.spnAdvancePayOtherSpan")
                {
                    Controller = this,
                    Id = "spnAdvancePayOtherSpan",
                    ParentElement = _tdAdvancePayOtherLabelCell,
                    HelpText = tooltipValueWrapper,
                    Title = tooltipValueWrapper,
                    Text = tooltipValueWrapper,
                };
                if( _spnAdvancePayOtherSpan.Text is StringFormatValueWrapper )
                {
                    List<object> dynExpSentenceValues = new List<object>();
                    StringFormatValueWrapper dynExpSentence = (_spnAdvancePayOtherSpan.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> dynVal in  dynExpSentence.Values)
                    {
                        dynExpSentenceValues.Add (new { dValuePath = string.Empty, dValueString = dynVal.HasValue ? dynVal.Value : string.Empty});
                    }
                    _spnAdvancePayOtherSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dynExpSentenceValues);
                }
            }
        }
        
        public virtual void InitializeAdvancePayOtherFieldCellElement()
        {
            if (_tdAdvancePayOtherFieldCell == null)
            {
                // The field cell spans four columns, giving the description the width the label
                // and validation cells leave free.
                _tdAdvancePayOtherFieldCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdAdvancePayOtherFieldCell",
                    CssClass = "Field",
                    ParentElement = _trAdvancePayOtherRow,
                    ColumnSpan = new IntValueWrapper(4)
                };
                _tdAdvancePayOtherFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The description span is built and added as the only child of this cell.
                InitializeAdvancePayOtherDescriptionFieldElement();
                _tdAdvancePayOtherFieldCell.ChildElements.Add(_spnAdvancePayOtherDescriptionField);
                _tdAdvancePayOtherFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }
        
        public virtual void InitializeAdvancePayOtherDescriptionFieldElement()
        {
            if (_spnAdvancePayOtherDescriptionField == null)
            {                
                // ValueNode binds the span to the AdvancePayOtherDescription model node. The span
                // is visible only when AdvancePayOtherCheck has a value and it is true.
                MVCViewSpan element = new MVCViewSpan
                {
                    Controller = this,
                    Id = "spnAdvancePayOtherDescriptionField",
                    ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayOtherDescription,
                    IsVisible = new DelegateValueWrapper<bool?>( () => Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayOtherCheck.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayOtherCheck.Value.Value ),
                    ParentElement = _tdAdvancePayOtherFieldCell
                };
                _spnAdvancePayOtherDescriptionField = element;
                // The text is the description node itself, cast to a string wrapper, when
                // ContractDetail, FinancialSettings and the description all have values; otherwise
                // it is null. A null Text makes the following type test false, so no attribute is
                // written.
                _spnAdvancePayOtherDescriptionField.Text = (IValueWrapper<string>)(Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayOtherDescription.HasValue ? Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayOtherDescription : null);
                if( _spnAdvancePayOtherDescriptionField.Text is StringFormatValueWrapper )
                {
                    List<object> dynExpSentenceValues = new List<object>();
                    StringFormatValueWrapper dynExpSentence = (_spnAdvancePayOtherDescriptionField.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> dynVal in  dynExpSentence.Values)
                    {
                        dynExpSentenceValues.Add (new { dValuePath = string.Empty, dValueString = dynVal.HasValue ? dynVal.Value : string.Empty});
                    }
                    _spnAdvancePayOtherDescriptionField.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dynExpSentenceValues);
                }
                // When the description node exists and is enabled, it gets an identifier named
                // after this span, linking the model node back to the element. A disabled or null
                // node gets no identifier.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayOtherDescription != null && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayOtherDescription.IsEnabled)
                {
                    var identifier =
                        new MVCViewElementNodeIdentifier(
                            Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayOtherDescription);
                    // The name matches the span's Id, so the node identifier and the element id
                    // use the same string.
                    identifier.Name = @"spnAdvancePayOtherDescriptionField";
                    (Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayOtherDescription).NodeId =
                        identifier;
                }
            }
        }
        public virtual void InitializeAdvancePayOtherRowCell3Element()
        {
            if (_trAdvancePayOtherRowTdCell3 == null)
            {
                // This trailing validation cell has no content of its own and takes its parent
                // from the row field, which InitializeAdvancePayOtherRowElement sets before
                // calling this method.
                _trAdvancePayOtherRowTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trAdvancePayOtherRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trAdvancePayOtherRow
                };
            }
        }
    }
}
