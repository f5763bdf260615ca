/*
 * Lazily builds part of the view element tree for the contract detail page: a table cell with a
 * read-only yes/no radio group, a row that shows the contract signature date with a label, a
 * read-only date box and a validation cell, plus a break line and a one-cell anchor row. Each
 * Initialize method checks its backing field for null, creates its element only once and sets
 * Controller to this controller and ParentElement to its parent's backing field. Container methods
 * create their Cells or ChildElements collection, call the child's Initialize method and then add
 * the child's field, so a parent's field is assigned before any child reads it as ParentElement.
 * When a model node exists and is enabled, the method attaches a named node identifier to it that
 * links the node to the rendered input.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        /// <summary>
        /// Builds the second cell of the documents-signed row, whose only child is the
        /// buyer-and-supplier radio group. Its ParentElement is whatever the row field holds at
        /// this moment, so if the row has not been created yet the cell's parent stays null.
        /// </summary>
        public virtual void InitializeContractTemplateSectionP2GenDocumentsSignedTableDocumentsSignedRowDocumentsSignedCell2Element()
        {
            // The null check makes repeated calls do nothing, so the cell is never recreated and
            // the radio group is never added to it a second time.
            if ((_fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell2 == null))
            {
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trDocumentsSignedRow_tdDocumentsSignedCell2",
                    ParentElement = this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRow
                };
                // The collection is assigned before the child is added. The child's initializer
                // runs after this cell's field is set, so the radio group gets this cell, not
                // null, as its ParentElement.
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContractTemplateSectionP2GenDocumentsSignedTableDocumentsSignedRowDocumentsSignedCell2DocumentsSignedByBuyerAndSupplierElement();
                // Adds the radio group's field after its initializer has run. If the group already
                // existed, its Initialize call did nothing and the existing instance is added
                // here.
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell2.ChildElements.Add(_fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell2RdbgDocumentsSignedByBuyerAndSupplier);
            }
        }

        /// <summary>
        /// Creates the radio group bound to the contract's DocumentsSignedByBuyerAndSupplier node.
        /// ValueNode is a lambda, so the model is read when the lambda is called, not here.
        /// IsEnabled false renders the group for display only. A single empty StringValueWrapper is
        /// shared by HelpText and Title, so both start empty.
        /// </summary>
        public virtual void InitializeContractTemplateSectionP2GenDocumentsSignedTableDocumentsSignedRowDocumentsSignedCell2DocumentsSignedByBuyerAndSupplierElement()
        {
            if ((this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell2RdbgDocumentsSignedByBuyerAndSupplier == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper_3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell2RdbgDocumentsSignedByBuyerAndSupplier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trDocumentsSignedRow_tdDocumentsSignedCell2_rdbgDocumentsSignedByBuyerAndSupplierFalseText")
                {
                    Controller = this,
                    Id = "fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trDocumentsSignedRow_tdDocumentsSignedCell2_rdbgDocumentsSignedByBuyerAndSupplier",
                    Name = "fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trDocumentsSignedRow_tdDocumentsSignedCell2_rdbgDocumentsSignedByBuyerAndSupplier",
                    ValueNode = (() => base.Model.ContractDetail.Value.DocumentsSignedByBuyerAndSupplier),
                    IsEnabled = false,
                    ParentElement = this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell2,
                    HelpText = _stringValueWrapper_3,
                    Title = _stringValueWrapper_3
                };
                // The item creator is given the group, the model node, the "Yes" and "No" display
                // texts and the TrueText and FalseText keys, which produces the two boolean
                // choices. It reads ContractDetail.Value directly at construction time; the
                // HasValue guard below applies only to the node identifier step.
                _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell2RdbgDocumentsSignedByBuyerAndSupplier.ItemCreator = new MVCViewRadioButtonBooleanCreator(_fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell2RdbgDocumentsSignedByBuyerAndSupplier, this.Model.ContractDetail.Value.DocumentsSignedByBuyerAndSupplier, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "Community.Tendering.ContractDetailView.fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trDocumentsSignedRow_tdDocumentsSignedCell2_rdbgDocumentsSignedByBuyerAndSupplierTrueText", "Community.Tendering.ContractDetailView.fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trDocumentsSignedRow_tdDocumentsSignedCell2_rdbgDocumentsSignedByBuyerAndSupplierFalseText");
                // The three checks short-circuit in order: ContractDetail must have a value, the
                // node must be non-null, and the node must be enabled. If any check fails, the
                // node's NodeId is left as it was.
                if (((this.Model.ContractDetail.HasValue && (this.Model.ContractDetail.Value.DocumentsSignedByBuyerAndSupplier != null)) 
                            && this.Model.ContractDetail.Value.DocumentsSignedByBuyerAndSupplier.IsEnabled))
                {
                    // The identifier wraps the model node and takes the same string as the group's
                    // Name, which ties the model value to the input posted under that name.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _mvcviewelementnodeidentifier_54 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.DocumentsSignedByBuyerAndSupplier);
                    _mvcviewelementnodeidentifier_54.Name = "fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trDocumentsSignedRow_tdDocumentsSignedCell2_rdbgDocumentsSignedByBuyerAndSupplier";
                    this.Model.ContractDetail.Value.DocumentsSignedByBuyerAndSupplier.NodeId = _mvcviewelementnodeidentifier_54;
                }
            }
        }
            /// <summary>
            /// Third cell of the documents-signed row. It has no children and carries only the
            /// "Validation" CSS class, and like the second cell it takes the row field as its
            /// parent.
            /// </summary>
            public virtual void InitializeContractTemplateSectionP2GenDocumentsSignedTableDocumentsSignedRowDocumentsSignedCell3Element()
        {
            if ((_fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell3 == null))
            {
                _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRowTdDocumentsSignedCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trDocumentsSignedRow_tdDocumentsSignedCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrDocumentsSignedRow
                };
            }
        }

        /// <summary>
        /// Builds the contract signature row. Its visibility is a DelegateValueWrapper around a
        /// lambda, so it is worked out from ContractSignatureDate.HasValue each time it is read,
        /// and the row follows the model's state at that moment rather than at construction. For
        /// example, a contract with no signature date gives false and the row is hidden.
        /// </summary>
        public virtual void InitializeContractTemplateSectionP2GenDocumentsSignedTableContractSignatureRowElement()
        {
            if ((_fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRow == null))
            {
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trContractSignatureRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.ContractDetail.Value.ContractSignatureDate.HasValue)),
                    ParentElement = this._fdsContractTemplateSectionP2GenTblDocumentsSignedTable
                };
                // Cells are added in the order label, date box, validation cell. Each cell
                // initializer runs after the row field is set, so every cell gets this row as its
                // parent.
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeContractTemplateSectionP2GenDocumentsSignedTableContractSignatureRowContractSignatureCell1Element();
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRow.Cells.Add(this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell1);
                this.InitializeContractTemplateSectionP2GenDocumentsSignedTableContractSignatureRowContractSignatureCell2Element();
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRow.Cells.Add(this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell2);
                this.InitializeContractTemplateSectionP2GenDocumentsSignedTableContractSignatureRowContractSignatureCell3Element();
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRow.Cells.Add(this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell3);
            }
        }

        /// <summary>
        /// Label cell of the signature row, styled with the "Label" class. It holds only the
        /// signature date label.
        /// </summary>
        public virtual void InitializeContractTemplateSectionP2GenDocumentsSignedTableContractSignatureRowContractSignatureCell1Element()
        {
            if ((this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell1 == null))
            {
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trContractSignatureRow_tdContractSignatureCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRow
                };
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContractSignatureDateLabelElement();
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell1.ChildElements.Add(_lblContractSignatureDateLabel);
            }
        }

        /// <summary>
        /// Creates the signature date label. The constructor takes a resource-style key, and a
        /// single wrapper holding "Contract Signature Date:" is shared by HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeContractSignatureDateLabelElement()
        {
            if ((this._lblContractSignatureDateLabel == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract Signature Date:");
                this._lblContractSignatureDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblContractSignatureDateLabel")
                {
                    Controller = this,
                    Id = "lblContractSignatureDateLabel",
                    ParentElement = _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell1,
                    HelpText = _stringValueWrapper_0,
                    Title = _stringValueWrapper_0,
                    Text = _stringValueWrapper_0
                };
                // This branch runs only when the label's Text is a StringFormatValueWrapper. It
                // then turns the format's values into a data attribute the page can read.
                if ((this._lblContractSignatureDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> _dictionaryValues_23 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _svwTextValue_38 = (this._lblContractSignatureDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each value becomes an entry with an empty Key. A value whose wrapper has no
                    // value becomes an empty string, so for the values "A" and missing the list is
                    // {Key "", Value "A"} and {Key "", Value ""}.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in _svwTextValue_38.Values)
                    {
                        _dictionaryValues_23.Add(new { Key = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                    // "data-sentencevalues" attribute, which replaces any earlier value under that
                    // key.
                    this._lblContractSignatureDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_dictionaryValues_23);
                }
            }
        }

        /// <summary>
        /// Middle cell of the signature row, holding the date box. The box's initializer runs after
        /// this cell's field is assigned, so the box gets this cell as its parent.
        /// </summary>
        public virtual void InitializeContractTemplateSectionP2GenDocumentsSignedTableContractSignatureRowContractSignatureCell2Element()
        {
            if ((this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell2 == null))
            {
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trContractSignatureRow_tdContractSignatureCell2",
                    ParentElement = this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRow
                };
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContractSignatureDateElement();
                this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell2.ChildElements.Add(_dtmbContractSignatureDate);
            }
        }

        /// <summary>
        /// Creates the read-only date box. Value is copied from the model's ContractSignatureDate
        /// now, while ValueNode is a lambda that reads the model whenever it is called. As with the
        /// radio group, one empty wrapper is shared by HelpText and Title.
        /// </summary>
        public virtual void InitializeContractSignatureDateElement()
        {
            if ((this._dtmbContractSignatureDate == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _stringValueWrapper_4 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._dtmbContractSignatureDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbContractSignatureDate")
                {
                    Controller = this,
                    Id = "dtmbContractSignatureDate",
                    Name = "dtmbContractSignatureDate",
                    ValueNode = (() => base.Model.ContractDetail.Value.ContractSignatureDate),
                    IsEnabled = false,
                    ParentElement = this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell2,
                    HelpText = _stringValueWrapper_4,
                    Title = _stringValueWrapper_4,
                    Value = this.Model.ContractDetail.Value.ContractSignatureDate
                };
                // The working-hours flag is worked out once, here, by calling ValidateWorkingHours
                // with the box and the model path "Model_ContractDetail_ContractSignatureDate".
                // The result is wrapped as a fixed BooleanValueWrapper, so later changes to the
                // model do not change it.
                _dtmbContractSignatureDate.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbContractSignatureDate, "Model_ContractDetail_ContractSignatureDate"));
                // Uses the same three short-circuit checks as the radio group, applied to the
                // signature date node, so NodeId is set only when ContractDetail has a value and
                // the node is present and enabled.
                if (((this.Model.ContractDetail.HasValue && (this.Model.ContractDetail.Value.ContractSignatureDate != null)) 
                            && this.Model.ContractDetail.Value.ContractSignatureDate.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _mvcviewelementnodeidentifier_574 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.ContractSignatureDate);
                    // The identifier name is "dtmbContractSignatureDate_txt" rather than the box's
                    // Name. The model node is therefore linked to the box's text input under that
                    // suffixed name.
                    _mvcviewelementnodeidentifier_574.Name = "dtmbContractSignatureDate_txt";
                    this.Model.ContractDetail.Value.ContractSignatureDate.NodeId = _mvcviewelementnodeidentifier_574;
                }
            }
        }

        /// <summary>
        /// Validation cell of the signature row, with the "Validation" class and no children. Its
        /// parent is the signature row field, which is set by the time the row calls this method.
        /// </summary>
        public virtual void InitializeContractTemplateSectionP2GenDocumentsSignedTableContractSignatureRowContractSignatureCell3Element()
        {
            if ((_fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell3 == null))
            {
                _fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRowTdContractSignatureCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsContractTemplateSectionP2Gen_tblDocumentsSignedTable_trContractSignatureRow_tdContractSignatureCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsContractTemplateSectionP2GenTblDocumentsSignedTableTrContractSignatureRow
                };
            }
        }

        /// <summary>
        /// Creates a break line inside the first cell of the contract documents row. It has no
        /// children, and its parent is read from that cell's field when the break is created.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractDocumentsRowCell1ContractTemplateBreakElement()
        {
            if ((_tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1BrkContractTemplateBreak == null))
            {
                _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1BrkContractTemplateBreak = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsRow_tdCell1_brkContractTemplateBreak",
                    ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractDocumentsRowTdCell1
                };
            }
        }

        /// <summary>
        /// Builds the budget information anchor row inside the form table. The row gets a new cell
        /// collection holding one cell.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormBudgetInformationAnchorRowElement()
        {
            if ((_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRow == null))
            {
                _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trBudgetInformationAnchorRow",
                    ParentElement = this._tblContainerTrContentRowTdCell1TblForm
                };
                _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell's initializer runs after the row field is set, so the cell can take
                // this row as its parent. The cell's field is then added as the row's only cell.
                this.InitializeContainerContentRowCell1FormBudgetInformationAnchorRowCell1Element();
                _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1);
            }
        }
    }
}
