/*
 * Lazily builds one row of the budget origin table: a label cell ("Participation For Health -
 * PFH"), a field cell holding the control initialised by
 * InitializeBudgetOriginPFHCheckValueP2GenElement, and a third cell, all parented to
 * _tblBudgetOriginTable. InitializeBudgetOriginPFHRowElement is the entry point. It stores the row
 * in its field first, then calls each cell initializer, and each cell initializer in turn builds
 * that cell's children. Every element is guarded by a null check on its field and is registered
 * through AddViewElementInstance under its own key. The row's visibility is a delegate over the
 * model, so it is recomputed each time it is read.
 */
using System;
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Enumeration;
using Fenlalio.CommonLibrary;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using System.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents ProcedureEditControllerGenerated.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Cached row and cell elements; each stays null until its Initialize method assigns it,
        /// and the null checks rely on that to build each element at most once per controller
        /// instance.
        /// </summary>
        protected MVCViewTableRow _trBudgetOriginPFHRow = null;
            protected MVCViewTableCell _trBudgetOriginPFHRowTdCell1 = null;
                protected MVCViewLabel _lblBudgetOriginPFHLabel = null;
            protected MVCViewTableCell _trBudgetOriginPFHRowTdCell2 = null;
            protected MVCViewTableCell _trBudgetOriginPFHRowTdCell3 = null;

                /// <summary>
        /// Initializes the MVCViewTableRow BudgetOriginPFHRow.
        /// </summary>
        public virtual void InitializeBudgetOriginPFHRowElement()
        {
            // When the row already exists the call does nothing, so the row is neither rebuilt nor
            // registered a second time.
            if (this._trBudgetOriginPFHRow == null)
            {
                MVCViewTableRow _trBudgetOriginPFHRowElement = new MVCViewTableRow();
                _trBudgetOriginPFHRowElement.Controller = this;
                _trBudgetOriginPFHRowElement.Id = "trBudgetOriginPFHRow";
                // The delegate runs each time IsVisible is read, so it follows the model's current
                // state rather than its state at initialization. With expense type
                // CurrentRelatedExpense, HasBudgetSettingsDetails true, ParticipationForHealth
                // visible and the participations check set to true, the row shows. If any of these
                // fails, or the check holds false, the row is hidden.
                _trBudgetOriginPFHRowElement.IsVisible = new DelegateValueWrapper<bool?>
                    (
                        delegate()
                        {
                            if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue 
                               && this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.CurrentRelatedExpense 
                               && this.Model.HasBudgetSettingsDetails.HasValue 
                               && this.Model.HasBudgetSettingsDetails.Value == true 
                               && this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForHealth.IsVisible 
                               && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue)
                            {
                                return this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value == true;
                            }

                            return false;
                        }
                    );
                // The row is stored in the field before its cells are built because every cell
                // initializer sets its ParentElement from this field; building the cells first
                // would leave their parent null.
                _trBudgetOriginPFHRowElement.ParentElement = this._tblBudgetOriginTable;
                this._trBudgetOriginPFHRow = _trBudgetOriginPFHRowElement;

                // Each initializer fills its field, and the field is then added, so the cells go
                // in as 1, 2, 3. If a cell was already built, the initializer skips and the
                // existing instance is added.
                _trBudgetOriginPFHRow.Cells = new MVCViewTableCellCollection();
                this.InitializeBudgetOriginPFHRowCell1Element();
                _trBudgetOriginPFHRow.Cells.Add(this._trBudgetOriginPFHRowTdCell1);
                this.InitializeBudgetOriginPFHRowCell2Element();
                _trBudgetOriginPFHRow.Cells.Add(this._trBudgetOriginPFHRowTdCell2);
                this.InitializeBudgetOriginPFHRowCell3Element();
                _trBudgetOriginPFHRow.Cells.Add(this._trBudgetOriginPFHRowTdCell3);

                // The key "BudgetOriginPFHRow" differs from the element Id "trBudgetOriginPFHRow";
                // lookups by key must use the former.
                this.AddViewElementInstance("BudgetOriginPFHRow", _trBudgetOriginPFHRow);
            }
        }

                /// <summary>
        /// Initializes the MVCViewTableCell BudgetOriginPFHRowTdCell1.
        /// </summary>
        public virtual void InitializeBudgetOriginPFHRowCell1Element()
        {
            // Same once-only guard as the row; the cell's parent is whatever row the field holds
            // when this runs.
            if (this._trBudgetOriginPFHRowTdCell1 == null)
            {
                MVCViewTableCell _trBudgetOriginPFHRowTdCell1Element = new MVCViewTableCell();
                _trBudgetOriginPFHRowTdCell1Element.Controller = this;
                _trBudgetOriginPFHRowTdCell1Element.Id = "trBudgetOriginPFHRow_tdCell1";
                _trBudgetOriginPFHRowTdCell1Element.CssClass = @"Label";
                // The label cell takes the full available width with a 20px left indent, which
                // sets it apart from the field cell next to it.
                _trBudgetOriginPFHRowTdCell1Element.Width = new System.Web.UI.WebControls.Unit("100%");
                _trBudgetOriginPFHRowTdCell1Element.PaddingLeft = new System.Web.UI.WebControls.Unit("20px");
                _trBudgetOriginPFHRowTdCell1Element.ParentElement = this._trBudgetOriginPFHRow;
                this._trBudgetOriginPFHRowTdCell1 = _trBudgetOriginPFHRowTdCell1Element;

                // The label is created after the cell is stored so that the label's ParentElement
                // resolves to this cell.
                _trBudgetOriginPFHRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBudgetOriginPFHLabelElement();
                _trBudgetOriginPFHRowTdCell1.ChildElements.Add(this._lblBudgetOriginPFHLabel);

                this.AddViewElementInstance("BudgetOriginPFHRowCell1", this._trBudgetOriginPFHRowTdCell1);
            }
        }

                /// <summary>
        /// Initializes the MVCViewLabel BudgetOriginPFHLabel.
        /// </summary>
        public virtual void InitializeBudgetOriginPFHLabelElement()
        {
            if (this._lblBudgetOriginPFHLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string. The constructor argument is a separate resource key string.
                StringValueWrapper _textStringWrapper1 = new StringValueWrapper(@"Participation For Health - PFH");
                MVCViewLabel _lblBudgetOriginPFHLabelElement = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginPFHLabel");
                _lblBudgetOriginPFHLabelElement.Controller = this;
                _lblBudgetOriginPFHLabelElement.Id = "lblBudgetOriginPFHLabel";
                _lblBudgetOriginPFHLabelElement.ParentElement = this._trBudgetOriginPFHRowTdCell1;
                _lblBudgetOriginPFHLabelElement.HelpText = _textStringWrapper1;
                _lblBudgetOriginPFHLabelElement.Title = _textStringWrapper1;
            _lblBudgetOriginPFHLabelElement.Text = _textStringWrapper1;
                this._lblBudgetOriginPFHLabel = _lblBudgetOriginPFHLabelElement;
                // Only a StringFormatValueWrapper text carries placeholder values. Each value
                // becomes an object with an empty key, and a value without HasValue becomes an
                // empty string. For example, values "A" and an unset one serialise to
                // [{key:"",value:"A"},{key:"",value:""}], which is stored in the
                // data-sentencevalues HTML attribute.
                if (this._lblBudgetOriginPFHLabel.Text is StringFormatValueWrapper)
                {
                    List<object> wrapperValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = this._lblBudgetOriginPFHLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> wrapperVariable in valueWrapper.Values)
                    {
                        wrapperValues.Add(new { key = string.Empty, value = wrapperVariable.HasValue ? wrapperVariable.Value : string.Empty });
                    }

                    this._lblBudgetOriginPFHLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapperValues);
                }
                // An inline style left-aligns the label and stretches it across its cell.
                this._lblBudgetOriginPFHLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");

                this.AddViewElementInstance("BudgetOriginPFHLabel", this._lblBudgetOriginPFHLabel);
            }
        }

                /// <summary>
        /// Initializes the MVCViewTableCell BudgetOriginPFHRowTdCell2.
        /// </summary>
        public virtual void InitializeBudgetOriginPFHRowCell2Element()
        {
            // The field cell follows the same guard-then-build pattern; its parent is taken from
            // the row field.
            if (this._trBudgetOriginPFHRowTdCell2 == null)
            {
                MVCViewTableCell _trBudgetOriginPFHRowTdCell2Element = new MVCViewTableCell();
                _trBudgetOriginPFHRowTdCell2Element.Controller = this;
                _trBudgetOriginPFHRowTdCell2Element.Id = "trBudgetOriginPFHRow_tdCell2";
                _trBudgetOriginPFHRowTdCell2Element.CssClass = @"Field";
                _trBudgetOriginPFHRowTdCell2Element.ParentElement = this._trBudgetOriginPFHRow;
                this._trBudgetOriginPFHRowTdCell2 = _trBudgetOriginPFHRowTdCell2Element;
                // The inline min-width stops the field cell from collapsing next to the full-width
                // label cell.
                _trBudgetOriginPFHRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");

                _trBudgetOriginPFHRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child control is built before it is added, so the collection receives the
                // initialised instance held in _rdbgBudgetOriginPFHCheckValueP2Gen.
                this.InitializeBudgetOriginPFHCheckValueP2GenElement();
                _trBudgetOriginPFHRowTdCell2.ChildElements.Add(this._rdbgBudgetOriginPFHCheckValueP2Gen);

                // The cell is registered only after its child is attached, so the registered
                // instance already contains the field control.
                this.AddViewElementInstance("BudgetOriginPFHRowCell2", this._trBudgetOriginPFHRowTdCell2);
            }
        }
    }
}
