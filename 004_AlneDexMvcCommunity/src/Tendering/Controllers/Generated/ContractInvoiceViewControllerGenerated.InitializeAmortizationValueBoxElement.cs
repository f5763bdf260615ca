/*
 * Builds, on first use, the view elements for parts of a buyer-information table: the contents and
 * validation cell of the amortization value row, and the whole value-to-pay row with its label and
 * field cells. Each Initialize method checks its backing field for null and creates the element
 * only then, so later calls keep the existing instance. Row and cell initializers assign their own
 * field first, create the child collection, call each child initializer, and then add the child's
 * field. Children read their parent from those fields, so a parent's initializer has to run before
 * its children's. The amortization box and its placeholder span use opposite visibility conditions
 * on the same model value.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using System.Linq.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel>
    {
        
        
        /// <summary>
        /// Creates the read-only currency box for the amortization value and binds it to the
        /// current invoice in the model. It also copies min, max and currency from that value and,
        /// when the model node is enabled, gives the node an identifier that points back to this
        /// box.
        /// </summary>
        public virtual void InitializeAmortizationValueBoxElement()
        {
            // This guard makes the method run once per controller instance, so model changes after
            // the first call do not update Value, MinValue, MaxValue or CurrencyCode here.
            if ((this._cbxAmortizationValueBox == null))
            {
                // A single empty wrapper is shared as both help text and title, so changing one of
                // them through the wrapper changes both.
                StringValueWrapper cbxAmortizationValueBoxHelpText_Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractInvoiceViewControllerGenerated controller = this;
                MvcViewCurrencyBox newControl = new MvcViewCurrencyBox("Community.Tendering.ContractInvoiceView.cbxAmortizationValueBox");
                newControl.Controller = this;
                newControl.Id = "cbxAmortizationValueBox";
                newControl.Name = "cbxAmortizationValueBox";
                // ValueNode is a delegate, so the model node is looked up each time it is called
                // rather than captured once.
                newControl.ValueNode = () =>
                {
                    return this.Model.CurrentInvoice.Value.AmortizationValue;
                };
                // Visibility is re-evaluated on every read. It is the exact negation of the
                // condition on the placeholder span in the same cell, so on the same model state
                // one of the two shows and the other hides.
                newControl.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    return (this.Model.CurrentInvoice.Value.AmortizationValue.Value != null);
                });
                // The box is display only and takes no input.
                newControl.IsEnabled = false;
                // The parent is read from the amortization row's second cell field at this moment,
                // so that cell's initializer must already have assigned it.
                newControl.ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell2;
                newControl.HelpText = cbxAmortizationValueBoxHelpText_Value;
                newControl.Title = cbxAmortizationValueBoxHelpText_Value;
                // The local controller is the same object as this, so this assigns the field that
                // the null guard checks.
                controller._cbxAmortizationValueBox = newControl;
                // Unlike ValueNode, this is a one-time copy taken when the box is created.
                this._cbxAmortizationValueBox.Value = this.Model.CurrentInvoice.Value.AmortizationValue;
                // The bound is copied only when the node exists and its MinValue is non-null with
                // a value. For example, with MinValue unset the box keeps whatever minimum it
                // already had.
                if (((this.Model.CurrentInvoice.Value.AmortizationValue != null) 
                            && (this.Model.CurrentInvoice.Value.AmortizationValue.MinValue != null) 
                            && this.Model.CurrentInvoice.Value.AmortizationValue.MinValue.HasValue))
                {
                    this._cbxAmortizationValueBox.MinValue = this.Model.CurrentInvoice.Value.AmortizationValue.MinValue;
                }
                // The upper bound follows the same rule as the minimum, and the two checks are
                // independent, so a box can end up with only one bound set.
                if (((this.Model.CurrentInvoice.Value.AmortizationValue != null) 
                            && (this.Model.CurrentInvoice.Value.AmortizationValue.MaxValue != null) 
                            && this.Model.CurrentInvoice.Value.AmortizationValue.MaxValue.HasValue))
                {
                    this._cbxAmortizationValueBox.MaxValue = this.Model.CurrentInvoice.Value.AmortizationValue.MaxValue;
                }
                // The currency shown by the box is taken from the invoice's contract currency
                // code.
                this._cbxAmortizationValueBox.CurrencyCode = this.Model.CurrentInvoice.Value.ContractCurrencyCode;
                // The node identifier is attached only when CurrentInvoice has a value and the
                // amortization node reports itself enabled. Its name matches the Id and Name given
                // to the box, which links the model node to this control.
                if (((this.Model.CurrentInvoice.HasValue 
                            && (this.Model.CurrentInvoice.Value.AmortizationValue != null) 
                            && this.Model.CurrentInvoice.Value.AmortizationValue.IsEnabled)))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier newNodeIdField = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentInvoice.Value.AmortizationValue);
                    newNodeIdField.Name = "cbxAmortizationValueBox";
                    this.Model.CurrentInvoice.Value.AmortizationValue.NodeId = newNodeIdField;
                }
            }
        }
        
        /// <summary>
        /// Creates the span that shows a dash in place of the amortization box when the
        /// amortization value is null.
        /// </summary>
        public virtual void InitializeAmortizationValueEmptyElement()
        {
            if ((this._spnAmortizationValueEmpty == null))
            {
                AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractInvoiceViewControllerGenerated controller = this;
                MVCViewSpan newControl = new MVCViewSpan(null);
                newControl.Controller = this;
                newControl.Id = "spnAmortizationValueEmpty";
                // This visibility delegate mirrors the box's condition with the opposite result.
                newControl.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    return !((this.Model.CurrentInvoice.Value.AmortizationValue.Value != null));
                });
                // The span shares its parent cell with the amortization box.
                newControl.ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell2;
                controller._spnAmortizationValueEmpty = newControl;
                // Text is a plain string wrapper holding a single dash.
                this._spnAmortizationValueEmpty.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
                // This branch runs only when Text is a StringFormatValueWrapper. It turns each
                // formatted part into an object with an empty I18nId and the part's text, or an
                // empty string when the part has no value. For example, parts "a" and an unset
                // part give [{I18nId:"", Text:"a"}, {I18nId:"", Text:""}].
                if ((this._spnAmortizationValueEmpty.Text is StringFormatValueWrapper))
                {
                    List<Object> spnAmortizationValueEmptySentence = new List<Object>();
                    StringFormatValueWrapper spnAmortizationValueEmptySentenceStringFormatValueWrapper = ((StringFormatValueWrapper)(this._spnAmortizationValueEmpty.Text));
                    foreach (IValueWrapper<string> spnAmortizationValueEmptySentenceI18nItemsStringFormatValueWrapperIValueWrapper in spnAmortizationValueEmptySentenceStringFormatValueWrapper.Values)
                    {
                        spnAmortizationValueEmptySentence.Add(new
                        {
                            I18nId = string.Empty,
                            Text = (spnAmortizationValueEmptySentenceI18nItemsStringFormatValueWrapperIValueWrapper.HasValue ? spnAmortizationValueEmptySentenceI18nItemsStringFormatValueWrapperIValueWrapper.Value : string.Empty)
                        });
                    }
                    // The list is stored as JSON in the span's data-sentencevalues attribute,
                    // serialized by JsonHelper for use inside an HTML attribute.
                    this._spnAmortizationValueEmpty.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnAmortizationValueEmptySentence);
                }
            }
        }
        
        /// <summary>
        /// Creates the validation cell of the amortization row with the CSS class Validation. The
        /// cell gets no child collection here.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationAmortizationValueRowValidationElement()
        {
            if ((this._fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdValidation == null))
            {
                this._fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trAmortizationValueRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRow,
                };
            }
        }
        
        /// <summary>
        /// Builds the value-to-pay row under the generic contract information table. Cells are
        /// added in the order label, field, validation, and that is the order in which they sit in
        /// the row's collection.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationValueToPayRowElement()
        {
            if ((this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRow == null))
            {
                // The row field is assigned before any cell initializer runs, because each cell
                // reads this field as its ParentElement.
                this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trValueToPayRow",
                    ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformation,
                };
                // The collection has to exist before the first Add below, or that call would fail
                // on a null Cells.
                this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeBuyerInformationFieldsetGenericContractInformationValueToPayRowCell1Element();
                this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRow.Cells.Add(this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell1);
                this.InitializeBuyerInformationFieldsetGenericContractInformationValueToPayRowCell2Element();
                this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRow.Cells.Add(this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell2);
                this.InitializeBuyerInformationFieldsetGenericContractInformationValueToPayRowValidationElement();
                this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRow.Cells.Add(this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdValidation);
            }
        }
        
        /// <summary>
        /// Creates the label cell, CSS class Label, and fills it with the value-to-pay label span.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationValueToPayRowCell1Element()
        {
            if ((this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell1 == null))
            {
                this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trValueToPayRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRow,
                };
                // The child collection is created before the label is initialized and added.
                this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeValueToPayLabelElement();
                this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell1.ChildElements.Add(this._spnValueToPayLabel);
            }
        }
        
        /// <summary>
        /// Creates the label span with the text "Value To Pay". One wrapper serves as Text, Title
        /// and HelpText, so all three show the same string.
        /// </summary>
        public virtual void InitializeValueToPayLabelElement()
        {
            if ((this._spnValueToPayLabel == null))
            {
                StringValueWrapper lblfdsBuyerInformationFieldsetfdsBuyerInformationFieldsetTblGenericContractInformationValueToPayBoxTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value To Pay");
                this._spnValueToPayLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractInvoiceView.spnValueToPayLabel")
                {
                    Controller = this,
                    Id = "spnValueToPayLabel",
                    ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell1,
                    HelpText = lblfdsBuyerInformationFieldsetfdsBuyerInformationFieldsetTblGenericContractInformationValueToPayBoxTextValue,
                    Title = lblfdsBuyerInformationFieldsetfdsBuyerInformationFieldsetTblGenericContractInformationValueToPayBoxTextValue,
                    Text = lblfdsBuyerInformationFieldsetfdsBuyerInformationFieldsetTblGenericContractInformationValueToPayBoxTextValue,
                };
                // Same serialization as for the amortization placeholder. It runs only if Text is
                // a StringFormatValueWrapper, and it writes each part into the data-sentencevalues
                // attribute with an empty I18nId.
                if ((this._spnValueToPayLabel.Text is StringFormatValueWrapper))
                {
                    List<Object> spnValueToPayLabelSentence = new List<Object>();
                    StringFormatValueWrapper spnValueToPayLabelSentenceStringFormatValueWrapper = ((StringFormatValueWrapper)(this._spnValueToPayLabel.Text));
                    foreach (IValueWrapper<string> spnValueToPayLabelSentenceI18nItemsStringFormatValueWrapperIValueWrapper in spnValueToPayLabelSentenceStringFormatValueWrapper.Values)
                    {
                        spnValueToPayLabelSentence.Add(new
                        {
                            I18nId = string.Empty,
                            Text = (spnValueToPayLabelSentenceI18nItemsStringFormatValueWrapperIValueWrapper.HasValue ? spnValueToPayLabelSentenceI18nItemsStringFormatValueWrapperIValueWrapper.Value : string.Empty)
                        });
                    }
                    this._spnValueToPayLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnValueToPayLabelSentence);
                }
            }
        }
        
        /// <summary>
        /// Creates the field cell, CSS class Field, holding the value-to-pay box followed by its
        /// empty-value span, in the same layout as the amortization field cell.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationValueToPayRowCell2Element()
        {
            if ((this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell2 == null))
            {
                this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trValueToPayRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRow,
                };
                this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child is initialized right before it is added, so the field it adds is
                // already set when Add runs.
                this.InitializeValueToPayBoxElement();
                this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell2.ChildElements.Add(this._cbxValueToPayBox);
                this.InitializeValueToPayEmptyElement();
                this._fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell2.ChildElements.Add(this._spnValueToPayEmpty);
            }
        }
    }
}
