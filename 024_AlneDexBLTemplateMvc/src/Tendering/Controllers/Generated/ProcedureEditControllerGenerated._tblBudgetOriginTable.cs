/*
 * Builds, on demand, the budget-origin GPP table row of the procedure edit view and the elements
 * inside it: a row whose visibility is computed from the model, a label cell, a field cell holding
 * a radio-button group, and a third cell. Each Initialize method here builds its element only
 * while its backing field is still null, stores it in that field, initializes and attaches any
 * children, and finally registers it with AddViewElementInstance under a name. Calling
 * InitializeBudgetOriginGPPRowElement builds the whole row tree top-down, and repeated calls reuse
 * the instances already stored.
 */
using System;
using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Expressions.Operators;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Entity;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
using static Fenlalio.CommonLibrary.MvcLib.Expressions.Expression;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Templating;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        /// <summary>
        /// Table that the GPP row names as its ParentElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblBudgetOriginTable;
        /// <summary>
        /// Backing fields for the row tree; each stays null until its Initialize method runs, and
        /// once set that method returns without rebuilding.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBudgetOriginGPPRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginGPPRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBudgetOriginGPPLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginGPPRowTdCell2;
        /// <summary>
        /// Radio-button group placed in the second cell, built by
        /// InitializeBudgetOriginGPPCheckValueP2GenElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgBudgetOriginGPPCheckValueP2Gen;
        /// <summary>
        /// Third cell, built by InitializeBudgetOriginGPPRowCell3Element and appended last to the
        /// row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginGPPRowTdCell3;
        #region VIEW ELEMENT INITIALIZATION METHODS
        #region trBudgetOriginGPPRow
        /// <summary>
        /// Builds the row and then its cells in the order 1, 2, 3, so the Cells collection keeps
        /// that column order. ParentElement takes whatever _tblBudgetOriginTable holds at this
        /// moment, so the table should be assigned before this runs for the row to get its parent.
        /// </summary>
        public virtual void InitializeBudgetOriginGPPRowElement() {
            if (_trBudgetOriginGPPRow == null) {
                // IsVisible wraps a lambda that reads the model when evaluated. The conditional
                // operator binds more loosely than &&, so the whole && chain is its condition: the
                // row shows only when ExpenseType has a value, HasBudgetSettingsDetails has a
                // value equal to true, GeneralPurposeParticipation is visible and
                // GeneralSystemOfParticipationsCheck has a value, and then only if that value is
                // true. For example, with every other part satisfied but the check value false,
                // the result is false.
                var __returnBudgetOriginGPPRowElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                    Controller = this,
                    Id = "trBudgetOriginGPPRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return base.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && base.Model.HasBudgetSettingsDetails.HasValue && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value, true) && (base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipation.IsVisible) && base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue ? object.Equals(base.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value, true) : false; }),
                    ParentElement = _tblBudgetOriginTable,
                };
                // Stored before the cells are built because each cell initializer reads
                // _trBudgetOriginGPPRow as its ParentElement; assigning it later would leave their
                // parent null.
                this._trBudgetOriginGPPRow = __returnBudgetOriginGPPRowElement;
                // The collection is created only inside the null guard, so each cell is added
                // once.
                _trBudgetOriginGPPRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeBudgetOriginGPPRowCell1Element();
                _trBudgetOriginGPPRow.Cells.Add(_trBudgetOriginGPPRowTdCell1);
                InitializeBudgetOriginGPPRowCell2Element();
                _trBudgetOriginGPPRow.Cells.Add(_trBudgetOriginGPPRowTdCell2);
                InitializeBudgetOriginGPPRowCell3Element();
                _trBudgetOriginGPPRow.Cells.Add(_trBudgetOriginGPPRowTdCell3);
                // Registered after the cells are attached, so the registered row already carries
                // its full cell list.
                AddViewElementInstance("BudgetOriginGPPRow", _trBudgetOriginGPPRow);
            }
        }
        #region trBudgetOriginGPPRow TdCell 1 (1,1) (ChildElements: 1, Direct: 0, Indirect: 1)
        /// <summary>
        /// Builds the label column: the cell spans the full width with a 20px left padding and
        /// holds the GPP label.
        /// </summary>
        public virtual void InitializeBudgetOriginGPPRowCell1Element() {
            if (_trBudgetOriginGPPRowTdCell1 == null) {
                var __returnBudgetOriginGPPRowCell1Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "trBudgetOriginGPPRow_tdCell1",
                    CssClass = "Label",
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    PaddingLeft = new System.Web.UI.WebControls.Unit("20px"),
                    ParentElement = _trBudgetOriginGPPRow,
                };
                // Stored before the label is built, since the label reads this field as its
                // ParentElement.
                this._trBudgetOriginGPPRowTdCell1 = __returnBudgetOriginGPPRowCell1Element;
                _trBudgetOriginGPPRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeBudgetOriginGPPLabelElement();
                _trBudgetOriginGPPRowTdCell1.ChildElements.Add(_lblBudgetOriginGPPLabel);
                AddViewElementInstance("BudgetOriginGPPRowCell1", _trBudgetOriginGPPRowTdCell1);
            }
        }
        #region trBudgetOriginGPPRow_tdCell1>lblBudgetOriginGPPLabel (Label) Text: "General Purpose Participation - GPP"
        public virtual void InitializeBudgetOriginGPPLabelElement() {
            if (_lblBudgetOriginGPPLabel == null) {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same string.
                var __stringValueWrapperItemBudgetOriginGPPLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Purpose Participation - GPP");
                var __returnlblBudgetOriginGPPLabelElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginGPPLabel") {
                    Controller = this,
                    Id = "lblBudgetOriginGPPLabel",
                    ParentElement = _trBudgetOriginGPPRowTdCell1,
                    HelpText = __stringValueWrapperItemBudgetOriginGPPLabel,
                    Title = __stringValueWrapperItemBudgetOriginGPPLabel,
                    Text = __stringValueWrapperItemBudgetOriginGPPLabel,
                };
                this._lblBudgetOriginGPPLabel = __returnlblBudgetOriginGPPLabelElement;
                // This block runs only when Text is a StringFormatValueWrapper; it turns each
                // format value into an entry with an empty id and that value, or an empty string
                // when the value has none, and writes the list as JSON into the
                // data-sentencevalues attribute.
                if (_lblBudgetOriginGPPLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null) {
                    var __tempStaticTranslationValues = new System.Collections.Generic.List<object>();
                    var __dynamicformatedValueWrapperBudgetOriginGPPLabel = (_lblBudgetOriginGPPLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var __tempFormattedValue in __dynamicformatedValueWrapperBudgetOriginGPPLabel.Values) {
                        __tempStaticTranslationValues.Add(new { id = string.Empty, value = __tempFormattedValue.HasValue ? __tempFormattedValue.Value : string.Empty });
                    }
                    _lblBudgetOriginGPPLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__tempStaticTranslationValues);
                }
                // The inline style goes through AddAttributes with both key and value wrapped,
                // left-aligning the label text across the full cell width.
                _lblBudgetOriginGPPLabel.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text-align:left; width:100%");
                AddViewElementInstance("BudgetOriginGPPLabel", _lblBudgetOriginGPPLabel);
            }
        }
        #endregion
        #endregion
        #region trBudgetOriginGPPRow TdCell 2 (1,2) (ChildElements: 1, Direct: 0, Indirect: 1)
        /// <summary>
        /// Builds the field column: a cell with CSS class Field, a 90px minimum width set as an
        /// inline style, and the radio-button group as its only child.
        /// </summary>
        public virtual void InitializeBudgetOriginGPPRowCell2Element() {
            if (_trBudgetOriginGPPRowTdCell2 == null) {
                var __returnBudgetOriginGPPRowCell2Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "trBudgetOriginGPPRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trBudgetOriginGPPRow,
                };
                // Stored before the radio-button group is built so the group can use this cell as
                // its parent.
                this._trBudgetOriginGPPRowTdCell2 = __returnBudgetOriginGPPRowCell2Element;
                _trBudgetOriginGPPRowTdCell2.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("min-width: 90px;");
                _trBudgetOriginGPPRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeBudgetOriginGPPCheckValueP2GenElement();
                _trBudgetOriginGPPRowTdCell2.ChildElements.Add(_rdbgBudgetOriginGPPCheckValueP2Gen);
                // Registered last, after the radio-button group is attached as the cell's only
                // child.
                AddViewElementInstance("BudgetOriginGPPRowCell2", _trBudgetOriginGPPRowTdCell2);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
