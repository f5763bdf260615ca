/*
 * Builds, on first use, part of a financial-settings table in a view: a "No" span for the
 * compliance field, a validation cell for the compliance row, and a compliance-investment row with
 * its label, field and third cells. Each Initialize method creates its element only while the
 * backing field is null, stores it in that field, and, for containers, calls the child
 * initializers and adds the children in display order. Visibility rules are delegates over Model,
 * so they read the model's values each time they are evaluated rather than when the element is
 * built. A parent must be initialized before its children, because each child copies the parent
 * field into ParentElement when it is constructed.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Dependency;
using Fenlalio.CommonLibrary.Dependency;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Constants;
using Newtonsoft.Json;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Data;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.Services.Community.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class  ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region _tblFinancialSettingsTable
        #endregion
        #region _trComplianceRow
        #endregion
        #region _tdComplianceFieldCell
        #endregion
        #region _spnComplianceFieldFalse

        /// <summary>
        /// Creates the span that shows "No" for a compliance answer of false; later calls return at
        /// once because the field is already set.
        /// </summary>
        public virtual void InitializeComplianceFieldFalseElement()
        {
            if (_spnComplianceFieldFalse == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // "No" text.
                var spnComplianceFieldFalseText = new StringValueWrapper("No");

                // The span is visible only when Compliance holds a value and that value is false;
                // an unset or true answer hides it.
                var spnComplianceFieldFalseElement = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnComplianceFieldFalse")
                {
                    Controller = this,
                    Id = @"spnComplianceFieldFalse",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && !Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value),
                    ParentElement = _tdComplianceFieldCell,
                    HelpText = spnComplianceFieldFalseText,
                    Title = spnComplianceFieldFalseText,
                    Text = spnComplianceFieldFalseText,
                };
                // The field is assigned before the attribute step so that the step can reach the
                // element through the field.
                _spnComplianceFieldFalse = spnComplianceFieldFalseElement;
                // When the text is a format wrapper, each format argument is written to a
                // data-sentencevalues attribute as an entry with an empty label; an argument with
                // no value is written as an empty string.
                if (_spnComplianceFieldFalse.Text is StringFormatValueWrapper)
                {
                    var labelValues = new List<object>();
                    var wrapper = _spnComplianceFieldFalse.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        labelValues.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnComplianceFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelValues);
                }
            }
        }

        #endregion
        #region _trComplianceRowTdCell3

        /// <summary>
        /// Adds the third cell of the compliance row with the Validation CSS class, parented to the
        /// compliance row field as it stands when this runs.
        /// </summary>
        public virtual void InitializeComplianceRowCell3Element()
        {
            if (_trComplianceRowTdCell3 == null)
            {
                var _trComplianceRowTdCell3Element = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trComplianceRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trComplianceRow,
                };
                _trComplianceRowTdCell3 = _trComplianceRowTdCell3Element;
            }
        }

        #endregion
        #region _trComplianceInvestmentRow

        /// <summary>
        /// Creates the compliance-investment row and its three cells in order: label cell, field
        /// cell, third cell.
        /// </summary>
        public virtual void InitializeComplianceInvestmentRowElement()
        {
            if (_trComplianceInvestmentRow == null)
            {
                // All of Warranties, Compliance and ComplianceInvestment must be set and true for
                // the row to show; for example, Warranties true, Compliance true and
                // ComplianceInvestment unset hides it.
                var _trComplianceInvestmentRowElement = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"trComplianceInvestmentRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value),
                    ParentElement = _tblFinancialSettingsTable,
                };
                // Storing the row before building its cells lets each cell take this row as its
                // ParentElement; building a cell earlier would leave that cell's parent null.
                _trComplianceInvestmentRow = _trComplianceInvestmentRowElement;

                // A fresh collection is created, then each cell is initialized and added, so the
                // cell order here is the order the cells are added.
                _trComplianceInvestmentRow.Cells = new MVCViewTableCellCollection();
                InitializeComplianceInvestmentLabelCellElement();
                _trComplianceInvestmentRow.Cells.Add(_tdComplianceInvestmentLabelCell);
                InitializeComplianceInvestmentFieldCellElement();
                _trComplianceInvestmentRow.Cells.Add(_tdComplianceInvestmentFieldCell);
                InitializeComplianceInvestmentRowCell3Element();
                _trComplianceInvestmentRow.Cells.Add(_trComplianceInvestmentRowTdCell3);
            }
        }
        #endregion
        #region _tdComplianceInvestmentLabelCell
        /// <summary>
        /// Label cell of the compliance-investment row; null until its initializer runs.
        /// </summary>
        protected MVCViewTableCell _tdComplianceInvestmentLabelCell;

        /// <summary>
        /// Builds the label cell and places the compliance-investment checkbox inside it.
        /// </summary>
        public virtual void InitializeComplianceInvestmentLabelCellElement()
        {
            if (_tdComplianceInvestmentLabelCell == null)
            {
                var _tdComplianceInvestmentLabelCellElement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdComplianceInvestmentLabelCell",
                    CssClass = @"Label",
                    ParentElement = _trComplianceInvestmentRow,
                };
                // Set before the checkbox is created so the checkbox records this cell as its
                // parent.
                _tdComplianceInvestmentLabelCell = _tdComplianceInvestmentLabelCellElement;
                _tdComplianceInvestmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceInvestmentCBElement();
                _tdComplianceInvestmentLabelCell.ChildElements.Add(_chkComplianceInvestmentCB);
            }
        }
        #endregion
        #region _chkComplianceInvestmentCB
        /// <summary>
        /// Checkbox bound to the ComplianceInvestment model node; null until its initializer runs.
        /// </summary>
        protected MVCViewCheckBox _chkComplianceInvestmentCB;

        public virtual void InitializeComplianceInvestmentCBElement()
        {
            if (_chkComplianceInvestmentCB == null)
            {
                // Help text and title share one wrapper built from an empty string.
                var chkComplianceInvestmentText = new StringValueWrapper(@"");

                // ValueNode is a delegate, so the checkbox reads the current ComplianceInvestment
                // node whenever it needs its value; IsEnabled false means the checkbox is built
                // disabled.
                var _chkComplianceInvestmentCBElement = new MVCViewCheckBox("BusinessLine.Tendering.ContractNoticeView.chkComplianceInvestmentCB")
                {
                    Controller = this,
                    Id = @"chkComplianceInvestmentCB",
                    Name = @"chkComplianceInvestmentCB",
                    ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment,
                    IsEnabled = false,
                    ParentElement = _tdComplianceInvestmentLabelCell,
                    HelpText = chkComplianceInvestmentText,
                    Title = chkComplianceInvestmentText,
                };
                _chkComplianceInvestmentCB = _chkComplianceInvestmentCBElement;
                // The identifier is attached only when the notice and its financial settings are
                // present, the ComplianceInvestment node exists and that node is enabled;
                // otherwise the node keeps its existing NodeId.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.IsEnabled)
                {
                    // The identifier wraps the model node and takes the checkbox's name, linking
                    // that node to the chkComplianceInvestmentCB control.
                    var editPermission = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment);
                    editPermission.Name = "chkComplianceInvestmentCB";
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.NodeId = editPermission;
                }
            }
        }

        #endregion
        #region _tdComplianceInvestmentFieldCell

        /// <summary>
        /// Builds the field cell of the compliance-investment row, spanning four columns, and
        /// places the compliance-investment label inside it.
        /// </summary>
        public virtual void InitializeComplianceInvestmentFieldCellElement()
        {
            if (_tdComplianceInvestmentFieldCell == null)
            {
                var _tdComplianceInvestmentFieldCellElement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdComplianceInvestmentFieldCell",
                    CssClass = @"Field",
                    ParentElement = _trComplianceInvestmentRow,
                    ColumnSpan = new IntValueWrapper(4),
                };
                // Assigned before the label is initialized so the label can find this cell through
                // the field.
                _tdComplianceInvestmentFieldCell = _tdComplianceInvestmentFieldCellElement;
                _tdComplianceInvestmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceInvestmentLabelElement();
                _tdComplianceInvestmentFieldCell.ChildElements.Add(_lblComplianceInvestmentLabel);
                _tdComplianceInvestmentFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }

        #endregion
        #region _trComplianceInvestmentRowTdCell3
        #endregion
        #region _lblComplianceInvestmentLabel
        #endregion
    }
}
