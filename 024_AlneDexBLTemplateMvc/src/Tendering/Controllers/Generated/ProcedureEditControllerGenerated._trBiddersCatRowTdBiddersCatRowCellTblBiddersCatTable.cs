/*
 * Builds, on demand, the part of the procedure edit view tree that sits inside the bidders
 * category table. That part is a row asking whether the platform should suggest companies by
 * contract category, holding a label cell and a disabled Yes/No radio group, and a second row
 * holding a classification system label. Each Initialize method creates its element only while its
 * field is null, sets the element's parent from an already assigned field, builds and adds its
 * children in order, then registers the element with the base controller under a name. Row
 * visibility is given as delegates over Model.CurrentRequestInvitations, so it is read from the
 * model whenever the wrapper is evaluated rather than fixed at build time.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated
        : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Parent table of both rows here; the row initializers read this field when they construct
        /// their rows, so it has to be assigned before they run.
        /// </summary>
        protected MVCViewTable _trBiddersCatRowTdBiddersCatRowCellTblBiddersCatTable;

        #region CategoryInvitationRow

        protected MVCViewTableRow _trCategoryInvitationRow;
        #region Text = Row, Type = RowElement.

        /// <summary>
        /// Builds the category invitation row with its two cells. The null check makes repeat calls
        /// do nothing, so cells are never added twice and the row is registered only once.
        /// </summary>
        public virtual void InitializeCategoryInvitationRowElement()
        {
            if (_trCategoryInvitationRow == null)
            {
                // IsVisible is a delegate, so it is evaluated against the model each time it is
                // read; the row shows only when the SelectCategorySuppliers node is visible and
                // the invitation scope equals Category, and Object.Equals compares without calling
                // a method on a possibly null scope value.
                _trCategoryInvitationRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trCategoryInvitationRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.IsVisible && Object.Equals(Model.CurrentRequestInvitations.Value.InvitationScope.Value, InvitationScopeTypeDataContract.Category)),
                    ParentElement = _trBiddersCatRowTdBiddersCatRowCellTblBiddersCatTable

                };
                _trCategoryInvitationRow.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper("vertical-align:top;");
                // The row field is assigned above before the cell initializers run, because each
                // cell takes this row as its ParentElement when it is created.
                _trCategoryInvitationRow.Cells = new MVCViewTableCellCollection();
                // Cells are initialized and added in this order, which is their order in the row's
                // Cells collection. If a cell was already built by an earlier direct call, its
                // initializer does nothing and the existing instance is added.
                InitializeCategoryInvitationRowCategoryInvitationCell1Element();
                _trCategoryInvitationRow.Cells.Add(_trCategoryInvitationRowTdCategoryInvitationCell1);
                InitializeCategoryInvitationRowCategoryInvitationCell2Element();
                _trCategoryInvitationRow.Cells.Add(_trCategoryInvitationRowTdCategoryInvitationCell2);

                // Registration happens after the children are attached, under the name
                // CategoryInvitationRow, which differs from the element's Id.
                base.AddViewElementInstance("CategoryInvitationRow", _trCategoryInvitationRow);

            }
        }
        #endregion

        protected MVCViewTableCell _trCategoryInvitationRowTdCategoryInvitationCell1;
        #region Text = Cell, Type = CellElement.

        /// <summary>
        /// Builds the question label cell; its ParentElement is read from _trCategoryInvitationRow
        /// at creation, so the row initializer assigns that field before calling this method.
        /// </summary>
        public virtual void InitializeCategoryInvitationRowCategoryInvitationCell1Element()
        {
            if (_trCategoryInvitationRowTdCategoryInvitationCell1 == null)
            {
                _trCategoryInvitationRowTdCategoryInvitationCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trCategoryInvitationRow_tdCategoryInvitationCell1",
                    CssClass = "Label",
                    ParentElement = _trCategoryInvitationRow

                };
                _trCategoryInvitationRowTdCategoryInvitationCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCategoryInvitationLabelElement();
                _trCategoryInvitationRowTdCategoryInvitationCell1.ChildElements.Add(_spnCategoryInvitationLabel);

                base.AddViewElementInstance("CategoryInvitationRowCategoryInvitationCell1", _trCategoryInvitationRowTdCategoryInvitationCell1);

            }
        }
        #endregion

        protected MVCViewSpan _spnCategoryInvitationLabel;
        #region Text = "Do you want the platform to suggest you companies to invite, according to the object of the Contract category?", Type = MVCViewTextElement.

        public virtual void InitializeCategoryInvitationLabelElement()
        {
            if (_spnCategoryInvitationLabel == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three carry the
                // same question text.
                StringValueWrapper localizedString = new StringValueWrapper("Do you want the platform to suggest you companies to invite, according to the \"object of the Contract category\"?");
                _spnCategoryInvitationLabel = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnCategoryInvitationLabel")
                {
                    Controller = this,
                    Id = "spnCategoryInvitationLabel",
                    ParentElement = _trCategoryInvitationRowTdCategoryInvitationCell1,

                    HelpText = localizedString,
                    Title = localizedString,
                    Text = localizedString
                };
                // For a format wrapper, each of its values becomes an entry with an empty
                // parameterText and the value's text, or an empty string when the value has none,
                // and the list is serialized into the data-sentencevalues attribute.
                if (_spnCategoryInvitationLabel.Text is StringFormatValueWrapper)
                {
                    List<dynamic> _spnCategoryInvitationLabelVals = new List<dynamic>();
                    StringFormatValueWrapper formatTextStr = _spnCategoryInvitationLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatTextStr.Values)
                    {
                        _spnCategoryInvitationLabelVals.Add(new { parameterText = string.Empty, parameterValue = ((IValueWrapper)val).HasValue ? val.Value : string.Empty });
                    }
                    _spnCategoryInvitationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnCategoryInvitationLabelVals);
                }
                base.AddViewElementInstance("CategoryInvitationLabel", _spnCategoryInvitationLabel);

            }
        }
        #endregion

        protected MVCViewTableCell _trCategoryInvitationRowTdCategoryInvitationCell2;
        #region Text = Cell, Type = CellElement.

        /// <summary>
        /// Builds the answer cell, gives it 5px top padding through a Style attribute, and places
        /// the radio group inside it.
        /// </summary>
        public virtual void InitializeCategoryInvitationRowCategoryInvitationCell2Element()
        {
            if (_trCategoryInvitationRowTdCategoryInvitationCell2 == null)
            {
                _trCategoryInvitationRowTdCategoryInvitationCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trCategoryInvitationRow_tdCategoryInvitationCell2",
                    ParentElement = _trCategoryInvitationRow
                };
                _trCategoryInvitationRowTdCategoryInvitationCell2.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper("padding-top:5px;");
                _trCategoryInvitationRowTdCategoryInvitationCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCategoryInvitationRadioButtonElement();
                _trCategoryInvitationRowTdCategoryInvitationCell2.ChildElements.Add(_rdbgCategoryInvitationRadioButton);

                base.AddViewElementInstance("CategoryInvitationRowCategoryInvitationCell2", _trCategoryInvitationRowTdCategoryInvitationCell2);

            }
        }
        #endregion

        protected MVCViewRadioButtonGroup _rdbgCategoryInvitationRadioButton;
        #region Text = "", Type = MVCViewRadioButtonGroup.

        /// <summary>
        /// Builds the Yes/No group bound to SelectCategorySuppliers through the ValueNode delegate;
        /// IsEnabled is false, so the group is created disabled.
        /// </summary>
        public virtual void InitializeCategoryInvitationRadioButtonElement()
        {
            if (_rdbgCategoryInvitationRadioButton == null)
            {
                StringValueWrapper localizedString = new StringValueWrapper("");
                _rdbgCategoryInvitationRadioButton = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgCategoryInvitationRadioButtonFalseText")
                {
                    Controller = this,
                    Id = "rdbgCategoryInvitationRadioButton",
                    Name = "rdbgCategoryInvitationRadioButton",
                    ValueNode = () => Model.CurrentRequestInvitations.Value.SelectCategorySuppliers,
                    IsEnabled = false,
                    ParentElement = _trCategoryInvitationRowTdCategoryInvitationCell2,

                    HelpText = localizedString,
                    Title = localizedString
                };
                // The boolean item creator supplies the two items, with Yes and No texts and a key
                // string for each of the true and false items, working on the same
                // SelectCategorySuppliers node as ValueNode.
                _rdbgCategoryInvitationRadioButton.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgCategoryInvitationRadioButton, Model.CurrentRequestInvitations.Value.SelectCategorySuppliers, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgCategoryInvitationRadioButtonTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgCategoryInvitationRadioButtonFalseText");
                // A node identifier is attached only when the invitations value exists, the node
                // is non-null and the node is enabled; its Name is set to the group's Name, so
                // node and group share that identifier.
                if (Model.CurrentRequestInvitations.HasValue && Model.CurrentRequestInvitations.Value.SelectCategorySuppliers != null && Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequestInvitations.Value.SelectCategorySuppliers);
                    nodeIdentifier.Name = "rdbgCategoryInvitationRadioButton";
                    Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.NodeId = nodeIdentifier;
                }
                base.AddViewElementInstance("CategoryInvitationRadioButton", _rdbgCategoryInvitationRadioButton);

            }
        }
        #endregion

        #endregion
        #region CategoryInvitationTableRow
        #region Text = Row, Type = RowElement.

        /// <summary>
        /// Builds the classification system row with its two cells; like the other initializers it
        /// does nothing once _trCategoryInvitationTableRow is set.
        /// </summary>
        public virtual void InitializeCategoryInvitationTableRowElement()
        {
            if (_trCategoryInvitationTableRow == null)
            {
                // Visible only when SelectCategorySuppliers has a value and that value is true: no
                // answer or No hides the row, Yes shows it, and the check follows the model each
                // time IsVisible is read.
                _trCategoryInvitationTableRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trCategoryInvitationTableRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.HasValue && Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.Value.Value),
                    ParentElement = _trBiddersCatRowTdBiddersCatRowCellTblBiddersCatTable

                };
                _trCategoryInvitationTableRow.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper("vertical-align:top;");
                // Both cells take this row as parent, which is why the row field is assigned
                // before they are initialized.
                _trCategoryInvitationTableRow.Cells = new MVCViewTableCellCollection();
                InitializeCategoryInvitationTableRowCell1Element();
                _trCategoryInvitationTableRow.Cells.Add(_trCategoryInvitationTableRowTdCell1);
                InitializeCategoryInvitationTableRowCell2Element();
                _trCategoryInvitationTableRow.Cells.Add(_trCategoryInvitationTableRowTdCell2);

                base.AddViewElementInstance("CategoryInvitationTableRow", _trCategoryInvitationTableRow);

            }
        }
        #endregion

        protected MVCViewTableCell _trCategoryInvitationTableRowTdCell1;
        #region Text = Cell, Type = CellElement.

        /// <summary>
        /// Builds the label cell with CSS class Label and places the classification label span in
        /// it.
        /// </summary>
        public virtual void InitializeCategoryInvitationTableRowCell1Element()
        {
            if (_trCategoryInvitationTableRowTdCell1 == null)
            {
                _trCategoryInvitationTableRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trCategoryInvitationTableRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trCategoryInvitationTableRow

                };
                _trCategoryInvitationTableRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCategoryInvitationTableLabelElement();
                _trCategoryInvitationTableRowTdCell1.ChildElements.Add(_spnCategoryInvitationTableLabel);

                base.AddViewElementInstance("CategoryInvitationTableRowCell1", _trCategoryInvitationTableRowTdCell1);

            }
        }
        #endregion

        protected MVCViewSpan _spnCategoryInvitationTableLabel;
        #region Text = "Classification System {0}:", Type = MVCViewTextElement.

        public virtual void InitializeCategoryInvitationTableLabelElement()
        {
            if (_spnCategoryInvitationTableLabel == null)
            {
                // HelpText and Title share this wrapper, while Text gets a separate wrapper object
                // with the same format string and value. With CategoryTypeCode holding ABC, the
                // {0} placeholder stands for that value, giving Classification System ABC:.
                StringFormatValueWrapper localizedString = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Classification System {0}:"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                        {
                            Model.CategoryTypeCode,
                        })
                };
                _spnCategoryInvitationTableLabel = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnCategoryInvitationTableLabel")
                {
                    Controller = this,
                    Id = "spnCategoryInvitationTableLabel",
                    ParentElement = _trCategoryInvitationTableRowTdCell1,

                    HelpText = localizedString,
                    Title = localizedString,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Classification System {0}:"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                            {
                                Model.CategoryTypeCode,
                            })
                    },
                };
                // Text was just set to a StringFormatValueWrapper, so this branch always runs.
                if (_spnCategoryInvitationTableLabel.Text is StringFormatValueWrapper)
                {
                    // Unlike the loop in the question label, the single entry is built directly
                    // from Model.CategoryTypeCode: for a code ABC parameterValue is ABC, and when
                    // the code has no value it is an empty string.
                    List<dynamic> _spnCategoryInvitationTableLabelVals = new List<dynamic>() { new { parameterText = string.Empty, parameterValue = Model.CategoryTypeCode.HasValue ? Model.CategoryTypeCode.Value.ToString() : string.Empty } };
                    _spnCategoryInvitationTableLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnCategoryInvitationTableLabelVals);
                }
                // Registered last, after its attributes are set, under the name
                // CategoryInvitationTableLabel.
                base.AddViewElementInstance("CategoryInvitationTableLabel", _spnCategoryInvitationTableLabel);

            }
        }
        #endregion

        #endregion
    }
}
