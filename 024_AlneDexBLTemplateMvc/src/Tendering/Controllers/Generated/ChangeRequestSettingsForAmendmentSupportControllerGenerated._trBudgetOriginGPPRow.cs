/*
 * Builds, on demand, one row of the budget origin table for general purpose participation: a label
 * cell, a cell holding a radio button group, and a third cell. Each Initialize method creates its
 * element only while the backing field is null, links it to its parent field, has its children
 * created and added, and registers the element by name. The row's initializer drives the others,
 * so it must run after the table field is set. The row's visibility is computed from the model
 * through a delegate.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Net.Mime;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Ionic.Zlib;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.Xml;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    // Generated class: ChangeRequestSettingsForAmendmentSupportControllerGenerated

    /// <summary cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.ChangeRequestSettingsForAmendmentSupportController"></summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable">tblBudgetOriginTable</summary>


        /// <summary cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow">trBudgetOriginGPPRow</summary>
        protected MVCViewTableRow _trBudgetOriginGPPRow;


        /// <summary cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell">trBudgetOriginGPPRow_tdCell1</summary>
        protected MVCViewTableCell _trBudgetOriginGPPRowTdCell1;


        /// <summary cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel">lblBudgetOriginGPPLabel</summary>
        protected MVCViewLabel _lblBudgetOriginGPPLabel;


        /// <summary cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell">trBudgetOriginGPPRow_tdCell2</summary>
        protected MVCViewTableCell _trBudgetOriginGPPRowTdCell2;


        /// <summary cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup">rdbgBudgetOriginGPPCheckValueP2Gen</summary>
        protected MVCViewRadioButtonGroup _rdbgBudgetOriginGPPCheckValueP2Gen;


        /// <summary cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell">trBudgetOriginGPPRow_tdCell3</summary>
        protected MVCViewTableCell _trBudgetOriginGPPRowTdCell3;


        /// <summary>
        /// Builds the row and its three cells in column order; calling it again does nothing, so
        /// cells are never added twice.
        /// </summary>
        public virtual void InitializeBudgetOriginGPPRowElement()
        {
            if (this._trBudgetOriginGPPRow == null)
            {
                var thiz = this;
                // The row field is assigned before any cell is built, so each cell's ParentElement
                // reads the finished row rather than null. ParentElement takes whatever
                // _tblBudgetOriginTable holds at this moment.
                _trBudgetOriginGPPRow = new MVCViewTableRow((string) null)
                {
                    Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "trBudgetOriginGPPRow",
                    IsVisible = (IValueWrapper<bool?>) new DelegateValueWrapper<bool?>((Func<bool?>) (() => (this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Equals(true)) && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipation.IsVisible && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value == true)),
                    ParentElement = (MVCViewElement) this._tblBudgetOriginTable
                };
                thiz._trBudgetOriginGPPRow = _trBudgetOriginGPPRow;
                MVCViewTableRow trBudgetOriginGPPRow = this._trBudgetOriginGPPRow;
                // A new collection is needed here, because the Add calls below write into Cells.
                trBudgetOriginGPPRow.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized just before it is added, since Add takes the field as
                // it stands. The order of the three pairs fixes the column order.
                InitializeBudgetOriginGPPRowCell1Element();
                _trBudgetOriginGPPRow.Cells.Add(this._trBudgetOriginGPPRowTdCell1);
                InitializeBudgetOriginGPPRowCell2Element();
                _trBudgetOriginGPPRow.Cells.Add(this._trBudgetOriginGPPRowTdCell2);
                InitializeBudgetOriginGPPRowCell3Element();
                _trBudgetOriginGPPRow.Cells.Add(this._trBudgetOriginGPPRowTdCell3);
                // The row is registered under "BudgetOriginGPPRow", a key that differs from its Id
                // "trBudgetOriginGPPRow".
                AddViewElementInstance("BudgetOriginGPPRow", (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement) this._trBudgetOriginGPPRow);
            }
        }


        /// <summary>
        /// Builds the first, label-styled cell, which spans the full width with a 20px left indent,
        /// and fills it with the label.
        /// </summary>
        public virtual void InitializeBudgetOriginGPPRowCell1Element()
        {
            if (this._trBudgetOriginGPPRowTdCell1 == null)
            {
                var thiz = this;
                // ParentElement reads the row field, so this cell must be built after the row
                // exists, as the row's initializer ensures.
                _trBudgetOriginGPPRowTdCell1 = new MVCViewTableCell((string) null)
                {
                    Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "trBudgetOriginGPPRow_tdCell1",
                    CssClass = "Label",
                    Width = new Unit("100%"),
                    PaddingLeft = new Unit("20px"),
                    ParentElement = (MVCViewElement) this._trBudgetOriginGPPRow
                };
                thiz._trBudgetOriginGPPRowTdCell1 = _trBudgetOriginGPPRowTdCell1;
                MVCViewTableCell trBudgetOriginGPPRowTdCell1 = this._trBudgetOriginGPPRowTdCell1;
                trBudgetOriginGPPRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label's ParentElement reads this cell's field, which is already assigned at
                // this point.
                InitializeBudgetOriginGPPLabelElement();
                _trBudgetOriginGPPRowTdCell1.ChildElements.Add((MVCViewElement) this._lblBudgetOriginGPPLabel);
                AddViewElementInstance("BudgetOriginGPPRowCell1", (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement) this._trBudgetOriginGPPRowTdCell1);
            }
        }


        /// <summary>
        /// Builds the label. Its constructor gets a resource-style key, and the English text is
        /// used for Text, Title and HelpText.
        /// </summary>
        public virtual void InitializeBudgetOriginGPPLabelElement()
        {
            if (this._lblBudgetOriginGPPLabel == null)
            {
                // This single wrapper instance is shared by Text, Title and HelpText, so all three
                // show the same string.
                var defaultText = new StringValueWrapper("General Purpose Participation - GPP");
                var thiz = this;
                _lblBudgetOriginGPPLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginGPPLabel")
                {
                    Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "lblBudgetOriginGPPLabel",
                    ParentElement = (MVCViewElement) this._trBudgetOriginGPPRowTdCell1,
                    HelpText = (IValueWrapper<string>) defaultText,
                    Title = (IValueWrapper<string>) defaultText,
                    Text = (IValueWrapper<string>) defaultText
                };
                thiz._lblBudgetOriginGPPLabel = _lblBudgetOriginGPPLabel;
                // This block runs only when Text is a StringFormatValueWrapper. It then exposes
                // the format's values to the client as JSON in the data-sentencevalues attribute.
                if (this._lblBudgetOriginGPPLabel.Text is StringFormatValueWrapper format)
                {
                    var sentenceValues = new List<object>();
                    foreach (var sentenceValue in format.Values)
                        (sentenceValues).Add((object) new { Name = (string) string.Empty, Value = (string) (sentenceValue.HasValue ? sentenceValue.Value : (string) string.Empty) });
                    _lblBudgetOriginGPPLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // An inline style left-aligns the label and stretches it across the cell, together
                // with the cell's 100% width.
                _lblBudgetOriginGPPLabel.AddAttributes[new StringValueWrapper("style")] = (IValueWrapper<string>) new StringValueWrapper("text-align:left; width:100%");
                AddViewElementInstance("BudgetOriginGPPLabel", (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement) this._lblBudgetOriginGPPLabel);
            }
        }


        /// <summary>
        /// Builds the second cell, styled as a field, and fills it with the radio button group.
        /// </summary>
        public virtual void InitializeBudgetOriginGPPRowCell2Element()
        {
            if (this._trBudgetOriginGPPRowTdCell2 == null)
            {
                var thiz = this;
                // As with the first cell, the parent is the row field, so the row must be assigned
                // first.
                _trBudgetOriginGPPRowTdCell2 = new MVCViewTableCell((string) null)
                {
                    Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this,
                    Id = "trBudgetOriginGPPRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = (MVCViewElement) this._trBudgetOriginGPPRow
                };
                thiz._trBudgetOriginGPPRowTdCell2 = _trBudgetOriginGPPRowTdCell2;
                // The minimum width keeps the radio buttons from being squeezed when the first
                // cell takes the full width.
                _trBudgetOriginGPPRowTdCell2.AddAttributes[new StringValueWrapper("style")] = (IValueWrapper<string>) (new StringValueWrapper("min-width: 90px;"));
                MVCViewTableCell trBudgetOriginGPPRowTdCell2 = this._trBudgetOriginGPPRowTdCell2;
                trBudgetOriginGPPRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The group field is added right after this call, so the call has to leave
                // _rdbgBudgetOriginGPPCheckValueP2Gen set.
                InitializeBudgetOriginGPPCheckValueP2GenElement();
                _trBudgetOriginGPPRowTdCell2.ChildElements.Add((MVCViewElement) this._rdbgBudgetOriginGPPCheckValueP2Gen);
                // The cell is registered once, inside the null guard, under
                // "BudgetOriginGPPRowCell2".
                AddViewElementInstance("BudgetOriginGPPRowCell2", (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement) this._trBudgetOriginGPPRowTdCell2);
            }
        }
}
}
#pragma warning restore 1591
