/*
 * Builds part of a server-side tree of view elements for the amendment settings form. The tree
 * covers a label, a Yes/No radio group and a validation cell for the price-boundaries-per-lot row,
 * plus the lots wrapper div with its content table and first row. Each initializer builds its
 * element only while the backing field is null, so repeated calls reuse one instance. A parent
 * creates its child collection, calls the child's initializer and then adds the filled field.
 * ParentElement takes whatever the parent field holds at that moment, so parents should be built
 * first. Each element is registered under a string key.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {

    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    
    /// <summary>
    ///Generated controller base class for the ChangeRequestSettingsForAmendmentSupport controller.
    ///</summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel> { 
        
        /// <summary>
        /// MVC GENERATED CODE. PLEASE DO NOT CHANGE MANUALLY.
        /// Initializes the MVCViewElement instance with ID DefinePriceBoundariesPerLotGen.
        /// </summary>
        public virtual void InitializeDefinePriceBoundariesPerLotGenElement() {
            // The null guard makes this idempotent; a second call neither rebuilds the label nor
            // registers it twice.
            if ((this._lblDefinePriceBoundariesPerLotGen == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper title = new StringValueWrapper("Define Price Boundaries Per Lot?");
                this._lblDefinePriceBoundariesPerLotGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDefinePriceBoundariesPerLotGen") {
                        Controller = this,
                        Id = "lblDefinePriceBoundariesPerLotGen",
                        ParentElement = this._trPriceBoundariesPerLotTdCell1,
                        HelpText = title,
                        Title = title,
                        Text = title};
                // This runs only when Text is a format wrapper. Each placeholder value is
                // serialized for client-side use, and unset values become empty strings. For
                // example, values "3" and an unset wrapper give
                // [{name:"",value:"3"},{name:"",value:""}].
                if ((this._lblDefinePriceBoundariesPerLotGen.Text is StringFormatValueWrapper)) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatWrapper = (this._lblDefinePriceBoundariesPerLotGen.Text as StringFormatValueWrapper);
                    // The list keeps the order of formatWrapper.Values, so positions match the
                    // placeholders.
                    foreach (IValueWrapper<string> wrapper in formatWrapper.Values) {
                        values.Add(new {
                                    name = string.Empty, 
                                    value = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    // The list is serialized as JSON encoded for use inside an HTML attribute.
                    this._lblDefinePriceBoundariesPerLotGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Registration happens after all attributes are set, so the registered instance is
                // complete.
                this.AddViewElementInstance("DefinePriceBoundariesPerLotGen", this._lblDefinePriceBoundariesPerLotGen);
            }
        }
        
        /// <summary>
        /// MVC GENERATED CODE. PLEASE DO NOT CHANGE MANUALLY.
        /// Initializes the MVCViewElement instance with ID PriceBoundariesPerLotCell2.
        /// </summary>
        public virtual void InitializePriceBoundariesPerLotCell2Element() {
            // This is the "Field" cell of the row; its only child is the radio group.
            if ((this._trPriceBoundariesPerLotTdCell2 == null)) {
                this._trPriceBoundariesPerLotTdCell2 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "trPriceBoundariesPerLot_tdCell2",
                        CssClass = "Field",
                        ParentElement = this._trPriceBoundariesPerLot};
                this._trPriceBoundariesPerLotTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before Add, otherwise a null field would be added
                // to ChildElements.
                this.InitializePriceBoundariesPerLot1P2GenElement();
                this._trPriceBoundariesPerLotTdCell2.ChildElements.Add(this._rdbgPriceBoundariesPerLot1P2Gen);
                this.AddViewElementInstance("PriceBoundariesPerLotCell2", this._trPriceBoundariesPerLotTdCell2);
            }
        }
        
        /// <summary>
        /// MVC GENERATED CODE. PLEASE DO NOT CHANGE MANUALLY.
        /// Initializes the MVCViewElement instance with ID PriceBoundariesPerLot1P2Gen.
        /// </summary>
        public virtual void InitializePriceBoundariesPerLot1P2GenElement() {
            if ((this._rdbgPriceBoundariesPerLot1P2Gen == null)) {
                StringValueWrapper associatedHelp = new StringValueWrapper("");
                // The registration key ("PriceBoundariesPerLot1P2Gen") differs from this Id. The
                // Id is the name used for ViewData and the node identifier below.
                this._rdbgPriceBoundariesPerLot1P2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgPriceBoundariesPerLotFalseText") {
                        Controller = this,
                        Id = "rdbgPriceBoundariesPerLot", 
                        Name = "PriceBoundariesPerLot", 
                        ValueNode = delegate() {
                            // ValueNode is a delegate, so the model node is read each time it is
                            // evaluated, not fixed at construction. It assumes CurrentAmendment
                            // has a value and that the value is a RequestAmendmentModelGenerated.
                            return ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).PriceBoundariesPerLot;
                        },
                        HelpText = associatedHelp,
                        Title = associatedHelp};
                // A click sends an Ajax GET to OnPriceBoundariesPerLotChanged in the Tendering
                // area while the form is blocked. The argument priceBoundariesPerLot carries the
                // group's value, URI-encoded.
                this._rdbgPriceBoundariesPerLot1P2Gen.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = "Tendering", ControllerName = "ChangeRequestSettingsForAmendmentSupport", ActionName = "OnPriceBoundariesPerLotChanged", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {Name = "priceBoundariesPerLot", Value = new MVCViewFormElementArgumentValue() {Element = delegate () {
                                                    // The field is already assigned when this trigger is
                                                    // added, so the delegate resolves to this same radio
                                                    // group.
                                                    return this._rdbgPriceBoundariesPerLot1P2Gen;
                                                }
                                                , AddEncodeUri = true}}})});
                // The item creator builds the Yes and No options bound to the
                // PriceBoundariesPerLot node. The two resource keys supply localized text for the
                // true and false options. Like ValueNode, this reads CurrentAmendment.Value
                // without a HasValue check.
                this._rdbgPriceBoundariesPerLot1P2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgPriceBoundariesPerLot1P2Gen, this.Model.CurrentAmendment.Value.PriceBoundariesPerLot, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgPriceBoundariesPerLotTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgPriceBoundariesPerLotFalseText");
                // A node identifier is attached only when the amendment exists, its node is
                // non-null and the node is enabled. In any other case the node's NodeId is left as
                // it was.
                if (((this.Model.CurrentAmendment.HasValue && (this.Model.CurrentAmendment.Value.PriceBoundariesPerLot != null)) 
                            && this.Model.CurrentAmendment.Value.PriceBoundariesPerLot.IsEnabled)) {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.PriceBoundariesPerLot);
                    // The identifier name matches the group's Id and the ViewData key, tying the
                    // model node to this element.
                    identifier.Name = "rdbgPriceBoundariesPerLot";
                    this.Model.CurrentAmendment.Value.PriceBoundariesPerLot.NodeId = identifier;
                }
                // The view can fetch the group from ViewData under the same name as its Id.
                this.ViewData["rdbgPriceBoundariesPerLot"] = this._rdbgPriceBoundariesPerLot1P2Gen;
                // The action is named in "Controller.Action" form and passed together with the
                // group it applies to.
                this.GetServiceActionConfiguration(new string[] {
                            "ChangeRequestSettingsForAmendmentSupport.OnPriceBoundariesPerLotChanged"}, this._rdbgPriceBoundariesPerLot1P2Gen);
                this.AddViewElementInstance("PriceBoundariesPerLot1P2Gen", this._rdbgPriceBoundariesPerLot1P2Gen);
            }
        }
        
        /// <summary>
        /// MVC GENERATED CODE. PLEASE DO NOT CHANGE MANUALLY.
        /// Initializes the MVCViewElement instance with ID PriceBoundariesPerLotCell3.
        /// </summary>
        public virtual void InitializePriceBoundariesPerLotCell3Element() {
            // The "Validation" cell has no children. It is registered so it can be found by key
            // like the other cells.
            if ((this._trPriceBoundariesPerLotTdCell3 == null)) {
                this._trPriceBoundariesPerLotTdCell3 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "trPriceBoundariesPerLot_tdCell3",
                        CssClass = "Validation",
                        ParentElement = this._trPriceBoundariesPerLot};
                this.AddViewElementInstance("PriceBoundariesPerLotCell3", this._trPriceBoundariesPerLotTdCell3);
            }
        }
        
        /// <summary>
        /// MVC GENERATED CODE. PLEASE DO NOT CHANGE MANUALLY.
        /// Initializes the MVCViewElement instance with ID LotsWrapper.
        /// </summary>
        public virtual void InitializeLotsWrapperElement() {
            // The wrapper div hangs under _fdsLotsList and holds only the lots content table.
            if ((this._divLotsWrapper == null)) {
                this._divLotsWrapper = new MVCViewDiv() {
                        Controller = this,
                        Id = "divLotsWrapper",
                        ParentElement = this._fdsLotsList};
                this._divLotsWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeLotsWrapperLotsContentTableElement();
                this._divLotsWrapper.ChildElements.Add(this._divLotsWrapperTblLotsContentTable);
                this.AddViewElementInstance("LotsWrapper", this._divLotsWrapper);
            }
        }
        
        /// <summary>
        /// MVC GENERATED CODE. PLEASE DO NOT CHANGE MANUALLY.
        /// Initializes the MVCViewElement instance with ID LotsWrapperLotsContentTable.
        /// </summary>
        public virtual void InitializeLotsWrapperLotsContentTableElement() {
            if ((this._divLotsWrapperTblLotsContentTable == null)) {
                this._divLotsWrapperTblLotsContentTable = new MVCViewTable() {
                        Controller = this,
                        Id = "divLotsWrapper_tblLotsContentTable",
                        CssClass = "Form",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate () {
                                // object.Equals compares the boxed value with true, so a value
                                // that is present but false yields false.
                                return (((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).DefineLots.HasValue && object.Equals(((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).DefineLots.Value, true));
                            }), 
                        ParentElement = this._divLotsWrapper};
                this._divLotsWrapperTblLotsContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in the order Row1 then Row2, and that order is kept in
                // ChildElements.
                this.InitializeLotsWrapperLotsContentTableRow1Element();
                this._divLotsWrapperTblLotsContentTable.ChildElements.Add(this._divLotsWrapperTblLotsContentTableTrRow1);
                this.InitializeLotsWrapperLotsContentTableRow2Element();
                this._divLotsWrapperTblLotsContentTable.ChildElements.Add(this._divLotsWrapperTblLotsContentTableTrRow2);
                this.AddViewElementInstance("LotsWrapperLotsContentTable", this._divLotsWrapperTblLotsContentTable);
            }
        }
        
        /// <summary>
        /// MVC GENERATED CODE. PLEASE DO NOT CHANGE MANUALLY.
        /// Initializes the MVCViewElement instance with ID LotsWrapperLotsContentTableRow1.
        /// </summary>
        public virtual void InitializeLotsWrapperLotsContentTableRow1Element() {
            if ((this._divLotsWrapperTblLotsContentTableTrRow1 == null)) {
                this._divLotsWrapperTblLotsContentTableTrRow1 = new MVCViewTableRow() {
                        Controller = this,
                        Id = "divLotsWrapper_tblLotsContentTable_trRow1",
                        ParentElement = this._divLotsWrapperTblLotsContentTable};
                // Rows keep their cells in a dedicated Cells collection rather than in
                // ChildElements; the cell initializers fill it in the order Cell0, Cell1.
                this._divLotsWrapperTblLotsContentTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeLotsWrapperLotsContentTableRow1Cell0Element();
                this._divLotsWrapperTblLotsContentTableTrRow1.Cells.Add(this._divLotsWrapperTblLotsContentTableTrRow1TdCell0);
                this.InitializeLotsWrapperLotsContentTableRow1Cell1Element();
                this._divLotsWrapperTblLotsContentTableTrRow1.Cells.Add(this._divLotsWrapperTblLotsContentTableTrRow1TdCell1);
                this.AddViewElementInstance("LotsWrapperLotsContentTableRow1", this._divLotsWrapperTblLotsContentTableTrRow1);
            }
        }
        
        /// <summary>
        /// MVC GENERATED CODE. PLEASE DO NOT CHANGE MANUALLY.
        /// Initializes the MVCViewElement instance with ID LotsWrapperLotsContentTableRow1Cell0.
        /// </summary>
        public virtual void InitializeLotsWrapperLotsContentTableRow1Cell0Element() {
            // This "Label" cell holds only an empty span, which gives the first column content
            // without a label text.
            if ((this._divLotsWrapperTblLotsContentTableTrRow1TdCell0 == null)) {
                this._divLotsWrapperTblLotsContentTableTrRow1TdCell0 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "divLotsWrapper_tblLotsContentTable_trRow1_tdCell0",
                        CssClass = "Label",
                        ParentElement = this._divLotsWrapperTblLotsContentTableTrRow1};
                this._divLotsWrapperTblLotsContentTableTrRow1TdCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span must be initialized before it is added, or a null entry would enter the
                // cell's children.
                this.InitializeEmptySpanElement();
                this._divLotsWrapperTblLotsContentTableTrRow1TdCell0.ChildElements.Add(this._spnEmptySpan);
                // The cell is registered after its child is attached, so lookups by key see the
                // full subtree.
                this.AddViewElementInstance("LotsWrapperLotsContentTableRow1Cell0", this._divLotsWrapperTblLotsContentTableTrRow1TdCell0);
            }
        }
    }
}
