/*
 * Builds, on first use, one table row of the procedure edit form's budget origin table: a label
 * cell, a cell holding a radio button group, and a third cell. Each Initialize method creates its
 * element only while the backing field is null, links it to its parent, builds its children and
 * registers it with AddViewElementInstance under a fixed key. Control runs top-down: the row
 * method calls each cell method in turn, and each cell method calls the method for its own
 * content. The row's visibility comes from a lambda over the model rather than a stored flag.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{ 
    public abstract partial class ProcedureEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Stays null until InitializeBudgetOriginGPUCRowElement runs, and that null doubles as the
        /// "not built yet" test, so it should not be set elsewhere first.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBudgetOriginGPUCRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginGPUCRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBudgetOriginGPUCLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginGPUCRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgBudgetOriginGPUCCheckValueP2Gen;
        /// <summary>
        /// Third cell of the row, added after the label cell and the radio group cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginGPUCRowTdCell3;
        /// <summary>
        /// Calling this again after the first call does nothing, so the row, its cells and their
        /// registrations are created once per controller instance.
        /// </summary>
        public virtual void InitializeBudgetOriginGPUCRowElement() 
        {
            if (_trBudgetOriginGPUCRow == null) { 
                _trBudgetOriginGPUCRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() 
                { 
                    Controller = this, 
                    Id = "trBudgetOriginGPUCRow", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => (Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.HasBudgetSettingsDetails.HasValue && ((Model.HasBudgetSettingsDetails.Value == true) && (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.IsVisible && (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value.Value == true))))), 
                    ParentElement = _tblBudgetOriginTable, 
                };
                // The collection must exist before the Add calls below.
                _trBudgetOriginGPUCRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The order of these calls sets the cell order. Each cell method reads
                // _trBudgetOriginGPUCRow as its parent, so it has to run after the row is assigned
                // above.
                InitializeBudgetOriginGPUCRowCell1Element();
                _trBudgetOriginGPUCRow.Cells.Add(_trBudgetOriginGPUCRowTdCell1);
                InitializeBudgetOriginGPUCRowCell2Element();
                _trBudgetOriginGPUCRow.Cells.Add(_trBudgetOriginGPUCRowTdCell2);
                InitializeBudgetOriginGPUCRowCell3Element();
                _trBudgetOriginGPUCRow.Cells.Add(_trBudgetOriginGPUCRowTdCell3);
                // Registered only after all three cells are attached. The null guard keeps the key
                // from being registered twice.
                AddViewElementInstance("BudgetOriginGPUCRow", _trBudgetOriginGPUCRow);
            }
        }
        /// <summary>
        /// If called directly before the row exists, the cell's ParentElement is left null, and the
        /// guard stops a later row build from fixing it.
        /// </summary>
        public virtual void InitializeBudgetOriginGPUCRowCell1Element() 
        {
            if (_trBudgetOriginGPUCRowTdCell1 == null) { 
                _trBudgetOriginGPUCRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
                { 
                    Controller = this, 
                    Id = "trBudgetOriginGPUCRow_tdCell1", 
                    CssClass = "Label", 
                    Width = new System.Web.UI.WebControls.Unit("100%"), 
                    PaddingLeft = new System.Web.UI.WebControls.Unit("40px"), 
                    ParentElement = _trBudgetOriginGPUCRow, 
                };
                // Created before the label is added; the label method sets this cell as its
                // parent.
                _trBudgetOriginGPUCRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeBudgetOriginGPUCLabelElement();
                _trBudgetOriginGPUCRowTdCell1.ChildElements.Add(_lblBudgetOriginGPUCLabel);
                AddViewElementInstance("BudgetOriginGPUCRowCell1", _trBudgetOriginGPUCRowTdCell1);
            }
        }
        public virtual void InitializeBudgetOriginGPUCLabelElement() 
        {
            if (_lblBudgetOriginGPUCLabel == null) { 
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var __mvcViewElement_text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General purpose unrestricted municipalities categories 4, 5 and 6 - GPUC");
                _lblBudgetOriginGPUCLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginGPUCLabel") 
                { 
                    Controller = this, 
                    Id = "lblBudgetOriginGPUCLabel", 
                    ParentElement = _trBudgetOriginGPUCRowTdCell1, 
                    HelpText = __mvcViewElement_text, 
                    Title = __mvcViewElement_text, 
                    Text = __mvcViewElement_text, 
                };
                // Only a format wrapper has placeholder values, and only then is the
                // data-sentencevalues attribute written.
                if (_lblBudgetOriginGPUCLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var __mvcViewElement_sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __sourceValue = _lblBudgetOriginGPUCLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in __sourceValue.Values) {
                        // Each placeholder becomes an object with an empty
                        // DataBehaviorProcessorType. A value that is not set becomes an empty
                        // string: values "A" and one unset give Value "A" and Value "".
                        __mvcViewElement_sentenceValues.Add(new {DataBehaviorProcessorType = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _lblBudgetOriginGPUCLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__mvcViewElement_sentenceValues);
                }
                // The style is added as an extra attribute, keyed by a wrapped "style" string.
                _lblBudgetOriginGPUCLabel.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text-align:left; width:100%");
                AddViewElementInstance("BudgetOriginGPUCLabel", _lblBudgetOriginGPUCLabel);
            }
        }
        /// <summary>
        /// Same guard and parent order as the first cell: run after the row is built, or
        /// ParentElement stays null.
        /// </summary>
        public virtual void InitializeBudgetOriginGPUCRowCell2Element() 
        {
            if (_trBudgetOriginGPUCRowTdCell2 == null) { 
                _trBudgetOriginGPUCRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
                { 
                    Controller = this, 
                    Id = "trBudgetOriginGPUCRow_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _trBudgetOriginGPUCRow, 
                };
                _trBudgetOriginGPUCRowTdCell2.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("min-width: 90px;");
                _trBudgetOriginGPUCRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The group must be created first so the Add below receives the built element.
                InitializeBudgetOriginGPUCCheckValueP2GenElement();
                _trBudgetOriginGPUCRowTdCell2.ChildElements.Add(_rdbgBudgetOriginGPUCCheckValueP2Gen);
                AddViewElementInstance("BudgetOriginGPUCRowCell2", _trBudgetOriginGPUCRowTdCell2);
            }
        }
    }
}
