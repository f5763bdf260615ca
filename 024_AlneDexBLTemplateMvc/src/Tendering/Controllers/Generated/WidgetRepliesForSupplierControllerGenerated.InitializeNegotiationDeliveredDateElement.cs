/*
 * Builds the view elements for one row of a replies repeater. These are a read-only date-time box
 * for the reply's submission date and a dash span shown when that date is missing. There is also a
 * state cell whose div wraps a span keyed by the reply's base state, and a feedback cell holding a
 * title span and a feedback span. Each method takes the parent element, the row's value node and
 * the row index. It wires the element to this controller and its parent, suffixes the element id
 * with the row index, and returns the element. Cell builders call their child builders with the
 * new cell as parent and append the results, so the call order fixes the order of the children.
 * All methods are virtual, so a subclass can replace any one element without touching the rest of
 * the tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    /// <summary>
    /// Represents the custom controller implementation for WidgetRepliesForSupplierController
    /// </summary>
    public abstract partial class WidgetRepliesForSupplierControllerGenerated : BusinessLineControllerBase<WidgetRepliesForSupplierModel>
    {
        /// <summary>
        /// Initializes a new MVCViewDateTimeBox.
        /// </summary>
        /// <param name="parent">The parent MVCViewElement instance of the new MVCViewDateTimeBox.</param>
        /// <param name="item">The ValueNode that represents the element data item.</param>
        /// <param name="rowIdxRepliesRepeater">The ItemIndex of the element.</param>
        /// <returns>The new instance of the MVCViewDateTimeBox.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeNegotiationDeliveredDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // Shared by HelpText and Title, so the box renders with an empty help text and an
            // empty title.
            string emptyString = "";
            // ValueNode is a delegate that reads SubmissionDateTime each time it is called, while
            // Value takes the node once now. IsVisible is also a delegate, so visibility is
            // rechecked on each read: the box shows only while SubmissionDateTime has a value. The
            // span from InitializeNegotiationNoDeliveredDateElement uses the negated test, so a
            // row shows either this box or the dash. IsEnabled is false, so the date is
            // display-only. The time zone comes from the controller's model.
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.WidgetRepliesForSupplier.dtmbNegotiationDeliveredDate@")
            {
                Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("dtmbNegotiationDeliveredDate_{0}", rowIdxRepliesRepeater),
                Name = string.Format("dtmbNegotiationDeliveredDate_{0}", rowIdxRepliesRepeater),
                ValueNode = delegate(){  return  item.Value.SubmissionDateTime; },
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate(){  return new System.Nullable<bool>(item.Value.SubmissionDateTime.HasValue); }),
                IsEnabled = false,
                ParentElement = parent,
                HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(emptyString),
                Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(emptyString),
                Value = item.Value.SubmissionDateTime,
                TimeZoneCode = this.Model.TimeZoneCode,
                Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTime
            };
            // This runs after the initializer because ValidateWorkingHours receives the new
            // element itself. The key "item_SubmissionDateTime" identifies the data field. The
            // result is wrapped once in a BooleanValueWrapper, so unlike IsVisible it is fixed at
            // build time and not re-evaluated.
            newElement.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(newElement, "item_SubmissionDateTime"));
            // The node gets an identifier only when the row has a value, the submission node is
            // non-null and that node is enabled. Otherwise its NodeId is left unchanged. The
            // short-circuit order matters: item.HasValue is tested before item.Value is read.
            if (item.HasValue && item.Value.SubmissionDateTime != null && (item.Value.SubmissionDateTime).IsEnabled)
            {
                // The identifier is built from the data node, not from the view element, so it
                // follows the value rather than the box.
                var elementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.SubmissionDateTime);
                // The "_txt_" infix keeps the node name apart from the element Id. For row 3 the
                // Id is "dtmbNegotiationDeliveredDate_3" and the node name is
                // "dtmbNegotiationDeliveredDate_txt_3".
                elementNodeId.Name = string.Format("dtmbNegotiationDeliveredDate_txt_{0}", rowIdxRepliesRepeater);
                (item.Value.SubmissionDateTime).NodeId = elementNodeId;
            }
            return newElement;
        }
        
        /// <summary>
        /// Initializes a new MVCViewSpan.
        /// </summary>
        /// <param name="parent">The parent MVCViewElement instance of the new MVCViewSpan.</param>
        /// <param name="item">The ValueNode that represents the element data item.</param>
        /// <param name="rowIdxRepliesRepeater">The ItemIndex of the element.</param>
        /// <returns>The new instance of the MVCViewSpan.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNegotiationNoDeliveredDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // Despite its name, this string is "-", because the concatenation of two empty strings
            // around "-" yields a single dash. Text, HelpText and Title therefore all show "-".
            string emptyString = "" + "-" + "";
            // IsVisible is the exact negation of the date box's test. The ternary yields true only
            // when SubmissionDateTime has no value, and the delegate re-evaluates it on each read.
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnNegotiationNoDeliveredDate@")
            {
                Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("spnNegotiationNoDeliveredDate_{0}", rowIdxRepliesRepeater),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate(){  return new System.Nullable<bool>((!item.Value.SubmissionDateTime.HasValue ) 
? (bool)(true)
: (bool)(false)); }),
                ParentElement = parent,
                HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(emptyString),
                Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(emptyString),
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(emptyString)
            };
            // The block runs only when Text holds a StringFormatValueWrapper. It then exposes the
            // format's values to the client through an HTML attribute.
            if (newElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // One entry is added per format value, in the order Values enumerates them.
                var stringFormatAttributesListg_AlneDexBLTemplateMvcTenderingControllersGeneratedWidgetRepliesForSupplierControllerGenerateds = new System.Collections.Generic.List<object>();
                var strFormat = (newElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach(var sentence in strFormat.Values)
                {
                    // Each entry pairs an empty key with the value. A value without HasValue
                    // becomes an empty string, so the list keeps one slot per value and no entry
                    // is null.
                    stringFormatAttributesListg_AlneDexBLTemplateMvcTenderingControllersGeneratedWidgetRepliesForSupplierControllerGenerateds.Add(new Fenlalio.CommonLibrary.Helpers.PairValue<string, string>(string.Empty, sentence.HasValue ? sentence.Value : string.Empty));
                }
                // The list is serialized as JSON suitable for an attribute and stored under
                // data-sentencevalues. A later assignment to the same key would overwrite it.
                newElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(stringFormatAttributesListg_AlneDexBLTemplateMvcTenderingControllersGeneratedWidgetRepliesForSupplierControllerGenerateds);
            }
            return newElement;
        }
        
        /// <summary>
        /// Initializes a new MVCViewTableCell.
        /// </summary>
        /// <param name="parent">The parent MVCViewElement instance of the new MVCViewTableCell.</param>
        /// <param name="item">The ValueNode that represents the element data item.</param>
        /// <param name="rowIdxRepliesRepeater">The ItemIndex of the element.</param>
        /// <returns>The new instance of the MVCViewTableCell.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeNegotiationStateCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // Passing null gives the cell no resource key. The fixed 10% width sizes the state
            // column in every row alike.
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("tdNegotiationStateCell_{0}", rowIdxRepliesRepeater),
                Width = new System.Web.UI.WebControls.Unit("10%"),
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
            };
            // The div is built with this cell as its parent, so its ParentElement and the cell's
            // ChildElements agree. This cell has only the one child.
            var newChild1 = InitializeNegotiationStateValueColDivElement(newElement, item, rowIdxRepliesRepeater);
            newElement.ChildElements.Add(newChild1);
            // The returned cell already holds its full subtree, down to the state span.
            return newElement;
        }
        
        /// <summary>
        /// Initializes a new MVCViewDiv.
        /// </summary>
        /// <param name="parent">The parent MVCViewElement instance of the new MVCViewDiv.</param>
        /// <param name="item">The ValueNode that represents the element data item.</param>
        /// <param name="rowIdxRepliesRepeater">The ItemIndex of the element.</param>
        /// <returns>The new instance of the MVCViewDiv.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeNegotiationStateValueColDivElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // This div has no resource key and no width; it only wraps the state span.
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
            {
                Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("divNegotiationStateValueColDiv_{0}", rowIdxRepliesRepeater),
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
            };
            // The state span gets this div as its parent and the same row index, so its id ends
            // with the same suffix as the div and the cell.
            var newChild0 = InitializeNegotiationStateElement(newElement, item, rowIdxRepliesRepeater);
            newElement.ChildElements.Add(newChild0);
            return newElement;
        }
        
        /// <summary>
        /// Initializes a new MVCViewSpan.
        /// </summary>
        /// <param name="parent">The parent MVCViewElement instance of the new MVCViewSpan.</param>
        /// <param name="item">The ValueNode that represents the element data item.</param>
        /// <param name="rowIdxRepliesRepeater">The ItemIndex of the element.</param>
        /// <returns>The new instance of the MVCViewSpan.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNegotiationStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // This runs for every row, but AddIfNew records
            // "Marketplace.Tendering.ProcedureReplyState" a single time for the controller. The
            // span's resource key below starts with the same prefix.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ProcedureReplyState");
            // The resource key is built from item.Value.BaseState.Value only when the row has a
            // state, matching the Text guard below; a row without a state gets no resource key.
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(( item.HasValue && item.Value.BaseState.HasValue) ? "Marketplace.Tendering.ProcedureReplyState." + item.Value.BaseState.Value.ToString() : null)
            {
                Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("spnNegotiationState_{0}", rowIdxRepliesRepeater),
                ParentElement = parent,
                Text = ( item.HasValue && item.Value.BaseState.HasValue) ? item.Value.BaseState : null
            };
            // The block runs only when Text holds a StringFormatValueWrapper. In that case each
            // format value is copied with an empty key, and a missing value becomes an empty
            // string. The list goes into data-sentencevalues as JSON, as in
            // InitializeNegotiationNoDeliveredDateElement.
            if (newElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var stringFormatAttributesListg_AlneDexBLTemplateMvcTenderingControllersGeneratedWidgetRepliesForSupplierControllerGenerateds = new System.Collections.Generic.List<object>();
                var strFormat = (newElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach(var sentence in strFormat.Values)
                {
                    stringFormatAttributesListg_AlneDexBLTemplateMvcTenderingControllersGeneratedWidgetRepliesForSupplierControllerGenerateds.Add(new Fenlalio.CommonLibrary.Helpers.PairValue<string, string>(string.Empty, sentence.HasValue ? sentence.Value : string.Empty));
                }
                newElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(stringFormatAttributesListg_AlneDexBLTemplateMvcTenderingControllersGeneratedWidgetRepliesForSupplierControllerGenerateds);
            }
            // When the row has no state, this span has neither a resource key nor a Text.
            return newElement;
        }
        
        /// <summary>
        /// Initializes a new MVCViewTableCell.
        /// </summary>
        /// <param name="parent">The parent MVCViewElement instance of the new MVCViewTableCell.</param>
        /// <param name="item">The ValueNode that represents the element data item.</param>
        /// <param name="rowIdxRepliesRepeater">The ItemIndex of the element.</param>
        /// <returns>The new instance of the MVCViewTableCell.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeNegotiationBuyerFeedbackCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // The 15% width sizes the feedback column. IsVisible reads base.Model each time it is
            // evaluated, and object.Equals with true makes any value other than true hide the
            // cell. Hiding the cell hides both child spans with it, since neither span sets its
            // own visibility.
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("tdNegotiationBuyerFeedbackCell_{0}", rowIdxRepliesRepeater),
                Width = new System.Web.UI.WebControls.Unit("15%"),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate(){  return new System.Nullable<bool>(object.Equals(base.Model.HasTotalFeedback.Value.Value, true)); }),
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
            };
            // The title span is added before the feedback span, so it renders first inside the
            // cell.
            var newChild1 = InitializeNegotiationBuyerFeedbackTitleSpanElement(newElement, item, rowIdxRepliesRepeater);
            newElement.ChildElements.Add(newChild1);
            // The feedback span is built from the same row node and index, so its id carries the
            // same row suffix as the cell.
            var newChild2 = InitializeNegotiationBuyerFeedbackSpanElement(newElement, item, rowIdxRepliesRepeater);
            newElement.ChildElements.Add(newChild2);
            return newElement;
        }
        
        /// <summary>
        /// Initializes a new MVCViewSpan.
        /// </summary>
        /// <param name="parent">The parent MVCViewElement instance of the new MVCViewSpan.</param>
        /// <param name="item">The ValueNode that represents the element data item.</param>
        /// <param name="rowIdxRepliesRepeater">The ItemIndex of the element.</param>
        /// <returns>The new instance of the MVCViewSpan.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNegotiationBuyerFeedbackTitleSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // This span has no resource key and sets no Text. Its content is whatever the
            // constructor leaves in Text, and that also decides whether the branch below runs.
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("spnNegotiationBuyerFeedbackTitleSpan_{0}", rowIdxRepliesRepeater),
                ParentElement = parent
            };
            // The block runs only if the default Text is a StringFormatValueWrapper. It then
            // writes each format value, with empty keys and empty strings for missing values, as
            // JSON into data-sentencevalues.
            if (newElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var stringFormatAttributesListg_AlneDexBLTemplateMvcTenderingControllersGeneratedWidgetRepliesForSupplierControllerGenerateds = new System.Collections.Generic.List<object>();
                var strFormat = (newElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach(var sentence in strFormat.Values)
                {
                    stringFormatAttributesListg_AlneDexBLTemplateMvcTenderingControllersGeneratedWidgetRepliesForSupplierControllerGenerateds.Add(new Fenlalio.CommonLibrary.Helpers.PairValue<string, string>(string.Empty, sentence.HasValue ? sentence.Value : string.Empty));
                }
                newElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(stringFormatAttributesListg_AlneDexBLTemplateMvcTenderingControllersGeneratedWidgetRepliesForSupplierControllerGenerateds);
            }
            // The span is returned with its Id set to "spnNegotiationBuyerFeedbackTitleSpan_"
            // followed by the row index.
            return newElement;
        }
        
        /// <summary>
        /// Initializes a new MVCViewSpan.
        /// </summary>
        /// <param name="parent">The parent MVCViewElement instance of the new MVCViewSpan.</param>
        /// <param name="item">The ValueNode that represents the element data item.</param>
        /// <param name="rowIdxRepliesRepeater">The ItemIndex of the element.</param>
        /// <returns>The new instance of the MVCViewSpan.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNegotiationBuyerFeedbackSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // Like the title span, this one takes no resource key and no Text from the row data.
            // The item parameter is passed in but not read.
            var newElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("spnNegotiationBuyerFeedbackSpan_{0}", rowIdxRepliesRepeater),
                ParentElement = parent
            };
            // The attribute is built the same way as in the title span. Entries keep the order of
            // Values, and missing values become empty strings.
            if (newElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var stringFormatAttributesListg_AlneDexBLTemplateMvcTenderingControllersGeneratedWidgetRepliesForSupplierControllerGenerateds = new System.Collections.Generic.List<object>();
                var strFormat = (newElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach(var sentence in strFormat.Values)
                {
                    stringFormatAttributesListg_AlneDexBLTemplateMvcTenderingControllersGeneratedWidgetRepliesForSupplierControllerGenerateds.Add(new Fenlalio.CommonLibrary.Helpers.PairValue<string, string>(string.Empty, sentence.HasValue ? sentence.Value : string.Empty));
                }
                newElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(stringFormatAttributesListg_AlneDexBLTemplateMvcTenderingControllersGeneratedWidgetRepliesForSupplierControllerGenerateds);
            }
            // The returned span carries the Id "spnNegotiationBuyerFeedbackSpan_" followed by the
            // row index. For row 0 that is "spnNegotiationBuyerFeedbackSpan_0".
            return newElement;
        }
    }
}
