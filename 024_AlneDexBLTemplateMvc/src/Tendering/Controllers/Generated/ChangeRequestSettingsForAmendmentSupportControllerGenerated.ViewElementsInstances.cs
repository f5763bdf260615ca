/*
 * Builds, on first request, part of the view element tree for the amendment settings form: table
 * rows, their cells, and the label and textbox placed inside those cells. Each Initialize method
 * creates its element only while its backing field is still null, links it to a parent through
 * ParentElement, and registers it with AddViewElementInstance under a key, so repeated calls keep
 * one instance and register it once. A row initializer assigns its own field before calling its
 * cell initializers, which in turn call their children's initializers, so the tree is built
 * top-down and each child can read its parent's field.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    /// <summary>
    /// Represents the generated base of the change request settings for amendment support controller.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region ViewElementsInstances
        /// <summary>
        /// The MVCViewTableCell instance identified by 'trCDPBalanceRow_tdCell3'.
        /// </summary>
        public virtual void InitializeCDPBalanceRowCell3Element()
        {
            // The null check makes the call idempotent; a second call neither replaces the cell
            // nor registers it again.
            if (this._trCDPBalanceRowTdCell3 == null)
            {
                // This cell gets only an id and a CSS class and no child elements. Its
                // ParentElement is read from the row field at this moment, so it is null if this
                // runs before the row is built.
                this._trCDPBalanceRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trCDPBalanceRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trCDPBalanceRow
                };
                // The key differs from the element's Id: it drops the "tr" and "_td" parts of the
                // id.
                this.AddViewElementInstance("CDPBalanceRowCell3", this._trCDPBalanceRowTdCell3);
            }
        }
        /// <summary>
        /// The MVCViewTableRow instance identified by 'trVigenciaFuturaBalanceRow'.
        /// </summary>
        public virtual void InitializeVigenciaFuturaBalanceRowElement()
        {
            // Guarding before the row is built also stops its three cell initializers from running
            // again.
            if (this._trVigenciaFuturaBalanceRow == null)
            {
                // The field is assigned before any cell is created, because each cell initializer
                // copies this field into its ParentElement.
                this._trVigenciaFuturaBalanceRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trVigenciaFuturaBalanceRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.VigenciaBalance.IsVisible),
                    ParentElement = this._fdsBudgetSettingsAmendmentTblSIIFIntegrationTable
                };
                // A new collection is created only here, so cells are added once, in order 1, 2,
                // 3, matching the column order of the row.
                this._trVigenciaFuturaBalanceRow.Cells = new MVCViewTableCellCollection();
                this.InitializeVigenciaFuturaBalanceRowCell1Element();
                this._trVigenciaFuturaBalanceRow.Cells.Add(this._trVigenciaFuturaBalanceRowTdCell1);
                this.InitializeVigenciaFuturaBalanceRowCell2Element();
                this._trVigenciaFuturaBalanceRow.Cells.Add(this._trVigenciaFuturaBalanceRowTdCell2);
                this.InitializeVigenciaFuturaBalanceRowCell3Element();
                this._trVigenciaFuturaBalanceRow.Cells.Add(this._trVigenciaFuturaBalanceRowTdCell3);
                this.AddViewElementInstance("VigenciaFuturaBalanceRow", this._trVigenciaFuturaBalanceRow);
            }
        }
        /// <summary>
        /// The MVCViewTableCell instance identified by 'trVigenciaFuturaBalanceRow_tdCell1'.
        /// </summary>
        public virtual void InitializeVigenciaFuturaBalanceRowCell1Element()
        {
            // If this runs on its own before the row initializer, the cell is still created but
            // keeps a null parent.
            if (this._trVigenciaFuturaBalanceRowTdCell1 == null)
            {
                this._trVigenciaFuturaBalanceRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trVigenciaFuturaBalanceRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trVigenciaFuturaBalanceRow
                };
                // The child collection must exist before the label is added to it.
                this._trVigenciaFuturaBalanceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeVigenciaFuturaBalanceLabelElement();
                this._trVigenciaFuturaBalanceRowTdCell1.ChildElements.Add(this._lblVigenciaFuturaBalanceLabel);
                this.AddViewElementInstance("VigenciaFuturaBalanceRowCell1", this._trVigenciaFuturaBalanceRowTdCell1);
            }
        }
        /// <summary>
        /// The MVCViewLabel instance identified by 'VigenciaFuturaBalanceLabel'.
        /// </summary>
        public virtual void InitializeVigenciaFuturaBalanceLabelElement()
        {
            if (this._lblVigenciaFuturaBalanceLabel == null)
            {
                // A single wrapper is shared by HelpText, Title and Text, so all three show the
                // same string.
                StringValueWrapper _helpTextAndTitleVigenciaFuturaBalanceLabel = new StringValueWrapper(@"Vigencia Futura Balance");
                this._lblVigenciaFuturaBalanceLabel = new MVCViewLabel(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblVigenciaFuturaBalanceLabel")
                {
                    Controller = this,
                    Id = "lblVigenciaFuturaBalanceLabel",
                    ParentElement = this._trVigenciaFuturaBalanceRowTdCell1,
                    HelpText = _helpTextAndTitleVigenciaFuturaBalanceLabel,
                    Title = _helpTextAndTitleVigenciaFuturaBalanceLabel,
                    Text = _helpTextAndTitleVigenciaFuturaBalanceLabel
                };
                // The branch runs only when Text is a StringFormatValueWrapper; the plain
                // StringValueWrapper created above takes it only if that type derives from
                // StringFormatValueWrapper.
                if (this._lblVigenciaFuturaBalanceLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> formatValueSentenceOptions = new List<Object>();
                    StringFormatValueWrapper formatValueWrapper = (StringFormatValueWrapper)this._lblVigenciaFuturaBalanceLabel.Text;
                    // One entry is built per format value, in order; for example values "a" and
                    // one without a value give [{Separator:"",Value:"a"},{Separator:"",Value:""}].
                    foreach (IValueWrapper<string> valueWrapper in formatValueWrapper.Values)
                    {
                        formatValueSentenceOptions.Add(new
                        {
                            Separator = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }
                    // The list is written as JSON into an HTML attribute for use on the client
                    // side.
                    this._lblVigenciaFuturaBalanceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValueSentenceOptions);
                }
                this.AddViewElementInstance("VigenciaFuturaBalanceLabel", this._lblVigenciaFuturaBalanceLabel);
            }
        }
        /// <summary>
        /// The MVCViewTableCell instance identified by 'trVigenciaFuturaBalanceRow_tdCell2'.
        /// </summary>
        public virtual void InitializeVigenciaFuturaBalanceRowCell2Element()
        {
            // Like the first cell, this reads the row field for its parent, so it depends on the
            // row having been assigned first.
            if (this._trVigenciaFuturaBalanceRowTdCell2 == null)
            {
                this._trVigenciaFuturaBalanceRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trVigenciaFuturaBalanceRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trVigenciaFuturaBalanceRow
                };
                this._trVigenciaFuturaBalanceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The textbox initializer runs before the add, so the field it sets is populated
                // when it is put into the collection.
                this.InitializeVigenciaFuturaBalanceTextboxElement();
                this._trVigenciaFuturaBalanceRowTdCell2.ChildElements.Add(this._cbxVigenciaFuturaBalanceTextbox);
                this.AddViewElementInstance("VigenciaFuturaBalanceRowCell2", this._trVigenciaFuturaBalanceRowTdCell2);
            }
        }
        #endregion
    }
}
