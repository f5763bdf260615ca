/*
 * Builds, on first request, one part of the contract detail view's element tree: the delivery
 * start date box and its validation cell, the delivery end date row with its label, field and
 * validation cells, and the renewable contract row's label cell. Each Initialize method creates
 * its element only while the backing field is null, so later calls reuse the first instance.
 * Container methods create the element, store it in its field, give it an empty collection, then
 * call each child initializer and add that child's field, so the add order sets the cell order.
 * Children read their ParentElement from the container's field at creation time, so the container
 * must be stored first. Both date boxes bind to the model's contract detail and are created
 * disabled.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        /// <summary>
        /// Creates the disabled date box for the delivery start date. Value is read from the model
        /// once here, while the ValueNode delegate re-reads
        /// Model.ContractDetail.Value.DeliveryStartDate each time it is invoked.
        /// </summary>
        public virtual void InitializeDeliverStartDateGenElement()
        {
            if (_dtmbDeliverStartDateGen == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both show an
                // empty string.
                StringValueWrapper emptyText = new StringValueWrapper("");
                MVCViewDateTimeBox dateBox = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbDeliverStartDateGen");
                dateBox.Controller = this;
                dateBox.Id = "dtmbDeliverStartDateGen";
                dateBox.Name = "dtmbDeliverStartDateGen";
                dateBox.ValueNode = () => Model.ContractDetail.Value.DeliveryStartDate;
                dateBox.IsEnabled = false;
                // The parent is whatever the start date cell field holds at this moment. If that
                // cell has not been created yet, the box is linked to null.
                dateBox.ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdDeliverStartDateCell;
                dateBox.HelpText = emptyText;
                dateBox.Title = emptyText;
                dateBox.Value = Model.ContractDetail.Value.DeliveryStartDate;
                // The box is stored in its field before ValidateWorkingHours runs. The boolean
                // result for this box and the model key is wrapped once, so it keeps that value
                // after this method returns.
                _dtmbDeliverStartDateGen = dateBox;
                _dtmbDeliverStartDateGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDeliverStartDateGen, "Model_ContractDetail_DeliveryStartDate"));
                // A node identifier is attached only when the contract detail exists, the start
                // date node is not null and the node itself is enabled. The box's own IsEnabled is
                // false regardless. ReferenceEquals tests for null without calling any == overload
                // the node type may define.
                if (Model.ContractDetail.HasValue && !ReferenceEquals(Model.ContractDetail.Value.DeliveryStartDate, null) && Model.ContractDetail.Value.DeliveryStartDate.IsEnabled)
                {
                    // The identifier is built from the model node and named after the box id plus
                    // "_txt". It is stored on the node, so later code can go from the model value
                    // to this element.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.DeliveryStartDate);
                    nodeId.Name = "dtmbDeliverStartDateGen_txt";
                    Model.ContractDetail.Value.DeliveryStartDate.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Creates the validation cell that ends the delivery start date row. It has CSS class
        /// "Validation", is linked to the start date row field and is given no child collection
        /// here.
        /// </summary>
        public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverStartDateRowValidationElement()
        {
            if (_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdValidation == null)
            {
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdValidation = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trDeliverStartDateRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRow
                };
            }
        }

        /// <summary>
        /// Builds the delivery end date row and its three cells. The Cells collection is filled in
        /// a fixed order: label, field, validation.
        /// </summary>
        public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverEndDateRowElement()
        {
            if (_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRow == null)
            {
                MVCViewTableRow row = new MVCViewTableRow((string)null);
                row.Controller = this;
                row.Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trDeliverEndDateRow";
                // IsVisible wraps a delegate instead of a fixed bool, so visibility follows
                // DeliveryEndDate.HasValue each time it is read. For example, the row shows once
                // an end date is set and hides again when it is cleared.
                row.IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.DeliveryEndDate.HasValue);
                row.ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable;
                // The row must be in its field before the cell initializers run, because each cell
                // takes this field as its ParentElement. Moving this line later would give every
                // cell a null parent.
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRow = row;
                // The collection must exist before the Add calls below. Reordering the initializer
                // and Add pairs changes the column order in the row.
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRow.Cells = new MVCViewTableCellCollection();
                InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverEndDateRowDeliverEndDateLabelCellElement();
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRow.Cells.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateLabelCell);
                InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverEndDateRowDeliverEndDateCellElement();
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRow.Cells.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateCell);
                InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverEndDateRowValidationElement();
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRow.Cells.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdValidation);
            }
        }

        /// <summary>
        /// Creates the label cell (CSS class "Label") of the end date row. It holds the "Contract
        /// End Date" span as its only child.
        /// </summary>
        public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverEndDateRowDeliverEndDateLabelCellElement()
        {
            if (_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateLabelCell == null)
            {
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateLabelCell = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trDeliverEndDateRow_tdDeliverEndDateLabelCell",
                    CssClass = "Label",
                    ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRow
                };
                // The child collection is created before the span initializer, so the span can be
                // added right after it is built.
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell is already stored in its field, so the span's ParentElement picks up
                // this cell.
                InitializeContractEndDateGenElement();
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateLabelCell.ChildElements.Add(_spnContractEndDateGen);
            }
        }

        /// <summary>
        /// Creates the span with the fixed text "Contract End Date". The same wrapper instance
        /// serves as help text, title and visible text.
        /// </summary>
        public virtual void InitializeContractEndDateGenElement()
        {
            if (_spnContractEndDateGen == null)
            {
                StringValueWrapper text = new StringValueWrapper("Contract End Date");
                _spnContractEndDateGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnContractEndDateGen")
                {
                    Controller = this,
                    Id = "spnContractEndDateGen",
                    ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateLabelCell,
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // The block below runs only when Text is a StringFormatValueWrapper. In that case
                // the format values are exported for the client as a data attribute.
                StringFormatValueWrapper formatWrapper = _spnContractEndDateGen.Text as StringFormatValueWrapper;
                if (formatWrapper != null)
                {
                    List<object> sentenceValues = new List<object>();
                    // Each format value becomes an anonymous pair with an empty Key. A value with
                    // no value becomes an empty string, so two values "x" and unset give
                    // [{Key:"",Value:"x"},{Key:"",Value:""}] in the same order.
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // HasValue is read through the non-generic IValueWrapper interface, while
                        // the string itself comes from the generic Value.
                        sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                    }
                    // The pair list is serialized by JsonHelper.SerializeToHtmlAttribute and
                    // stored under the "data-sentencevalues" key of the span's attributes.
                    _spnContractEndDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the field cell (CSS class "Field") of the end date row. Its only child is the
        /// date box created by InitializeDeliverStartDate1GenElement.
        /// </summary>
        public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverEndDateRowDeliverEndDateCellElement()
        {
            if (_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateCell == null)
            {
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateCell = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trDeliverEndDateRow_tdDeliverEndDateCell",
                    CssClass = "Field",
                    ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRow
                };
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child box named dtmbDeliverStartDate1Gen is the one bound to
                // DeliveryEndDate. It is created after this cell is stored, so it links to this
                // cell.
                InitializeDeliverStartDate1GenElement();
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateCell.ChildElements.Add(_dtmbDeliverStartDate1Gen);
            }
        }

        /// <summary>
        /// Works like the start date box, but reads DeliveryEndDate and passes the key
        /// "Model_ContractDetail_DeliveryEndDate" to ValidateWorkingHours. Value is captured once,
        /// while ValueNode re-reads the model on each call.
        /// </summary>
        public virtual void InitializeDeliverStartDate1GenElement()
        {
            if (_dtmbDeliverStartDate1Gen == null)
            {
                // The empty text is shared by HelpText and Title, as in the start date box.
                StringValueWrapper emptyText = new StringValueWrapper("");
                MVCViewDateTimeBox dateBox = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbDeliverStartDate1Gen");
                dateBox.Controller = this;
                dateBox.Id = "dtmbDeliverStartDate1Gen";
                dateBox.Name = "dtmbDeliverStartDate1Gen";
                dateBox.ValueNode = () => Model.ContractDetail.Value.DeliveryEndDate;
                dateBox.IsEnabled = false;
                dateBox.ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdDeliverEndDateCell;
                dateBox.HelpText = emptyText;
                dateBox.Title = emptyText;
                dateBox.Value = Model.ContractDetail.Value.DeliveryEndDate;
                // The box is stored before ValidateWorkingHours is called, matching the start date
                // box's order.
                _dtmbDeliverStartDate1Gen = dateBox;
                _dtmbDeliverStartDate1Gen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDeliverStartDate1Gen, "Model_ContractDetail_DeliveryEndDate"));
                // The node gets an identifier only if the contract detail exists and the end date
                // node is non-null and enabled. Otherwise the node keeps whatever NodeId it
                // already had.
                if (Model.ContractDetail.HasValue && !ReferenceEquals(Model.ContractDetail.Value.DeliveryEndDate, null) && Model.ContractDetail.Value.DeliveryEndDate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.DeliveryEndDate);
                    nodeId.Name = "dtmbDeliverStartDate1Gen_txt";
                    Model.ContractDetail.Value.DeliveryEndDate.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Creates the empty validation cell (CSS class "Validation") that closes the end date row.
        /// It is linked to the end date row field.
        /// </summary>
        public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverEndDateRowValidationElement()
        {
            if (_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdValidation == null)
            {
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRowTdValidation = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trDeliverEndDateRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRow
                };
            }
        }

        /// <summary>
        /// Builds the renewable contract row with label, field and validation cells in that order.
        /// Unlike the end date row, no IsVisible is set here, so its visibility is not tied to a
        /// model value.
        /// </summary>
        public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableRenewableContractRowElement()
        {
            if (_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRow == null)
            {
                // The row is stored in its field before the cell initializers below, which read it
                // as their ParentElement.
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRow = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trRenewableContractRow",
                    ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable
                };
                // The collection must exist before the three Add calls. Their order sets the
                // column order.
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRow.Cells = new MVCViewTableCellCollection();
                InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableRenewableContractRowRenewableContractLabelCellElement();
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRow.Cells.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractLabelCell);
                InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableRenewableContractRowRenewableContractCellElement();
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRow.Cells.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractCell);
                InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableRenewableContractRowValidationElement();
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRow.Cells.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdValidation);
            }
        }

        /// <summary>
        /// Creates the label cell (CSS class "Label") of the renewable contract row. It holds one
        /// child element.
        /// </summary>
        public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableRenewableContractRowRenewableContractLabelCellElement()
        {
            if (_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractLabelCell == null)
            {
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractLabelCell = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trRenewableContractRow_tdRenewableContractLabelCell",
                    CssClass = "Label",
                    ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRow
                };
                // The child collection is created before the child initializer, so the child can
                // be added right after it is built.
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell is already stored in its field, so the child element built here can
                // take this cell as its parent.
                InitializeRenewableContractGenElement();
                _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractLabelCell.ChildElements.Add(_spnRenewableContractGen);
            }
        }
    }
}
