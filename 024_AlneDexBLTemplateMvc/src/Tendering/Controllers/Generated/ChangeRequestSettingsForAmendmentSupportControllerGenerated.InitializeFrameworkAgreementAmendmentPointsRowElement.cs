/*
 * Builds, once per controller instance, the view-element tree for the framework agreement
 * amendment points row: a table row, its cells, and the label and select inside them. Every
 * initializer shown returns early when its backing field is already set, so repeated calls reuse
 * the existing element. The row initializer calls the cell initializers, and they call the label
 * and select initializers, so each parent's field is assigned before its children read it as their
 * ParentElement. Each element gets this controller and an Id, and is registered by name through
 * AddViewElementInstance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Creates the row, attaches it under the budget settings table, fills its Cells collection
        /// with three cells in column order, and registers it.
        /// </summary>
        public virtual void InitializeFrameworkAgreementAmendmentPointsRowElement()
        {
            // Lazy guard: once the row exists, further calls do nothing, so the row and its cells
            // are never built twice.
            if ((this._trFrameworkAgreementAmendmentPointsRow == null))
            {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow localTrFrameworkAgreementAmendmentPointsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                localTrFrameworkAgreementAmendmentPointsRow.Controller = this;
                localTrFrameworkAgreementAmendmentPointsRow.Id = "trFrameworkAgreementAmendmentPointsRow";
                // The visibility is a delegate, so it is worked out from the current Model each
                // time it is read, not fixed here. The row shows only when the agreement point
                // code field is visible and FrameworkAgreement holds true. If FrameworkAgreement
                // has no value, the && stops before .Value is read and the row is hidden. If it is
                // false, the row is also hidden.
                localTrFrameworkAgreementAmendmentPointsRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.IsVisible && (Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement.Value.Value)));
                // This method does not initialize the table field, so the parent is whatever that
                // field holds when this line runs.
                localTrFrameworkAgreementAmendmentPointsRow.ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable;
                // The field must be set before the cell initializers run, because they read
                // _trFrameworkAgreementAmendmentPointsRow as their ParentElement. Moving this
                // assignment after them would give the cells a null parent.
                thisController._trFrameworkAgreementAmendmentPointsRow = localTrFrameworkAgreementAmendmentPointsRow;
                _trFrameworkAgreementAmendmentPointsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each Add reads the field that the preceding initializer sets. If a cell was
                // already built, its guard skips creation and the existing instance is added. The
                // call order fixes the column order: label cell, field cell, then the third cell.
                InitializeFrameworkAgreementAmendmentPointsRowCell1Element();
                _trFrameworkAgreementAmendmentPointsRow.Cells.Add(_trFrameworkAgreementAmendmentPointsRowTdCell1);
                InitializeFrameworkAgreementAmendmentPointsRowCell2Element();
                _trFrameworkAgreementAmendmentPointsRow.Cells.Add(_trFrameworkAgreementAmendmentPointsRowTdCell2);
                InitializeFrameworkAgreementAmendmentPointsRowCell3Element();
                _trFrameworkAgreementAmendmentPointsRow.Cells.Add(_trFrameworkAgreementAmendmentPointsRowTdCell3);
                // The registration name drops the "tr" prefix used in the Id.
                this.AddViewElementInstance("FrameworkAgreementAmendmentPointsRow", _trFrameworkAgreementAmendmentPointsRow);
            }
        }
        
        /// <summary>
        /// Builds the first cell, which holds the label. It depends on the row field already being
        /// assigned, because the row is read as this cell's parent.
        /// </summary>
        public virtual void InitializeFrameworkAgreementAmendmentPointsRowCell1Element()
        {
            if ((this._trFrameworkAgreementAmendmentPointsRowTdCell1 == null))
            {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localTrFrameworkAgreementAmendmentPointsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                localTrFrameworkAgreementAmendmentPointsRowTdCell1.Controller = this;
                localTrFrameworkAgreementAmendmentPointsRowTdCell1.Id = "trFrameworkAgreementAmendmentPointsRow_tdCell1";
                // "Label" styles this as the caption column, in contrast to the "Field" class on
                // the second cell.
                localTrFrameworkAgreementAmendmentPointsRowTdCell1.CssClass = "Label";
                localTrFrameworkAgreementAmendmentPointsRowTdCell1.ParentElement = _trFrameworkAgreementAmendmentPointsRow;
                thisController._trFrameworkAgreementAmendmentPointsRowTdCell1 = localTrFrameworkAgreementAmendmentPointsRowTdCell1;
                // The collection is created before the label initializer runs, so the label can be
                // added straight after.
                _trFrameworkAgreementAmendmentPointsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeFrameworkAgreementAmendmentPointsLabelElement();
                _trFrameworkAgreementAmendmentPointsRowTdCell1.ChildElements.Add(_lblFrameworkAgreementAmendmentPointsLabel);
                this.AddViewElementInstance("FrameworkAgreementAmendmentPointsRowCell1", _trFrameworkAgreementAmendmentPointsRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the caption label for the row and registers it.
        /// </summary>
        public virtual void InitializeFrameworkAgreementAmendmentPointsLabelElement()
        {
            if ((this._lblFrameworkAgreementAmendmentPointsLabel == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Points of the agreement");
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel localLblFrameworkAgreementAmendmentPointsLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblFrameworkAgreementAmendmentPointsLabel");
                localLblFrameworkAgreementAmendmentPointsLabel.Controller = this;
                localLblFrameworkAgreementAmendmentPointsLabel.Id = "lblFrameworkAgreementAmendmentPointsLabel";
                localLblFrameworkAgreementAmendmentPointsLabel.ParentElement = _trFrameworkAgreementAmendmentPointsRowTdCell1;
                localLblFrameworkAgreementAmendmentPointsLabel.HelpText = labelText;
                localLblFrameworkAgreementAmendmentPointsLabel.Title = labelText;
                localLblFrameworkAgreementAmendmentPointsLabel.Text = labelText;
                // The label points to the select element in the next cell.
                localLblFrameworkAgreementAmendmentPointsLabel.AssociatedElementId = "selFrameworkAgreementAmendmentPointsSelect";
                thisController._lblFrameworkAgreementAmendmentPointsLabel = localLblFrameworkAgreementAmendmentPointsLabel;
                // This branch runs only when Text is a StringFormatValueWrapper. In that case each
                // format value is written into a data-sentencevalues HTML attribute as a JSON
                // list.
                if ((_lblFrameworkAgreementAmendmentPointsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValuesList;
                    sentenceValuesList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = (_lblFrameworkAgreementAmendmentPointsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in format.Values)
                    {
                        // Every entry has an empty Key, and a format value without a value becomes
                        // an empty string, so the list always has one entry per value. For
                        // example, values "a" and an unset one give
                        // [{Key:"",Value:"a"},{Key:"",Value:""}].
                        sentenceValuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized with the helper meant for HTML attribute values, and
                    // the result is stored on the label's Attributes.
                    _lblFrameworkAgreementAmendmentPointsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                this.AddViewElementInstance("FrameworkAgreementAmendmentPointsLabel", _lblFrameworkAgreementAmendmentPointsLabel);
            }
        }
        
        /// <summary>
        /// Builds the second cell, which holds the select that the label refers to by
        /// AssociatedElementId. Like the first cell, it takes the row as its parent, so the row
        /// field must already be assigned.
        /// </summary>
        public virtual void InitializeFrameworkAgreementAmendmentPointsRowCell2Element()
        {
            if ((this._trFrameworkAgreementAmendmentPointsRowTdCell2 == null))
            {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localTrFrameworkAgreementAmendmentPointsRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                localTrFrameworkAgreementAmendmentPointsRowTdCell2.Controller = this;
                localTrFrameworkAgreementAmendmentPointsRowTdCell2.Id = "trFrameworkAgreementAmendmentPointsRow_tdCell2";
                // "Field" marks this as the input column, next to the "Label" caption cell.
                localTrFrameworkAgreementAmendmentPointsRowTdCell2.CssClass = "Field";
                localTrFrameworkAgreementAmendmentPointsRowTdCell2.ParentElement = _trFrameworkAgreementAmendmentPointsRow;
                thisController._trFrameworkAgreementAmendmentPointsRowTdCell2 = localTrFrameworkAgreementAmendmentPointsRowTdCell2;
                _trFrameworkAgreementAmendmentPointsRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The select initializer runs after this cell is stored in its field, so the
                // select can take the cell as its parent. The Add then uses whatever instance that
                // initializer left in _selFrameworkAgreementAmendmentPointsSelect.
                InitializeFrameworkAgreementAmendmentPointsSelectElement();
                _trFrameworkAgreementAmendmentPointsRowTdCell2.ChildElements.Add(_selFrameworkAgreementAmendmentPointsSelect);
                this.AddViewElementInstance("FrameworkAgreementAmendmentPointsRowCell2", _trFrameworkAgreementAmendmentPointsRowTdCell2);
            }
        }
    }
}
