/*
 * Builds the display spans for the Event, TransactionType, CreditsType, NrCredits and LastModified
 * cells of one row of the grdMatchingResults grid, working from a result-set value node and the
 * row index. Each of the five methods follows the same sequence: create an MVCViewSpan, attach it
 * to this controller and to its column element, give it an Id made from a fixed cell prefix plus
 * the row index, bind a lazily evaluated value node, and copy the field into Text when the field
 * has a value. When Text is a StringFormatValueWrapper, the values of its format arguments are
 * serialized into a data-sentencevalues attribute. When the model field is enabled, the method
 * writes a node identifier back onto the model node, named with the same string as the span Id,
 * which ties the model field to its rendered cell. The TransactionType and CreditsType methods
 * also register a screen code in IncludedScreenCodes and seed their span with a key built from
 * that code and the field value.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using AlneDex.Mvc.Community.Credits.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.XPath;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Tools;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Mvc.Community.Credits.Controllers;

    
    /// <summary>
    /// CreditsTransactionsRuleBulkActionControllerGenerated.
    /// </summary>
    public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated: AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionModel>
    {
        
        
        #region Properties
        #endregion

        #region Constructors
        #endregion

        #region Methods
        #region Public

        /// <summary>
        /// Returns the span for the Event cell of row rowIdxMatchingResults. It reads
        /// item.Value.CreditTransactionRuleEvent and changes that node's NodeId when the field is
        /// enabled. Callers own the returned span; the method only sets ParentElement and does not
        /// add the span to the column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEventElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement eventColumn, AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // The constructor argument is null here, so the span starts with no key and its
            // content comes only from Text, set below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan creditsTransactionsRuleBulkActionModelEventElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null);
            creditsTransactionsRuleBulkActionModelEventElement.Controller = this;
            // The row index keeps Ids unique across grid rows; for row 3 the Id is
            // grdMatchingResults_tdEvent_spnEvent_3.
            creditsTransactionsRuleBulkActionModelEventElement.Id = string.Format("grdMatchingResults_tdEvent_spnEvent_{0}", rowIdxMatchingResults);
            // The lambda captures item, so it reads item.Value.CreditTransactionRuleEvent each
            // time it is invoked rather than when the span is built.
            creditsTransactionsRuleBulkActionModelEventElement.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => item.Value.CreditTransactionRuleEvent);
            creditsTransactionsRuleBulkActionModelEventElement.ParentElement = eventColumn;
            // Text stays null when the row has no value or the event field itself has none, so an
            // empty row renders an empty span.
            creditsTransactionsRuleBulkActionModelEventElement.Text = item.HasValue && item.Value.CreditTransactionRuleEvent.HasValue ? item.Value.CreditTransactionRuleEvent : null;
            // Only format-string values carry argument values that the client needs; every other
            // kind of Text skips the attribute entirely.
            if (creditsTransactionsRuleBulkActionModelEventElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = creditsTransactionsRuleBulkActionModelEventElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormat.Values)
                {
                    // Each argument becomes an object with an empty Id; an argument without a
                    // value is sent as an empty string rather than dropped, so positions stay
                    // aligned with the format placeholders. For example, arguments "5" and an
                    // unset one give [{Id:"",NodeValue:"5"},{Id:"",NodeValue:""}].
                    sentenceValues.Add(new { Id = string.Empty, NodeValue = value.HasValue ? value.Value : string.Empty });
                }
                // The list is serialized in a form meant for an HTML attribute value and stored
                // under data-sentencevalues on the span.
                creditsTransactionsRuleBulkActionModelEventElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // All three conditions must hold before the node is touched; a disabled or null field
            // keeps whatever NodeId it already had.
            if (item.HasValue && !object.ReferenceEquals(item.Value.CreditTransactionRuleEvent, null) && item.Value.CreditTransactionRuleEvent.IsEnabled)
            {
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CreditTransactionRuleEvent);
                // The name repeats the span Id string exactly, so for row 3 the model node and the
                // span both use grdMatchingResults_tdEvent_spnEvent_3; changing one format without
                // the other breaks that link.
                nodeId.Name = string.Format("grdMatchingResults_tdEvent_spnEvent_{0}", rowIdxMatchingResults);
                item.Value.CreditTransactionRuleEvent.NodeId = nodeId;
            }
            return creditsTransactionsRuleBulkActionModelEventElement;
        }
        
        /// <summary>
        /// Returns the span for the TransactionType cell, following the same steps as the Event
        /// cell but with a key derived from the transaction type value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTransactionTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement transactionTypeColumn, AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // Registers the screen code for transaction type texts, using AddIfNew so that calling
            // this once per row does not add duplicates.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditsTransactionsRuleTransactionType");
            // The span key is the registered screen code, a dot, and the value's ToString(); a
            // value printing as X gives
            // CommonLibrary.Common.CreditsTransactionsRuleTransactionType.X. This line
            // dereferences item.Value.TransactionType.Value before the HasValue checks further
            // down.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan creditsTransactionsRuleBulkActionModelTransactionTypeElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(string.Concat("CommonLibrary.Common.CreditsTransactionsRuleTransactionType.", item.Value.TransactionType.Value.ToString()));
            creditsTransactionsRuleBulkActionModelTransactionTypeElement.Controller = this;
            creditsTransactionsRuleBulkActionModelTransactionTypeElement.Id = string.Format("grdMatchingResults_tdTransactionType_spnTransactionType_{0}", rowIdxMatchingResults);
            creditsTransactionsRuleBulkActionModelTransactionTypeElement.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => item.Value.TransactionType);
            creditsTransactionsRuleBulkActionModelTransactionTypeElement.ParentElement = transactionTypeColumn;
            // Text is assigned in addition to the key passed to the constructor; it is null when
            // the row or the field has no value.
            creditsTransactionsRuleBulkActionModelTransactionTypeElement.Text = item.HasValue && item.Value.TransactionType.HasValue ? item.Value.TransactionType : null;
            if (creditsTransactionsRuleBulkActionModelTransactionTypeElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = creditsTransactionsRuleBulkActionModelTransactionTypeElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormat.Values)
                {
                    sentenceValues.Add(new { Id = string.Empty, NodeValue = value.HasValue ? value.Value : string.Empty });
                }
                creditsTransactionsRuleBulkActionModelTransactionTypeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The node identifier is written only for an enabled, non-null TransactionType, and
            // its name matches the Id set above.
            if (item.HasValue && !object.ReferenceEquals(item.Value.TransactionType, null) && item.Value.TransactionType.IsEnabled)
            {
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.TransactionType);
                nodeId.Name = string.Format("grdMatchingResults_tdTransactionType_spnTransactionType_{0}", rowIdxMatchingResults);
                item.Value.TransactionType.NodeId = nodeId;
            }
            return creditsTransactionsRuleBulkActionModelTransactionTypeElement;
        }
        
        /// <summary>
        /// Returns the span for the CreditsType cell, which is sourced from the CreditType field
        /// and keyed by the credit pack type screen code.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCreditsTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement creditsTypeColumn, AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // The cell is labelled CreditsType but registers the CreditPackType screen code, which
            // is also the prefix for the span key built next.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditPackType");
            // The key is CommonLibrary.Common.CreditPackType followed by a dot and
            // item.Value.CreditType.Value.ToString(), read before any HasValue check.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan creditsTransactionsRuleBulkActionModelCreditsTypeElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(string.Concat("CommonLibrary.Common.CreditPackType.", item.Value.CreditType.Value.ToString()));
            creditsTransactionsRuleBulkActionModelCreditsTypeElement.Controller = this;
            creditsTransactionsRuleBulkActionModelCreditsTypeElement.Id = string.Format("grdMatchingResults_tdCreditsType_spnCreditsType_{0}", rowIdxMatchingResults);
            creditsTransactionsRuleBulkActionModelCreditsTypeElement.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => item.Value.CreditType);
            creditsTransactionsRuleBulkActionModelCreditsTypeElement.ParentElement = creditsTypeColumn;
            creditsTransactionsRuleBulkActionModelCreditsTypeElement.Text = item.HasValue && item.Value.CreditType.HasValue ? item.Value.CreditType : null;
            if (creditsTransactionsRuleBulkActionModelCreditsTypeElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = creditsTransactionsRuleBulkActionModelCreditsTypeElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormat.Values)
                {
                    sentenceValues.Add(new { Id = string.Empty, NodeValue = value.HasValue ? value.Value : string.Empty });
                }
                creditsTransactionsRuleBulkActionModelCreditsTypeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The same guard as the other cells, applied to CreditType: an absent row, a null node
            // or a disabled field leaves NodeId unchanged.
            if (item.HasValue && !object.ReferenceEquals(item.Value.CreditType, null) && item.Value.CreditType.IsEnabled)
            {
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CreditType);
                nodeId.Name = string.Format("grdMatchingResults_tdCreditsType_spnCreditsType_{0}", rowIdxMatchingResults);
                item.Value.CreditType.NodeId = nodeId;
            }
            return creditsTransactionsRuleBulkActionModelCreditsTypeElement;
        }
        
        /// <summary>
        /// Returns the span for the NrCredits cell of the given row. It uses no screen code, so the
        /// span shows only the Text taken from NrCredits.
        /// </summary>
        public virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNrCreditsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nrCreditsColumn, 
        AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // A null key makes the span depend on Text alone, as in the Event and LastModified
            // cells.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan creditsTransactionsRuleBulkActionModelNrCreditsElement 
            = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null);
            creditsTransactionsRuleBulkActionModelNrCreditsElement.Controller = this;
            creditsTransactionsRuleBulkActionModelNrCreditsElement.Id = string.Format("grdMatchingResults_tdNrCredits_spnNrCredits_{0}", rowIdxMatchingResults);
            creditsTransactionsRuleBulkActionModelNrCreditsElement.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => item.Value.NrCredits);
            creditsTransactionsRuleBulkActionModelNrCreditsElement.ParentElement = nrCreditsColumn;
            // When NrCredits has no value, Text is null rather than a zero or placeholder value.
            creditsTransactionsRuleBulkActionModelNrCreditsElement.Text 
            = item.HasValue && item.Value.NrCredits.HasValue ? item.Value.NrCredits : null;
            if (creditsTransactionsRuleBulkActionModelNrCreditsElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = creditsTransactionsRuleBulkActionModelNrCreditsElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormat.Values)
                {
                    sentenceValues.Add(new { Id = string.Empty, NodeValue = value.HasValue ? value.Value : string.Empty });
                }
                creditsTransactionsRuleBulkActionModelNrCreditsElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // NrCredits gets a node identifier named grdMatchingResults_tdNrCredits_spnNrCredits_
            // followed by the row index, only when the field is enabled.
            if (item.HasValue && !object.ReferenceEquals(item.Value.NrCredits, null) && item.Value.NrCredits.IsEnabled)
            {
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.NrCredits);
                nodeId.Name = string.Format("grdMatchingResults_tdNrCredits_spnNrCredits_{0}", rowIdxMatchingResults);
                item.Value.NrCredits.NodeId = nodeId;
            }
            return creditsTransactionsRuleBulkActionModelNrCreditsElement;
        }

		/// <summary>
		/// Returns the span for the LastModified cell. It uses the same null-key pattern as
		/// NrCredits and reads item.Value.LastModified.
		/// </summary>
		public virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLastModifiedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement lastModifiedColumn, 
        AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan creditsTransactionsRuleBulkActionModelLastModifiedElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null);
            creditsTransactionsRuleBulkActionModelLastModifiedElement.Controller = this;
            creditsTransactionsRuleBulkActionModelLastModifiedElement.Id = string.Format("grdMatchingResults_tdLastModified_spnLastModified_{0}", rowIdxMatchingResults);
            // Bound lazily through the captured item, like the other cells, so a later change to
            // item.Value is reflected when the node is requested.
            creditsTransactionsRuleBulkActionModelLastModifiedElement.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => item.Value.LastModified);
            creditsTransactionsRuleBulkActionModelLastModifiedElement.ParentElement = lastModifiedColumn;
            // The LastModified wrapper itself becomes Text; this method applies no formatting, and
            // any string formatting is left to whatever Text holds.
            creditsTransactionsRuleBulkActionModelLastModifiedElement.Text = item.HasValue && item.Value.LastModified.HasValue ? item.Value.LastModified : null;
            if (creditsTransactionsRuleBulkActionModelLastModifiedElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = creditsTransactionsRuleBulkActionModelLastModifiedElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormat.Values)
                {
                    sentenceValues.Add(new { Id = string.Empty, NodeValue = value.HasValue ? value.Value : string.Empty });
                }
                creditsTransactionsRuleBulkActionModelLastModifiedElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only an enabled LastModified node is linked to this cell's Id; for row 0 its name is
            // grdMatchingResults_tdLastModified_spnLastModified_0.
            if (item.HasValue && !object.ReferenceEquals(item.Value.LastModified, null) && item.Value.LastModified.IsEnabled)
            {
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.LastModified);
                nodeId.Name = string.Format("grdMatchingResults_tdLastModified_spnLastModified_{0}", rowIdxMatchingResults);
                item.Value.LastModified.NodeId = nodeId;
            }
            // Like its siblings, the span is returned to the caller without being attached to
            // lastModifiedColumn's children here.
            return creditsTransactionsRuleBulkActionModelLastModifiedElement;
        }
		#endregion

        #region Private
		#endregion

        #region Internal
		#endregion
        #endregion

        #region Event handlers and Delegates
		#endregion
    }
}
