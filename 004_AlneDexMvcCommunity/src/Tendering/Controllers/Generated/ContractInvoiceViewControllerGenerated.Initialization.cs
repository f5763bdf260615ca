/*
 * Builds, on demand, part of the contract invoice page's supplier-information view tree: the
 * contents of the net-value field cell (a disabled currency box, a "-" placeholder span and a
 * description span), the net-value row's validation cell, and the total-value row with its label
 * and field cells. Each Initialize method creates its element only while the backing field is
 * still null, ties it to this controller and to a parent element field, and, for containers,
 * creates a child collection, calls each child's initializer and then adds the child field. A
 * child reads its parent field only when it is created, so a parent's initializer must assign its
 * own field before it calls the children, as the row and cell methods here do. The text spans also
 * check whether their text is a StringFormatValueWrapper and, if so, write its values into a
 * data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides generated behaviors for the
    /// <see cref="AlneDex.Mvc.Community.Tendering.Controllers.ContractInvoiceViewController">ContractInvoiceViewController</see> class.
    /// </summary>
    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel>
    {
        #region Initialization
        /// <summary>
        /// Initializes the <see cref="AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractInvoiceViewControllerGenerated.cbxNetValueBox">cbxNetValueBox</see> element.
        /// </summary>
        public virtual void InitializeNetValueBoxElement()
        {
            // The null guard makes repeated calls no-ops, so the settings below are applied once
            // per controller instance and later model changes only reach the box through the
            // ValueNode delegate.
            if (_cbxNetValueBox == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both start as the
                // same empty text.
                var placeholderStringVW = new StringValueWrapper("");
                // ValueNode is a delegate, so it reads Model.CurrentInvoice.Value.NetValue each
                // time it is invoked, whereas the Value assignment below copies the node once at
                // creation.
                _cbxNetValueBox = new MvcViewCurrencyBox("Community.Tendering.ContractInvoiceView.cbxNetValueBox")
                {
                    Controller = this,
                    Id = "cbxNetValueBox",
                    Name = "cbxNetValueBox",
                    ValueNode = () => { return Model.CurrentInvoice.Value.NetValue; },
                    IsEnabled = false,
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell2,
                    HelpText = placeholderStringVW,
                    Title = placeholderStringVW,
                };
                // Reads CurrentInvoice.Value directly, so this line relies on the invoice being
                // present at initialization time.
                _cbxNetValueBox.Value = Model.CurrentInvoice.Value.NetValue;
                // The minimum is copied only when the NetValue node, its MinValue wrapper and that
                // wrapper's value all exist; otherwise the box keeps whatever minimum it had after
                // construction.
                if ((Model.CurrentInvoice.Value.NetValue != null) && (Model.CurrentInvoice.Value.NetValue.MinValue != null) && Model.CurrentInvoice.Value.NetValue.MinValue.HasValue)
                {
                    _cbxNetValueBox.MinValue = Model.CurrentInvoice.Value.NetValue.MinValue;
                }
                // Same three-step check as the minimum, applied to MaxValue.
                if ((Model.CurrentInvoice.Value.NetValue != null) && (Model.CurrentInvoice.Value.NetValue.MaxValue != null) && Model.CurrentInvoice.Value.NetValue.MaxValue.HasValue)
                {
                    _cbxNetValueBox.MaxValue = Model.CurrentInvoice.Value.NetValue.MaxValue;
                }
                // Decimal places come from the model as a whole, while the currency code comes
                // from the current invoice, so each invoice can show its own contract currency
                // with a shared precision.
                _cbxNetValueBox.DecimalDigits = Model.DecimalPlaces;
                _cbxNetValueBox.CurrencyCode = Model.CurrentInvoice.Value.ContractCurrencyCode;
                // The node identifier is attached only when the invoice is present, NetValue is
                // non-null and the model node's own IsEnabled is true; the box itself is always
                // created disabled, so this flag is independent of the box's IsEnabled.
                if ((Model.CurrentInvoice.HasValue == true) && (Model.CurrentInvoice.Value.NetValue != null) && Model.CurrentInvoice.Value.NetValue.IsEnabled == true)
                {
                    // The identifier wraps the model node and carries the box name, linking the
                    // model value back to this element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.NetValue) { Name = "cbxNetValueBox" };
                    Model.CurrentInvoice.Value.NetValue.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Initializes the <see cref="AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractInvoiceViewControllerGenerated.spnNetValueEmpty">spnNetValueEmpty</see> element.
        /// </summary>
        public virtual void InitializeNetValueEmptyElement()
        {
            // Same create-once guard as the currency box; the span is placed in the same cell as
            // the box.
            if (_spnNetValueEmpty == null)
            {
                _spnNetValueEmpty = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnNetValueEmpty",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.CurrentInvoice.Value.NetValue.HasValue && Model.InvoicesManagededByBuyer.Value.Value; }),
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell2
                };
                // Text is assigned after construction, so the type check on the next line sees
                // this wrapper.
                _spnNetValueEmpty.Text = new StringValueWrapper("-");
                // The attribute is written only when Text is a StringFormatValueWrapper at this
                // point.
                if (_spnNetValueEmpty.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes an entry with an empty Name; a wrapper with no
                    // value is stored as an empty string, so values "10" and an unset one give two
                    // entries, "10" and "".
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnNetValueEmpty.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in format.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    // The list is serialized through JsonHelper for use as an HTML attribute
                    // value, replacing any earlier data-sentencevalues entry on this span.
                    _spnNetValueEmpty.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the <see cref="AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractInvoiceViewControllerGenerated.spnNetValueDescriptionLabel">spnNetValueDescriptionLabel</see> element.
        /// </summary>
        public virtual void InitializeNetValueDescriptionLabelElement()
        {
            if (_spnNetValueDescriptionLabel == null)
            {
                // One wrapper holding "Value before taxes" is shared by HelpText, Title and Text,
                // so all three start with the same wording.
                var placeholderStringVW = new StringValueWrapper("Value before taxes");
                _spnNetValueDescriptionLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnNetValueDescriptionLabel")
                {
                    Controller = this,
                    Id = "spnNetValueDescriptionLabel",
                    PaddingLeft = new System.Web.UI.WebControls.Unit("4"),
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell2,
                    HelpText = placeholderStringVW,
                    Title = placeholderStringVW,
                    Text = placeholderStringVW
                };
                // Same StringFormatValueWrapper check and attribute serialization as the
                // placeholder span, applied to this label's text.
                if (_spnNetValueDescriptionLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnNetValueDescriptionLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in format.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    _spnNetValueDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the <see cref="AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractInvoiceViewControllerGenerated.fdsSupplierInformationFieldset_tblGenericContractInformation_trNetValueRow_tdValidation">fdsSupplierInformationFieldset_tblGenericContractInformation_trNetValueRow_tdValidation</see> element.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationNetValueRowValidationElement()
        {
            // The validation cell gets only its CSS class and parent row here; no child collection
            // is created for it in this method.
            if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdValidation == null)
            {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdValidation = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trNetValueRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRow
                };
            }
        }
        /// <summary>
        /// Initializes the <see cref="AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractInvoiceViewControllerGenerated.fdsSupplierInformationFieldset_tblGenericContractInformation_trTotalValueRow">fdsSupplierInformationFieldset_tblGenericContractInformation_trTotalValueRow</see> element.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationTotalValueRowElement()
        {
            // The row is assigned to its field before any cell initializer runs, so each cell
            // captures a non-null row as ParentElement.
            if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRow == null)
            {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trTotalValueRow",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformation
                };
                // A fresh collection is created only on first initialization, so cells are never
                // added twice.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRow.Cells = new MVCViewTableCellCollection();

                // Each cell initializer runs before its Add, so the field is populated when added;
                // if the cell already existed, the existing instance is added instead.
                InitializeSupplierInformationFieldsetGenericContractInformationTotalValueRowCell1Element();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell1);
                InitializeSupplierInformationFieldsetGenericContractInformationTotalValueRowCell2Element();
                // Add order fixes the column order: label cell, field cell, then validation cell.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell2);
                InitializeSupplierInformationFieldsetGenericContractInformationTotalValueRowValidationElement();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdValidation);
            }
        }
        /// <summary>
        /// Initializes the <see cref="AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractInvoiceViewControllerGenerated.fdsSupplierInformationFieldset_tblGenericContractInformation_trTotalValueRow_tdCell1">fdsSupplierInformationFieldset_tblGenericContractInformation_trTotalValueRow_tdCell1</see> element.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationTotalValueRowCell1Element()
        {
            // Same pattern as the row: the cell field is set before its child is initialized so
            // the label span can take it as parent.
            if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell1 == null)
            {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trTotalValueRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRow
                };
                // The child collection is created here, once, and receives the label span below.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTotalValueLabelElement();
                // Adds whatever _spnTotalValueLabel holds after the initializer, which is the
                // existing span if it had been created earlier.
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell1.ChildElements.Add(_spnTotalValueLabel);
            }
        }
        /// <summary>
        /// Initializes the <see cref="AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractInvoiceViewControllerGenerated.spnTotalValueLabel">spnTotalValueLabel</see> element.
        /// </summary>
        public virtual void InitializeTotalValueLabelElement()
        {
            if (_spnTotalValueLabel == null)
            {
                // One wrapper holding "Total Value" serves as HelpText, Title and Text.
                var placeholderStringVW = new StringValueWrapper("Total Value");
                _spnTotalValueLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnTotalValueLabel")
                {
                    Controller = this,
                    Id = "spnTotalValueLabel",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell1,
                    HelpText = placeholderStringVW,
                    Title = placeholderStringVW,
                    Text = placeholderStringVW
                };
                // As with the other labels, the data-sentencevalues attribute is built only if
                // Text is a StringFormatValueWrapper.
                if (_spnTotalValueLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnTotalValueLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in format.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    _spnTotalValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the <see cref="AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractInvoiceViewControllerGenerated.fdsSupplierInformationFieldset_tblGenericContractInformation_trTotalValueRow_tdCell2">fdsSupplierInformationFieldset_tblGenericContractInformation_trTotalValueRow_tdCell2</see> element.
        /// </summary>
        public virtual void InitializeSupplierInformationFieldsetGenericContractInformationTotalValueRowCell2Element()
        {
            // The field cell, with CSS class Field, holds the total-value box; its field is set
            // before the box initializer runs so the box can use it as parent.
            if (_fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell2 == null)
            {
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSupplierInformationFieldset_tblGenericContractInformation_trTotalValueRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRow
                };
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The element added is whatever _cbxTotalValueBox holds once
                // InitializeTotalValueBoxElement returns.
                InitializeTotalValueBoxElement();
                _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell2.ChildElements.Add(_cbxTotalValueBox);
            }
        }
        #endregion Initialization
    }
}
