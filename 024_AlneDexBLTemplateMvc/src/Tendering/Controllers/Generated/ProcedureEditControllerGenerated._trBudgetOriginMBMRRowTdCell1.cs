/*
 * Builds part of the view-element tree for one row of the procedure edit form: the row itself, a
 * first cell holding a text label, and a second cell holding a radio-group element. Each
 * Initialize method creates its element only while the backing field is null, points it at this
 * controller and its parent, and registers it by name through AddViewElementInstance, so repeated
 * calls reuse the existing element. The row initializer drives the rest: it calls each cell
 * initializer and then adds that cell's field to its Cells, and the first cell's initializer calls
 * the label initializer in the same way. The row's visibility is a delegate over the model rather
 * than a fixed flag.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// Controller class for Web.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        #region Fields
        
        /// <summary>
        /// First cell of the row; stays null until InitializeBudgetOriginMBMRRowCell1Element runs,
        /// and the row initializer adds whatever this field holds at that point.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginMBMRRowTdCell1;
        
        /// <summary>
        /// Label shown in the first cell; created by InitializeBudgetOriginMBMRLabelElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBudgetOriginMBMRLabel;
        #endregion

        #region Element Initializations
        /// <summary>
        /// Initializes a new BudgetOriginMBMRRow Element.
        /// </summary>
        public virtual void InitializeBudgetOriginMBMRRowElement()
        {
            // The null guard makes the method idempotent: a second call neither rebuilds the row
            // nor registers it again.
            if ((this._trBudgetOriginMBMRRow == null))
            {
                this._trBudgetOriginMBMRRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._trBudgetOriginMBMRRow.Controller = this;
                this._trBudgetOriginMBMRRow.Id = "trBudgetOriginMBMRRow";
                // The lambda reads the model each time it is invoked, so visibility follows the
                // model's state at render time rather than at initialization.
                this._trBudgetOriginMBMRRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                        {
                            // All three must hold: an expense type is set, that type equals
                            // DecreaseInvestment, and HasBudgetSettingsDetails has a value; any
                            // other case falls through to the final false.
                            if (((this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue 
                                        && (global::System.Object.Equals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value, AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.DecreaseInvestment)) 
                                        && this.Model.HasBudgetSettingsDetails.HasValue)))
                            {
                                bool? hasBudgetSettingsDetails = this.Model.HasBudgetSettingsDetails.Value
                                    ;
                                // The budget settings flag must be true and the MBMR field must
                                // itself be visible; if either fails, the row is hidden.
                                if ((global::System.Object.Equals(hasBudgetSettingsDetails.Value, true) 
                                            && this.Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.IsVisible))
                                {
                                    // An unset SpecialAllocationsCheck also ends in false instead
                                    // of reaching the nested Value access.
                                    if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue)
                                    {
                                        // The check's value is read through two Value levels and
                                        // compared with true. Example: expense type
                                        // DecreaseInvestment, settings details true, MBMR field
                                        // visible and check true gives a visible row; the same
                                        // inputs with the check false give a hidden row.
                                        return (global::System.Object.Equals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value.Value, true));
                                    }
                                }
                            }
                            return false;
                        });
                // The parent table is taken from its field as it currently stands; this method
                // does not initialize it.
                this._trBudgetOriginMBMRRow.ParentElement = this._tblBudgetOriginTable;
                this._trBudgetOriginMBMRRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer must run before its field is added, otherwise the
                // collection would receive the field's current value instead of the built cell;
                // cells end up in the order 1, 2, 3.
                this.InitializeBudgetOriginMBMRRowCell1Element();
                this._trBudgetOriginMBMRRow.Cells.Add(this._trBudgetOriginMBMRRowTdCell1);
                this.InitializeBudgetOriginMBMRRowCell2Element();
                this._trBudgetOriginMBMRRow.Cells.Add(this._trBudgetOriginMBMRRowTdCell2);
                this.InitializeBudgetOriginMBMRRowCell3Element();
                this._trBudgetOriginMBMRRow.Cells.Add(this._trBudgetOriginMBMRRowTdCell3);
                // The row is registered only after its cells, which registered themselves during
                // their own initialization.
                this.AddViewElementInstance("BudgetOriginMBMRRow", this._trBudgetOriginMBMRRow);
            }
        }
        /// <summary>
        /// Initializes a new BudgetOriginMBMRRowTdCell1 Element.
        /// </summary>
        public virtual void InitializeBudgetOriginMBMRRowCell1Element()
        {
            if ((this._trBudgetOriginMBMRRowTdCell1 == null))
            {
                this._trBudgetOriginMBMRRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._trBudgetOriginMBMRRowTdCell1.Controller = this;
                this._trBudgetOriginMBMRRowTdCell1.Id = "trBudgetOriginMBMRRow_tdCell1";
                this._trBudgetOriginMBMRRowTdCell1.CssClass = "Label";
                // The width and padding strings are parsed with the invariant culture, so the same
                // units result whatever the server culture is.
                this._trBudgetOriginMBMRRowTdCell1.Width = new System.Web.UI.WebControls.Unit("100%", System.Globalization.CultureInfo.InvariantCulture);
                this._trBudgetOriginMBMRRowTdCell1.PaddingLeft = new System.Web.UI.WebControls.Unit("40px", System.Globalization.CultureInfo.InvariantCulture);
                this._trBudgetOriginMBMRRowTdCell1.ParentElement = this._trBudgetOriginMBMRRow;
                this._trBudgetOriginMBMRRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is built with this cell already assigned as its parent, then added as
                // the cell's only child.
                this.InitializeBudgetOriginMBMRLabelElement();
                this._trBudgetOriginMBMRRowTdCell1.ChildElements.Add(this._lblBudgetOriginMBMRLabel);
                this.AddViewElementInstance("BudgetOriginMBMRRowCell1", this._trBudgetOriginMBMRRowTdCell1);
            }
        }
        /// <summary>
        /// Initializes a new BudgetOriginMBMRLabel Element.
        /// </summary>
        public virtual void InitializeBudgetOriginMBMRLabelElement()
        {
            if ((this._lblBudgetOriginMBMRLabel == null))
            {
                // One wrapper instance is shared by the help text, title and text, so all three
                // show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _MBMRText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Municipalities Banks Magdalena River - MBMR");
                // The constructor argument is a dotted key identifying this label; Id below is set
                // separately.
                this._lblBudgetOriginMBMRLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginMBMRLabel");
                this._lblBudgetOriginMBMRLabel.Controller = this;
                this._lblBudgetOriginMBMRLabel.Id = "lblBudgetOriginMBMRLabel";
                this._lblBudgetOriginMBMRLabel.ParentElement = this._trBudgetOriginMBMRRowTdCell1;
                this._lblBudgetOriginMBMRLabel.HelpText = _MBMRText;
                this._lblBudgetOriginMBMRLabel.Title = _MBMRText;
                this._lblBudgetOriginMBMRLabel.Text = _MBMRText;
                // Only when the text is a format wrapper does the label get sentence data: one
                // entry per format value, with value1 empty and value2 the value, or an empty
                // string when the value is unset.
                if (this._lblBudgetOriginMBMRLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = (this._lblBudgetOriginMBMRLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in valueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            value1 = string.Empty,
                            value2 = (item.HasValue ? item.Value : string.Empty)
                        });
                    }
                    // The entries are serialized into the data-sentencevalues attribute; with no
                    // format values the attribute holds an empty list.
                    this._lblBudgetOriginMBMRLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Inline style left-aligns the label and stretches it to the full cell width.
                this._lblBudgetOriginMBMRLabel.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text-align:left; width:100%");
                this.AddViewElementInstance("BudgetOriginMBMRLabel", this._lblBudgetOriginMBMRLabel);
            }
        }
        /// <summary>
        /// Initializes a new BudgetOriginMBMRRowTdCell2 Element.
        /// </summary>
        public virtual void InitializeBudgetOriginMBMRRowCell2Element()
        {
            // Same null guard as the other initializers, so the second cell is built and
            // registered once.
            if ((this._trBudgetOriginMBMRRowTdCell2 == null))
            {
                this._trBudgetOriginMBMRRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._trBudgetOriginMBMRRowTdCell2.Controller = this;
                this._trBudgetOriginMBMRRowTdCell2.Id = "trBudgetOriginMBMRRow_tdCell2";
                this._trBudgetOriginMBMRRowTdCell2.CssClass = "Field";
                this._trBudgetOriginMBMRRowTdCell2.ParentElement = this._trBudgetOriginMBMRRow;
                // A minimum width keeps the field cell from collapsing next to the full-width
                // label cell.
                this._trBudgetOriginMBMRRowTdCell2.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("min-width: 90px;");
                this._trBudgetOriginMBMRRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The radio-group element is built by its own initializer before its field is
                // added as this cell's child.
                this.InitializeBudgetOriginMBMRCheckValueP2GenElement();
                this._trBudgetOriginMBMRRowTdCell2.ChildElements.Add(this._rdbgBudgetOriginMBMRCheckValueP2Gen);
                this.AddViewElementInstance("BudgetOriginMBMRRowCell2", this._trBudgetOriginMBMRRowTdCell2);
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
