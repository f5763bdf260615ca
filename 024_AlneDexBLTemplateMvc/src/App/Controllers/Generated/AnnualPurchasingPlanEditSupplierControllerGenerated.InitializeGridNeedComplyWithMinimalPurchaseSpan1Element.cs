/*
 * Builds the per-row view spans of a needs grid that show two nullable yes/no values of each row's
 * item, plus the container for the export-needs button. Each value gets a pair of spans. Span1
 * shows a translated Yes or No when the value is present, and Span2 shows a dash when the value
 * node is null or holds no value. Every span id ends with the row index, so the spans of each row
 * stay distinct. When the node is enabled, Span1 also gives the row's model node a node identifier
 * carrying the span's id, which ties the value to its element. The div initializer runs once and
 * relies on the export button field right after calling the button's initializer.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Results;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {
        /// <summary>
        /// Returns the span that shows the row's compliance value as a translated word, attached to
        /// the given column element; it is called once per row with that row's item and index.
        /// </summary>
        public virtual MVCViewSpan InitializeGridNeedComplyWithMinimalPurchaseSpan1Element(
            MVCViewElement gridNeedComplyWithMinimalPurchaseColumnColumn,
            AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item,
            int rowIdxTempNeedsGrid)
        {
            MVCViewSpan span = new MVCViewSpan(null);
            span.Controller = this;
            // The row index keeps ids unique across the grid, for example row 3 gives
            // "spnGridNeedComplyWithMinimalPurchaseSpan1_3"; the same string is reused as the node
            // identifier name further down.
            span.Id = string.Format("spnGridNeedComplyWithMinimalPurchaseSpan1_{0}", rowIdxTempNeedsGrid);
            // A lambda rather than a stored value, so the node is read from the item whenever the
            // span asks for it, not when the span is built.
            span.ValueNode = () => item.Value.ComplyWithMinimalPurchaseFromSmallProducers;
            // Visibility is wrapped in a delegate and so re-evaluated against the current item
            // each time it is queried.
            span.IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                return item.Value.ComplyWithMinimalPurchaseFromSmallProducers != null && !object.Equals(item.Value.ComplyWithMinimalPurchaseFromSmallProducers, "");
            });
            span.ParentElement = gridNeedComplyWithMinimalPurchaseColumnColumn;
            MVCViewSpan result = span;
            // Picks the text from the nested nullable value: true gives a translator wrapper for
            // "Global.Actions.Yes" with "Yes" as fallback, false gives "Global.Actions.No" with
            // "No", and when the item or node has no value the text is null.
            result.Text = item.HasValue && item.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue ? (item.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            {
                ScreenCode = "Global.Actions.Yes",
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.DictionaryWord,
                DefaultValue = new StringValueWrapper("Yes")
            } : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            {
                ScreenCode = "Global.Actions.No",
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.DictionaryWord,
                DefaultValue = new StringValueWrapper("No")
            }) : null;
            // Only a format-style text carries arguments; for any other text, including null, no
            // data-sentencevalues attribute is written.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> valuesList = new List<object>();
                var valueWrappers = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in valueWrappers.Values)
                {
                    // Each argument becomes an entry of type "system", and an argument without a
                    // value is written as an empty string, so the list keeps one entry per
                    // argument in order.
                    valuesList.Add(new
                    {
                        type = "system",
                        value = wrapper.HasValue ? wrapper.Value : string.Empty
                    });
                }
                // The arguments are stored as JSON in an HTML attribute, so they are rendered
                // together with the span.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            // The identifier is attached only to an enabled node; a null or disabled node keeps
            // whatever NodeId it already had.
            if (item.HasValue && item.Value.ComplyWithMinimalPurchaseFromSmallProducers != null && item.Value.ComplyWithMinimalPurchaseFromSmallProducers.IsEnabled)
            {
                var nodeIdComplyWithMinimalPurchaseFromSmallProducers = new MVCViewElementNodeIdentifier(item.Value.ComplyWithMinimalPurchaseFromSmallProducers);
                // The name matches the span id built above, so the node and the span share one
                // row-specific key.
                nodeIdComplyWithMinimalPurchaseFromSmallProducers.Name = string.Format("spnGridNeedComplyWithMinimalPurchaseSpan1_{0}", rowIdxTempNeedsGrid);
                item.Value.ComplyWithMinimalPurchaseFromSmallProducers.NodeId = nodeIdComplyWithMinimalPurchaseFromSmallProducers;
            }
            return result;
        }
        /// <summary>
        /// Returns the placeholder span for the same column, meant for rows whose compliance value
        /// is missing.
        /// </summary>
        public virtual MVCViewSpan InitializeGridNeedComplyWithMinimalPurchaseSpan2Element(
            MVCViewElement gridNeedComplyWithMinimalPurchaseColumnColumn,
            AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item,
            int rowIdxTempNeedsGrid)
        {
            // One wrapper instance feeds the help text, title and text, so all three show the same
            // dash.
            StringValueWrapper tooltipValue = new StringValueWrapper("-");
            MVCViewSpan span = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridNeedComplyWithMinimalPurchaseSpan2@");
            span.Controller = this;
            span.Id = string.Format("spnGridNeedComplyWithMinimalPurchaseSpan2_{0}", rowIdxTempNeedsGrid);
            span.IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                // Visible when the node itself is null or holds no value, which covers the case
                // where Span1's text was set to null.
                return item.Value.ComplyWithMinimalPurchaseFromSmallProducers == null || !item.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue;
            });
            span.ParentElement = gridNeedComplyWithMinimalPurchaseColumnColumn;
            span.HelpText = tooltipValue;
            span.Title = tooltipValue;
            span.Text = tooltipValue;
            MVCViewSpan result = span;
            // This runs the same attribute step as Span1; it writes data-sentencevalues only if
            // the dash wrapper is a format-style wrapper.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> valuesList = new List<object>();
                var valueWrappers = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in valueWrappers.Values)
                {
                    valuesList.Add(new
                    {
                        type = "system",
                        value = wrapper.HasValue ? wrapper.Value : string.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
            }

            return result;
        }
        /// <summary>
        /// Same construction as the compliance Span1, applied to the row's flag for items not
        /// related to the article.
        /// </summary>
        public virtual MVCViewSpan InitializeGridNeedHasItemsNotRelatedSpan1Element(
            MVCViewElement gridNeedHasItemsNotRelatedColumnColumn,
            AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item,
            int rowIdxTempNeedsGrid)
        {
            MVCViewSpan span = new MVCViewSpan(null);
            span.Controller = this;
            // For example, row 0 gives "spnGridNeedHasItemsNotRelatedSpan1_0", which is also used
            // as the node identifier name below.
            span.Id = string.Format("spnGridNeedHasItemsNotRelatedSpan1_{0}", rowIdxTempNeedsGrid);
            span.ValueNode = () => item.Value.HasItemsNotRelatedToTheArticle;
            span.IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                return item.Value.HasItemsNotRelatedToTheArticle != null && !object.Equals(item.Value.HasItemsNotRelatedToTheArticle, "");
            });
            span.ParentElement = gridNeedHasItemsNotRelatedColumnColumn;
            MVCViewSpan result = span;
            // True maps to the Yes dictionary word, false to No, and a missing item or node value
            // leaves the text null.
            result.Text = item.HasValue && item.Value.HasItemsNotRelatedToTheArticle.HasValue ? (item.Value.HasItemsNotRelatedToTheArticle.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            {
                ScreenCode = "Global.Actions.Yes",
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.DictionaryWord,
                DefaultValue = new StringValueWrapper("Yes")
            } : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            {
                ScreenCode = "Global.Actions.No",
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.DictionaryWord,
                DefaultValue = new StringValueWrapper("No")
            }) : null;
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> valuesList = new List<object>();
                var valueWrappers = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in valueWrappers.Values)
                {
                    valuesList.Add(new
                    {
                        type = "system",
                        value = wrapper.HasValue ? wrapper.Value : string.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            // As with the compliance value, only an enabled, non-null node is given this span's
            // identifier.
            if (item.HasValue && item.Value.HasItemsNotRelatedToTheArticle != null && item.Value.HasItemsNotRelatedToTheArticle.IsEnabled)
            {
                var nodeIdHasItemsNotRelatedToTheArticle = new MVCViewElementNodeIdentifier(item.Value.HasItemsNotRelatedToTheArticle);
                nodeIdHasItemsNotRelatedToTheArticle.Name = string.Format("spnGridNeedHasItemsNotRelatedSpan1_{0}", rowIdxTempNeedsGrid);
                item.Value.HasItemsNotRelatedToTheArticle.NodeId = nodeIdHasItemsNotRelatedToTheArticle;
            }
            return result;
        }
        /// <summary>
        /// Placeholder dash span for the not-related flag, visible when that node is null or holds
        /// no value.
        /// </summary>
        public virtual MVCViewSpan InitializeGridNeedHasItemsNotRelatedSpan2Element(
            MVCViewElement gridNeedHasItemsNotRelatedColumnColumn,
            AlneDex.Mvc.Community.App.Models.NeedsSupplierSearchQueryResultSetModelValueNode item,
            int rowIdxTempNeedsGrid)
        {
            // The shared dash wrapper is assigned to help text, title and text below.
            StringValueWrapper tooltipValue = new StringValueWrapper("-");
            MVCViewSpan span = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridNeedHasItemsNotRelatedSpan2@");
            span.Controller = this;
            span.Id = string.Format("spnGridNeedHasItemsNotRelatedSpan2_{0}", rowIdxTempNeedsGrid);
            span.IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                return item.Value.HasItemsNotRelatedToTheArticle == null || !item.Value.HasItemsNotRelatedToTheArticle.HasValue;
            });
            span.ParentElement = gridNeedHasItemsNotRelatedColumnColumn;
            span.HelpText = tooltipValue;
            span.Title = tooltipValue;
            span.Text = tooltipValue;
            MVCViewSpan result = span;
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> valuesList = new List<object>();
                var valueWrappers = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in valueWrappers.Values)
                {
                    valuesList.Add(new
                    {
                        type = "system",
                        value = wrapper.HasValue ? wrapper.Value : string.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
            }

            return result;
        }
        /// <summary>
        /// Lazily builds the div that holds the export button inside the grid's table cell; once
        /// the field is set, later calls do nothing.
        /// </summary>
        public virtual void InitializeDivExportNeedsElement()
        {
            if (_divDivExportNeeds == null)
            {
                var div = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivExportNeeds",
                    CssClass = "VortalButtonLine",
                    ParentElement = _tblNeedsGridSupplierTrrow1Tdcell1
                };
                _divDivExportNeeds = div;
                // The child collection must exist before the button is added to it.
                _divDivExportNeeds.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call comes before the add because the add reads _btnExportNeeds; if the
                // button field is still null at that point, a null entry is added.
                InitializeExportNeedsElement();
                _divDivExportNeeds.ChildElements.Add(_btnExportNeeds);
            }
        }
    }
}
