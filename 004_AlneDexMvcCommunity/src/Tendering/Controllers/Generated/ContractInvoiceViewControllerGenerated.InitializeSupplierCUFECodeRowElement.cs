/*
 * Builds the part of the invoice view's element tree that shows the supplier's CUFE code. It is a
 * table row whose cells hold a label, a nested table with the code text box and a table of
 * buttons, and a third cell. Each method here creates its element only while the backing field is
 * null, then calls its children's initializers and adds each child in turn, so one call on the row
 * builds the whole subtree depth-first and later calls change nothing. Each child's ParentElement
 * is read from the parent's field, which the parent sets before calling the child. The row's
 * visibility and the text box's enabled state come from the model's current invoice and its CUFE
 * state.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.ReferenceData.Client;
using Fenlalio.ReferenceData.MVC;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.Receiver.Services.Contracts;

using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
    {                                
        /// <summary>
        /// Initializes trSupplierCUFECodeRow Table Row Element.
        /// </summary>
        public virtual void InitializeSupplierCUFECodeRowElement()
        {
            // The null guard makes the method idempotent: a second call neither rebuilds the row
            // nor adds its cells again.
            if (this._trSupplierCUFECodeRow == null)
            {
                // IsVisible is a delegate, so it is re-evaluated on each read and follows the
                // current model. It is true only when the ObligedInvoiceElectronically wrapper
                // exists, holds a value, and that value is true; a null or false value hides the
                // row. The parent link reads the fieldset table's field, so that element must
                // already exist for the link to be set.
                this._trSupplierCUFECodeRow = new MVCViewTableRow { Controller = this, Id = "trSupplierCUFECodeRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentInvoice.Value.ObligedInvoiceElectronically != null && this.Model.CurrentInvoice.Value.ObligedInvoiceElectronically.Value.HasValue && this.Model.CurrentInvoice.Value.ObligedInvoiceElectronically.Value.Value), ParentElement = this._fdsSupplierInformationFieldsetTblGenericContractInformation };
                
                // The collection is created before the child initializers run, so the Add calls
                // below have a target.
                this._trSupplierCUFECodeRow.Cells = new MVCViewTableCellCollection();
                // Each initializer is called before its Add because Add reads the field the
                // initializer fills. The three pairs fix the column order: label, code sub-table,
                // then the third cell.
                this.InitializeSupplierCUFECodeRowCell1Element();
                this._trSupplierCUFECodeRow.Cells.Add(this._trSupplierCUFECodeRowTdCell1);
                this.InitializeSupplierCUFECodeRowCell2Element();
                this._trSupplierCUFECodeRow.Cells.Add(this._trSupplierCUFECodeRowTdCell2);
                this.InitializeSupplierCUFECodeRowCell3Element();
                this._trSupplierCUFECodeRow.Cells.Add(this._trSupplierCUFECodeRowTdCell3);
                           
            }
        }
        
        /// <summary>
        /// Initializes trSupplierCUFECodeRowTdCell1 Table Cell Element.
        /// </summary>
        public virtual void InitializeSupplierCUFECodeRowCell1Element()
        {
            if (this._trSupplierCUFECodeRowTdCell1 == null)
            {
                // The parent link reads _trSupplierCUFECodeRow, which the row initializer assigns
                // before calling this method.
                this._trSupplierCUFECodeRowTdCell1 = new MVCViewTableCell { Controller = this, Id = "trSupplierCUFECodeRow_tdCell1", CssClass = "Label", ParentElement = this._trSupplierCUFECodeRow };
                
                this._trSupplierCUFECodeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupplierCUFECodeLabelElement();
                this._trSupplierCUFECodeRowTdCell1.ChildElements.Add(this._lblSupplierCUFECodeLabel);

                           
            }
        }
        
        /// <summary>
        /// Initializes lblSupplierCUFECodeLabel Element.
        /// </summary>
        public virtual void InitializeSupplierCUFECodeLabelElement()
        {
            if (this._lblSupplierCUFECodeLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "CUFE" string.
                StringValueWrapper labelText = new StringValueWrapper("CUFE");
                this._lblSupplierCUFECodeLabel = new MVCViewLabel("Community.Tendering.ContractInvoiceView.lblSupplierCUFECodeLabel") { Controller = this, Id = "lblSupplierCUFECodeLabel", ParentElement = this._trSupplierCUFECodeRowTdCell1, HelpText = labelText, Title = labelText, Text = labelText };
            
                // The data-sentencevalues attribute is built only when the label text is a format
                // wrapper.
                if (this._lblSupplierCUFECodeLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceParts = new List<object>();
                    // Each format value becomes an object with an empty type and its text, or an
                    // empty text when the value is missing. For example, values "A" and a missing
                    // one give [{type:"",text:"A"},{type:"",text:""}].
                    foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)this._lblSupplierCUFECodeLabel.Text).Values)
                        sentenceParts.Add(new
                        {
                            type = string.Empty,
                            text = value.HasValue ? value.Value : string.Empty
                        });
                    this._lblSupplierCUFECodeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParts);
                }
                   
            }
        }
        
        /// <summary>
        /// Initializes trSupplierCUFECodeRowTdCell2 Table Cell Element.
        /// </summary>
        public virtual void InitializeSupplierCUFECodeRowCell2Element()
        {
            if (this._trSupplierCUFECodeRowTdCell2 == null)
            {
                this._trSupplierCUFECodeRowTdCell2 = new MVCViewTableCell { Controller = this, Id = "trSupplierCUFECodeRow_tdCell2", CssClass = "Label", ParentElement = this._trSupplierCUFECodeRow };
                // The 75% width makes this cell, which holds the code and its buttons, take most
                // of the row.
                this._trSupplierCUFECodeRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:75%");
                
                this._trSupplierCUFECodeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupplierCUFECodeRowCell2SupplierCUFESubTableElement();
                this._trSupplierCUFECodeRowTdCell2.ChildElements.Add(this._trSupplierCUFECodeRowTdCell2TblSupplierCUFESubTable);

                           
            }
        }

        /// <summary>
        /// Initializes trSupplierCUFECodeRowTdCell2TblSupplierCUFESubTable Table Element.
        /// </summary>
        public virtual void InitializeSupplierCUFECodeRowCell2SupplierCUFESubTableElement()
        {
            if (this._trSupplierCUFECodeRowTdCell2TblSupplierCUFESubTable == null)
            {
                // The nested table gives the cell its own layout, so the text box and the buttons
                // sit side by side inside one outer cell.
                this._trSupplierCUFECodeRowTdCell2TblSupplierCUFESubTable = new MVCViewTable { Controller = this, Id = "trSupplierCUFECodeRow_tdCell2_tblSupplierCUFESubTable", ParentElement = this._trSupplierCUFECodeRowTdCell2 };
                
                this._trSupplierCUFECodeRowTdCell2TblSupplierCUFESubTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupplierCUFESubRow1Element();
                this._trSupplierCUFECodeRowTdCell2TblSupplierCUFESubTable.ChildElements.Add(this._trSupplierCUFESubRow1);

                           
            }
        }

        /// <summary>
        /// Initializes trSupplierCUFESubRow1 Table Row Element.
        /// </summary>
        public virtual void InitializeSupplierCUFESubRow1Element()
        {
            if (this._trSupplierCUFESubRow1 == null)
            {
                this._trSupplierCUFESubRow1 = new MVCViewTableRow { Controller = this, Id = "trSupplierCUFESubRow1", ParentElement = this._trSupplierCUFECodeRowTdCell2TblSupplierCUFESubTable };
                
                // The cells are added in order: the field cell, the buttons cell, then the third
                // cell.
                this._trSupplierCUFESubRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeSupplierCUFESubRow1Cell1Element();
                this._trSupplierCUFESubRow1.Cells.Add(this._trSupplierCUFESubRow1TdCell1);
                this.InitializeSupplierCUFESubRow1Cell2Element();
                this._trSupplierCUFESubRow1.Cells.Add(this._trSupplierCUFESubRow1TdCell2);
                this.InitializeSupplierCUFESubRow1Cell3Element();
                this._trSupplierCUFESubRow1.Cells.Add(this._trSupplierCUFESubRow1TdCell3);
                           
            }
        }
        
        /// <summary>
        /// Initializes trSupplierCUFESubRow1TdCell1 Table Cell Element.
        /// </summary>
        public virtual void InitializeSupplierCUFESubRow1Cell1Element()
        {
            if (this._trSupplierCUFESubRow1TdCell1 == null)
            {
                this._trSupplierCUFESubRow1TdCell1 = new MVCViewTableCell { Controller = this, Id = "trSupplierCUFESubRow1_tdCell1", CssClass = "Field", ParentElement = this._trSupplierCUFESubRow1 };
                // word-break lets a long code with no spaces wrap inside the 75% field column
                // instead of widening the table.
                this._trSupplierCUFESubRow1TdCell1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:75%;word-break:break-word");
                
                this._trSupplierCUFESubRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupplierCUFECodeValueElement();
                this._trSupplierCUFESubRow1TdCell1.ChildElements.Add(this._txtSupplierCUFECodeValue);

                           
            }
        }
        
        /// <summary>
        /// Initializes txtSupplierCUFECodeValue Element.
        /// </summary>
        public virtual void InitializeSupplierCUFECodeValueElement()
        {
            if (this._txtSupplierCUFECodeValue == null)
            {
                // One empty wrapper is shared by the text box's help text and title.
                StringValueWrapper nullString = new StringValueWrapper("");
                // IsEnabled is a plain bool computed once, when the element is created, so later
                // model changes do not toggle it unless the element is rebuilt. The box is
                // disabled when CUFEState holds true, or when the invoice base state is CANCELED,
                // DEFINITIVE_CANCELED, REJECTED, DEFINITIVE or PAID. For example, CUFEState false
                // with state PAID gives disabled. ValueNode is a lambda that reads CUFECode on
                // each call, while Value captures the node as it is now. MaxLength caps input at
                // 96 characters.
                this._txtSupplierCUFECodeValue = new MVCViewTextBox("Community.Tendering.ContractInvoiceView.txtSupplierCUFECodeValue") { Controller = this, Id = "txtSupplierCUFECodeValue", Name = "txtSupplierCUFECodeValue", ValueNode =  () => this.Model.CurrentInvoice.Value.CUFECode, IsEnabled = !(this.Model.CUFEState != null && this.Model.CUFEState.HasValue && this.Model.CUFEState.Value.Value) && (!object.Equals(this.Model.CurrentInvoice.Value.BaseState.Value, InvoiceStateDataContract.CANCELED) && !object.Equals(this.Model.CurrentInvoice.Value.BaseState.Value, InvoiceStateDataContract.DEFINITIVE_CANCELED) && !object.Equals(this.Model.CurrentInvoice.Value.BaseState.Value, InvoiceStateDataContract.REJECTED) && !object.Equals(this.Model.CurrentInvoice.Value.BaseState.Value, InvoiceStateDataContract.DEFINITIVE) && !object.Equals(this.Model.CurrentInvoice.Value.BaseState.Value, InvoiceStateDataContract.PAID)), ParentElement = this._trSupplierCUFESubRow1TdCell1, HelpText = nullString, Title = nullString, Value = this.Model.CurrentInvoice.Value.CUFECode, MaxLength = 96 };
                // Inline width of 90% leaves a margin inside the field cell.
                this._txtSupplierCUFECodeValue.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:90%");
                // A node identifier is attached only when the invoice has a value and its CUFECode
                // node exists and is enabled. The identifier uses the same name as the text box's
                // Name, which ties the model node to this input.
                if (this.Model.CurrentInvoice.HasValue && this.Model.CurrentInvoice.Value.CUFECode != null && this.Model.CurrentInvoice.Value.CUFECode.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentInvoice.Value.CUFECode) { Name = "txtSupplierCUFECodeValue" };
                    this.Model.CurrentInvoice.Value.CUFECode.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes trSupplierCUFESubRow1TdCell2 Table Cell Element.
        /// </summary>
        public virtual void InitializeSupplierCUFESubRow1Cell2Element()
        {
            if (this._trSupplierCUFESubRow1TdCell2 == null)
            {
                // This cell has no CssClass, unlike the label and field cells.
                this._trSupplierCUFESubRow1TdCell2 = new MVCViewTableCell { Controller = this, Id = "trSupplierCUFESubRow1_tdCell2", ParentElement = this._trSupplierCUFESubRow1 };
                // The 5% width keeps the buttons column narrow beside the 75% field column.
                this._trSupplierCUFESubRow1TdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:5%");
                
                this._trSupplierCUFESubRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The buttons get their own nested table so that their row and cells are laid out
                // apart from the code field.
                this.InitializeSupplierCUFESubRow1Cell2SupplierCUFEButtonsTableElement();
                this._trSupplierCUFESubRow1TdCell2.ChildElements.Add(this._trSupplierCUFESubRow1TdCell2TblSupplierCUFEButtonsTable);

                           
            }
        }

        /// <summary>
        /// Initializes trSupplierCUFESubRow1TdCell2TblSupplierCUFEButtonsTable Table Element.
        /// </summary>
        public virtual void InitializeSupplierCUFESubRow1Cell2SupplierCUFEButtonsTableElement()
        {
            if (this._trSupplierCUFESubRow1TdCell2TblSupplierCUFEButtonsTable == null)
            {
                // The parent link reads the buttons cell field, which
                // InitializeSupplierCUFESubRow1Cell2Element assigns before calling this method.
                this._trSupplierCUFESubRow1TdCell2TblSupplierCUFEButtonsTable = new MVCViewTable { Controller = this, Id = "trSupplierCUFESubRow1_tdCell2_tblSupplierCUFEButtonsTable", ParentElement = this._trSupplierCUFESubRow1TdCell2 };
                
                this._trSupplierCUFESubRow1TdCell2TblSupplierCUFEButtonsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupplierCUFEButtonsRow1Element();
                this._trSupplierCUFESubRow1TdCell2TblSupplierCUFEButtonsTable.ChildElements.Add(this._trSupplierCUFEButtonsRow1);

                           
            }
        }

        /// <summary>
        /// Initializes trSupplierCUFEButtonsRow1 Table Row Element.
        /// </summary>
        public virtual void InitializeSupplierCUFEButtonsRow1Element()
        {
            if (this._trSupplierCUFEButtonsRow1 == null)
            {
                // The parent link depends on the buttons table having been created first by its
                // own initializer.
                this._trSupplierCUFEButtonsRow1 = new MVCViewTableRow { Controller = this, Id = "trSupplierCUFEButtonsRow1", ParentElement = this._trSupplierCUFESubRow1TdCell2TblSupplierCUFEButtonsTable };
                
                this._trSupplierCUFEButtonsRow1.Cells = new MVCViewTableCellCollection();
                // The two button cells are created and added in this order, which sets their
                // left-to-right order in the row.
                this.InitializeSupplierCUFEButtonsRow1Cell1Element();
                this._trSupplierCUFEButtonsRow1.Cells.Add(this._trSupplierCUFEButtonsRow1TdCell1);
                this.InitializeSupplierCUFEButtonsRow1Cell2Element();
                this._trSupplierCUFEButtonsRow1.Cells.Add(this._trSupplierCUFEButtonsRow1TdCell2);
                           
            }
        }
    }
}
