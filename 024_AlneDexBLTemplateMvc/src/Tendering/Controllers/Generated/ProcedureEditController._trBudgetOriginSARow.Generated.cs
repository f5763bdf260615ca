/*
 * Builds, on first use, one table row of view elements for the budget-origin table: the row holds
 * three cells, the first with a label and the second with a radio-button group. Each Initialize
 * method creates its element only while its field is still null, links it to this controller and
 * its parent, builds its children by calling the next Initialize method, and registers it by name
 * through AddViewElementInstance. The row's visibility is not fixed at build time but computed by
 * a delegate over the model. Cells get their parent from the row field, so they should be built
 * through the row's method, after the row exists.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;

    using Newtonsoft.Json;

    using Fenlalio.CommonLibrary.Common.Components;
    using Fenlalio.CommonLibrary.Common.MetaModels;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelState;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>

    {

        //MVCViewTableRow
        protected MVCViewTableRow _trBudgetOriginSARow;

        //MVCViewTableCell
        protected MVCViewTableCell _trBudgetOriginSARowTdCell1;

        //MVCViewLabel
        protected MVCViewLabel _lblBudgetOriginSALabel;

        //MVCViewTableCell
        protected MVCViewTableCell _trBudgetOriginSARowTdCell2;

        //MVCViewRadioButtonGroup
        protected MVCViewRadioButtonGroup _rdbgBudgetOriginSACheckValueP2Gen;

        //MVCViewTableCell
        protected MVCViewTableCell _trBudgetOriginSARowTdCell3;
        

        //MVCViewTableRow -------------------
        public virtual void InitializeBudgetOriginSARowElement()
        {
            // The null check makes repeated calls harmless: the row and its cells are created once
            // and then reused.
            if (this._trBudgetOriginSARow == null)
            {
                this._trBudgetOriginSARow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trBudgetOriginSARow",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
        					{
            					// Visible only when every condition holds: expense type is
            					// INDIVIDUAL_INVESTMENT, HasBudgetSettingsDetails is set and true,
            					// SpecialAllocations is visible, and
            					// GeneralSystemOfParticipationsCheck is set and true. For example,
            					// a different expense type or an unset participations check
            					// returns false.
            					if (
                                                                        this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue &&
                                                                        object.Equals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value, AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.INDIVIDUAL_INVESTMENT) &&                                         this.Model.HasBudgetSettingsDetails.HasValue)
                                        {
                                            // HasBudgetSettingsDetails wraps a second wrapper, so
                                            // its inner Value is compared with true on the next
                                            // line.
                                            var hasBudgetSettingsDetails = this.Model.HasBudgetSettingsDetails.Value;
                                            if (object.Equals(hasBudgetSettingsDetails.Value, true) &&
                                                                                        this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocations.IsVisible &&
                                                                                        this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue)
                                            {
                                                // GeneralSystemOfParticipationsCheck is likewise
                                                // nested; its inner value must equal true for the
                                                // row to show.
                                                return object.Equals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value, true);
                            				}
                                        }
                                       // Any failed condition falls through to a hidden row.
                                       return false;
        					}) , 
                    ParentElement =  this._tblBudgetOriginTable
                };
                // The cells are added in order, so cell 1, cell 2 and cell 3 appear left to right.
                this._trBudgetOriginSARow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so each cell can take it as its
                // ParentElement.
                this.InitializeBudgetOriginSARowCell1Element();
                this._trBudgetOriginSARow.Cells.Add(this._trBudgetOriginSARowTdCell1);
                this.InitializeBudgetOriginSARowCell2Element();
                this._trBudgetOriginSARow.Cells.Add(this._trBudgetOriginSARowTdCell2);
                this.InitializeBudgetOriginSARowCell3Element();
                this._trBudgetOriginSARow.Cells.Add(this._trBudgetOriginSARowTdCell3);
                // Registered under a name without the "tr" prefix that the element Id carries.
                this.AddViewElementInstance("BudgetOriginSARow", this._trBudgetOriginSARow);
            }
        }

        //MVCViewTableCell -------------------
        public virtual void InitializeBudgetOriginSARowCell1Element()
        {
            if (this._trBudgetOriginSARowTdCell1 == null)
            {
                // The label cell spans the full width with a 20px left indent.
                this._trBudgetOriginSARowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trBudgetOriginSARow_tdCell1",
                    CssClass = "Label",
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    PaddingLeft = new System.Web.UI.WebControls.Unit("20px"), 
                    ParentElement =  this._trBudgetOriginSARow
                };
                // The label is built first and then placed as this cell's only child.
                this._trBudgetOriginSARowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBudgetOriginSALabelElement();
                this._trBudgetOriginSARowTdCell1.ChildElements.Add(this._lblBudgetOriginSALabel);
                this.AddViewElementInstance("BudgetOriginSARowCell1", this._trBudgetOriginSARowTdCell1);
            }
        }
        
        //MVCViewLabel -------------------
        public virtual void InitializeBudgetOriginSALabelElement()
        {
            if (this._lblBudgetOriginSALabel == null)
            {
                // One wrapper supplies the same text to HelpText, Title and Text.
                var _lblBudgetOriginSALabel_StringValueWrapper_r2155 = new StringValueWrapper("Special Allocations - SA");;
                this._lblBudgetOriginSALabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginSALabel")
                {
                    Controller = this,
                    Id = "lblBudgetOriginSALabel", 
                    ParentElement =  this._trBudgetOriginSARowTdCell1, 
                    HelpText = _lblBudgetOriginSALabel_StringValueWrapper_r2155, 
                    Title = _lblBudgetOriginSALabel_StringValueWrapper_r2155, 
                    Text = _lblBudgetOriginSALabel_StringValueWrapper_r2155
                };
                // This branch runs only when Text is a format wrapper; each of its values then
                // becomes an entry with an empty CSS class and its text, or an empty string if the
                // value is unset.
                if (this._lblBudgetOriginSALabel.Text is StringFormatValueWrapper)
                {
                    var sentenceWrapper = new System.Collections.Generic.List<object>();
                    var stringFormatValueWrapper = this._lblBudgetOriginSALabel.Text as StringFormatValueWrapper;
                    // ReSharper disable once PossibleNullReferenceException
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceWrapper.Add(new
                            {
                                classCss = string.Empty,
                                text = value.HasValue ? value.Value : string.Empty
                            });
                    }
                    // The entries are serialized into the data-sentencevalues attribute for use in
                    // the rendered label.
                    this._lblBudgetOriginSALabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrapper);
                }
                // Inline style left-aligns the label and stretches it across its cell.
                this._lblBudgetOriginSALabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");;
                this.AddViewElementInstance("BudgetOriginSALabel", this._lblBudgetOriginSALabel);
            }
        }
        
        //MVCViewTableCell -------------------
        public virtual void InitializeBudgetOriginSARowCell2Element()
        {
            // Same create-once rule as the row; ParentElement takes the row field as it stands
            // when this runs.
            if (this._trBudgetOriginSARowTdCell2 == null)
            {
                this._trBudgetOriginSARowTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trBudgetOriginSARow_tdCell2",
                    CssClass = "Field", 
                    ParentElement =  this._trBudgetOriginSARow
                };
                // The minimum width keeps the field cell from collapsing next to the full-width
                // label cell.
                this._trBudgetOriginSARowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");;
                this._trBudgetOriginSARowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio-button group is created before being added, so the child collection
                // never holds a null from this path.
                this.InitializeBudgetOriginSACheckValueP2GenElement();
                this._trBudgetOriginSARowTdCell2.ChildElements.Add(this._rdbgBudgetOriginSACheckValueP2Gen);
                this.AddViewElementInstance("BudgetOriginSARowCell2", this._trBudgetOriginSARowTdCell2);
            }
        }
    }
}
