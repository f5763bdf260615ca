/*
 * Builds the per-row cell spans for the planned-acquisitions grid of the contract notice view, for
 * its categories, description, procedure type and budget-origin columns. Each method takes the
 * column element, the row's result-set node and the row index, and returns a span whose Id carries
 * that index and whose ParentElement is the column. Visibility and some text are delegates, so
 * they are worked out when the span is rendered, not when it is built. Description and
 * budget-origin spans bind to the row's model node and, when that node is enabled, write a node
 * identifier back onto it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Routes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    
    
    /// <summary>
    /// Controller class for Business Line BusinessLine.Tendering.ContractNoticeView
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Placeholder span for the categories cell: it shows "-" only when the row's Categories
        /// value is null or the empty string.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqCategoriesSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqCategoriesColumnColumn, AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid) {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "-" text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnGridAcqCategoriesSpan1@");
            result.Controller = this;
            // The row index makes the Id unique per row, for example row 3 gives
            // "spnGridAcqCategoriesSpan1_3".
            result.Id = string.Format("spnGridAcqCategoriesSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
            // The delegate reads item.Value on each evaluation, so visibility follows the current
            // Categories value rather than the value at build time.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.Categories.Value == null || object.Equals(item.Value.Categories.Value, ""));
            result.ParentElement = gridAcqCategoriesColumnColumn;
            result.HelpText = localValue;
            result.Title = localValue;
            result.Text = localValue;
            // Runs only when Text is a format wrapper. Each format value becomes an entry with an
            // empty condition, and missing values become empty strings. For values "a" and a
            // missing one, the list holds two entries with values "a" and "". The list is
            // serialized into the data-sentencevalues HTML attribute.
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                var formatTagHtmlAttributesList = new List<object>();
                var localStringFormatValueWrapper = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var tagValue in localStringFormatValueWrapper.Values) {
                    formatTagHtmlAttributesList.Add(new {
                        condition = string.Empty,
                        value = (tagValue.HasValue ? tagValue.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatTagHtmlAttributesList);
            }
            return result;
        }
        
        /// <summary>
        /// Span that shows the row's Description. It is the visible half of a pair with
        /// InitializeGridAcqDescriptionSpan2Element, whose visibility test is the exact negation of
        /// this one.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqDescriptionSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqDescriptionColumnColumn, AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            result.Controller = this;
            result.Id = string.Format("spnGridAcqDescriptionSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
            // Binds the span to the Description node through a delegate, so the node is looked up
            // when the span needs it.
            result.ValueNode = () => item.Value.Description;
            // Visible only for a non-null, non-empty description; Span2 covers the other case with
            // "-".
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.Description.Value != null && !object.Equals(item.Value.Description.Value, ""));
            result.ParentElement = gridAcqDescriptionColumnColumn;
            // Text stays null when the row or its Description has no value, so no text wrapper is
            // attached in that case.
            result.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                var formatTagHtmlAttributesList = new List<object>();
                var localStringFormatValueWrapper = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var tagValue in localStringFormatValueWrapper.Values) {
                    formatTagHtmlAttributesList.Add(new {
                        condition = string.Empty,
                        value = (tagValue.HasValue ? tagValue.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatTagHtmlAttributesList);
            }
            // The item.HasValue test comes first, so item.Value is read only for rows that have a
            // value. The node must also exist and be enabled before an identifier is attached.
            if ((item.HasValue && (!(item.Value.Description == null) && item.Value.Description.IsEnabled))) {
                // The identifier is built from the Description node and given the same name as the
                // span's Id. It is stored on the node, so the model node and this row's span share
                // one name.
                var localNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                localNodeId.Name = string.Format("spnGridAcqDescriptionSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
                item.Value.Description.NodeId = localNodeId;
            }
            return result;
        }
        
        /// <summary>
        /// Placeholder span for the description cell. It shows "-" in HelpText, Title and Text when
        /// Description is null or empty, which is exactly when Span1 is hidden.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqDescriptionSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqDescriptionColumnColumn, AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnGridAcqDescriptionSpan2@");
            result.Controller = this;
            result.Id = string.Format("spnGridAcqDescriptionSpan2_{0}", rowIdxPlannedAcquisitionsGrid);
            // Exact negation of the visibility test in InitializeGridAcqDescriptionSpan1Element,
            // so for a given row only one of the two description spans is visible.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.Description.Value == null || object.Equals(item.Value.Description.Value, ""));
            result.ParentElement = gridAcqDescriptionColumnColumn;
            result.HelpText = localValue;
            result.Title = localValue;
            result.Text = localValue;
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                var formatTagHtmlAttributesList = new List<object>();
                var localStringFormatValueWrapper = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var tagValue in localStringFormatValueWrapper.Values) {
                    formatTagHtmlAttributesList.Add(new {
                        condition = string.Empty,
                        value = (tagValue.HasValue ? tagValue.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatTagHtmlAttributesList);
            }
            return result;
        }
        
        /// <summary>
        /// Span for the procedure-type cell. Its text comes from GetProcedureType for the row, and
        /// it has no visibility rule and no model binding.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqTypeSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqTypeColumnColumn, AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            result.Controller = this;
            result.Id = string.Format("spnGridAcqTypeSpan_{0}", rowIdxPlannedAcquisitionsGrid);
            result.ParentElement = gridAcqTypeColumnColumn;
            // The delegate calls GetProcedureType each time the text is evaluated, passing the
            // whole row node.
            result.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() => GetProcedureType(item));
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                var formatTagHtmlAttributesList = new List<object>();
                var localStringFormatValueWrapper = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var tagValue in localStringFormatValueWrapper.Values) {
                    formatTagHtmlAttributesList.Add(new {
                        condition = string.Empty,
                        value = (tagValue.HasValue ? tagValue.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatTagHtmlAttributesList);
            }
            return result;
        }

        /// <summary>
        /// Returns null in this class. An override supplies the procedure-type text shown by the
        /// type span, and it receives the row node typed as object.
        /// </summary>
        protected virtual string GetProcedureType(object parameter0)
        {
            return default(string);
        }

        /// <summary>
        /// Span for the budget-origin cell, built from the BudgetOriginLOV screen code and the
        /// row's BudgetOrigin node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqBudgetOriginSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqBudgetOriginColumnColumn, AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid) {
            // Called for every row, before the span is built, with the BudgetOriginLOV screen code
            // the span's constructor argument begins with.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BudgetOriginLOV");
            // The constructor argument joins the LOV screen code and the row's BudgetOrigin, so
            // each row's span gets its own argument.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(("CommonLibrary.Common.BudgetOriginLOV." + item.Value.BudgetOrigin));
            result.Controller = this;
            result.Id = string.Format("spnGridAcqBudgetOriginSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
            // Binds the span to the BudgetOrigin node through a delegate, as the description span
            // does for Description.
            result.ValueNode = () => item.Value.BudgetOrigin;
            // Visible only when the BudgetOrigin node reference is not null and the node does not
            // equal the empty string.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !((object)item.Value.BudgetOrigin == (string)null) && !object.Equals(item.Value.BudgetOrigin, ""));
            result.ParentElement = gridAcqBudgetOriginColumnColumn;
            // As for Description, Text is null unless both the row and its BudgetOrigin have a
            // value.
            result.Text = (item.HasValue && item.Value.BudgetOrigin.HasValue ? item.Value.BudgetOrigin : null);
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                var formatTagHtmlAttributesList = new List<object>();
                var localStringFormatValueWrapper = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var tagValue in localStringFormatValueWrapper.Values) {
                    formatTagHtmlAttributesList.Add(new {
                        condition = string.Empty,
                        value = (tagValue.HasValue ? tagValue.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatTagHtmlAttributesList);
            }
            // ReferenceEquals checks for a null node without calling any equality operator the
            // node type may define. Only enabled nodes on rows with a value get an identifier.
            if ((item.HasValue && (!object.ReferenceEquals(item.Value.BudgetOrigin, null) && item.Value.BudgetOrigin.IsEnabled))) {
                var localNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.BudgetOrigin);
                // Named like the span Id, so row 0 gives "spnGridAcqBudgetOriginSpan1_0" on both
                // the span and the node.
                localNodeId.Name = string.Format("spnGridAcqBudgetOriginSpan1_{0}", rowIdxPlannedAcquisitionsGrid);
                item.Value.BudgetOrigin.NodeId = localNodeId;
            }
            return result;
        }
    }
}
