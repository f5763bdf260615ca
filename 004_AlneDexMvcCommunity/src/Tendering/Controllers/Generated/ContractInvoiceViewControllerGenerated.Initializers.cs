/*
 * Builds, on first call, part of an invoice view's element tree: a payment-ID row (label, value
 * cell, value span and validation cell) and a three-cell row that shows whether the supplier is
 * obliged to invoice electronically. Each initializer returns at once if its field is already set;
 * otherwise it creates the element with its Id, CSS class, controller and parent. Container
 * initializers then call each child's initializer and add the child, so one call to a row
 * initializer builds its whole subtree. A child copies its parent field when it is created, so the
 * parent field must be assigned before the child initializer runs. Value elements bind to
 * Model.CurrentInvoice, and when the bound node is enabled they stamp a node identifier named
 * after the element onto it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
    {
        #region Initializers

        /// <summary>
        /// Creates the payment-ID caption as a span whose constructor gets a resource key; the
        /// English text only fills the wrapper. The span is parented to the row's first cell, which
        /// must already be assigned or ParentElement stays null.
        /// </summary>
        public virtual void InitializePaymentIdLabelElement()
        {
            // The null guard makes repeated calls no-ops. The existing span keeps its properties
            // and its single entry in the parent's child list.
            if (this._spnPaymentIdLabel == null)   
            {      
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper valueWrapper = new StringValueWrapper("Payment ID");
                
                this._spnPaymentIdLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnPaymentIdLabel")
                {
                    Controller = this,
                    Id = "spnPaymentIdLabel",
                    ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRowTdCell1,
                    HelpText = valueWrapper,

                    Title = valueWrapper,

                    Text = valueWrapper,

                };

                // This branch runs only when Text is a StringFormatValueWrapper. It turns each
                // format argument into an object with an empty ResKey and Data set to the
                // argument's value, or to String.Empty when the argument has none. For example,
                // arguments (5, no value) give [{ResKey:"",Data:5},{ResKey:"",Data:""}], which is
                // serialized into the data-sentencevalues attribute.
                if (this._spnPaymentIdLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();                   
                    StringFormatValueWrapper textwrapper = this._spnPaymentIdLabel.Text as StringFormatValueWrapper;
                    foreach (var arg in textwrapper.Values)
                    {
                        sentenceValues.Add(new { ResKey = String.Empty, Data = arg.HasValue ? arg.Value : String.Empty });
                    }
                    this._spnPaymentIdLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the Field-styled second cell of the payment-ID row and fills it with the value
        /// span.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationPaymentIdRowCell2Element()
        {
            if (this._fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRowTdCell2 == null)   
            {      
                
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trPaymentIdRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The cell field is assigned before this call, so the span built here gets this
                // cell as its ParentElement.
                this.InitializePaymentIdValueElement();
                // The span is added even if it was created by an earlier direct call. This
                // method's own null guard keeps it from adding the span twice.
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRowTdCell2.ChildElements.Add(this._spnPaymentIdValue);
            }
        }

        /// <summary>
        /// Builds the span that shows the current invoice's payment ID and links the model node to
        /// it.
        /// </summary>
        public virtual void InitializePaymentIdValueElement()
        {
            if (this._spnPaymentIdValue == null)   
            {      
                
                // Text is evaluated once, here, and is null when there is no current invoice or
                // PaymentId has no value. ValueNode is a lambda that reads
                // CurrentInvoice.Value.PaymentId only when it is invoked, so it sees the invoice
                // present at that time.
                this._spnPaymentIdValue = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnPaymentIdValue",

                    ValueNode = () => this.Model.CurrentInvoice.Value.PaymentId,
                    ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRowTdCell2,
                    Text = this.Model.CurrentInvoice.HasValue && this.Model.CurrentInvoice.Value.PaymentId.HasValue ? this.Model.CurrentInvoice.Value.PaymentId : null,

                };

                // Same argument-to-attribute conversion as for the label. Because Text comes from
                // the model node rather than a fixed string, this branch depends on the runtime
                // type of the payment value.
                if (this._spnPaymentIdValue.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();                   
                    StringFormatValueWrapper textwrapper = this._spnPaymentIdValue.Text as StringFormatValueWrapper;
                    foreach (var arg in textwrapper.Values)
                    {
                        sentenceValues.Add(new { ResKey = String.Empty, Data = arg.HasValue ? arg.Value : String.Empty });
                    }
                    this._spnPaymentIdValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);                
                }
                // Checks, in order, that an invoice exists, that PaymentId is not null and that it
                // is enabled, so the NodeId assignment never dereferences a missing node. A
                // disabled node keeps whatever NodeId it already had.
                if (this.Model.CurrentInvoice.HasValue && this.Model.CurrentInvoice.Value.PaymentId != null && this.Model.CurrentInvoice.Value.PaymentId.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentInvoice.Value.PaymentId);
                    // The identifier's name equals the element Id, so the model node names the
                    // span that displays it.
                    nodeId.Name = "spnPaymentIdValue";
                    this.Model.CurrentInvoice.Value.PaymentId.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds the Validation-styled third cell of the payment-ID row. It gets no ChildElements
        /// collection, so any code that adds children to it must create one first.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationPaymentIdRowValidationElement()
        {
            if (this._fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRowTdValidation == null)   
            {      
                
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRowTdValidation = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trPaymentIdRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRow
                };
            }
        }

        /// <summary>
        /// Builds the obliged-to-invoice-electronically row with an empty Cells collection, then
        /// creates and appends its three cells.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationSupplierObligedInvoiceElectronicallyRowElement()
        {
            if (this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRow == null)   
            {      
                
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trSupplierObligedInvoiceElectronicallyRow",
                    ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformation,
                    Cells = new MVCViewTableCellCollection()
                };

                // The row field is assigned before each cell initializer, so every cell gets this
                // row as its ParentElement.
                this.InitializeSupplierInformationFieldsetGenericContractInformationSupplierObligedInvoiceElectronicallyRowCell1Element();

                // The Add order fixes the cell order: label cell, value cell, validation cell.
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRow.Cells.Add(this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell1);

                this.InitializeSupplierInformationFieldsetGenericContractInformationSupplierObligedInvoiceElectronicallyRowCell2Element();

                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRow.Cells.Add(this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell2);

                this.InitializeSupplierInformationFieldsetGenericContractInformationSupplierObligedInvoiceElectronicallyRowCell3Element();

                // If a cell initializer returned early because its field was already set, the
                // existing cell is still added here.
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRow.Cells.Add(this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the Label-styled first cell and fills it with the caption element.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationSupplierObligedInvoiceElectronicallyRowCell1Element()
        {
            if (this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell1 == null)   
            {      
                
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trSupplierObligedInvoiceElectronicallyRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The cell field is set before this call, so the label's ParentElement points at
                // this cell.
                this.InitializeSupplierObligedInvoiceElectronicallyLabelElement();
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell1.ChildElements.Add(this._lblSupplierObligedInvoiceElectronicallyLabel);
            }
        }

        /// <summary>
        /// Same pattern as the payment-ID caption, but it creates an MVCViewLabel rather than a
        /// span. The constructor again gets a resource key, and one wrapper serves HelpText, Title
        /// and Text.
        /// </summary>
        public virtual void InitializeSupplierObligedInvoiceElectronicallyLabelElement()
        {
            if (this._lblSupplierObligedInvoiceElectronicallyLabel == null)   
            {      
                StringValueWrapper valueWrapper = new StringValueWrapper("Obliged to Invoice Electronically");
                
                this._lblSupplierObligedInvoiceElectronicallyLabel = new MVCViewLabel("Community.Tendering.ContractInvoiceView.lblSupplierObligedInvoiceElectronicallyLabel")
                {
                    Controller = this,
                    Id = "lblSupplierObligedInvoiceElectronicallyLabel",
                    ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell1,
                    HelpText = valueWrapper,

                    Title = valueWrapper,

                    Text = valueWrapper,

                };

                // Runs only for a format wrapper. Each argument becomes {ResKey: empty, Data:
                // value or String.Empty} and is serialized into data-sentencevalues.
                if (this._lblSupplierObligedInvoiceElectronicallyLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();                   
                    StringFormatValueWrapper textwrapper = this._lblSupplierObligedInvoiceElectronicallyLabel.Text as StringFormatValueWrapper;
                    foreach (var arg in textwrapper.Values)
                    {
                        sentenceValues.Add(new { ResKey = String.Empty, Data = arg.HasValue ? arg.Value : String.Empty });
                    }
                    this._lblSupplierObligedInvoiceElectronicallyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the Field-styled second cell and adds the radio button group as its only child.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationSupplierObligedInvoiceElectronicallyRowCell2Element()
        {
            if (this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell2 == null)   
            {      
                
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trSupplierObligedInvoiceElectronicallyRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The group must be created after the cell field is assigned so it picks up this
                // cell as its parent.
                this.InitializeSupplierObligedInvoiceElectronicallyValueElement();
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell2.ChildElements.Add(this._rdbgSupplierObligedInvoiceElectronicallyValue);
            }
        }

        /// <summary>
        /// Builds a disabled radio button group bound to ObligedInvoiceElectronically, so the value
        /// is displayed but cannot be edited through this control.
        /// </summary>
        public virtual void InitializeSupplierObligedInvoiceElectronicallyValueElement()
        {
            if (this._rdbgSupplierObligedInvoiceElectronicallyValue == null)   
            {      
                // This wrapper is shared by HelpText and Title. No Text is set on the group here.
                StringValueWrapper valueWrapper = new StringValueWrapper("");
                
                // Name matches Id, so the rendered inputs carry the same name the model node
                // identifier uses below.
                this._rdbgSupplierObligedInvoiceElectronicallyValue = new MVCViewRadioButtonGroup("Community.Tendering.ContractInvoiceView.rdbgSupplierObligedInvoiceElectronicallyValueFalseText")
                {
                    Controller = this,
                    Id = "rdbgSupplierObligedInvoiceElectronicallyValue",
                    Name = "rdbgSupplierObligedInvoiceElectronicallyValue",

                    ValueNode = () => this.Model.CurrentInvoice.Value.ObligedInvoiceElectronically,
                    ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell2,
                    IsEnabled = false,
                    HelpText = valueWrapper,

                    Title = valueWrapper,

                };
                // The item creator takes the group itself, so it can only be attached after the
                // group exists. It also takes the node's current value, the Yes/No display
                // wrappers and the resource keys for the true and false texts, in that order.
                this._rdbgSupplierObligedInvoiceElectronicallyValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(               
                this._rdbgSupplierObligedInvoiceElectronicallyValue, this.Model.CurrentInvoice.Value.ObligedInvoiceElectronically, new StringValueWrapper("Yes"),new StringValueWrapper("No"),"Community.Tendering.ContractInvoiceView.rdbgSupplierObligedInvoiceElectronicallyValueTrueText", "Community.Tendering.ContractInvoiceView.rdbgSupplierObligedInvoiceElectronicallyValueFalseText");
                
                // Same three-step guard as for the payment ID: an invoice exists, the node is not
                // null, and the node is enabled. Only then is a NodeId named after the radio group
                // written onto the model node.
                if (this.Model.CurrentInvoice.HasValue && this.Model.CurrentInvoice.Value.ObligedInvoiceElectronically != null && this.Model.CurrentInvoice.Value.ObligedInvoiceElectronically.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentInvoice.Value.ObligedInvoiceElectronically);
                    nodeId.Name = "rdbgSupplierObligedInvoiceElectronicallyValue";
                    this.Model.CurrentInvoice.Value.ObligedInvoiceElectronically.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds the Validation-styled third cell of the row. Like the payment-ID validation cell,
        /// it has no ChildElements collection and contains nothing after initialization.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationSupplierObligedInvoiceElectronicallyRowCell3Element()
        {
            if (this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell3 == null)   
            {      
                
                this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trSupplierObligedInvoiceElectronicallyRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRow
                };
            }
        }

        #endregion
    }
}
