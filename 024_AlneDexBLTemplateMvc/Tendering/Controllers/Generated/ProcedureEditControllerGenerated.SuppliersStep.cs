// Stand-in for the product's own generated code (not in the first commit): the builders of the procedure edit's suppliers step
// (stpSuppliersStep), whose pieces hang under containers that no piece builds: the category invitation rows (their parent, the
// bidders category table), the bidders grid (its parent, the form of the interested/invited bidders), the bidders filter's
// context menu (its parent, the filter div) and the bottom button line (its parent, the bidders content cell). The tree is the
// order of the pieces' element list (the fields the generated piece clears one after the other); each id is its field's path
// name. The usual suppliers row is built as InvitationConfigurationEdit builds it (its radio group shown, not changed, as the
// edit's category invitation group is); the filter text box and button as InvitationConfigurationEdit builds its suppliers
// filter, on the edit's own FilterInvited; the rest are plain containers.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Entry point of the bidders tree: building this table cascades through the bidders row,
        /// its cell and the inner bidders table, then into the category and content rows, because
        /// each builder sets its own field and then calls its children's builders. ParentElement
        /// reads _stpSuppliersStep now, so the step must already exist for the table to have a
        /// parent.
        /// </summary>
        public virtual void InitializeBiddersTableElement()
        {
            if (_tblBiddersTable == null)
            {
                _tblBiddersTable = new MVCViewTable() { Controller = this, Id = "tblBiddersTable", CssClass = "Form", ParentElement = _stpSuppliersStep };
                _tblBiddersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBiddersRowElement();
                _tblBiddersTable.ChildElements.Add(_trBiddersRow);
                AddViewElementInstance("BiddersTable", _tblBiddersTable);
            }
        }

        /// <summary>
        /// The row reads _tblBiddersTable as its parent. Called from the table's builder, that
        /// field is already set; called alone first, it is null, and the null check then keeps this
        /// parentless row on later calls.
        /// </summary>
        public virtual void InitializeBiddersRowElement()
        {
            if (_trBiddersRow == null)
            {
                _trBiddersRow = new MVCViewTableRow() { Controller = this, Id = "trBiddersRow", ParentElement = _tblBiddersTable };
                _trBiddersRow.Cells = new MVCViewTableCellCollection();
                InitializeBiddersRowCell1Element();
                _trBiddersRow.Cells.Add(_trBiddersRowTdCell1);
                AddViewElementInstance("BiddersRow", _trBiddersRow);
            }
        }

        /// <summary>
        /// A single cell whose only child is the inner bidders table, built before it is added.
        /// </summary>
        public virtual void InitializeBiddersRowCell1Element()
        {
            if (_trBiddersRowTdCell1 == null)
            {
                _trBiddersRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "trBiddersRow_tdCell1", ParentElement = _trBiddersRow };
                _trBiddersRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableBiddersElement();
                _trBiddersRowTdCell1.ChildElements.Add(_tblTableBidders);
                AddViewElementInstance("BiddersRowCell1", _trBiddersRowTdCell1);
            }
        }

        /// <summary>
        /// The inner table gets two rows in call order: the category row at index 0 and the content
        /// row at index 1. Only the outer bidders table and the category table set CssClass "Form";
        /// this one does not.
        /// </summary>
        public virtual void InitializeTableBiddersElement()
        {
            if (_tblTableBidders == null)
            {
                _tblTableBidders = new MVCViewTable() { Controller = this, Id = "tblTableBidders", ParentElement = _trBiddersRowTdCell1 };
                _tblTableBidders.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBiddersCatRowElement();
                _tblTableBidders.ChildElements.Add(_trBiddersCatRow);
                InitializeBiddersContentRowElement();
                _tblTableBidders.ChildElements.Add(_trBiddersContentRow);
                AddViewElementInstance("TableBidders", _tblTableBidders);
            }
        }

        public virtual void InitializeBiddersCatRowElement()
        {
            if (_trBiddersCatRow == null)
            {
                _trBiddersCatRow = new MVCViewTableRow() { Controller = this, Id = "trBiddersCatRow", ParentElement = _tblTableBidders };
                _trBiddersCatRow.Cells = new MVCViewTableCellCollection();
                InitializeBiddersCatRowBiddersCatRowCellElement();
                _trBiddersCatRow.Cells.Add(_trBiddersCatRowTdBiddersCatRowCell);
                AddViewElementInstance("BiddersCatRow", _trBiddersCatRow);
            }
        }

        public virtual void InitializeBiddersCatRowBiddersCatRowCellElement()
        {
            if (_trBiddersCatRowTdBiddersCatRowCell == null)
            {
                _trBiddersCatRowTdBiddersCatRowCell = new MVCViewTableCell() { Controller = this, Id = "trBiddersCatRow_tdBiddersCatRowCell", ParentElement = _trBiddersCatRow };
                _trBiddersCatRowTdBiddersCatRowCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBiddersCatRowBiddersCatRowCellBiddersCatTableElement();
                _trBiddersCatRowTdBiddersCatRowCell.ChildElements.Add(_trBiddersCatRowTdBiddersCatRowCellTblBiddersCatTable);
                AddViewElementInstance("BiddersCatRowBiddersCatRowCell", _trBiddersCatRowTdBiddersCatRowCell);
            }
        }

        // The category invitation rows (the generated piece's) and the usual suppliers row.
        public virtual void InitializeBiddersCatRowBiddersCatRowCellBiddersCatTableElement()
        {
            // The category table's field is assigned before the three row builders run, so the
            // usual suppliers row, which reads this field as its ParentElement, gets the table as
            // its parent. The rows are added in call order: category invitation row, category
            // invitation table row, usual suppliers row.
            if (_trBiddersCatRowTdBiddersCatRowCellTblBiddersCatTable == null)
            {
                _trBiddersCatRowTdBiddersCatRowCellTblBiddersCatTable = new MVCViewTable() { Controller = this, Id = "trBiddersCatRow_tdBiddersCatRowCell_tblBiddersCatTable", CssClass = "Form", ParentElement = _trBiddersCatRowTdBiddersCatRowCell };
                _trBiddersCatRowTdBiddersCatRowCellTblBiddersCatTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCategoryInvitationRowElement();
                _trBiddersCatRowTdBiddersCatRowCellTblBiddersCatTable.ChildElements.Add(_trCategoryInvitationRow);
                InitializeCategoryInvitationTableRowElement();
                _trBiddersCatRowTdBiddersCatRowCellTblBiddersCatTable.ChildElements.Add(_trCategoryInvitationTableRow);
                InitializeUsualSupplierInvitationRowElement();
                _trBiddersCatRowTdBiddersCatRowCellTblBiddersCatTable.ChildElements.Add(_trUsualSupplierInvitationRow);
                AddViewElementInstance("BiddersCatRowBiddersCatRowCellBiddersCatTable", _trBiddersCatRowTdBiddersCatRowCellTblBiddersCatTable);
            }
        }

        // As InvitationConfigurationEdit builds it, in the bidders category table.
        public virtual void InitializeUsualSupplierInvitationRowElement()
        {
            if (_trUsualSupplierInvitationRow == null)
            {
                // Visibility is not fixed while building: the lookup sits in a delegate handed to
                // DelegateValueWrapper instead of being read here.
                _trUsualSupplierInvitationRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trUsualSupplierInvitationRow",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
                    {
                        // The delegate casts the current invitations value to
                        // InvitationConfigModelGenerated before reading
                        // SelectUsualSuppliers.IsVisible. When it runs, a value of another type
                        // throws InvalidCastException, and a null value or a null
                        // SelectUsualSuppliers throws NullReferenceException.
                        return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)Model.CurrentRequestInvitations.Value).SelectUsualSuppliers.IsVisible;
                    }),
                    ParentElement = _trBiddersCatRowTdBiddersCatRowCellTblBiddersCatTable
                };
                // The attribute is keyed by a StringValueWrapper of "Style" and holds
                // "vertical-align:top;". The cells follow: the label cell first, then the radio
                // group cell.
                _trUsualSupplierInvitationRow.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper(@"vertical-align:top;");
                _trUsualSupplierInvitationRow.Cells = new MVCViewTableCellCollection();
                InitializeUsualSupplierInvitationRowUsualSupplierInvitationCell1Element();
                _trUsualSupplierInvitationRow.Cells.Add(_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1);
                InitializeUsualSupplierInvitationRowUsualSupplierInvitationCell2Element();
                _trUsualSupplierInvitationRow.Cells.Add(_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2);
                AddViewElementInstance("UsualSupplierInvitationRow", _trUsualSupplierInvitationRow);
            }
        }

        // As InvitationConfigurationEdit builds it.
        public virtual void InitializeUsualSupplierInvitationRowUsualSupplierInvitationCell1Element()
        {
            if (_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1 == null)
            {
                // The label cell alone carries CssClass "Label"; its sibling cell sets no class.
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trUsualSupplierInvitationRow_tdUsualSupplierInvitationCell1",
                    CssClass = "Label",
                    ParentElement = _trUsualSupplierInvitationRow
                };
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUsualSuppliersSelectionLabelElement();
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1.ChildElements.Add(_spnUsualSuppliersSelectionLabel);
                AddViewElementInstance("UsualSupplierInvitationRowUsualSupplierInvitationCell1", _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1);
            }
        }

        // As InvitationConfigurationEdit builds it.
        public virtual void InitializeUsualSuppliersSelectionLabelElement()
        {
            if (_spnUsualSuppliersSelectionLabel == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three carry the
                // same text.
                StringValueWrapper _valueUsualSuppliersSelectionLabel = new StringValueWrapper(@"Search over usual suppliers?");
                _spnUsualSuppliersSelectionLabel = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnUsualSuppliersSelectionLabel")
                {
                    Controller = this,
                    Id = "spnUsualSuppliersSelectionLabel",
                    ParentElement = _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1,
                    HelpText = _valueUsualSuppliersSelectionLabel,
                    Title = _valueUsualSuppliersSelectionLabel,
                    Text = _valueUsualSuppliersSelectionLabel
                };
                // The sentence values are written only when Text is a StringFormatValueWrapper;
                // otherwise the span gets no data-sentencevalues attribute.
                if (_spnUsualSuppliersSelectionLabel.Text is StringFormatValueWrapper)
                {
                    var myValues = new List<object>();
                    foreach (var item in (_spnUsualSuppliersSelectionLabel.Text as StringFormatValueWrapper).Values)
                    {
                        // Each format value becomes an object with an empty Scope. A value with
                        // HasValue false becomes an empty string, so the values "3" and a missing
                        // one give {Scope = "", Value = "3"} and {Scope = "", Value = ""}.
                        myValues.Add(new { Scope = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under data-sentencevalues before the span is registered.
                    _spnUsualSuppliersSelectionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(myValues);
                }
                AddViewElementInstance("UsualSuppliersSelectionLabel", _spnUsualSuppliersSelectionLabel);
            }
        }

        // As InvitationConfigurationEdit builds it.
        public virtual void InitializeUsualSupplierInvitationRowUsualSupplierInvitationCell2Element()
        {
            if (_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2 == null)
            {
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trUsualSupplierInvitationRow_tdUsualSupplierInvitationCell2",
                    ParentElement = _trUsualSupplierInvitationRow
                };
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUsualSupplierInvitationRadioButtonElement();
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2.ChildElements.Add(_rdbgUsualSupplierInvitationRadioButton);
                AddViewElementInstance("UsualSupplierInvitationRowUsualSupplierInvitationCell2", _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2);
            }
        }

        // As InvitationConfigurationEdit builds it; shown and not changed here, as the edit's category invitation group (the edit has
        // no action for a change of the choice).
        public virtual void InitializeUsualSupplierInvitationRadioButtonElement()
        {
            if (_rdbgUsualSupplierInvitationRadioButton == null)
            {
                // One empty wrapper is both HelpText and Title, so the group adds no help or title
                // text of its own.
                StringValueWrapper emptyMessage = new StringValueWrapper("");
                // ValueNode is a lambda, so the node is fetched each time it is called, whereas
                // the item creator is handed the node read once, at build time. IsEnabled false is
                // set on the group itself.
                _rdbgUsualSupplierInvitationRadioButton = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgUsualSupplierInvitationRadioButtonFalseText")
                {
                    Controller = this,
                    Id = "rdbgUsualSupplierInvitationRadioButton",
                    Name = "rdbgUsualSupplierInvitationRadioButton",
                    ValueNode = () => Model.CurrentRequestInvitations.Value.SelectUsualSuppliers,
                    IsEnabled = false,
                    ParentElement = _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2,
                    HelpText = emptyMessage,
                    Title = emptyMessage
                };
                // The boolean item creator receives the group, the current SelectUsualSuppliers
                // node, "Yes" and "No" as display texts, and the true-text and false-text key
                // strings. The group's own constructor receives the false-text key.
                _rdbgUsualSupplierInvitationRadioButton.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgUsualSupplierInvitationRadioButton, Model.CurrentRequestInvitations.Value.SelectUsualSuppliers, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgUsualSupplierInvitationRadioButtonTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgUsualSupplierInvitationRadioButtonFalseText");
                // The node gets an identifier only when CurrentRequestInvitations has a value,
                // SelectUsualSuppliers is not null and the node itself is enabled. The check uses
                // the node's flag, not the group's, which is false. The identifier's Name matches
                // the group's Name, so both use "rdbgUsualSupplierInvitationRadioButton".
                if (Model.CurrentRequestInvitations.HasValue && Model.CurrentRequestInvitations.Value.SelectUsualSuppliers != null && Model.CurrentRequestInvitations.Value.SelectUsualSuppliers.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequestInvitations.Value.SelectUsualSuppliers);
                    nodeId.Name = "rdbgUsualSupplierInvitationRadioButton";
                    Model.CurrentRequestInvitations.Value.SelectUsualSuppliers.NodeId = nodeId;
                }
                AddViewElementInstance("UsualSupplierInvitationRadioButton", _rdbgUsualSupplierInvitationRadioButton);
            }
        }

        public virtual void InitializeBiddersContentRowElement()
        {
            if (_trBiddersContentRow == null)
            {
                _trBiddersContentRow = new MVCViewTableRow() { Controller = this, Id = "trBiddersContentRow", ParentElement = _tblTableBidders };
                _trBiddersContentRow.Cells = new MVCViewTableCellCollection();
                InitializeBiddersContentRowCell1Element();
                _trBiddersContentRow.Cells.Add(_trBiddersContentRowTdCell1);
                AddViewElementInstance("BiddersContentRow", _trBiddersContentRow);
            }
        }

        // The top button line, the bidders' form (filter and grid) and the generated piece's bottom button line.
        public virtual void InitializeBiddersContentRowCell1Element()
        {
            // The cell's field is set first, then each child is built just before it is added,
            // giving the order top button line, bidders form, bottom button line.
            if (_trBiddersContentRowTdCell1 == null)
            {
                _trBiddersContentRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "trBiddersContentRow_tdCell1", ParentElement = _trBiddersContentRow };
                _trBiddersContentRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBiddersContentRowCell1ButtonLine1Element();
                _trBiddersContentRowTdCell1.ChildElements.Add(_trBiddersContentRowTdCell1DivButtonLine1);
                InitializeFormBiddersInterestedInvitedSectionElement();
                _trBiddersContentRowTdCell1.ChildElements.Add(_frmFormBiddersInterestedInvitedSection);
                InitializeBiddersContentRowCell1ButtonBiddersBottomLineElement();
                _trBiddersContentRowTdCell1.ChildElements.Add(_trBiddersContentRowTdCell1DivButtonBiddersBottomLine);
                AddViewElementInstance("BiddersContentRowCell1", _trBiddersContentRowTdCell1);
            }
        }

        public virtual void InitializeBiddersContentRowCell1ButtonLine1Element()
        {
            if (_trBiddersContentRowTdCell1DivButtonLine1 == null)
            {
                // The top line holds Notify All Again first, then Invite Others Suppliers, both of
                // which name this div as their parent and so need its field already set.
                _trBiddersContentRowTdCell1DivButtonLine1 = new MVCViewDiv(null) { Controller = this, Id = "trBiddersContentRow_tdCell1_divButtonLine1", CssClass = "FenlalioButtonLine", ParentElement = _trBiddersContentRowTdCell1 };
                _trBiddersContentRowTdCell1DivButtonLine1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNotifyAllAgainGenElement();
                _trBiddersContentRowTdCell1DivButtonLine1.ChildElements.Add(_btnNotifyAllAgainGen);
                InitializeInviteOthersSuppliersGen1Element();
                _trBiddersContentRowTdCell1DivButtonLine1.ChildElements.Add(_btnInviteOthersSuppliersGen1);
                AddViewElementInstance("BiddersContentRowCell1ButtonLine1", _trBiddersContentRowTdCell1DivButtonLine1);
            }
        }

        // Calls the edit's NotifyAllInvitedBidders.
        public virtual void InitializeNotifyAllAgainGenElement()
        {
            if (_btnNotifyAllAgainGen == null)
            {
                // One wrapper is Text, HelpText and Title.
                StringValueWrapper text = new StringValueWrapper("Notify All Again");
                _btnNotifyAllAgainGen = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnNotifyAllAgainGen") { Controller = this, Id = "btnNotifyAllAgainGen", Text = text, HelpText = text, Title = text, ParentElement = _trBiddersContentRowTdCell1DivButtonLine1 };
                // The post-back trigger takes the area and controller from the controller's
                // AreaName and ControllerName properties and sets both UseAjax and BlockForm.
                _btnNotifyAllAgainGen.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, ActionName = "NotifyAllInvitedBidders", UseAjax = true, BlockForm = true });
                // The button is passed to GetServiceActionConfiguration with the action name under
                // the "ProcedureEdit." prefix, after its trigger is in place and before
                // registration.
                GetServiceActionConfiguration(new[] { "ProcedureEdit.NotifyAllInvitedBidders" }, _btnNotifyAllAgainGen);
                AddViewElementInstance("NotifyAllAgainGen", _btnNotifyAllAgainGen);
            }
        }

        // No piece names an action of its own: a plain button.
        public virtual void InitializeInviteOthersSuppliersGen1Element()
        {
            if (_btnInviteOthersSuppliersGen1 == null)
            {
                StringValueWrapper text = new StringValueWrapper("Invite Others Suppliers");
                // Only text, help text, title and parent are set; nothing here adds to OnClick or
                // calls GetServiceActionConfiguration.
                _btnInviteOthersSuppliersGen1 = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnInviteOthersSuppliersGen1") { Controller = this, Id = "btnInviteOthersSuppliersGen1", Text = text, HelpText = text, Title = text, ParentElement = _trBiddersContentRowTdCell1DivButtonLine1 };
                AddViewElementInstance("InviteOthersSuppliersGen1", _btnInviteOthersSuppliersGen1);
            }
        }

        // The filter div and the bidders grid (the generated piece's).
        public virtual void InitializeFormBiddersInterestedInvitedSectionElement()
        {
            if (_frmFormBiddersInterestedInvitedSection == null)
            {
                // The form's children are the filter div at index 0 and the bidders grid at index
                // 1, each built just before it is added.
                _frmFormBiddersInterestedInvitedSection = new MVCViewForm(null) { Controller = this, Id = "frmFormBiddersInterestedInvitedSection", ParentElement = _trBiddersContentRowTdCell1 };
                _frmFormBiddersInterestedInvitedSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBiddersFilterDivElement();
                _frmFormBiddersInterestedInvitedSection.ChildElements.Add(_divBiddersFilterDiv);
                InitializeBiddersInterestedInvitedGridElement();
                _frmFormBiddersInterestedInvitedSection.ChildElements.Add(_grdBiddersInterestedInvitedGrid);
                AddViewElementInstance("FormBiddersInterestedInvitedSection", _frmFormBiddersInterestedInvitedSection);
            }
        }

        // The filter text box, its button and the filter's context menu (the controller's piece fills its links).
        public virtual void InitializeBiddersFilterDivElement()
        {
            if (_divBiddersFilterDiv == null)
            {
                // The text box is built before the button, whose argument points back to the text
                // box field, and the context menu comes last.
                _divBiddersFilterDiv = new MVCViewDiv(null) { Controller = this, Id = "divBiddersFilterDiv", ParentElement = _frmFormBiddersInterestedInvitedSection };
                _divBiddersFilterDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInvitedFilterTextBoxElement();
                _divBiddersFilterDiv.ChildElements.Add(_txtInvitedFilterTextBox);
                InitializeInvitedFilterButtonElement();
                _divBiddersFilterDiv.ChildElements.Add(_btnInvitedFilterButton);
                InitializeBiddersFilterContextMenuElement();
                _divBiddersFilterDiv.ChildElements.Add(_cmBiddersFilterContextMenu);
                AddViewElementInstance("BiddersFilterDiv", _divBiddersFilterDiv);
            }
        }

        // As InvitationConfigurationEdit builds its suppliers filter text box, on the edit's InvitedFilterText.
        public virtual void InitializeInvitedFilterTextBoxElement()
        {
            if (_txtInvitedFilterTextBox == null)
            {
                // Value takes Model.InvitedFilterText at build time, while ValueNode is a lambda
                // that fetches it when called. The placeholder text begins with a space, and the
                // constructor receives the placeholder key string.
                _txtInvitedFilterTextBox = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtInvitedFilterTextBoxPlaceholder")
                {
                    Controller = this,
                    Id = "txtInvitedFilterTextBox",
                    Name = "txtInvitedFilterTextBox",
                    ValueNode = () => Model.InvitedFilterText,
                    CssClass = "SearchBox",
                    IsEnabled = true,
                    ParentElement = _divBiddersFilterDiv,
                    Value = Model.InvitedFilterText,
                    PlaceHolder = new StringValueWrapper(" Search Suppliers..."),
                };
                // The node gets an identifier only when InvitedFilterText is not null and enabled;
                // its Name matches the box's Name, "txtInvitedFilterTextBox". With a null or
                // disabled node, the box is still built and registered, just without a NodeId.
                if (Model.InvitedFilterText != null && Model.InvitedFilterText.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.InvitedFilterText);
                    nodeIdentifier.Name = "txtInvitedFilterTextBox";
                    Model.InvitedFilterText.NodeId = nodeIdentifier;
                }
                AddViewElementInstance("InvitedFilterTextBox", _txtInvitedFilterTextBox);
            }
        }

        // As InvitationConfigurationEdit builds its suppliers filter button, calling the edit's FilterInvited (a post) with the text.
        public virtual void InitializeInvitedFilterButtonElement()
        {
            if (_btnInvitedFilterButton == null)
            {
                // The button's only look set here is CssClass "FenlalioSearchInsideButton"; its
                // Text is an empty wrapper.
                _btnInvitedFilterButton = new MVCViewButton(null) { Controller = this, Id = "btnInvitedFilterButton", CssClass = "FenlalioSearchInsideButton", ParentElement = _divBiddersFilterDiv };
                _btnInvitedFilterButton.Text = new StringValueWrapper("");
                // Unlike the Notify All Again trigger, this one uses the AREA_NAME constant and
                // the literal controller name "ProcedureEdit", with Method set to Post. Its one
                // argument, invitedFilterText, takes its value from the text box through a lambda,
                // so _txtInvitedFilterTextBox is read when the argument is resolved rather than
                // now, and AddEncodeUri is set on it.
                _btnInvitedFilterButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "FilterInvited",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument { Name = "invitedFilterText", Value = new MVCViewFormElementArgumentValue { Element = () => _txtInvitedFilterTextBox, AddEncodeUri = true } },
                    }),
                });
                // The key "ProcedureEdit.FilterInvited" is passed as a string array, after the
                // trigger is added and before registration, as the Notify All Again button does
                // with its own key.
                GetServiceActionConfiguration(new string[] { "ProcedureEdit.FilterInvited" }, _btnInvitedFilterButton);
                AddViewElementInstance("InvitedFilterButton", _btnInvitedFilterButton);
            }
        }
    }
}
