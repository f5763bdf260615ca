/*
 * Builds, on first request, part of a header table for an edit view: the third cell of row 3, the
 * read-only build-number span in the cell before it, and all of row 4 (a "State" label, a state
 * span and an empty validation cell). Each method fills a backing field only when that field is
 * null. Repeated calls therefore keep the first instance and never rebuild it. Row 4 assigns its
 * own field first, then runs each cell initializer and adds the cell, so every cell links to the
 * finished row as its parent. The two spans read the current catalog on the model: once when they
 * are built, and again whenever their ValueNode delegate is called.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogEditModel>
    {
        /// <summary>
        /// Creates the span that shows the current catalog's build number and ties it to the
        /// model's BuildNumber node. Its parent link reads the row-3 cell-2 field as it stands at
        /// this moment, so that cell must already be built for the link to be set.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell2CurrentBuildElement()
        {
            // The null check makes this a one-time build: once the field is set, later calls
            // change nothing, including Text and NodeId.
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild == null))
            {
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild = new MVCViewSpan(null);
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Controller = this;
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2_spnCurrentBuild";
                // The delegate reads the model each time it is called, so it always returns the
                // current BuildNumber node rather than the one present at build time.
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.ValueNode = () =>
                {
                    return this.Model.CurrentCatalog.Value.BuildNumber;
                }
                ;
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2;
                // Text is fixed here, once. It is the BuildNumber wrapper only when a catalog is
                // present and BuildNumber has a value; otherwise it is null, so a missing catalog
                // gives no text instead of a failed lookup.
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Text = ((IValueWrapper<string>)(((this.Model.CurrentCatalog.HasValue && this.Model.CurrentCatalog.Value.BuildNumber.HasValue) ? this.Model.CurrentCatalog.Value.BuildNumber : null)));
                // This branch runs only when the text is a format wrapper. Each argument becomes
                // an entry with an empty key, and an argument without a value becomes an empty
                // string. For example, two arguments, "A" and one without a value, give [{key:"",
                // value:""}, ...] with values "A" and "" in that order. The list is then
                // serialized into the data-sentencevalues attribute.
                if ((this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentence = ((StringFormatValueWrapper)(this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Text));
                    foreach (IValueWrapper<string> sentenceValue in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)
                        });
                    }
                    this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Gives the BuildNumber node an identifier named after this element's Id, so the
                // node can be traced back to the span. This happens only when a catalog exists and
                // BuildNumber is non-null and enabled; otherwise the node's NodeId is left as it
                // was.
                if ((this.Model.CurrentCatalog.HasValue && (!(this.Model.CurrentCatalog.Value.BuildNumber == null) && this.Model.CurrentCatalog.Value.BuildNumber.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentCatalog.Value.BuildNumber);
                    nodeIdentifier.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2_spnCurrentBuild";
                    this.Model.CurrentCatalog.Value.BuildNumber.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Empty cell styled "Validation" that closes row 3. It has no child collection, and its
        /// parent is whatever the row-3 field holds at this moment.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell3Element()
        {
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 == null))
            {
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 = new MVCViewTableCell(null);
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell3.Controller = this;
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell3.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell3";
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell3.CssClass = "Validation";
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell3.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow3;
            }
        }
        
        /// <summary>
        /// Builds row 4 under the header table and fills it with its three cells in column order:
        /// label, field, validation.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow4Element()
        {
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow4 == null))
            {
                // The row is stored in its field before any cell initializer runs. Each cell
                // copies that field as its ParentElement, so this order is what links the cells to
                // this row and not to null.
                this._fdsDetailsP2GenTblHeaderTableTrRow4 = new MVCViewTableRow(null);
                this._fdsDetailsP2GenTblHeaderTableTrRow4.Controller = this;
                this._fdsDetailsP2GenTblHeaderTableTrRow4.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4";
                this._fdsDetailsP2GenTblHeaderTableTrRow4.ParentElement = this._fdsDetailsP2GenTblHeaderTable;
                // A new collection is created only inside the null guard, so cells are added once.
                // Each initializer fills the field that the following Add reads.
                this._fdsDetailsP2GenTblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();
                this.InitializeDetailsP2GenHeaderTableRow4Cell1Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow4.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell1);
                this.InitializeDetailsP2GenHeaderTableRow4Cell2Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow4.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2);
                this.InitializeDetailsP2GenHeaderTableRow4Cell3Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow4.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell3);
            }
        }
        
        /// <summary>
        /// Label-styled first cell of row 4. Its only child is the "State" label, built just before
        /// it is added.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow4Cell1Element()
        {
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell1 == null))
            {
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell1 = new MVCViewTableCell(null);
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell1.Controller = this;
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell1.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell1";
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell1.CssClass = "Label";
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell1.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow4;
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeStateGenElement();
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell1.ChildElements.Add(this._lblStateGen);
            }
        }
        
        /// <summary>
        /// Creates the static "State" label shown in row 4, cell 1. The string passed to the label
        /// constructor is kept as given.
        /// </summary>
        public virtual void InitializeStateGenElement()
        {
            if ((this._lblStateGen == null))
            {
                // A single wrapper instance serves as help text, title and visible text, so all
                // three show the same string.
                StringValueWrapper _2292168_helpText = new StringValueWrapper("State");
                this._lblStateGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.lblStateGen");
                this._lblStateGen.Controller = this;
                this._lblStateGen.Id = "lblStateGen";
                this._lblStateGen.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell1;
                this._lblStateGen.HelpText = _2292168_helpText;
                this._lblStateGen.Title = _2292168_helpText;
                this._lblStateGen.Text = _2292168_helpText;
                // The serialized-arguments attribute is written only if the label text is a format
                // wrapper. Otherwise the label gets no data-sentencevalues attribute.
                if ((this._lblStateGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentence = ((StringFormatValueWrapper)(this._lblStateGen.Text));
                    foreach (IValueWrapper<string> sentenceValue in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)
                        });
                    }
                    this._lblStateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Field-styled second cell of row 4. It holds the state span.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow4Cell2Element()
        {
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2 == null))
            {
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2 = new MVCViewTableCell(null);
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2.Controller = this;
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell2";
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2.CssClass = "Field";
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow4;
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDetailsP2GenHeaderTableRow4Cell2StateElement();
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState);
            }
        }
        
        /// <summary>
        /// Creates the span that shows the catalog's state and links it to the model's State node,
        /// using the same text, attribute and NodeId steps as the build-number span.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow4Cell2StateElement()
        {
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState == null))
            {
                // Registers the state screen code with AddIfNew, so calling this again, or from
                // another element, does not add it twice.
                this.IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureProfileCatalogState");
                // The span's key ends with State.Value converted to a string. It is computed only
                // at first build, before the HasValue checks used for Text below. A later change
                // to the state does not change this key, because the guarded field is never
                // rebuilt.
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState = new MVCViewSpan("Marketplace.ProcedureProfile.ProcedureProfileCatalogState." + this.Model.CurrentCatalog.Value.State.Value.ToString());
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState.Controller = this;
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell2_spnState";
                // As with the build number, this delegate re-reads the model's State node on every
                // call.
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState.ValueNode = () =>
                {
                    return this.Model.CurrentCatalog.Value.State;
                }
                ;
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2;
                // Text is the State wrapper only when a catalog is present and the state has a
                // value; otherwise it is null.
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState.Text = ((IValueWrapper<string>)(((this.Model.CurrentCatalog.HasValue && this.Model.CurrentCatalog.Value.State.HasValue) ? this.Model.CurrentCatalog.Value.State : null)));
                if ((this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentence = ((StringFormatValueWrapper)(this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState.Text));
                    foreach (IValueWrapper<string> sentenceValue in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)
                        });
                    }
                    this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell2SpnState.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Names the State node after this span's Id, but only for an existing, non-null,
                // enabled state. In any other case the node's NodeId is left untouched.
                if ((this.Model.CurrentCatalog.HasValue && (!(this.Model.CurrentCatalog.Value.State == null) && this.Model.CurrentCatalog.Value.State.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentCatalog.Value.State);
                    nodeIdentifier.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell2_spnState";
                    this.Model.CurrentCatalog.Value.State.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Empty validation cell that ends row 4. It is created with no children, and its parent is
        /// the row-4 field, which is set before this runs.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow4Cell3Element()
        {
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell3 == null))
            {
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell3 = new MVCViewTableCell(null);
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell3.Controller = this;
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell3.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell3";
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell3.CssClass = "Validation";
                this._fdsDetailsP2GenTblHeaderTableTrRow4TdCell3.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow4;
            }
        }
    }
}
