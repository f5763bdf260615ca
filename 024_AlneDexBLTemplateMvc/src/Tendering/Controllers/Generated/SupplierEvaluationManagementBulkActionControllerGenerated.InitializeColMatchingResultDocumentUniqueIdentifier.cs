/*
 * Builds the per-row view elements for the result grid of the supplier evaluation bulk action
 * screen: a span for a row's document identifier, a span for its evaluation location, and a detail
 * link. Each builder receives the parent column element, the row's value node and the row index.
 * Each element id ends with that index, so rows with different indexes get different ids. The
 * spans take their text from the row's value and, when that value node is enabled, write a node
 * identifier with the same name back onto the model value. The link points at the
 * SupplierEvaluationEdit View action and carries the current page context and the row's unique
 * identifier as arguments.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Json;
    using Fenlalio.CommonLibrary.MvcLib.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewCaching;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Generated code for the base business controller for the SupplierEvaluationManagementBulkActionController controllers that enables sub elements to be based on for specific operations
    /// </summary>
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementBulkActionModel>
    {
        /// <summary>
        /// Method producing an instance of spnMatchingResultDocumentUniqueIdentifier, a MVCViewSpan, with the id MatchingResult_DocumentUniqueIdentifier.
        /// </summary>
        /// <param name="documentUniqueIdentifierColColumn">MVCViewElement that specifies parent</param>
        /// <param name="item">SupplierEvaluationIndexedSearchQueryResultSetModelValueNode instance with the new ModelItem to base the element on</param>
        /// <returns>Specification of an instance of the MVCViewSpan with the id MatchingResult_DocumentUniqueIdentifier, to be available from the client during request processing.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentUniqueIdentifierColMatchingResultDocumentUniqueIdentifierElement(MVCViewElement documentUniqueIdentifierColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The span is created with a null resource key, unlike the location span, which has
            // one. ValueNode is a lambda, so it reads the row's DocumentUniqueIdentifier each time
            // it is invoked rather than once here. The id suffix is the row index, so row 3 gives
            // an id ending in spnMatchingResultDocumentUniqueIdentifier_3.
            MVCViewSpan spnMatchingResultDocumentUniqueIdentifier = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentUniqueIdentifierCol_spnMatchingResultDocumentUniqueIdentifier_{0}", rowIdxResultList),
                ValueNode = () => item.Value.DocumentUniqueIdentifier,
                ParentElement = documentUniqueIdentifierColColumn,
            };
            // Text stays null when the row has no value or the identifier itself has no value, so
            // an empty row renders an empty span.
            spnMatchingResultDocumentUniqueIdentifier.Text = item.HasValue && item.Value.DocumentUniqueIdentifier.HasValue ? item.Value.DocumentUniqueIdentifier : null;
            // Only a StringFormatValueWrapper text gets the data-sentencevalues attribute; other
            // kinds of text leave Attributes untouched.
            if (spnMatchingResultDocumentUniqueIdentifier.Text as StringFormatValueWrapper != null)
            {
                List<object> fieldValues = new List<object>();
                var strNonNullable = spnMatchingResultDocumentUniqueIdentifier.Text as StringFormatValueWrapper;
                // Each format value becomes one entry with an empty ResourceType, and a missing
                // value becomes an empty Sentence. For example, values "A" and a missing one give
                // two entries with sentences "A" and "".
                foreach (var strValue in strNonNullable.Values)
                {
                    fieldValues.Add(new
                    {
                        ResourceType = string.Empty,
                        Sentence = strValue.HasValue ? strValue.Value : string.Empty,
                    });
                }
                // The list is serialized into a form suitable for an HTML attribute, so the client
                // can read the sentence values from the rendered span.
                spnMatchingResultDocumentUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(fieldValues);
            }
            // item.HasValue is checked before item.Value is read, and a disabled identifier node
            // gets no NodeId.
            if (item.HasValue && item.Value.DocumentUniqueIdentifier != null && item.Value.DocumentUniqueIdentifier.IsEnabled)
            {
                var elementId = new MVCViewElementNodeIdentifier(item.Value.DocumentUniqueIdentifier);

                // e.g. tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentUniqueIdentifierCol_spnMatchingResultDocumentUniqueIdentifier_1
                elementId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentUniqueIdentifierCol_spnMatchingResultDocumentUniqueIdentifier_{0}", rowIdxResultList);
                // The NodeId name equals the span's Id, which ties this model value to the element
                // built for the same row index.
                item.Value.DocumentUniqueIdentifier.NodeId = elementId;
            }

            return spnMatchingResultDocumentUniqueIdentifier;
        }

        /// <summary>
        /// Method producing an instance of spnMatchingResultEvaluationLocation, a MVCViewSpan, with the id MatchingResult_EvaluationLocation.
        /// </summary>
        /// <param name="evaluationMomentColColumn">MVCViewElement that specifies parent</param>
        /// <param name="item">SupplierEvaluationIndexedSearchQueryResultSetModelValueNode instance with the new ModelItem to base the element on</param>
        /// <returns>Specification of an instance of the MVCViewSpan with the id MatchingResult_EvaluationLocation, to be available from the client during request processing.</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEvaluationMomentColMatchingResultEvaluationLocationElement(MVCViewElement evaluationMomentColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew registers the location screen code only once, however many rows call this
            // builder.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.SupplierEvaluationLocation");
            // The resource key is the screen code prefix followed by the row's EvaluationLocation
            // value. Unlike the Text assignment below, this line reads item.Value without a
            // HasValue check.
            MVCViewSpan spnMatchingResultEvaluationLocation = new MVCViewSpan("Marketplace.Tendering.SupplierEvaluationLocation." + item.Value.EvaluationLocation)
            {
                Controller = this,
                Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol_spnMatchingResultEvaluationLocation_{0}", rowIdxResultList),
                ValueNode = () => item.Value.EvaluationLocation,
                ParentElement = evaluationMomentColColumn,
            };
            // Same rule as the identifier span: the text is null when the row or the location has
            // no value.
            spnMatchingResultEvaluationLocation.Text = item.HasValue && item.Value.EvaluationLocation.HasValue ? item.Value.EvaluationLocation : null;
            if (spnMatchingResultEvaluationLocation.Text as StringFormatValueWrapper != null)
            {
                List<object> fieldValues = new List<object>();
                var strNonNullable = spnMatchingResultEvaluationLocation.Text as StringFormatValueWrapper;
                // Builds one sentence entry per format value in the same way as the identifier
                // span, with an empty string for a missing value.
                foreach (var strValue in strNonNullable.Values)
                {
                    fieldValues.Add(new
                    {
                        ResourceType = string.Empty,
                        Sentence = strValue.HasValue ? strValue.Value : string.Empty,
                    });
                }
                spnMatchingResultEvaluationLocation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(fieldValues);
            }
            // A NodeId is written back only for a present, enabled location node.
            if (item.HasValue && item.Value.EvaluationLocation != null && item.Value.EvaluationLocation.IsEnabled)
            {
                var elementId = new MVCViewElementNodeIdentifier(item.Value.EvaluationLocation);

                // e.g. tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol_spnMatchingResultEvaluationLocation_1
                elementId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol_spnMatchingResultEvaluationLocation_{0}", rowIdxResultList);
                // The node name matches this span's Id for the same row, such as the one ending in
                // spnMatchingResultEvaluationLocation_1.
                item.Value.EvaluationLocation.NodeId = elementId;
            }

            return spnMatchingResultEvaluationLocation;
        }

        /// <summary>
        /// Method producing an instance of lnkViewColLink, a MVCViewLink, with the id tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink.
        /// </summary>
        /// <param name="viewColColumn">MVCViewElement that specifies parent</param>
        /// <param name="item">SupplierEvaluationIndexedSearchQueryResultSetModelValueNode instance with the new ModelItem to base the element on</param>
        /// <returns>Specification of an instance of the MVCViewLink with the id tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink, to be available from the client during request processing.</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper object serves as HelpText, Title and Text, so all three show the same
            // "Detail" value.
            var lnkViewColLink_Title = new StringValueWrapper("Detail");
            MVCViewLink lnkViewColLink = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@")
            {
                Controller = this,
                Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}", rowIdxResultList),
                ParentElement = viewColColumn,
                HelpText = lnkViewColLink_Title,
                Title = lnkViewColLink_Title,
                Text = lnkViewColLink_Title,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // The attribute is added only if the link text is a StringFormatValueWrapper. The text
            // here is the StringValueWrapper created above, so whether this branch runs depends on
            // that wrapper's type.
            if (lnkViewColLink.Text as StringFormatValueWrapper != null)
            {
                List<object> fieldValues = new List<object>();
                var strNonNullable = lnkViewColLink.Text as StringFormatValueWrapper;
                foreach (var strValue in strNonNullable.Values)
                {
                    fieldValues.Add(new
                    {
                        ResourceType = string.Empty,
                        Sentence = strValue.HasValue ? strValue.Value : string.Empty,
                    });
                }
                lnkViewColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(fieldValues);
            }
            // The link arguments are read once, while the link is built. The current page name and
            // URL come from the model under prevCtxLbl and prevCtxUrl, and the row's
            // UniqueIdentifier goes under docUniqueIdentifier.
            MVCViewArgumentCollection viewArgs = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = base.Model.CurrentPageName,
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = base.Model.CurrentUrl,
                        },
                               new MVCViewArgument()
                        {
                            Name = "docUniqueIdentifier",
                            Value = item.Value.UniqueIdentifier,
                        }});
            // The URL targets the View action of the SupplierEvaluationEdit controller in this
            // controller's AREA_NAME and includes the three arguments above.
            lnkViewColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "SupplierEvaluationEdit", "View", viewArgs, false));
            // The link is passed to the service action configuration under the key
            // "SupplierEvaluationEdit.View", which names the same controller and action as the
            // Href. This call comes after Href is set, so it receives the finished link.
            base.GetServiceActionConfiguration(new string[] { "SupplierEvaluationEdit.View" }, lnkViewColLink);

            return lnkViewColLink;
        }
    }
}
