/*
 * Builds, per grid row, the span elements for the category and description columns of the
 * acquisitions grid on the supplier edit screen. Each column gets a pair of spans whose visibility
 * delegates are complementary: the first shows the row's value and the second shows a "-"
 * placeholder when that value is missing or empty. The delegates read item.Value when they are
 * evaluated, not when the span is built, so they reflect the row's state at that time. Element ids
 * carry the row index, so every row's spans have distinct ids. Each builder also copies any
 * string-format values of its text into a JSON data attribute.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewExtensions;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.ReferenceData.Mvc.App.Models;
using AlneDex.Common.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Security.Cryptography;
using System.ComponentModel;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel> {
        #region Methods
        
        #region 1272
        /// <summary>
        /// Builds the span that shows the row's categories. It is visible only when Categories is
        /// non-null and has a value, which is the exact opposite of the condition on the Span2
        /// placeholder.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsCategorySpan1Element(MVCViewElement gridAcqCategoriesColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
            // Unlike the placeholder span, this one passes null to the constructor because its
            // text comes from the delegate set below. For row 3 the id becomes
            // "spnGridAcquisitionsCategorySpan1_3".
            MVCViewSpan gridAcquisitionsCategorySpan1 = new MVCViewSpan(null) { 
                Controller = this, 
                Id = string.Format("spnGridAcquisitionsCategorySpan1_{0}", rowIdxTempAcqGrid), 
                IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Categories != null && ((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Categories.HasValue), 
                ParentElement = gridAcqCategoriesColumnColumn, 
                TextMode = RenderValueMode.ValueOnly
            };
            // The delegate defers the call to GetAcquisitionsCategories until the text is read.
            // Any change made by an override therefore shows up at evaluation time.
            gridAcquisitionsCategorySpan1.Text = new DelegateValueWrapper<string>(() => GetAcquisitionsCategories(item));
            // When the text is a format wrapper, each of its values becomes a {key, value} entry
            // with an empty key, and a missing value becomes an empty string. For example, the
            // values "A" and a missing value give [{key:"",value:"A"},{key:"",value:""}], which is
            // stored in data-sentencevalues.
            if (gridAcquisitionsCategorySpan1.Text is StringFormatValueWrapper) {
                List<object> sentenceDictionary = new List<object>();;
                StringFormatValueWrapper sentenceValues = gridAcquisitionsCategorySpan1.Text as StringFormatValueWrapper;;
                foreach (IValueWrapper<string> keyValue in sentenceValues.Values) {
                    sentenceDictionary.Add(new {
                        key = string.Empty, 
                        value = keyValue.HasValue ? keyValue.Value : string.Empty}
                    );
                }
                // The list is serialized with the HTML-attribute helper so it can be placed
                // straight into the data-sentencevalues attribute.
                gridAcquisitionsCategorySpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDictionary);
            }
            return gridAcquisitionsCategorySpan1;
        }
        
        /// <summary>
        /// Method that builds the column value for the Acquisitions: Category 1 virtual grid column
        /// </summary>
        /// <param name="parameter0"><see cref="AcquisitionsSupplierSearchQueryResultSetModelValueNode"/></param>
        /// <returns><see cref="string"/></returns>
        protected virtual string GetAcquisitionsCategories(object parameter0) {
            // The base returns null, so the category span has no text unless a derived controller
            // overrides this method. The parameter is typed object, and the builder above passes
            // the row's value node.
            return null;
        }
        #endregion

        #region 1552
        /// <summary>
        /// Builds the placeholder span for the category column. It is visible when Categories is
        /// null or has no value, so for any row exactly one of the two category spans is visible.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsCategorySpan2Element(MVCViewElement gridAcqCategoriesColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
            // One wrapper instance holding "-" is shared as the help text, title and text.
            StringValueWrapper defaultValue = new StringValueWrapper("-");;
            MVCViewSpan gridAcquisitionsCategorySpan2 = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcquisitionsCategorySpan2@") { 
                Controller = this, 
                Id = string.Format("spnGridAcquisitionsCategorySpan2_{0}", rowIdxTempAcqGrid), 
                IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Categories == null || !((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Categories.HasValue), 
                ParentElement = gridAcqCategoriesColumnColumn, 
                HelpText = defaultValue, 
                Title = defaultValue, 
                Text = defaultValue
            };
            // Here the text is a plain "-" wrapper, so this block runs only if that wrapper is a
            // format wrapper. When it runs, it fills data-sentencevalues the same way as in Span1.
            if (gridAcquisitionsCategorySpan2.Text is StringFormatValueWrapper) {
                List<object> sentenceDictionary = new List<object>();;
                StringFormatValueWrapper sentenceValues = gridAcquisitionsCategorySpan2.Text as StringFormatValueWrapper;;
                foreach (IValueWrapper<string> keyValue in sentenceValues.Values) {
                    sentenceDictionary.Add(new {
                        key = string.Empty, 
                        value = keyValue.HasValue ? keyValue.Value : string.Empty}
                    );
                }
                gridAcquisitionsCategorySpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDictionary);
            }
            return gridAcquisitionsCategorySpan2;
        }
        #endregion

        #region 1602
        /// <summary>
        /// Builds the description span for a row. The span truncates its text to 150 characters and
        /// appends "(...)". It is visible only when the description value is neither null nor "",
        /// which is the opposite of the Span2 condition.
        /// </summary>
        public virtual MVCViewSpanEllipsis InitializeGridAcqDescriptionSpan1Element(MVCViewElement gridAcqDescriptionColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
            MVCViewSpanEllipsis gridAcqDescriptionSpan1 = new MVCViewSpanEllipsis(null) { 
                Controller = this, 
                Id = string.Format("spnGridAcqDescriptionSpan1_{0}", rowIdxTempAcqGrid), 
                ValueNode = delegate {
                    // ValueNode returns the row's Description node each time it is called, so the
                    // span binds to the model node rather than to a copied string.
                    return ((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Description;
                }
                , 
                IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Description.Value != null && !object.Equals(((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Description.Value, "")), 
                ParentElement = gridAcqDescriptionColumnColumn, 
                NumberOfCharactersToDisplay = 150, 
                EllipsisSymbol = "(...)"
            };
            // The text is the Description node itself when the item has a value and Description
            // has a value. Otherwise the text is null, and the span then renders nothing.
            gridAcqDescriptionSpan1.Text = item.HasValue && ((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Description.HasValue ? ((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Description : null;
            
            // Any format values of the description are copied into data-sentencevalues with empty
            // keys, and missing values become empty strings.
            if (gridAcqDescriptionSpan1.Text is StringFormatValueWrapper)
            {
                List<object> sentenceDictionary = new List<object>();;
                StringFormatValueWrapper sentenceValues = gridAcqDescriptionSpan1.Text as StringFormatValueWrapper;;
                foreach (IValueWrapper<string> keyValue in sentenceValues.Values)
                {
                    sentenceDictionary.Add(new {
                        key = string.Empty, 
                        value = keyValue.HasValue ? keyValue.Value : string.Empty}
                    );
                }
                gridAcqDescriptionSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDictionary);
            }

            // Only an enabled Description on a row with a value gets a node identifier. This links
            // the model node to this span.
            if (item.HasValue && ((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Description != null && ((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Description.IsEnabled) {
                MVCViewElementNodeIdentifier viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Description);;
                // The identifier name is built with the same format as the span Id, so the two
                // must stay identical. For row 0 both are "spnGridAcqDescriptionSpan1_0".
                viewElementNodeIdentifier.Name = string.Format("spnGridAcqDescriptionSpan1_{0}", rowIdxTempAcqGrid);
                ((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Description.NodeId = viewElementNodeIdentifier;
            }
            // The NodeId has already been written onto the model node at this point, so a caller
            // receives a span whose node is already tagged.
            return gridAcqDescriptionSpan1;
        }
        #endregion

        #region 1643
        /// <summary>
        /// Builds the "-" placeholder for the description column. It is visible when the
        /// description value is null or "", so for each row it shows exactly when Span1 is hidden.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqDescriptionSpan2Element(MVCViewElement gridAcqDescriptionColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
            // The shared "-" wrapper serves as the help text, title and text, as in the category
            // placeholder.
            StringValueWrapper defaultValue = new StringValueWrapper("-");;
            MVCViewSpan gridAcqDescriptionSpan2 = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqDescriptionSpan2@") { 
                Controller = this, 
                Id = string.Format("spnGridAcqDescriptionSpan2_{0}", rowIdxTempAcqGrid), 
                IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Description.Value == null || object.Equals(((AlneDex.Mvc.Community.App.Models.Generated.AcquisitionsSupplierSearchQueryResultSetModelGenerated)item.Value).Description.Value, "")), 
                ParentElement = gridAcqDescriptionColumnColumn, 
                HelpText = defaultValue, 
                Title = defaultValue, 
                Text = defaultValue
            };
            // This block runs only if the "-" wrapper is a format wrapper. When it runs, it
            // serializes the values to data-sentencevalues as in the other builders.
            if (gridAcqDescriptionSpan2.Text is StringFormatValueWrapper)
            {
                List<object> sentenceDictionary = new List<object>();;
                StringFormatValueWrapper sentenceValues = gridAcqDescriptionSpan2.Text as StringFormatValueWrapper;;
                foreach (IValueWrapper<string> keyValue in sentenceValues.Values)
                {
                    sentenceDictionary.Add(new {
                        key = string.Empty, 
                        value = keyValue.HasValue ? keyValue.Value : string.Empty}
                    );
                }
                gridAcqDescriptionSpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDictionary);
            }
            return gridAcqDescriptionSpan2;
        }
        #endregion

        #endregion
    }
}
