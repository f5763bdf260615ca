/*
 * Builds the display spans for one row of the result-list grid: the reference, name, certificate
 * type, last change date and state columns. Each method takes the parent column element, the row's
 * value node and the row index. It creates a span whose Id ends with that index and sets the
 * span's text from the row's value. When that text is a StringFormatValueWrapper, its parts are
 * attached as a JSON data attribute. Every method except the date one then gives an enabled value
 * a node identifier named like the span Id, and the type and state methods also register a screen
 * code and pass a key built from it to the span constructor.
 */
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Certificatekb;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models.Filters;
using Fenlalio.CommonLibrary.Common.Models.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the reference-column span for row rowIdxResultList; for row 3 the Id ends in
        /// "_3", so the span Id differs from row to row within this column.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(MVCViewElement referenceColColumn, RecognizedCertificateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // ValueNode is a lambda, so item.Value.Reference is read only when the element
            // evaluates it, not while the span is built.
            MVCViewSpan element = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Reference,
                ParentElement = referenceColColumn
            };
            // Text stays null when the row or its reference has no value; the cast gives both
            // branches of the conditional the common type IValueWrapper<string>.
            element.Text = item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : (IValueWrapper<string>)null;
            // Only a StringFormatValueWrapper carries sub-values; a null Text fails this test, so
            // plain or missing text gets no data attribute.
            if (element.Text is StringFormatValueWrapper)
            {
                List<dynamic> sentenceValues = new List<dynamic>();
                // Each sub-value becomes an entry with an empty key and its text, so the parts "A"
                // and one unset part give [{key:"", value:"A"}, {key:"", value:""}].
                foreach (IValueWrapper<string> sentenceElement in (element.Text as StringFormatValueWrapper).Values)
                {
                    sentenceValues.Add(new { key = String.Empty, value = sentenceElement.HasValue ? sentenceElement.Value : String.Empty });
                }
                // The list is serialized by JsonHelper into the span's data-sentencevalues
                // attribute, where the rendered element keeps the parts of the formatted text.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentenceValues);
            }
            // The checks run left to right, so a row without a value or a null reference stops
            // before IsEnabled is read; disabled values get no node identifier.
            if (item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled)
            {
                MVCViewElementNodeIdentifier elementNodeId = new MVCViewElementNodeIdentifier(item.Value.Reference);
                // The identifier's name is the same string as the span Id, which ties the model
                // value to the span of this row.
                elementNodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList);
                // The identifier is stored on the row's model value itself, so the value carries
                // it after this method returns.
                item.Value.Reference.NodeId = elementNodeId;
            }
            return element;
        }
        /// <summary>
        /// Follows the same steps as the reference column, using the row's Name value and the
        /// nameCol part of the Id.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, RecognizedCertificateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan element = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn
            };
            // Text is null when the row or its name has no value.
            element.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : (IValueWrapper<string>)null;
            if (element.Text is StringFormatValueWrapper)
            {
                List<dynamic> sentenceValues = new List<dynamic>();
                foreach (IValueWrapper<string> sentenceElement in (element.Text as StringFormatValueWrapper).Values)
                {
                    sentenceValues.Add(new { key = String.Empty, value = sentenceElement.HasValue ? sentenceElement.Value : String.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentenceValues);
            }
            // Only an enabled, non-null name on a row with a value gets a node identifier.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier elementNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                elementNodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = elementNodeId;
            }
            return element;
        }
        /// <summary>
        /// The type column differs from the name column by registering a screen code and passing a
        /// key to the span constructor.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultCertificateTypeElement(MVCViewElement typeColColumn, RecognizedCertificateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew keeps the screen code in IncludedScreenCodes once, although this method
            // runs for every row.
            IncludedScreenCodes.AddIfNew("Community.Certificatekb.CertificateType");
            // The key is the screen code, a dot and the type's value as text; if that value prints
            // as "X", the key is "Community.Certificatekb.CertificateType.X".
            MVCViewSpan element = new MVCViewSpan("Community.Certificatekb.CertificateType." + item.Value.CertificateType.Value.ToString())
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultCertificateType_{0}", rowIdxResultList),
                ValueNode = () => item.Value.CertificateType,
                ParentElement = typeColColumn
            };
            // Text is null when the row or its certificate type has no value.
            element.Text = item.HasValue && item.Value.CertificateType.HasValue ? item.Value.CertificateType : (IValueWrapper<string>)null;
            if (element.Text is StringFormatValueWrapper)
            {
                List<dynamic> sentenceValues = new List<dynamic>();
                foreach (IValueWrapper<string> sentenceElement in (element.Text as StringFormatValueWrapper).Values)
                {
                    sentenceValues.Add(new { key = String.Empty, value = sentenceElement.HasValue ? sentenceElement.Value : String.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentenceValues);
            }
            // Only an enabled, non-null certificate type on a row with a value gets a node
            // identifier.
            if (item.HasValue && item.Value.CertificateType != null && item.Value.CertificateType.IsEnabled)
            {
                MVCViewElementNodeIdentifier elementNodeId = new MVCViewElementNodeIdentifier(item.Value.CertificateType);
                // The name repeats the span Id, including the row index.
                elementNodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultCertificateType_{0}", rowIdxResultList);
                item.Value.CertificateType.NodeId = elementNodeId;
            }
            return element;
        }
        /// <summary>
        /// The date span sets no ValueNode and assigns no node identifier, so its text is
        /// display-only.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLastChangeDateColMatchingResultLastChangeDateElement(MVCViewElement lastChangeDateColColumn, RecognizedCertificateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan element = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLastChangeDateCol_spnMatchingResultLastChangeDate_{0}", rowIdxResultList),
                ParentElement = lastChangeDateColColumn
            };
            // The row's date goes through DateHelper.ConvertToTimeZoneToStringValueWrapper, which
            // returns the wrapper used as the span's text.
            element.Text = DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.LastChangeDate.Value);
            // The sentence-values step runs only if the date helper returned a
            // StringFormatValueWrapper.
            if (element.Text is StringFormatValueWrapper)
            {
                List<dynamic> sentenceValues = new List<dynamic>();
                foreach (IValueWrapper<string> sentenceElement in (element.Text as StringFormatValueWrapper).Values)
                {
                    sentenceValues.Add(new { key = String.Empty, value = sentenceElement.HasValue ? sentenceElement.Value : String.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentenceValues);
            }
            return element;
        }
        /// <summary>
        /// The state column follows the type column's pattern, using the
        /// CommonLibrary.Common.BaseState screen code.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, RecognizedCertificateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Registered once however many rows call this method.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The key joins the screen code, a dot and the state value's text, for example
            // "CommonLibrary.Common.BaseState.X" when that text is "X".
            MVCViewSpan element = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString())
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.State,
                ParentElement = stateColColumn
            };
            // Text is null when the row or its state has no value.
            element.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : (IValueWrapper<string>)null;
            if (element.Text is StringFormatValueWrapper)
            {
                List<dynamic> sentenceValues = new List<dynamic>();
                foreach (IValueWrapper<string> sentenceElement in (element.Text as StringFormatValueWrapper).Values)
                {
                    sentenceValues.Add(new { key = String.Empty, value = sentenceElement.HasValue ? sentenceElement.Value : String.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentenceValues);
            }
            // Only an enabled, non-null state on a row with a value gets a node identifier.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                MVCViewElementNodeIdentifier elementNodeId = new MVCViewElementNodeIdentifier(item.Value.State);
                elementNodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                // The identifier is stored on the state value, matching the span Id for this row.
                item.Value.State.NodeId = elementNodeId;
            }
            return element;
        }
    }
}
