/*
 * Lazily builds part of the budget origin section of a view as a tree of view elements: a title
 * label, a field cell holding a table, the table with its rows, and the cells of the table's first
 * row. Each Initialize method runs only while its backing field is null. It then creates the
 * element, sets its controller, id and parent, builds its children by calling their Initialize
 * methods and adding the resulting fields, and registers the element by name through
 * AddViewElementInstance. Parents are read from fields when a method runs, so a parent's field
 * must be set before its children are initialized.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataType;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides the code that intializes the runtime controller <see cref="tendering/changeRequestSettingsForAmendment.aspx.cs"/> declarations, of type <see cref="ChangeRequestSettingsForAmendmentSupportController"/>, which provides initialization to the object declarations contained in its suport controller BLTemplate views.
    /// </summary>
    /// <remarks>
    /// This file is machine templates generated, please <strong>do not</strong> modify it.
    /// </remarks>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Definition of views declarations InitializeElement methods

        /// <summary>
        /// Creates the title label once; the parent is read from _trBudgetOriginFieldsRowTdCell1 at
        /// call time, so if that cell has not been created yet the label's ParentElement stays
        /// null, because nothing here assigns it again.
        /// </summary>
        public virtual void InitializeBudgetOriginTitleLabelElement()
        {
            // The null guard makes repeat calls no-ops, so the instance registered below stays the
            // one held in the field.
            if (_lblBudgetOriginTitleLabel == null)
            {
            StringValueWrapper lblBudgetOriginTitleLabel_Text;
            // One wrapper object is shared by HelpText, Title and Text, so all three show the same
            // string.
            lblBudgetOriginTitleLabel_Text = new StringValueWrapper("Budget Origin:");
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _controller = this;
                _lblBudgetOriginTitleLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginTitleLabel");
                _lblBudgetOriginTitleLabel.Controller = this;
                _lblBudgetOriginTitleLabel.Id = "lblBudgetOriginTitleLabel";
                _lblBudgetOriginTitleLabel.ParentElement = _trBudgetOriginFieldsRowTdCell1;
                _lblBudgetOriginTitleLabel.HelpText = lblBudgetOriginTitleLabel_Text;
                _lblBudgetOriginTitleLabel.Title = lblBudgetOriginTitleLabel_Text;
                _lblBudgetOriginTitleLabel.Text = lblBudgetOriginTitleLabel_Text;
                // Only format wrappers carry arguments; for them each argument is flattened into a
                // list that is stored on the element as an HTML attribute.
                if (_lblBudgetOriginTitleLabel.Text is StringFormatValueWrapper)
                {
                    List<object> detailArgumentsList = new List<object>();
                    StringFormatValueWrapper detailArgumentsWrapper = _lblBudgetOriginTitleLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> detailArgument in detailArgumentsWrapper.Values)
                    {
                        // Each argument becomes an object with an empty expression and its value,
                        // or an empty string when it has none; for example, arguments "A" and one
                        // with no value give [{ArgumentExpression:"", ArgumentValue:"A"},
                        // {ArgumentExpression:"", ArgumentValue:""}].
                        detailArgumentsList.Add(new
                        {
                            ArgumentExpression = string.Empty,
                            ArgumentValue = detailArgument.HasValue ? detailArgument.Value : string.Empty,
                        });
                    }

                    _lblBudgetOriginTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(detailArgumentsList);
                }

                // The registration key "BudgetOriginTitleLabel" differs from the element Id
                // "lblBudgetOriginTitleLabel"; lookups by name must use the key.
                base.AddViewElementInstance("BudgetOriginTitleLabel", _lblBudgetOriginTitleLabel);
            }
        }

        /// <summary>
        /// The cell is stored in its field before its children are built, so that
        /// InitializeBudgetOriginTableElement reads this cell as the table's parent rather than
        /// null.
        /// </summary>
        public virtual void InitializeBudgetOriginFieldsRowCell2Element()
        {
            if (_trBudgetOriginFieldsRowTdCell2 == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _controller = this;
                _trBudgetOriginFieldsRowTdCell2 = new MVCViewTableCell();
                _trBudgetOriginFieldsRowTdCell2.Controller = this;
                _trBudgetOriginFieldsRowTdCell2.Id = "trBudgetOriginFieldsRow_tdCell2";
                _trBudgetOriginFieldsRowTdCell2.CssClass = "Field";
                _trBudgetOriginFieldsRowTdCell2.ParentElement = _trBudgetOriginFieldsRow;
                // Children are added in call order, so the table comes before the step name
                // element within this cell.
                _trBudgetOriginFieldsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each Initialize call must come before its Add, because Add reads the field that
                // the call fills; skipping the call would add the field's current value, possibly
                // null.
                InitializeBudgetOriginTableElement();
                _trBudgetOriginFieldsRowTdCell2.ChildElements.Add(_tblBudgetOriginTable);
                InitializeBudgetOriginFieldsRowCell2BugetOriginStepNameElement();
                _trBudgetOriginFieldsRowTdCell2.ChildElements.Add(_trBudgetOriginFieldsRowTdCell2HdnBugetOriginStepName);
                base.AddViewElementInstance("BudgetOriginFieldsRowCell2", _trBudgetOriginFieldsRowTdCell2);
            }
        }

        /// <summary>
        /// Builds the budget origin table once, with a computed visibility and a fixed list of
        /// rows, and parents it to the second cell of the fields row.
        /// </summary>
        public virtual void InitializeBudgetOriginTableElement()
        {
            if (_tblBudgetOriginTable == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _controller = this;
                _tblBudgetOriginTable = new MVCViewTable();
                _tblBudgetOriginTable.Controller = this;
                _tblBudgetOriginTable.Id = "tblBudgetOriginTable";
                // Visibility is a delegate, so it is evaluated whenever the wrapper is read rather
                // than once here; it is true only when all six SIIF integration items report
                // IsVisible, and && stops reading the remaining items at the first false one.
                _tblBudgetOriginTable.IsVisible = new DelegateValueWrapper<bool?>(() => 
                {  return (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget).IsVisible
                    && (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations).IsVisible
                    && (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem).IsVisible
                    && (Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI).IsVisible
                    && (Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources).IsVisible
                    && (Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResources).IsVisible;
                } );
                _tblBudgetOriginTable.ParentElement = _trBudgetOriginFieldsRowTdCell2;
                // Twenty-one rows are added in a fixed order, from the value row through the
                // per-origin rows to the total row; reordering these pairs changes the order of
                // the collection.
                _tblBudgetOriginTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table field is already assigned, so each row's Initialize method can read it
                // as the row's parent.
                InitializeBudgetOriginValueRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginValueRow);
                InitializeBudgetOriginGNBRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginGNBRow);
                InitializeBudgetOriginGSPRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginGSPRow);
                InitializeBudgetOriginPFERowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginPFERow);
                InitializeBudgetOriginPFHRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginPFHRow);
                InitializeBudgetOriginGPPRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginGPPRow);
                InitializeBudgetOriginSARRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginSARRow);
                InitializeBudgetOriginCultureRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginCultureRow);
                InitializeBudgetOriginGPFIRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginGPFIRow);
                InitializeBudgetOriginGPUCRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginGPUCRow);
                InitializeBudgetOriginSARowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginSARow);
                InitializeBudgetOriginIRRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginIRRow);
                InitializeBudgetOriginSFPRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginSFPRow);
                InitializeBudgetOriginMBMRRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginMBMRRow);
                InitializeBudgetOriginDWBSRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginDWBSRow);
                InitializeBudgetOriginCECCRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginCECCRow);
                InitializeBudgetOriginGRSRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginGRSRow);
                InitializeBudgetOriginOwnResourcesAGRIRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginOwnResourcesAGRIRow);
                InitializeBudgetOriginCreditResourcesRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginCreditResourcesRow);
                InitializeBudgetOriginOwnResourcesRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginOwnResourcesRow);
                InitializeBudgetOriginTotalRowElement();
                _tblBudgetOriginTable.ChildElements.Add(_trBudgetOriginTotalRow);
                // The table registers only after all its rows have been initialized, so each row's
                // registration happens before the table's.
                base.AddViewElementInstance("BudgetOriginTable", _tblBudgetOriginTable);
            }
        }

        /// <summary>
        /// Builds the first table row; unlike the table and cell, a row keeps its children in a
        /// Cells collection of table cells rather than in ChildElements.
        /// </summary>
        public virtual void InitializeBudgetOriginValueRowElement()
        {
            if (_trBudgetOriginValueRow == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _controller = this;
                _trBudgetOriginValueRow = new MVCViewTableRow();
                _trBudgetOriginValueRow.Controller = this;
                _trBudgetOriginValueRow.Id = "trBudgetOriginValueRow";
                _trBudgetOriginValueRow.ParentElement = _tblBudgetOriginTable;
                // A new collection is created before the cells are added, and the order of the
                // three adds fixes the column order of the row.
                _trBudgetOriginValueRow.Cells = new MVCViewTableCellCollection();
                InitializeBudgetOriginValueRowCell1Element();
                _trBudgetOriginValueRow.Cells.Add(_trBudgetOriginValueRowTdCell1);
                InitializeBudgetOriginValueRowCell2Element();
                _trBudgetOriginValueRow.Cells.Add(_trBudgetOriginValueRowTdCell2);
                InitializeBudgetOriginValueRowCell3Element();
                _trBudgetOriginValueRow.Cells.Add(_trBudgetOriginValueRowTdCell3);
                base.AddViewElementInstance("BudgetOriginValueRow", _trBudgetOriginValueRow);
            }
        }

        /// <summary>
        /// The label cell of the value row is created once and registered as
        /// "BudgetOriginValueRowCell1"; it has no children.
        /// </summary>
        public virtual void InitializeBudgetOriginValueRowCell1Element()
        {
            if (_trBudgetOriginValueRowTdCell1 == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _controller = this;
                _trBudgetOriginValueRowTdCell1 = new MVCViewTableCell();
                _trBudgetOriginValueRowTdCell1.Controller = this;
                _trBudgetOriginValueRowTdCell1.Id = "trBudgetOriginValueRow_tdCell1";
                _trBudgetOriginValueRowTdCell1.CssClass = "Label";
                // Unit parses "0%" as a percentage width of zero, which is applied here and to the
                // second cell alike.
                _trBudgetOriginValueRowTdCell1.Width = new System.Web.UI.WebControls.Unit("0%");
                // The row field is assigned before this method is called from
                // InitializeBudgetOriginValueRowElement, so the parent here is that row; called on
                // its own beforehand, the parent would be whatever the field then holds.
                _trBudgetOriginValueRowTdCell1.ParentElement = _trBudgetOriginValueRow;
                base.AddViewElementInstance("BudgetOriginValueRowCell1", _trBudgetOriginValueRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the field cell of the value row once, matching the first cell apart from its id,
        /// the "Field" CSS class and its registration name.
        /// </summary>
        public virtual void InitializeBudgetOriginValueRowCell2Element()
        {
            if (_trBudgetOriginValueRowTdCell2 == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _controller = this;
                _trBudgetOriginValueRowTdCell2 = new MVCViewTableCell();
                _trBudgetOriginValueRowTdCell2.Controller = this;
                _trBudgetOriginValueRowTdCell2.Id = "trBudgetOriginValueRow_tdCell2";
                _trBudgetOriginValueRowTdCell2.CssClass = "Field";
                _trBudgetOriginValueRowTdCell2.Width = new System.Web.UI.WebControls.Unit("0%");
                // The parent is read from the row field at call time, the same rule as for the
                // first cell.
                _trBudgetOriginValueRowTdCell2.ParentElement = _trBudgetOriginValueRow;
                base.AddViewElementInstance("BudgetOriginValueRowCell2", _trBudgetOriginValueRowTdCell2);
            }
        }

        #endregion
    }
}
