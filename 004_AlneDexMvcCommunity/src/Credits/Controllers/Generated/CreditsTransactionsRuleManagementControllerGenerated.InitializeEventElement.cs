/*
 * Builds the display spans for five cells of one row in the matching-results grid, one virtual
 * method per cell, each taking the column element, the row's value node and the row index. Every
 * method follows the same steps. It creates a span whose Id ends in the row index and binds it to
 * one property of the row. It copies that property in as text when both row and property have
 * values, serializes any sentence arguments into a data attribute, and stamps an enabled property
 * with a node identifier named like the span. The two enum-backed cells also build their text key
 * from the value and register its screen code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Mvc.Community.Credits.Controllers;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel>
    {
        /// <summary>
        /// Initializes an UI element from the view
        /// Parent element: grdMatchingResults.tdEvent
        /// Element ID: grdMatchingResults.tdEvent.spnEvent
        /// </summary>
        virtual public MVCViewSpan InitializeEventElement(MVCViewElement eventColumn, CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // The row index keeps the Id unique per row, so for row 3 the Id is
            // grdMatchingResults_tdEvent_spnEvent_3. ValueNode is a lambda, so it reads
            // item.Value.CreditTransactionRuleEvent when invoked, not at construction.
            var spnEvent = new MVCViewSpan((string)null)
            {
                Controller = this,
                Id = String.Format("grdMatchingResults_tdEvent_spnEvent_{0}", rowIdxMatchingResults),
                ValueNode = () => item.Value.CreditTransactionRuleEvent,
                ParentElement = eventColumn
            };
            // Text stays null when the row has no value or the event property has none; the cast
            // gives the null branch the wrapper type the conditional needs.
            spnEvent.Text = item.HasValue && item.Value.CreditTransactionRuleEvent.HasValue ? item.Value.CreditTransactionRuleEvent : (IValueWrapper<string>)null;
            // Only this wrapper type carries argument values; any other wrapper, or null text,
            // leaves the span without the sentence attribute.
            if (spnEvent.Text is StringFormatValueWrapper)
            {
                var valueList = new List<object>();

                var wrapper = spnEvent.Text as StringFormatValueWrapper;

                // Arguments are copied in the wrapper's order, so their positions in the list
                // match the positions in the format.
                foreach (var value in wrapper.Values)
                {
                    // Each argument becomes a pair with an empty key, and a missing argument is
                    // written as an empty string rather than dropped. With two arguments where the
                    // second has no value, the list holds the first value, then an empty value.
                    valueList.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                };

                // The list is serialized by the HTML-attribute helper and stored under
                // data-sentencevalues on the span.
                spnEvent.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
            }

            // The identifier is attached only to an enabled, non-null property on a row that has a
            // value; otherwise the property's NodeId is not touched.
            if (item.HasValue && item.Value.CreditTransactionRuleEvent != null && item.Value.CreditTransactionRuleEvent.IsEnabled)
            {
                var spnEventNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.CreditTransactionRuleEvent);
                // The name is built from the same format and row index as the span Id, so the
                // model property and the span share one string for this row.
                spnEventNodeIdentifier.Name = String.Format("grdMatchingResults_tdEvent_spnEvent_{0}", rowIdxMatchingResults);
                item.Value.CreditTransactionRuleEvent.NodeId = spnEventNodeIdentifier;
            }

            // ParentElement is already set to the column passed in, so the caller receives a span
            // linked to its cell.
            return spnEvent;
        }

        /// <summary>
        /// Initializes an UI element from the view
        /// Parent element: grdMatchingResults.tdTransactionType
        /// Element ID: grdMatchingResults.tdTransactionType.spnTransactionType
        /// </summary>
        virtual public MVCViewSpan InitializeTransactionTypeElement(MVCViewElement transactionTypeColumn, CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // Records the code that the span's text key below starts with in IncludedScreenCodes;
            // this call runs for every row of the grid.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditsTransactionsRuleTransactionType");

            // The key is the screen code, a dot, and the TransactionType value as text, so each
            // enum value maps to its own key under that code.
            var spnTransactionType = new MVCViewSpan("CommonLibrary.Common.CreditsTransactionsRuleTransactionType." + item.Value.TransactionType.Value.ToString())
            {
                Controller = this,
                Id = String.Format("grdMatchingResults_tdTransactionType_spnTransactionType_{0}", rowIdxMatchingResults),
                ValueNode = () => item.Value.TransactionType,
                ParentElement = transactionTypeColumn
            };
            // Same guard as the event cell: text is set only when both the row and TransactionType
            // have values.
            spnTransactionType.Text = item.HasValue && item.Value.TransactionType.HasValue ? item.Value.TransactionType : (IValueWrapper<string>)null;
            // Sentence arguments are handled exactly as in the event cell, with missing values
            // written as empty strings.
            if (spnTransactionType.Text is StringFormatValueWrapper)
            {
                var valueList = new List<object>();

                var wrapper = spnTransactionType.Text as StringFormatValueWrapper;

                foreach (var value in wrapper.Values)
                {
                    valueList.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                };

                spnTransactionType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
            }

            // An enabled TransactionType gets a node identifier named after this row's span Id, as
            // in the event cell.
            if (item.HasValue && item.Value.TransactionType != null && item.Value.TransactionType.IsEnabled)
            {
                var spnTransactionTypeNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.TransactionType);
                spnTransactionTypeNodeIdentifier.Name = String.Format("grdMatchingResults_tdTransactionType_spnTransactionType_{0}", rowIdxMatchingResults);
                item.Value.TransactionType.NodeId = spnTransactionTypeNodeIdentifier;
            }

            return spnTransactionType;
        }

        /// <summary>
        /// Initializes an UI element from the view
        /// Parent element: grdMatchingResults.tdCreditsType
        /// Element ID: grdMatchingResults.tdCreditsType.spnCreditsType
        /// </summary>
        virtual public MVCViewSpan InitializeCreditsTypeElement(MVCViewElement creditsTypeColumn, CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // Same registration as the transaction-type cell, here for the credit pack code that
            // prefixes the key below.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditPackType");

            // The key is the credit pack screen code, a dot, and the CreditType value as text.
            var spnCreditsType = new MVCViewSpan("CommonLibrary.Common.CreditPackType." + item.Value.CreditType.Value.ToString())
            {
                Controller = this,
                Id = String.Format("grdMatchingResults_tdCreditsType_spnCreditsType_{0}", rowIdxMatchingResults),
                ValueNode = () => item.Value.CreditType,
                ParentElement = creditsTypeColumn
            };
            // Text comes from CreditType only when the row and that property both have values.
            spnCreditsType.Text = item.HasValue && item.Value.CreditType.HasValue ? item.Value.CreditType : (IValueWrapper<string>)null;
            if (spnCreditsType.Text is StringFormatValueWrapper)
            {
                var valueList = new List<object>();

                var wrapper = spnCreditsType.Text as StringFormatValueWrapper;

                foreach (var value in wrapper.Values)
                {
                    valueList.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                };

                spnCreditsType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
            }

            // Links an enabled CreditType back to this row's span through an identifier with the
            // span's Id as its name.
            if (item.HasValue && item.Value.CreditType != null && item.Value.CreditType.IsEnabled)
            {
                var spnCreditsTypeNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.CreditType);
                spnCreditsTypeNodeIdentifier.Name = String.Format("grdMatchingResults_tdCreditsType_spnCreditsType_{0}", rowIdxMatchingResults);
                item.Value.CreditType.NodeId = spnCreditsTypeNodeIdentifier;
            }

            return spnCreditsType;
        }

        /// <summary>
        /// Initializes an UI element from the view
        /// Parent element: grdMatchingResults.tdNrCredits
        /// Element ID: grdMatchingResults.tdNrCredits.spnNrCredits
        /// </summary>
        virtual public MVCViewSpan InitializeNrCreditsElement(MVCViewElement nrCreditsColumn, CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // Like the event cell, no text key or screen code is used; for row 0 the Id ends in
            // _0.
            var spnNrCredits = new MVCViewSpan((string)null)
            {
                Controller = this,
                Id = String.Format("grdMatchingResults_tdNrCredits_spnNrCredits_{0}", rowIdxMatchingResults),
                ValueNode = () => item.Value.NrCredits,
                ParentElement = nrCreditsColumn
            };
            // The span shows NrCredits through its wrapper when both the row and the property have
            // values.
            spnNrCredits.Text = item.HasValue && item.Value.NrCredits.HasValue ? item.Value.NrCredits : (IValueWrapper<string>)null;
            if (spnNrCredits.Text is StringFormatValueWrapper)
            {
                var valueList = new List<object>();

                var wrapper = spnNrCredits.Text as StringFormatValueWrapper;

                foreach (var value in wrapper.Values)
                {
                    valueList.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                };

                spnNrCredits.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
            }

            // An enabled NrCredits receives the identifier named after this row's span Id.
            if (item.HasValue && item.Value.NrCredits != null && item.Value.NrCredits.IsEnabled)
            {
                var spnNrCreditsNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.NrCredits);
                spnNrCreditsNodeIdentifier.Name = String.Format("grdMatchingResults_tdNrCredits_spnNrCredits_{0}", rowIdxMatchingResults);
                item.Value.NrCredits.NodeId = spnNrCreditsNodeIdentifier;
            }

            return spnNrCredits;
        }

        /// <summary>
        /// Initializes an UI element from the view
        /// Parent element: grdMatchingResults.tdLastModified
        /// Element ID: grdMatchingResults.tdLastModified.spnLastModified
        /// </summary>
        virtual public MVCViewSpan InitializeLastModifiedElement(MVCViewElement lastModifiedColumn, CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
            // Built the same way as the credits-count span, with LastModified as the bound
            // property and its own Id prefix.
            var spnLastModified = new MVCViewSpan((string)null)
            {
                Controller = this,
                Id = String.Format("grdMatchingResults_tdLastModified_spnLastModified_{0}", rowIdxMatchingResults),
                ValueNode = () => item.Value.LastModified,
                ParentElement = lastModifiedColumn
            };
            // Text is null when the row or LastModified has no value.
            spnLastModified.Text = item.HasValue && item.Value.LastModified.HasValue ? item.Value.LastModified : (IValueWrapper<string>)null;
            // A format wrapper here still yields data-sentencevalues, using the same empty-key
            // pairs as the other cells.
            if (spnLastModified.Text is StringFormatValueWrapper)
            {
                var valueList = new List<object>();

                var wrapper = spnLastModified.Text as StringFormatValueWrapper;

                foreach (var value in wrapper.Values)
                {
                    valueList.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                };

                spnLastModified.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
            }

            // In this final cell, an enabled LastModified gets the identifier named after this
            // row's span Id, the same as the other four cells.
            if (item.HasValue && item.Value.LastModified != null && item.Value.LastModified.IsEnabled)
            {
                var spnLastModifiedNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.LastModified);
                spnLastModifiedNodeIdentifier.Name = String.Format("grdMatchingResults_tdLastModified_spnLastModified_{0}", rowIdxMatchingResults);
                item.Value.LastModified.NodeId = spnLastModifiedNodeIdentifier;
            }

            return spnLastModified;
        }
    }
}
