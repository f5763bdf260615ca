/*
 * Builds, on first use, the payment conditions table rows of the contract detail view: a payment
 * method row and a payment term row, each made of a label cell, a field cell and a validation
 * cell. Each Initialize method returns at once if its backing field is already set; otherwise it
 * creates the element, points Controller at this controller, sets a fixed Id and ParentElement,
 * then calls its children's initializers and adds them to its Cells or ChildElements. A parent
 * always assigns its own field before calling its children, because each child copies that field
 * into its ParentElement. The payment method select reads base.Model, so the model must be loaded
 * before that element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Pagers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Settings;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.Translator.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Common;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Base.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Base.Controllers;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.SupportData.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        #region Element Initializations
        /// <summary>
        /// Assembles the payment method row; the three Add calls fix the cell order as label,
        /// field, validation.
        /// </summary>
        public virtual void InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentMethodRowElement()
        {
            // The null guard makes the method a no-op on repeated calls, so a row that already
            // exists is never rebuilt or re-parented, and its cells are not added a second time.
            if ((_fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow == null))
            {
                // Rows and cells are constructed with null, while the spans and selects below
                // receive a dotted key string.
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow = new MVCViewTableRow(null);
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow.Controller = this;
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow.Id = "fdsPaymentConditionsSectionP2Gen_tblPaymentConditionsTable_trPaymentMethodRow";
                // ParentElement takes whatever the table field holds right now; if the table has
                // not been created yet this stays null and is not updated later.
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow.ParentElement = this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTable;
                // The collection must exist before the child initializers run, since each result
                // is added to it straight after.
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow.Cells = new MVCViewTableCellCollection();
                // Called only after the row field is assigned above, so the label cell records
                // this row as its parent rather than null.
                InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentMethodRowPaymentMethodLabelCellElement();
                // If the label cell was built earlier by a direct call, the initializer skips and
                // that existing instance is added here, keeping the ParentElement it got at that
                // time.
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow.Cells.Add(this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodLabelCell);
                InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentMethodRowPaymentMethodCellElement();
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow.Cells.Add(this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodCell);
                // The validation cell is added last, giving the row its third column.
                InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentMethodRowValidationElement();
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow.Cells.Add(this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdValidation);
            }
        }
        
        /// <summary>
        /// Builds the label cell of the payment method row and places the "Payment Method" span
        /// inside it.
        /// </summary>
        public virtual void InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentMethodRowPaymentMethodLabelCellElement()
        {
            if ((_fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodLabelCell == null))
            {
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodLabelCell = new MVCViewTableCell(null);
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodLabelCell.Controller = this;
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodLabelCell.Id = "fdsPaymentConditionsSectionP2Gen_tblPaymentConditionsTable_trPaymentMethodRow_tdPaymentMethodLabelCell";
                // The CssClass values "Label", "Field" and "Validation" are the only thing besides
                // Id and children that tell the three cells of a row apart.
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodLabelCell.CssClass = "Label";
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodLabelCell.ParentElement = this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow;
                // ChildElements is created here for label and field cells; the validation cell
                // gets no such collection.
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePaymentMethodGenElement();
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodLabelCell.ChildElements.Add(this._spnPaymentMethodGen);
            }
        }
        
        /// <summary>
        /// Builds the caption span; its text is a fixed string, not a value taken from the model.
        /// </summary>
        public virtual void InitializePaymentMethodGenElement()
        {
            if ((_spnPaymentMethodGen == null))
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show "Payment Method".
                StringValueWrapper textWrapper = new StringValueWrapper("Payment Method");
                this._spnPaymentMethodGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnPaymentMethodGen");
                this._spnPaymentMethodGen.Controller = this;
                this._spnPaymentMethodGen.Id = "spnPaymentMethodGen";
                this._spnPaymentMethodGen.ParentElement = this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodLabelCell;
                this._spnPaymentMethodGen.HelpText = textWrapper;
                this._spnPaymentMethodGen.Title = textWrapper;
                this._spnPaymentMethodGen.Text = textWrapper;
                
                // The block runs only if Text holds a StringFormatValueWrapper; it then passes the
                // sentence's format values to the client as a JSON attribute.
                if (this._spnPaymentMethodGen.Text is StringFormatValueWrapper)
                {
                    List<object> formatValues = new List<object>();
                    StringFormatValueWrapper sentenceValueWrapper = this._spnPaymentMethodGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> formatValue in sentenceValueWrapper.Values)
                    {
                        // One entry per format value, with Link always empty and Value falling
                        // back to an empty string when unset; for example, values "A" and an unset
                        // one give [{Link:"",Value:"A"},{Link:"",Value:""}].
                        formatValues.Add(new 
                            { 
                                Link = string.Empty,
                                Value = formatValue.HasValue ? formatValue.Value : string.Empty
                            });
                    }
                    // The serialized list is stored under the data-sentencevalues attribute of the
                    // span.
                    this._spnPaymentMethodGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(formatValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell of the payment method row and places the payment method select
        /// inside it.
        /// </summary>
        public virtual void InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentMethodRowPaymentMethodCellElement()
        {
            if ((_fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodCell == null))
            {
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodCell = new MVCViewTableCell(null);
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodCell.Controller = this;
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodCell.Id = "fdsPaymentConditionsSectionP2Gen_tblPaymentConditionsTable_trPaymentMethodRow_tdPaymentMethodCell";
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodCell.CssClass = "Field";
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodCell.ParentElement = this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow;
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The select's initializer runs after this cell's field is assigned, so the
                // select's ParentElement refers to this cell.
                InitializePaymentMethodElement();
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodCell.ChildElements.Add(this._selPaymentMethod);
            }
        }
        
        /// <summary>
        /// Creates the read-only payment method dropdown bound to the contract's payment method
        /// and, when the model node allows it, ties that node to the element by name.
        /// </summary>
        public virtual void InitializePaymentMethodElement()
        {
            if ((_selPaymentMethod == null))
            {
                // Empty text used for both HelpText and Title of the select.
                StringValueWrapper emptyStringWrapper = new StringValueWrapper("");
                ContractDetailViewControllerGenerated localSelf = this;
                // ValueNode and the per-option lambda read base.Model.ContractDetail.Value only
                // when invoked, without checking HasValue, so ContractDetail should have a value
                // by then; base.Model.PaymentMethods, by contrast, is read right now. IsEnabled is
                // false, so the select is created disabled. Each option shows
                // item.Value.Description, carries item.Value.UniqueIdentifier, and is selected
                // only when the contract's PaymentMethod has a value equal to that identifier's
                // value; with PaymentMethod holding X and options identified X and Y, only the X
                // option is selected.
                this._selPaymentMethod = new MVCViewSelect("Community.Tendering.ContractDetailView.selPaymentMethod") { Controller = this, Id = "selPaymentMethod", Name = "selPaymentMethod", ValueNode = () => base.Model.ContractDetail.Value.PaymentMethod, IsEnabled = false, ParentElement = this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdPaymentMethodCell, HelpText = emptyStringWrapper, Title = emptyStringWrapper, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.VerticalDropDown, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PaymentModeOptionModelValueNode, PaymentModeOptionModel>(base.Model.PaymentMethods, new MVCViewOptionValueNodeCreator<PaymentModeOptionModelValueNode, PaymentModeOptionModel>(item => new MVCViewOption(null) { Text = item.Value.Description, Value = item.Value.UniqueIdentifier, Selected = ((base.Model.ContractDetail.Value.PaymentMethod.HasValue) && (base.Model.ContractDetail.Value.PaymentMethod.Value.Equals(item.Value.UniqueIdentifier.Value))) }))};
                localSelf._selPaymentMethod = this._selPaymentMethod;
                // All three checks must pass: ContractDetail has a value, PaymentMethod is not
                // null, and that node's own IsEnabled is true. The node flag is separate from the
                // select's IsEnabled, which is always false here.
                if (((base.Model.ContractDetail.HasValue) 
                            && (!(object.ReferenceEquals(base.Model.ContractDetail.Value.PaymentMethod, null)) 
                            && (((NodeBase<INode>)base.Model.ContractDetail.Value.PaymentMethod).IsEnabled == true))))
                {
                    // The identifier is built from the model node, and its Name is set to
                    // "selPaymentMethod", the same as the select's Id and Name, before being
                    // stored as the node's NodeId.
                    MVCViewElementNodeIdentifier paymentMethodElementId = new MVCViewElementNodeIdentifier(((INode)base.Model.ContractDetail.Value.PaymentMethod));
                    paymentMethodElementId.Name = "selPaymentMethod";
                    ((NodeBase<INode>)base.Model.ContractDetail.Value.PaymentMethod).NodeId = paymentMethodElementId;
                }
            }
        }
        
        /// <summary>
        /// Builds the empty validation cell of the payment method row; it has no ChildElements
        /// collection and no content of its own.
        /// </summary>
        public virtual void InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentMethodRowValidationElement()
        {
            if ((_fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdValidation == null))
            {
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdValidation = new MVCViewTableCell(null);
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdValidation.Controller = this;
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdValidation.Id = "fdsPaymentConditionsSectionP2Gen_tblPaymentConditionsTable_trPaymentMethodRow_tdValidation";
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdValidation.CssClass = "Validation";
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRowTdValidation.ParentElement = this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentMethodRow;
            }
        }
        
        /// <summary>
        /// Mirrors the payment method row for the payment term: label, field and validation cells
        /// added in that order under the same table.
        /// </summary>
        public virtual void InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentTermRowElement()
        {
            if ((_fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow == null))
            {
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow = new MVCViewTableRow(null);
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow.Controller = this;
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow.Id = "fdsPaymentConditionsSectionP2Gen_tblPaymentConditionsTable_trPaymentTermRow";
                // As with the payment method row, the parent is whatever the table field holds at
                // this moment.
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow.ParentElement = this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTable;
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow.Cells = new MVCViewTableCellCollection();
                // Runs after the row field is set, so the label cell's ParentElement is this row.
                InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentTermRowPaymentTermLabelCellElement();
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow.Cells.Add(this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermLabelCell);
                InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentTermRowPaymentTermCellElement();
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow.Cells.Add(this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermCell);
                // The validation cell initializer for this row is separate from the payment method
                // one, so each row owns its own validation cell.
                InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentTermRowValidationElement();
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow.Cells.Add(this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdValidation);
            }
        }
        
        /// <summary>
        /// Builds the label cell of the payment term row, whose caption reads "Invoice Payment
        /// Deadline" rather than "payment term".
        /// </summary>
        public virtual void InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentTermRowPaymentTermLabelCellElement()
        {
            if ((_fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermLabelCell == null))
            {
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermLabelCell = new MVCViewTableCell(null);
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermLabelCell.Controller = this;
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermLabelCell.Id = "fdsPaymentConditionsSectionP2Gen_tblPaymentConditionsTable_trPaymentTermRow_tdPaymentTermLabelCell";
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermLabelCell.CssClass = "Label";
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermLabelCell.ParentElement = this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow;
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is created after this cell's field is assigned so it can take the cell
                // as its parent.
                InitializeInvoicePaymentDeadlineGenElement();
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermLabelCell.ChildElements.Add(this._spnInvoicePaymentDeadlineGen);
            }
        }
        
        /// <summary>
        /// Builds the payment term caption span with the same fixed-text and sentence-values
        /// pattern as the payment method caption.
        /// </summary>
        public virtual void InitializeInvoicePaymentDeadlineGenElement()
        {
            if ((_spnInvoicePaymentDeadlineGen == null))
            {
                // One shared wrapper supplies HelpText, Title and Text alike.
                StringValueWrapper textWrapper = new StringValueWrapper("Invoice Payment Deadline");
                this._spnInvoicePaymentDeadlineGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnInvoicePaymentDeadlineGen");
                this._spnInvoicePaymentDeadlineGen.Controller = this;
                this._spnInvoicePaymentDeadlineGen.Id = "spnInvoicePaymentDeadlineGen";
                this._spnInvoicePaymentDeadlineGen.ParentElement = this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermLabelCell;
                this._spnInvoicePaymentDeadlineGen.HelpText = textWrapper;
                this._spnInvoicePaymentDeadlineGen.Title = textWrapper;
                this._spnInvoicePaymentDeadlineGen.Text = textWrapper;
                
                // Only a StringFormatValueWrapper in Text leads to the data-sentencevalues
                // attribute being written.
                if (this._spnInvoicePaymentDeadlineGen.Text is StringFormatValueWrapper)
                {
                    List<object> formatValues = new List<object>();
                    StringFormatValueWrapper sentenceValueWrapper = this._spnInvoicePaymentDeadlineGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> formatValue in sentenceValueWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty Link and its value, or
                        // an empty string when HasValue is false.
                        formatValues.Add(new 
                            { 
                                Link = string.Empty,
                                Value = formatValue.HasValue ? formatValue.Value : string.Empty
                            });
                    }
                    this._spnInvoicePaymentDeadlineGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(formatValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell of the payment term row and adds the payment term select to it.
        /// </summary>
        public virtual void InitializePaymentConditionsSectionP2GenPaymentConditionsTablePaymentTermRowPaymentTermCellElement()
        {
            if ((_fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermCell == null))
            {
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermCell = new MVCViewTableCell(null);
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermCell.Controller = this;
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermCell.Id = "fdsPaymentConditionsSectionP2Gen_tblPaymentConditionsTable_trPaymentTermRow_tdPaymentTermCell";
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermCell.CssClass = "Field";
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermCell.ParentElement = this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRow;
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The select field is read after this call, so whatever
                // InitializePaymentTermElement leaves in _selPaymentTerm is what the cell
                // receives.
                InitializePaymentTermElement();
                this._fdsPaymentConditionsSectionP2GenTblPaymentConditionsTableTrPaymentTermRowTdPaymentTermCell.ChildElements.Add(this._selPaymentTerm);
            }
        }
        #endregion
    }
}
