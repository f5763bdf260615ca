namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Class holding generated elements for AwardObjectionReplySupportController.
    /// </summary>
    public abstract partial class AwardObjectionReplySupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> {
        
        /// <summary>
        /// Builds the decision radio group once and caches it in _rdbgObjectionDecision, so later
        /// calls do nothing. ParentElement takes whatever
        /// _tblObjectionReplyTableTrDecisionRowTdCell2 holds at this moment, so that cell should be
        /// initialized first or the group gets a null parent.
        /// </summary>
        public virtual void InitializeObjectionDecisionElement() {
            if ((this._rdbgObjectionDecision == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup renderClass = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup(null);
                renderClass.Controller = this;
                renderClass.Id = @"rdbgObjectionDecision";
                renderClass.Name = @"rdbgObjectionDecision";
                // Because ValueNode is a lambda, the model's current decision State is read each
                // time the renderer asks for it, not once here during initialization.
                renderClass.ValueNode = () => {
                    return this.Model.CurrentObjectionDecision.Value.State;
                };
                // The group is marked not enabled no matter what the model node's own IsEnabled
                // says. That flag is consulted below only to decide whether a NodeId is assigned.
                renderClass.IsEnabled = false;
                renderClass.ParentElement = this._tblObjectionReplyTableTrDecisionRowTdCell2;
                this._rdbgObjectionDecision = renderClass;
                // The options come from Model.ObjectionDecisions. The creator turns each value
                // node in that collection into one radio button through the lambda below.
                AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionStateValueNodeCollection it = this.Model.ObjectionDecisions;
                this._rdbgObjectionDecision.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionStateValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionStateDataContract>>(it, (AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionStateValueNode itemObjectionDecision) => {
                    // Each button gets a resource key made of the screen-code prefix plus the enum
                    // member name. Its Text is that name, and its Value is the member's underlying
                    // integer; a member with underlying value 2 posts "2". A button is checked
                    // only when the current State has a value equal to the item's value, so a null
                    // State leaves every button unchecked.
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton(("Marketplace.Tendering.ObjectionDecisionState." + itemObjectionDecision.Value.ToString())) {
                            Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemObjectionDecision.Value.ToString()),
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)(itemObjectionDecision.Value.Value)).ToString()),
                            Checked = (((bool)(this.Model.CurrentObjectionDecision.Value.State.HasValue)) 
                                        && ((bool)(this.Model.CurrentObjectionDecision.Value.State.Value.Equals(itemObjectionDecision.Value))))};
                });
                // This registers the same prefix that each button key above starts with. AddIfNew
                // keeps repeated initializations from adding it twice.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ObjectionDecisionState");
                // A NodeId is attached only when a current decision exists, its State node is
                // non-null and that node is enabled. Otherwise the model node is left without an
                // identifier.
                if (((bool)(this.Model.CurrentObjectionDecision.HasValue) 
                            && ((bool)(!object.ReferenceEquals(this.Model.CurrentObjectionDecision.Value.State, null) 
                                && this.Model.CurrentObjectionDecision.Value.State.IsEnabled)))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentObjectionDecision.Value.State);
                    // The identifier carries the group's Name, which ties the model State node to
                    // the rendered rdbgObjectionDecision element.
                    nodeId.Name = @"rdbgObjectionDecision";
                    this.Model.CurrentObjectionDecision.Value.State.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Creates the third decision-row cell, styled "Validation", with no child elements. Its
        /// parent is whatever _tblObjectionReplyTableTrDecisionRow holds when this runs.
        /// </summary>
        public virtual void InitializeObjectionReplyTableDecisionRowCell3Element() {
            if ((this._tblObjectionReplyTableTrDecisionRowTdCell3 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell renderClass = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                renderClass.Controller = this;
                renderClass.Id = @"tblObjectionReplyTable_trDecisionRow_tdCell3";
                renderClass.CssClass = @"Validation";
                renderClass.ParentElement = this._tblObjectionReplyTableTrDecisionRow;
                this._tblObjectionReplyTableTrDecisionRowTdCell3 = renderClass;
            }
        }
        
        /// <summary>
        /// Builds the target row and then its three cells in order. Cell1, Cell2 and Cell3 are
        /// added in that sequence, which fixes the column order.
        /// </summary>
        public virtual void InitializeObjectionReplyTableTargetRowElement() {
            if ((this._tblObjectionReplyTableTrTargetRow == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow renderClass = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                renderClass.Controller = this;
                renderClass.Id = @"tblObjectionReplyTable_trTargetRow";
                renderClass.ParentElement = this._tblObjectionReplyTable;
                // The row is stored in its field before the cell initializers run, because each
                // cell reads this field as its ParentElement.
                this._tblObjectionReplyTableTrTargetRow = renderClass;
                this._tblObjectionReplyTableTrTargetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each Initialize call fills its cell field just before the matching Add. If a
                // cell already existed, the cached instance is added instead of a new one.
                this.InitializeObjectionReplyTableTargetRowCell1Element();
                this._tblObjectionReplyTableTrTargetRow.Cells.Add(this._tblObjectionReplyTableTrTargetRowTdCell1);
                this.InitializeObjectionReplyTableTargetRowCell2Element();
                this._tblObjectionReplyTableTrTargetRow.Cells.Add(this._tblObjectionReplyTableTrTargetRowTdCell2);
                this.InitializeObjectionReplyTableTargetRowCell3Element();
                this._tblObjectionReplyTableTrTargetRow.Cells.Add(this._tblObjectionReplyTableTrTargetRowTdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label cell, styled "Label", of the target row and places the recipients
        /// label in it.
        /// </summary>
        public virtual void InitializeObjectionReplyTableTargetRowCell1Element() {
            if ((this._tblObjectionReplyTableTrTargetRowTdCell1 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell renderClass = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                renderClass.Controller = this;
                renderClass.Id = @"tblObjectionReplyTable_trTargetRow_tdCell1";
                renderClass.CssClass = @"Label";
                renderClass.ParentElement = this._tblObjectionReplyTableTrTargetRow;
                // The cell is stored before InitializeRecipientsGenElement runs, so the label
                // picks up this cell as its parent.
                this._tblObjectionReplyTableTrTargetRowTdCell1 = renderClass;
                this._tblObjectionReplyTableTrTargetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRecipientsGenElement();
                this._tblObjectionReplyTableTrTargetRowTdCell1.ChildElements.Add(this._lblRecipientsGen);
            }
        }
        
        /// <summary>
        /// Creates the recipients label once, keyed by its resource name and caches it in
        /// _lblRecipientsGen.
        /// </summary>
        public virtual void InitializeRecipientsGenElement() {
            if ((this._lblRecipientsGen == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Recipients" string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sharedPropertyValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Recipients");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel renderClass = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardObjectionReply.lblRecipientsGen");
                renderClass.Controller = this;
                renderClass.Id = @"lblRecipientsGen";
                renderClass.ParentElement = this._tblObjectionReplyTableTrTargetRowTdCell1;
                renderClass.HelpText = sharedPropertyValue;
                renderClass.Title = sharedPropertyValue;
                renderClass.Text = sharedPropertyValue;
                this._lblRecipientsGen = renderClass;
                // This branch runs only when Text is a StringFormatValueWrapper. It then collects
                // one entry per format value, in order, into a list.
                if ((this._lblRecipientsGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> formatSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textFormatStringValueWrapper = (this._lblRecipientsGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in textFormatStringValueWrapper.Values) {
                        // Each entry has an empty lblKey. A wrapper without a value contributes an
                        // empty string rather than null.
                        formatSentenceValues.Add(new {
                                    lblKey = string.Empty,
                                    lblValue = ((bool)(wrapper.HasValue) ? wrapper.Value : string.Empty)});
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, which
                    // carries the format values alongside the rendered label.
                    this._lblRecipientsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the field cell, styled "Field", of the target row. It holds the decision-targets
        /// select built by InitializeDecisionTargetsElement.
        /// </summary>
        public virtual void InitializeObjectionReplyTableTargetRowCell2Element() {
            if ((this._tblObjectionReplyTableTrTargetRowTdCell2 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell renderClass = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                renderClass.Controller = this;
                renderClass.Id = @"tblObjectionReplyTable_trTargetRow_tdCell2";
                renderClass.CssClass = @"Field";
                renderClass.ParentElement = this._tblObjectionReplyTableTrTargetRow;
                // The cell is assigned before InitializeDecisionTargetsElement runs, so the select
                // can take this cell as its parent.
                this._tblObjectionReplyTableTrTargetRowTdCell2 = renderClass;
                this._tblObjectionReplyTableTrTargetRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeDecisionTargetsElement();
                this._tblObjectionReplyTableTrTargetRowTdCell2.ChildElements.Add(this._selDecisionTargets);
            }
        }
    }
}
