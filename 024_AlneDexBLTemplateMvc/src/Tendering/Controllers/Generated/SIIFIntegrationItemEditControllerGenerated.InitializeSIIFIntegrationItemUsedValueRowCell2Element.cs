/*
 * Builds the view-element tree for part of an edit form: the cells of the used-value row (a
 * currency input, a span with the currency code, a validation cell) and the start of the PCI code
 * row. Each Initialize method creates its element only while its backing field is null, then sets
 * Controller, Id and ParentElement. It then calls the initializers of its children and adds their
 * fields to its ChildElements or Cells collection. ParentElement is read from the parent's field,
 * so a parent must be assigned before its children are initialized or the link is null. Data comes
 * from the controller's Model: the current integration item, request, currency and perspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Collections.Generic;

    #region SIIFIntegrationItemEditControllerGenerated

    /// <summary>
    /// SIIFIntegrationItemEditController Generated.
    /// </summary>
    /// <remarks>
    ///     <para>Two methods are generated per each of the UI elements in the associated View.</para>
    ///     <para>Example: for a given 'Label1' element, the initialization method 'InitializeLabel1Element()' is generated, as well as a corresponding nested method 'InitializeLabel1LabelElement()', which is responsible for initializing the Label-type element.</para>
    /// </remarks>
    public abstract partial class SIIFIntegrationItemEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SIIFIntegrationItemEditModel>
    {
        /// <summary>
        /// Initializes the trSIIFIntegrationItemUsedValueRow_tdCell2 element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemUsedValueRowCell2Element()
        {
            // The null check makes repeat calls no-ops, so the cell and its children are built
            // once per controller instance and later calls keep the first objects.
            if (this._trSIIFIntegrationItemUsedValueRowTdCell2 == null)
            {
                this._trSIIFIntegrationItemUsedValueRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                                                    Controller = this,
                                    Id = "trSIIFIntegrationItemUsedValueRow_tdCell2",
                                    CssClass = "Field",
                                    ParentElement = this._trSIIFIntegrationItemUsedValueRow,
                };
                                                        // The collection is created inside the null check,
                                                        // so it is not replaced on later calls; this cell
                                                        // gets exactly one child, the currency box.
                                                        this._trSIIFIntegrationItemUsedValueRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                 
                    // The child is initialized before Add so its field is populated; the box's
                    // ParentElement reads _trSIIFIntegrationItemUsedValueRowTdCell2, which was
                    // assigned just above, so the back-link is set.
                    this.InitializeSIIFIntegrationItemUsedValueTextboxElement();
                         this._trSIIFIntegrationItemUsedValueRowTdCell2.ChildElements.Add(this._cbxSIIFIntegrationItemUsedValueTextbox);
                                                }
        }

        /// <summary>
        /// Initializes the cbxSIIFIntegrationItemUsedValueTextbox element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemUsedValueTextboxElement()
        {
                    // This wrapper is created on every call, even when the box already exists and
                    // the wrapper goes unused; Title and HelpText both receive this same variable.
                    StringValueWrapper __titleWrapper__ = new StringValueWrapper(""), __helpWrapper__ = __titleWrapper__;
            if (this._cbxSIIFIntegrationItemUsedValueTextbox == null)
            {
                                // ValueNode is a delegate that reads UsedValue each time it runs,
                                // while IsEnabled is computed once here: true only in the Edit or
                                // Create perspective. Because the box is built once, a later
                                // perspective change does not update IsEnabled.
                                this._cbxSIIFIntegrationItemUsedValueTextbox = new MvcViewCurrencyBox("BusinessLine.Tendering.SIIFIntegrationItemEdit.cbxSIIFIntegrationItemUsedValueTextbox")
                {
                                                                                Controller = this,
                                                                                Id = "cbxSIIFIntegrationItemUsedValueTextbox",
                                                                                Name = "cbxSIIFIntegrationItemUsedValueTextbox",
                                                            
                    ValueNode = () => { return ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue;},
                                        IsEnabled = Object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.SIIFIntegrationItemEditPerspectiveEnum.Edit) || Object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.SIIFIntegrationItemEditPerspectiveEnum.Create),
                        ParentElement = this._trSIIFIntegrationItemUsedValueRowTdCell2,
                        HelpText = __helpWrapper__,
                        Title= __titleWrapper__,
                };
                        // Value is a one-time copy of UsedValue taken at construction, unlike
                        // ValueNode, which re-reads the model.
                        this._cbxSIIFIntegrationItemUsedValueTextbox.Value = ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue;
                                    // The minimum is copied only when UsedValue exists and its
                                    // MinValue is non-null and holds a value; otherwise the box's
                                    // MinValue is left as it was.
                                    if (((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue != null && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue.MinValue != null && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue.MinValue.HasValue)
                    {
                         this._cbxSIIFIntegrationItemUsedValueTextbox.MinValue = ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue.MinValue;
                    }
                     // Same guard as the minimum: MaxValue is copied only when UsedValue exists
                     // and its MaxValue holds a value.
                     if (((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue != null && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue.MaxValue != null && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue.MaxValue.HasValue)
                    {
                         this._cbxSIIFIntegrationItemUsedValueTextbox.MaxValue = ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue.MaxValue;
                    }
                     // Decimal places come from the current request's TotalsDecimalPlaces, not
                     // from the item, so a request with 2 places makes this box use 2 digits.
                     this._cbxSIIFIntegrationItemUsedValueTextbox.DecimalDigits = ((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)(this.Model.CurrentRequest.Value)).TotalsDecimalPlaces;
                        // The model node is tagged only when an item is present, its UsedValue is
                        // non-null and UsedValue.IsEnabled is true; otherwise NodeId is left
                        // unchanged.
                        if (this.Model.CurrentSIIFIntegrationItem.HasValue && (((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue != null) && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue.IsEnabled){
                 // The identifier wraps the UsedValue node and is named after the box's Id, then
                 // stored on the node, linking the model value back to this view element by name.
                 var nodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue);
nodeIdentifier.Name = "cbxSIIFIntegrationItemUsedValueTextbox";
((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).UsedValue.NodeId = nodeIdentifier;
    }
                }
        }

        /// <summary>
        /// Initializes the trSIIFIntegrationItemUsedValueRow_tdCell4 element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemUsedValueRowCell4Element()
        {
            // Mirrors cell 2 with the same build-once guard; this cell holds the span that follows
            // the amount box.
            if (this._trSIIFIntegrationItemUsedValueRowTdCell4 == null)
            {
                this._trSIIFIntegrationItemUsedValueRowTdCell4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                                                    Controller = this,
                                    Id = "trSIIFIntegrationItemUsedValueRow_tdCell4",
                                    CssClass = "Field",
                                    ParentElement = this._trSIIFIntegrationItemUsedValueRow,
                };
                                                        this._trSIIFIntegrationItemUsedValueRowTdCell4.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                 
                    // The span initializer runs first so that
                    // _spnSIIFIntegrationItemUsedValueTextboxSpan is set before it is added as the
                    // only child.
                    this.InitializeSIIFIntegrationItemUsedValueTextboxSpanElement();
                         this._trSIIFIntegrationItemUsedValueRowTdCell4.ChildElements.Add(this._spnSIIFIntegrationItemUsedValueTextboxSpan);
                                                }
        }

        /// <summary>
        /// Initializes the spnSIIFIntegrationItemUsedValueTextboxSpan element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemUsedValueTextboxSpanElement()
        {
            // Build-once guard for the span; its ParentElement reads cell 4's field, which must
            // already be assigned.
            if (this._spnSIIFIntegrationItemUsedValueTextboxSpan == null)
            {
                                this._spnSIIFIntegrationItemUsedValueTextboxSpan = new MVCViewSpan()
                {
                                                                                Controller = this,
                                                                                Id = "spnSIIFIntegrationItemUsedValueTextboxSpan",
                        ParentElement = this._trSIIFIntegrationItemUsedValueRowTdCell4,
                };
                        // Text holds two wrappers in order: a single-space literal, then the
                        // current currency's Code wrapper, so the span's text is a space followed
                        // by the code.
                        this._spnSIIFIntegrationItemUsedValueTextboxSpan.Text = new StringBuilderValueWrapper() {Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new StringValueWrapper(" "), ((Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CurrencyRefDataModelGenerated)(this.Model.CurrentCurrency.Value)).Code}),};
            // For format-style text, each value is serialized with an empty Culture into the
            // data-sentencevalues attribute, and values without content become empty strings.
            if (this._spnSIIFIntegrationItemUsedValueTextboxSpan.Text is StringFormatValueWrapper) {
                var tempValues = new List<object>();
                var tempText = this._spnSIIFIntegrationItemUsedValueTextboxSpan.Text as StringFormatValueWrapper;
                // Values are collected in their list order, so the attribute's array keeps the
                // same positions as the format arguments.
                foreach (var val in tempText.Values)
                    tempValues.Add(new
                    {
                        Culture = String.Empty,
                        Value = val.HasValue ? val.Value : string.Empty
                }              );this._spnSIIFIntegrationItemUsedValueTextboxSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValues);
            }}
        }

        /// <summary>
        /// Initializes the trSIIFIntegrationItemUsedValueRow_tdCell3 element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemUsedValueRowCell3Element()
        {
            // The validation cell gets no ChildElements collection and no children; it is created
            // only with its Id, "Validation" CSS class and parent row.
            if (this._trSIIFIntegrationItemUsedValueRowTdCell3 == null)
            {
                this._trSIIFIntegrationItemUsedValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                                                    Controller = this,
                                    Id = "trSIIFIntegrationItemUsedValueRow_tdCell3",
                                    CssClass = "Validation",
                                    ParentElement = this._trSIIFIntegrationItemUsedValueRow,
                };
                                                }
        }

        /// <summary>
        /// Initializes the trSIIFIntegrationItemPCICodeRow element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemPCICodeRowElement()
        {
            // Build-once guard for the PCI code row; its ParentElement reads the table field,
            // which must already be set.
            if (this._trSIIFIntegrationItemPCICodeRow == null)
            {
                // IsVisible wraps a delegate, so the condition is re-evaluated on each read: the
                // row shows only when the item's ItemType is non-null and its Value has a value.
                this._trSIIFIntegrationItemPCICodeRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                                                    Controller = this,
                                    Id = "trSIIFIntegrationItemPCICodeRow",
                            IsVisible = new DelegateValueWrapper<bool?>(() => { return !(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).ItemType == null) && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel)(this.Model.CurrentSIIFIntegrationItem.Value)).ItemType.Value.HasValue; }),
                    ParentElement = this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable,
                };
                                            // The Cells collection is created once here, and the
                                            // three Add calls below fix the cell order as 1, 2, 3.
                                            this._trSIIFIntegrationItemPCICodeRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
             
                 
              // Each cell initializer runs before its Add so that the cell field is populated;
              // every cell's ParentElement reads _trSIIFIntegrationItemPCICodeRow, which was
              // assigned above.
              this.InitializeSIIFIntegrationItemPCICodeRowCell1Element();
                         this._trSIIFIntegrationItemPCICodeRow.Cells.Add(this._trSIIFIntegrationItemPCICodeRowTdCell1);
                                                    this.InitializeSIIFIntegrationItemPCICodeRowCell2Element();
                         this._trSIIFIntegrationItemPCICodeRow.Cells.Add(this._trSIIFIntegrationItemPCICodeRowTdCell2);
                                                    this.InitializeSIIFIntegrationItemPCICodeRowCell3Element();
                         this._trSIIFIntegrationItemPCICodeRow.Cells.Add(this._trSIIFIntegrationItemPCICodeRowTdCell3);
                                        }
        }

        /// <summary>
        /// Initializes the trSIIFIntegrationItemPCICodeRow_tdCell1 element.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemPCICodeRowCell1Element()
        {
            // Build-once guard; this first cell of the PCI row carries the "Label" CSS class and
            // holds the label element.
            if (this._trSIIFIntegrationItemPCICodeRowTdCell1 == null)
            {
                this._trSIIFIntegrationItemPCICodeRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                                                    Controller = this,
                                    Id = "trSIIFIntegrationItemPCICodeRow_tdCell1",
                                    CssClass = "Label",
                                    ParentElement = this._trSIIFIntegrationItemPCICodeRow,
                };
                                                        // A new child collection is created only on first
                                                        // build; the label is its only entry.
                                                        this._trSIIFIntegrationItemPCICodeRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                 
                    // The label initializer must run before Add, or a null field would be added to
                    // ChildElements.
                    this.InitializeSIIFIntegrationItemPCICodeLabelElement();
                         this._trSIIFIntegrationItemPCICodeRowTdCell1.ChildElements.Add(this._lblSIIFIntegrationItemPCICodeLabel);
                                                }
        }

    }
    #endregion
}
