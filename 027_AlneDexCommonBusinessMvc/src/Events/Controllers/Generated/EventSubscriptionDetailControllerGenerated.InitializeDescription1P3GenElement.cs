/*
 * Lazily builds part of the event subscription detail view tree: a disabled description text area
 * and the "Related To" table row with its label, field and validation cells. Each Initialize
 * method creates its element only while the backing field is null, then sets Controller, Id,
 * CssClass and ParentElement. Container methods then create their child collection and call the
 * child initializers in order, adding each field after the call. A parent must be initialized
 * before its children, because ParentElement is read from the parent's field when the child is
 * constructed.
 */
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated {
    
    
    /// <summary>
    /// Controller MVC <see cref="AlneDex.CommonBusiness.Mvc.Events.Controllers.EventSubscriptionDetailController"/>.
    /// </summary>
    public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionDetailModel> {
        
        /// <summary>
        /// Inits the element txaDescription1P3Gen.
        /// </summary>
        public virtual void InitializeDescription1P3GenElement() {
            // This wrapper is created on every call, even when the text area already exists. The
            // one instance is shared by HelpText and Title, so both show the same empty string.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextAndTitleValueControl = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if ((this._txaDescription1P3Gen == null)) {
                // ParentElement below is read from the description cell field at this moment, so
                // that cell must be initialized first or the text area gets a null parent.
                this._txaDescription1P3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("CommonBusiness.Events.EventSubscriptionDetail.txaDescription1P3Gen") {
                        Controller = this,
                        Id = "txaDescription1P3Gen",
                        Name = "txaDescription1P3Gen",
                        ValueNode = delegate () {
                            // The delegate re-reads the model each time it is invoked. Value, set
                            // below, captures the Description node only once, at construction.
                            return this.Model.CurrentEventSub.Value.TaskTemplate.Value.Description;
                        },
                        CssClass = "TinyMCEFenlalioTextArea",
                        Width = new System.Web.UI.WebControls.Unit("100%"),
                        IsEnabled = false,
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell,
                        HelpText = helpTextAndTitleValueControl,
                        Title = helpTextAndTitleValueControl,
                        Value = this.Model.CurrentEventSub.Value.TaskTemplate.Value.Description,
                        MaxLength = 300};
                // The node id is linked only when the subscription and the task template both have
                // values and the Description node is non-null and enabled. The short-circuit &&
                // stops each Value from being read once an earlier HasValue is false.
                if ((this.Model.CurrentEventSub.HasValue && (this.Model.CurrentEventSub.Value.TaskTemplate.HasValue && ((this.Model.CurrentEventSub.Value.TaskTemplate.Value.Description != null) 
                            && this.Model.CurrentEventSub.Value.TaskTemplate.Value.Description.IsEnabled)))) {
                    // The identifier wraps the Description node and takes the same name as the
                    // element's Id and Name. Assigning it to NodeId ties the model node to this
                    // control.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier controlId7 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentEventSub.Value.TaskTemplate.Value.Description);
                    controlId7.Name = "txaDescription1P3Gen";
                    this.Model.CurrentEventSub.Value.TaskTemplate.Value.Description.NodeId = controlId7;
                }
            }
        }
        
        /// <summary>
        /// Inits the element <see cref="Fenlalio.CommonLibrary.MvcLib.Views.MVCView.FdsMessageCreateTaskP1Gen.FdsMessageCreateTaskP2Gen.tblSendMessageTable.trDescriptionRow.tdValidation"/> element.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowValidationElement() {
            // This is a leaf cell with no child collection. It is created only when the field is
            // null, so repeated calls keep the first instance.
            if ((this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdValidation == null)) {
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDescriptionRow_tdValidation",
                        CssClass = "Validation",
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow};
            }
        }
        
        /// <summary>
        /// Inits the element <see cref="Fenlalio.CommonLibrary.MvcLib.Views.MVCView.FdsMessageCreateTaskP1Gen.FdsMessageCreateTaskP2Gen.tblSendMessageTable.trRelatedToRow"/> element.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowElement() {
            if ((this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow == null)) {
                // The row is stored in its field before the cell initializers run. Their
                // ParentElement initializers read this field, and would get null without this
                // order.
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trRelatedToRow",
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTable};
                // The Cells collection must exist before the Add calls below. The order of the Add
                // calls sets the column order: label, field, validation.
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // If the label cell already exists, this call does nothing, and the existing
                // instance is what gets added on the next line.
                this.InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowRelatedToLabelCellElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow.Cells.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell);
                this.InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowRelatedToCellElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow.Cells.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell);
                this.InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowValidationElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow.Cells.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdValidation);
            }
        }
        
        /// <summary>
        /// Inits the element <see cref="Fenlalio.CommonLibrary.MvcLib.Views.MVCView.FdsMessageCreateTaskP1Gen.FdsMessageCreateTaskP2Gen.tblSendMessageTable.trRelatedToRow.tdRelatedToLabelCell"/> element.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowRelatedToLabelCellElement() {
            if ((this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell == null)) {
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trRelatedToRow_tdRelatedToLabelCell",
                        CssClass = "Label",
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow};
                // The child collection is created before the span is initialized so that the Add
                // on the next line has a target.
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRelatedToGenElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell.ChildElements.Add(this._spnRelatedToGen);
            }
        }
        
        /// <summary>
        /// Inits the element spnRelatedToGen.
        /// </summary>
        public virtual void InitializeRelatedToGenElement() {
            if ((this._spnRelatedToGen == null)) {
                // One wrapper holding "Related To" is shared by HelpText, Title and Text, so all
                // three show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextAndTitleandTextValueControl = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Related To");
                this._spnRelatedToGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonBusiness.Events.EventSubscriptionDetail.spnRelatedToGen") {
                        Controller = this,
                        Id = "spnRelatedToGen",
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell,
                        HelpText = helpTextAndTitleandTextValueControl,
                        Title = helpTextAndTitleandTextValueControl,
                        Text = helpTextAndTitleandTextValueControl};
                // This branch runs only when the span's Text is a StringFormatValueWrapper. It
                // turns each format value into an object with an empty originalvalue and the
                // wrapped value as newvalue.
                if ((this._spnRelatedToGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCellSpnRelatedToGenSentencevalues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _spnRelatedToGenHtmlFormat = (this._spnRelatedToGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> frmt in _spnRelatedToGenHtmlFormat.Values) {
                        // A value with HasValue false becomes an empty newvalue. For example, the
                        // values "A" and one with no value give two entries, with newvalues "A"
                        // and "".
                        _fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCellSpnRelatedToGenSentencevalues.Add(new {
                                    originalvalue = string.Empty,
                                    newvalue = (frmt.HasValue ? frmt.Value : string.Empty)});
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                    // data-sentencevalues attribute, in the same order as the format values.
                    this._spnRelatedToGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCellSpnRelatedToGenSentencevalues);
                }
            }
        }
        
        /// <summary>
        /// Inits the element <see cref="Fenlalio.CommonLibrary.MvcLib.Views.MVCView.FdsMessageCreateTaskP1Gen.FdsMessageCreateTaskP2Gen.tblSendMessageTable.trRelatedToRow.tdRelatedToCell"/> element.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowRelatedToCellElement() {
            if ((this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell == null)) {
                // This field cell is the parent of the select. It is stored before
                // InitializeRelatedToElement runs so the select's ParentElement is not null.
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trRelatedToRow_tdRelatedToCell",
                        CssClass = "Field",
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow};
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This is called after ChildElements is created. Whether the select is new or
                // already exists, the instance in _selRelatedTo is added.
                this.InitializeRelatedToElement();
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell.ChildElements.Add(this._selRelatedTo);
            }
        }
        
        /// <summary>
        /// Inits the element selRelatedTo.
        /// </summary>
        public virtual void InitializeRelatedToElement() {
            // As in the text area, this empty wrapper is built on every call and is shared by
            // HelpText and Title.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextAndTitleValueControl = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if ((this._selRelatedTo == null)) {
                // The select is created disabled, with LoadMSDropdownScript off and the drop-down
                // orientation left to Auto.
                this._selRelatedTo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("CommonBusiness.Events.EventSubscriptionDetail.selRelatedTo") {
                        Controller = this,
                        Id = "selRelatedTo",
                        Name = "selRelatedTo",
                        ValueNode = delegate () {
                            // The delegate reads TaskRelatedTo from the model when invoked, not
                            // when the select is built.
                            return this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo;
                        },
                        IsEnabled = false,
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell,
                        HelpText = helpTextAndTitleValueControl,
                        Title = helpTextAndTitleValueControl,
                        LoadMSDropdownScript = false,
                        DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto};
                // Options come from Model.TaskRelations, one per item, through the delegate. The
                // screen code is the prefix plus the enum name, Text is the enum name, and Value
                // is its integer. For example, a member named X with integer 2 gives code
                // "CommonBusiness.Events.TaskRelatedTo.X", text "X" and value "2".
                this._selRelatedTo.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.CommonBusiness.Mvc.Events.Models.TaskRelatedToValueNode, System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.TaskRelatedToDataContract>>(this.Model.TaskRelations, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionCreator<AlneDex.CommonBusiness.Mvc.Events.Models.TaskRelatedToValueNode>(delegate (AlneDex.CommonBusiness.Mvc.Events.Models.TaskRelatedToValueNode itemRelatedTo) {
                                // Selected is computed as each option is created. It is true only
                                // when the template's TaskRelatedTo has a value equal to this
                                // item's value, so at most the matching options are marked.
                                return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonBusiness.Events.TaskRelatedTo." + itemRelatedTo.Value.ToString()) {
                                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemRelatedTo.Value.ToString()),
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)(itemRelatedTo.Value)).ToString()),
                                        Selected = (this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.HasValue 
                                                    && this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.Value.Equals(itemRelatedTo.Value))};
                            }));
                // AddIfNew registers the TaskRelatedTo screen code on the controller. Running this
                // initializer again does not change the list once the code is present.
                this.IncludedScreenCodes.AddIfNew("CommonBusiness.Events.TaskRelatedTo");
                // This is the same guard as for the description. The node id is linked only when
                // the subscription and the template have values and the TaskRelatedTo node is
                // non-null and enabled.
                if ((this.Model.CurrentEventSub.HasValue 
                            && (this.Model.CurrentEventSub.Value.TaskTemplate.HasValue 
                            && ((this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo != null) 
                            && this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.IsEnabled)))) {
                    // The identifier is named "selRelatedTo", matching the select's Id and Name.
                    // It is stored on the TaskRelatedTo node to link it to this control.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier controlId8 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo);
                    controlId8.Name = "selRelatedTo";
                    this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.NodeId = controlId8;
                }
            }
        }
        
        /// <summary>
        /// Inits the element <see cref="Fenlalio.CommonLibrary.MvcLib.Views.MVCView.FdsMessageCreateTaskP1Gen.FdsMessageCreateTaskP2Gen.tblSendMessageTable.trRelatedToRow.tdValidation"/> element.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowValidationElement() {
            // The row initializer calls this third, after the label and field cells, so this cell
            // is the last column of the Related To row.
            if ((this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdValidation == null)) {
                this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trRelatedToRow_tdValidation",
                        CssClass = "Validation",
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow};
            }
        }
    }
}
#pragma warning restore 1591
