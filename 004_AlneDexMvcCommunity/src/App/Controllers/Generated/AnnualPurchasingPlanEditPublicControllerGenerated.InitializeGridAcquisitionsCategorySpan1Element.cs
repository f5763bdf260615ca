/*
 * Builds the span elements shown in each row of an acquisitions grid for three columns:
 * categories, description and expected begin date. Each column gets a pair of spans per row whose
 * visibility delegates are exact opposites, so at render time one span shows the value and the
 * other shows a "-" placeholder. Every element Id ends with the row index, which keeps the spans
 * of different rows apart. For description and begin date, the bound model node also receives an
 * identifier named like the span's Id, which links the node back to that row's element. Each
 * method ends with the same step that copies format values into a data attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Users;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.MvcLib.WorkingContext;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    /// <summary>
    /// This class is generated. Do not modify.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
        /// <summary>
        /// Creates the categories value span for one row. Its text is not computed here: a delegate
        /// calls GetAcquisitionsCategories(item) when the value is read, and TextMode WithRawData
        /// passes that string through as raw data.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsCategorySpan1Element(MVCViewElement gridAcqCategoriesColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // The visibility lambda captures item and runs at render time. It is true only when
            // Categories is non-null and has a value, which is exactly the negation of the span 2
            // condition.
            var GridAcquisitionsCategorySpan1Element = new MVCViewSpan()
            {
                Id = String.Format("spnGridAcquisitionsCategorySpan1_{0}", rowIdxTempAcqGrid),
                IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.Categories != null && item.Value.Categories.HasValue),
                ParentElement = gridAcqCategoriesColumnColumn,
                TextMode = RenderValueMode.WithRawData,
                Controller = this
            };
            // Wrapping the call in a delegate defers it, so an override of
            // GetAcquisitionsCategories sees the row's state at render time rather than at
            // construction.
            GridAcquisitionsCategorySpan1Element.Text = new DelegateValueWrapper<String>(() => GetAcquisitionsCategories(item));
            // When the text is a format wrapper, each of its values becomes a pair with an empty
            // key, and a missing value becomes an empty string. For example, values "A" and a
            // missing one produce two pairs whose values are "A" and "". The list is serialized
            // into the data-sentencevalues attribute.
            if (GridAcquisitionsCategorySpan1Element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var formatWraper = GridAcquisitionsCategorySpan1Element.Text as StringFormatValueWrapper;
                formatWraper.Values.ForEach(x => values.Add(new { key = String.Empty, value = x.HasValue ? x.Value : String.Empty }));
                GridAcquisitionsCategorySpan1Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return GridAcquisitionsCategorySpan1Element;
        }

        /// <summary>
        /// Hook that supplies the categories text. The base returns null, so span 1 has no text
        /// unless a derived controller overrides this. The row item arrives typed as Object.
        /// </summary>
        protected virtual String GetAcquisitionsCategories(Object parameter0)
        {
            return null;
        }

        /// <summary>
        /// Creates the categories placeholder span for one row, using the resource-key constructor.
        /// It is visible when Categories is null or has no value, the opposite of span 1.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsCategorySpan2Element(MVCViewElement gridAcqCategoriesColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // A single "-" wrapper is shared by help text, title and text, so all three show the
            // same placeholder.
            var HelpTextAndTextAndTitleStringValueWrapper_d3b547679afc446abec6dbb7ca9d75fc = new StringValueWrapper("-");
            var GridAcquisitionsCategorySpan2Element = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcquisitionsCategorySpan2@")
            {
                Id = String.Format("spnGridAcquisitionsCategorySpan2_{0}", rowIdxTempAcqGrid),
                IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.Categories == null || !item.Value.Categories.HasValue),
                ParentElement = gridAcqCategoriesColumnColumn,
                HelpText = HelpTextAndTextAndTitleStringValueWrapper_d3b547679afc446abec6dbb7ca9d75fc,
                Title = HelpTextAndTextAndTitleStringValueWrapper_d3b547679afc446abec6dbb7ca9d75fc,
                Text = HelpTextAndTextAndTitleStringValueWrapper_d3b547679afc446abec6dbb7ca9d75fc,
                Controller = this
            };
            // Same format-value step as in the other methods, applied to the placeholder text.
            if (GridAcquisitionsCategorySpan2Element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var formatWraper = GridAcquisitionsCategorySpan2Element.Text as StringFormatValueWrapper;
                formatWraper.Values.ForEach(x => values.Add(new { key = String.Empty, value = x.HasValue ? x.Value : String.Empty }));
                GridAcquisitionsCategorySpan2Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return GridAcquisitionsCategorySpan2Element;
        }

        /// <summary>
        /// Creates the description span for one row. The ellipsis element is set to show at most
        /// 150 characters, with "(...)" as the ellipsis symbol.
        /// </summary>
        public virtual MVCViewSpanEllipsis InitializeGridAcqDescriptionSpan1Element(MVCViewElement gridAcqDescriptionColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // ValueNode is a deferred lookup of the row's Description node. The span is visible
            // only when the description value is non-null and not the empty string.
            var GridAcqDescriptionSpan1Element = new MVCViewSpanEllipsis()
            {
                Id = String.Format("spnGridAcqDescriptionSpan1_{0}", rowIdxTempAcqGrid),
                ValueNode = new Func<INode>(() => item.Value.Description),
                IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.Description.Value != null && !Object.Equals(item.Value.Description.Value, @"")),
                ParentElement = gridAcqDescriptionColumnColumn,
                NumberOfCharactersToDisplay = (Int32?)(150),
                EllipsisSymbol = @"(...)",
                Controller = this
            };
            // Text is the Description node itself when both the row and its description have
            // values. Otherwise it is null.
            GridAcqDescriptionSpan1Element.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
            // Copies the format wrapper's values into data-sentencevalues, using an empty string
            // for each missing value.
            if (GridAcqDescriptionSpan1Element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var formatWraper = GridAcqDescriptionSpan1Element.Text as StringFormatValueWrapper;
                formatWraper.Values.ForEach(x => values.Add(new { key = String.Empty, value = x.HasValue ? x.Value : String.Empty }));
                GridAcqDescriptionSpan1Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Only an enabled Description node gets an identifier. Its Name is built with the same
            // format as the span Id, so for row 3 both are "spnGridAcqDescriptionSpan1_3", and the
            // node points back to this row's span.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var acqDescNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                acqDescNodeIdentifier.Name = String.Format("spnGridAcqDescriptionSpan1_{0}", rowIdxTempAcqGrid);
                item.Value.Description.NodeId = acqDescNodeIdentifier;
            }
            return GridAcqDescriptionSpan1Element;
        }

        /// <summary>
        /// Creates the placeholder span for a null or empty description. Its condition is the exact
        /// negation of span 1's, so one of the two is visible.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqDescriptionSpan2Element(MVCViewElement gridAcqDescriptionColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // One "-" wrapper serves as help text, title and text.
            var HelpTextAndTextAndTitleStringValueWrapper_48ae9aab17f04f9c8e6bb7f2b1c059c9 = new StringValueWrapper("-");
            var GridAcqDescriptionSpan2Element = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqDescriptionSpan2@")
            {
                Id = String.Format("spnGridAcqDescriptionSpan2_{0}", rowIdxTempAcqGrid),
                IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.Description.Value == null || Object.Equals(item.Value.Description.Value, @"")),
                ParentElement = gridAcqDescriptionColumnColumn,
                HelpText = HelpTextAndTextAndTitleStringValueWrapper_48ae9aab17f04f9c8e6bb7f2b1c059c9,
                Title = HelpTextAndTextAndTitleStringValueWrapper_48ae9aab17f04f9c8e6bb7f2b1c059c9,
                Text = HelpTextAndTextAndTitleStringValueWrapper_48ae9aab17f04f9c8e6bb7f2b1c059c9,
                Controller = this
            };
            // Same format-value serialization as the other spans.
            if (GridAcqDescriptionSpan2Element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var formatWraper = GridAcqDescriptionSpan2Element.Text as StringFormatValueWrapper;
                formatWraper.Values.ForEach(x => values.Add(new { key = String.Empty, value = x.HasValue ? x.Value : String.Empty }));
                GridAcqDescriptionSpan2Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return GridAcqDescriptionSpan2Element;
        }

        /// <summary>
        /// Creates the expected begin date span for one row. It registers the MonthLOV screen code
        /// only if it is not already listed, so repeated calls, one per row, add it once.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqBeginDateSpan1Element(MVCViewElement gridAcqBeginDateColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.MonthLOV");
            // The resource key is the MonthLOV prefix joined with the string form of the
            // ExpectedBeginDate node, read when the span is constructed rather than at render
            // time.
            var GridAcqBeginDateSpan1Element = new MVCViewSpan(@"CommonLibrary.Common.MonthLOV." + item.Value.ExpectedBeginDate)
            {
                Id = String.Format("spnGridAcqBeginDateSpan1_{0}", rowIdxTempAcqGrid),
                ValueNode = new Func<INode>(() => item.Value.ExpectedBeginDate),
                IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.ExpectedBeginDate.Value != null && item.Value.ExpectedBeginDate.Value.HasValue),
                ParentElement = gridAcqBeginDateColumnColumn,
                Controller = this
            };
            // Text is the ExpectedBeginDate node when both the row and the date have values.
            // Otherwise it is null.
            GridAcqBeginDateSpan1Element.Text = (item.HasValue && item.Value.ExpectedBeginDate.HasValue ? item.Value.ExpectedBeginDate : null);
            // Serializes format values into data-sentencevalues with empty keys, as in the other
            // methods.
            if (GridAcqBeginDateSpan1Element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var formatWraper = GridAcqBeginDateSpan1Element.Text as StringFormatValueWrapper;
                formatWraper.Values.ForEach(x => values.Add(new { key = String.Empty, value = x.HasValue ? x.Value : String.Empty }));
                GridAcqBeginDateSpan1Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // An enabled begin date node gets an identifier named like this span's Id, for example
            // "spnGridAcqBeginDateSpan1_0" for row 0.
            if (item.HasValue && item.Value.ExpectedBeginDate != null && item.Value.ExpectedBeginDate.IsEnabled)
            {
                var acqBeginDateNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExpectedBeginDate);
                acqBeginDateNodeIdentifier.Name = String.Format("spnGridAcqBeginDateSpan1_{0}", rowIdxTempAcqGrid);
                item.Value.ExpectedBeginDate.NodeId = acqBeginDateNodeIdentifier;
            }
            return GridAcqBeginDateSpan1Element;
        }

        /// <summary>
        /// Creates the placeholder span shown when the begin date value is null or has no value.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqBeginDateSpan2Element(MVCViewElement gridAcqBeginDateColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // The same "-" wrapper is used for help text, title and text.
            var HelpTextAndTextAndTitleStringValueWrapper_7b1cd40e895c4fcb9b1a05f1c6aa70b3 = new StringValueWrapper("-");
            var GridAcqBeginDateSpan2Element = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqBeginDateSpan2@")
            {
                Id = String.Format("spnGridAcqBeginDateSpan2_{0}", rowIdxTempAcqGrid),
                IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.ExpectedBeginDate.Value == null || item.Value.ExpectedBeginDate.Value.HasValue == false),
                ParentElement = gridAcqBeginDateColumnColumn,
                HelpText = HelpTextAndTextAndTitleStringValueWrapper_7b1cd40e895c4fcb9b1a05f1c6aa70b3,
                Title = HelpTextAndTextAndTitleStringValueWrapper_7b1cd40e895c4fcb9b1a05f1c6aa70b3,
                Text = HelpTextAndTextAndTitleStringValueWrapper_7b1cd40e895c4fcb9b1a05f1c6aa70b3,
                Controller = this
            };
            // Same format-value step, applied to the placeholder text before the span is returned.
            if (GridAcqBeginDateSpan2Element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var formatWraper = GridAcqBeginDateSpan2Element.Text as StringFormatValueWrapper;
                formatWraper.Values.ForEach(x => values.Add(new { key = String.Empty, value = x.HasValue ? x.Value : String.Empty }));
                GridAcqBeginDateSpan2Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return GridAcqBeginDateSpan2Element;
        }

    }
}
