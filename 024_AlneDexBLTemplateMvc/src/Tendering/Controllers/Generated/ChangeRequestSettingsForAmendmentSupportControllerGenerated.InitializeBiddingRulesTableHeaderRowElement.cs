/*
 * Builds the header row of the bidding-rules table as a small tree of view elements, each created
 * once and cached in its own field. The row initializer creates the row and gives it a visibility
 * rule computed from the current amendment's settings. It then links the row to the table field
 * and calls the three cell initializers in order, adding each cell to the row. The first cell
 * holds a label and a hidden field bound to a model node. The other two cells stay empty. Every
 * initializer registers its element by name as its last step, and a null guard makes repeated
 * calls do nothing.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        public virtual void InitializeBiddingRulesTableHeaderRowElement()
        {
            // The null guard makes initialization idempotent: once the row exists, nothing below
            // runs again, so changing the setup here has no effect on an already built instance.
            if ((null == _trBiddingRulesTableHeaderRow))
            {
                this._trBiddingRulesTableHeaderRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trBiddingRulesTableHeaderRow.Controller = this;
                this._trBiddingRulesTableHeaderRow.Id = "trBiddingRulesTableHeaderRow";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tmpViewElement = this._trBiddingRulesTableHeaderRow;
                // The visibility rule is a delegate, so it is evaluated each time IsVisible is
                // read rather than once here, and it follows later changes to the amendment. For
                // example, with variant bids hidden and set to true, the row shows if any one of
                // the partial, extra, alternative, bundle, split or volume-discount settings is
                // visible.
                _tmpViewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
                {
                    // Because of the grouping, a visible AcceptVariantBids alone is enough to show
                    // the row, whatever its value. The partial-bids branch, like the ones below,
                    // also needs variant bids to be set to true.
                    if ((this.Model.CurrentAmendment.Value.AcceptVariantBids.IsVisible || 
                        (this.Model.CurrentAmendment.Value.AcceptPartialBids.IsVisible && 
                        (this.Model.CurrentAmendment.Value.AcceptVariantBids.HasValue && 
                        (true == this.Model.CurrentAmendment.Value.AcceptVariantBids.Value)))))
                    {
                        return true;
                    }
                    if ((this.Model.CurrentAmendment.Value.AcceptExtraItems.IsVisible && 
                        this.Model.CurrentAmendment.Value.AcceptVariantBids.HasValue && 
                        (true == this.Model.CurrentAmendment.Value.AcceptVariantBids.Value)))
                    {
                        return true;
                    }
                    if ((this.Model.CurrentAmendment.Value.AcceptAlternativeItems.IsVisible && 
                        this.Model.CurrentAmendment.Value.AcceptVariantBids.HasValue && 
                        (true == this.Model.CurrentAmendment.Value.AcceptVariantBids.Value)))
                    {
                        return true;
                    }
                    if ((this.Model.CurrentAmendment.Value.AcceptBundleItems.IsVisible && 
                        this.Model.CurrentAmendment.Value.AcceptVariantBids.HasValue && 
                        (true == this.Model.CurrentAmendment.Value.AcceptVariantBids.Value)))
                    {
                        return true;
                    }
                    if ((this.Model.CurrentAmendment.Value.AcceptSplitItems.IsVisible && 
                        this.Model.CurrentAmendment.Value.AcceptVariantBids.HasValue && 
                        (true == this.Model.CurrentAmendment.Value.AcceptVariantBids.Value)))
                    {
                        return true;
                    }
                    if ((this.Model.CurrentAmendment.Value.AcceptVolumeDiscount.IsVisible && 
                        this.Model.CurrentAmendment.Value.AcceptVariantBids.HasValue && 
                        (true == this.Model.CurrentAmendment.Value.AcceptVariantBids.Value)))
                    {
                        return true;
                    }
                    // Unlike the earlier checks, this one only needs AcceptVariantBids to have a
                    // value, so with AwardsByArticle visible the row shows even when variant bids
                    // is false. If it has no value and no earlier check passed, the row is hidden.
                    return (this.Model.CurrentAmendment.Value.AwardsByArticle.IsVisible && this.Model.CurrentAmendment.Value.AcceptVariantBids.HasValue);
                });
                // The parent link takes whatever _tblBiddingRulesTable holds at the moment of this
                // call.
                _tmpViewElement.ParentElement = this._tblBiddingRulesTable;
                // The cell collection is created before any cell is added, and the cells go in as
                // 1, 2, 3.
                this._trBiddingRulesTableHeaderRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer sets its ParentElement from _trBiddingRulesTableHeaderRow,
                // which is assigned above. A cell built before the row would keep a null parent,
                // because its own null guard stops it from ever being set up again.
                this.InitializeBiddingRulesTableHeaderRowCell1Element();
                this._trBiddingRulesTableHeaderRow.Cells.Add(this._trBiddingRulesTableHeaderRowTdCell1);
                this.InitializeBiddingRulesTableHeaderRowCell2Element();
                this._trBiddingRulesTableHeaderRow.Cells.Add(this._trBiddingRulesTableHeaderRowTdCell2);
                this.InitializeBiddingRulesTableHeaderRowCell3Element();
                this._trBiddingRulesTableHeaderRow.Cells.Add(this._trBiddingRulesTableHeaderRowTdCell3);
                // Registration comes last, so the row is registered with its visibility rule,
                // parent and all three cells already in place.
                this.AddViewElementInstance("BiddingRulesTableHeaderRow", this._trBiddingRulesTableHeaderRow);
            }
        }
        
        public virtual void InitializeBiddingRulesTableHeaderRowCell1Element()
        {
            if ((null == _trBiddingRulesTableHeaderRowTdCell1))
            {
                this._trBiddingRulesTableHeaderRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trBiddingRulesTableHeaderRowTdCell1.Controller = this;
                this._trBiddingRulesTableHeaderRowTdCell1.Id = "trBiddingRulesTableHeaderRow_tdCell1";
                // The three cells get the classes Label, Field and Validation. Only this first
                // cell gets child elements.
                this._trBiddingRulesTableHeaderRowTdCell1.CssClass = "Label";
                this._trBiddingRulesTableHeaderRowTdCell1.ParentElement = this._trBiddingRulesTableHeaderRow;
                this._trBiddingRulesTableHeaderRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child is initialized before it is added, so the collection receives the
                // cached instance and not null.
                this.InitializeTheseBiddingRulesAreAllowedGenElement();
                this._trBiddingRulesTableHeaderRowTdCell1.ChildElements.Add(this._lblTheseBiddingRulesAreAllowedGen);
                this.InitializeBiddingRulesTableHeaderRowCell1HiddenHideTheseBiddingRulesAreAllowedElement();
                this._trBiddingRulesTableHeaderRowTdCell1.ChildElements.Add(this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed);
                this.AddViewElementInstance("BiddingRulesTableHeaderRowCell1", this._trBiddingRulesTableHeaderRowTdCell1);
            }
        }
        
        public virtual void InitializeTheseBiddingRulesAreAllowedGenElement()
        {
            if ((null == _lblTheseBiddingRulesAreAllowedGen))
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same fixed sentence.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tmpViewElementText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("These bidding rules are allowed:");
                // The constructor argument is a dotted resource-style key, separate from the
                // element Id set below.
                this._lblTheseBiddingRulesAreAllowedGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblTheseBiddingRulesAreAllowedGen");
                this._lblTheseBiddingRulesAreAllowedGen.Controller = this;
                this._lblTheseBiddingRulesAreAllowedGen.Id = "lblTheseBiddingRulesAreAllowedGen";
                this._lblTheseBiddingRulesAreAllowedGen.ParentElement = this._trBiddingRulesTableHeaderRowTdCell1;
                this._lblTheseBiddingRulesAreAllowedGen.HelpText = _tmpViewElementText;
                this._lblTheseBiddingRulesAreAllowedGen.Title = _tmpViewElementText;
                this._lblTheseBiddingRulesAreAllowedGen.Text = _tmpViewElementText;
                // This branch runs only when Text is a format wrapper. It turns each format
                // argument into an entry with an empty key and the argument's value, using an
                // empty string when the argument has no value. The list is then serialized into
                // the data-sentencevalues HTML attribute.
                if (this._lblTheseBiddingRulesAreAllowedGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> instructionList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpStringFormat = this._lblTheseBiddingRulesAreAllowedGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> arg in tmpStringFormat.Values)
                    {
                        instructionList.Add(new { key = string.Empty, value = arg.HasValue ? arg.Value : string.Empty});
                    }
                    this._lblTheseBiddingRulesAreAllowedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(instructionList);
                }
                this.AddViewElementInstance("TheseBiddingRulesAreAllowedGen", this._lblTheseBiddingRulesAreAllowedGen);
            }
        }
        
        public virtual void InitializeBiddingRulesTableHeaderRowCell1HiddenHideTheseBiddingRulesAreAllowedElement()
        {
            if ((null == _trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed))
            {
                // The hidden field carries the model's HideTheseBiddingRulesAreAllowed node inside
                // the first header cell.
                this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null);
                this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed.Controller = this;
                this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed.Id = "trBiddingRulesTableHeaderRow_tdCell1_hdnHiddenHideTheseBiddingRulesAreAllowed";
                this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed.Name = "trBiddingRulesTableHeaderRow_tdCell1_hdnHiddenHideTheseBiddingRulesAreAllowed";
                // ValueNode is a delegate that looks up the model node each time it is called.
                // Value, set below, holds the node that exists at initialization.
                this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed.ValueNode = () => this.Model.HideTheseBiddingRulesAreAllowed;
                this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed.ParentElement = this._trBiddingRulesTableHeaderRowTdCell1;
                this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed.Value = this.Model.HideTheseBiddingRulesAreAllowed;
                // A node identifier is attached only when the node exists and is enabled. A null
                // or disabled node keeps whatever NodeId it already had.
                if (((null != (this.Model.HideTheseBiddingRulesAreAllowed)) 
                            && this.Model.HideTheseBiddingRulesAreAllowed.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _tmpViewElement_nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.HideTheseBiddingRulesAreAllowed);
                    // The identifier's name is the same string as the hidden field's Id and Name,
                    // which ties the model node to this input.
                    _tmpViewElement_nodeId.Name = "trBiddingRulesTableHeaderRow_tdCell1_hdnHiddenHideTheseBiddingRulesAreAllowed";
                    this.Model.HideTheseBiddingRulesAreAllowed.NodeId = _tmpViewElement_nodeId;
                }
                this.AddViewElementInstance("BiddingRulesTableHeaderRowCell1HiddenHideTheseBiddingRulesAreAllowed", this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed);
            }
        }
        
        public virtual void InitializeBiddingRulesTableHeaderRowCell2Element()
        {
            if ((null == _trBiddingRulesTableHeaderRowTdCell2))
            {
                // This cell is created without child elements, so it renders only what its Field
                // class and its own settings give it.
                this._trBiddingRulesTableHeaderRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trBiddingRulesTableHeaderRowTdCell2.Controller = this;
                this._trBiddingRulesTableHeaderRowTdCell2.Id = "trBiddingRulesTableHeaderRow_tdCell2";
                this._trBiddingRulesTableHeaderRowTdCell2.CssClass = "Field";
                this._trBiddingRulesTableHeaderRowTdCell2.ParentElement = this._trBiddingRulesTableHeaderRow;
                this.AddViewElementInstance("BiddingRulesTableHeaderRowCell2", this._trBiddingRulesTableHeaderRowTdCell2);
            }
        }
        
        public virtual void InitializeBiddingRulesTableHeaderRowCell3Element()
        {
            if ((null == _trBiddingRulesTableHeaderRowTdCell3))
            {
                // Like the second cell, this Validation cell gets no children here and shares the
                // same header row as its parent.
                this._trBiddingRulesTableHeaderRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trBiddingRulesTableHeaderRowTdCell3.Controller = this;
                this._trBiddingRulesTableHeaderRowTdCell3.Id = "trBiddingRulesTableHeaderRow_tdCell3";
                this._trBiddingRulesTableHeaderRowTdCell3.CssClass = "Validation";
                this._trBiddingRulesTableHeaderRowTdCell3.ParentElement = this._trBiddingRulesTableHeaderRow;
                // Registration is the last step, after the class and parent link are set, as in
                // every initializer in this set.
                this.AddViewElementInstance("BiddingRulesTableHeaderRowCell3", this._trBiddingRulesTableHeaderRowTdCell3);
            }
        }
    }
}

#pragma warning restore 1591
