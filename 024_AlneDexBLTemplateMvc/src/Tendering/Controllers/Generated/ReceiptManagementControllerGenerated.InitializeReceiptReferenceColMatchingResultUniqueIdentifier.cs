/*
 * Builds the span elements for three cells of one row in the receipt result grid: the unique
 * identifier, the document type and the document reference. Each method makes a span with a
 * row-indexed Id, a deferred value accessor and its column as parent. It copies the row's field
 * into the span text when both the row and the field have values. When the field node exists and
 * is enabled, it stamps the field with a node identifier named like the span, tying model field
 * and view element together for that row.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Web;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Contract;
	using Fenlalio.CommonLibrary.Services.Contracts.Generic;
	using Fenlalio.CommonLibrary.Services.Contracts.Message;
	using Fenlalio.CommonLibrary.Services.Contracts.User;
	using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Expressions;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.Common.Queries;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using System.Web.Mvc;
	using Newtonsoft.Json;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Contracts.Configuration;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
	using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
	using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.BI.MvcLib.Components;
	using AlneDex.Archive.Client;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Views;
    
    
    public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
    {
        
        /// <summary>
        /// Builds the span for the unique identifier cell of row rowIdxResultList. It returns the
        /// span even when the row has no value; in that case the text is null and no node
        /// identifier is set.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReceiptReferenceColMatchingResultUniqueIdentifierElement(MVCViewElement receiptReferenceColColumn, ReceiptIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The sentence and id locals are assigned only inside the optional blocks below, so
            // they stay unassigned when a block is skipped.
            MVCViewSpan retVal;
            List<object> retVal_sentence;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper retVal_sentenceTemplate;
            MVCViewElementNodeIdentifier retVal_id;
            // No key is passed to the constructor here, unlike the document type span, so this
            // cell's text comes only from the field assigned below.
            MVCViewSpan matchingResultUniqueIdentifier = new MVCViewSpan(null);
            matchingResultUniqueIdentifier.Controller = this;
            // The row index keeps the Id unique across grid rows. For example, row 3 yields an Id
            // ending in "_3". The same string is reused as the node identifier name further down.
            matchingResultUniqueIdentifier.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReceiptReferenceCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList);
            // The lambda reads item.Value each time it is invoked, not now. A later change to the
            // row's value is therefore seen by whoever calls it.
            matchingResultUniqueIdentifier.ValueNode = (() => item.Value.UniqueIdentifier);
            matchingResultUniqueIdentifier.ParentElement = receiptReferenceColColumn;
            retVal = matchingResultUniqueIdentifier;
            // Text receives the field node itself, not its inner value. It stays null when the row
            // or the field reports no value, so an empty cell renders with no text.
            retVal.Text = (item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : null);
            // This block runs only when the assigned text is a format wrapper. It then exposes the
            // wrapper's inserted values to the page as a data attribute.
            if ((retVal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                retVal_sentence = new List<object>();
                retVal_sentenceTemplate = (retVal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var sentenceItem_currentValue in retVal_sentenceTemplate.Values)
                {
                    // Each wrapper value becomes one entry with an empty text, and a missing value
                    // becomes an empty string. This keeps the array the same length as Values: two
                    // values with the second absent give [{text:"",value:v1},{text:"",value:""}].
                    retVal_sentence.Add(new  { text = string.Empty, value = (sentenceItem_currentValue.HasValue ? sentenceItem_currentValue.Value : string.Empty)});
                }
                // The helper serializes the list into a form fit for an HTML attribute, which the
                // page reads back as data-sentencevalues.
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(retVal_sentence);
            }
            // The identifier is attached only to a non-null, enabled field. A disabled or missing
            // field keeps whatever NodeId it already had.
            if ((item.HasValue 
                        && (((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).UniqueIdentifier != null 
                        && ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).UniqueIdentifier.IsEnabled)))
            {
                // The identifier wraps the field node, and its name matches the span Id. This lets
                // the field for this row be found by the same key as the element that shows it.
                retVal_id = new MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).UniqueIdentifier);
                retVal_id.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReceiptReferenceCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList);
                ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).UniqueIdentifier.NodeId = retVal_id;
            }
            // The span is returned for the caller to place under its column; this method does not
            // add it to the parent's children.
            return retVal;
        }
        
        /// <summary>
        /// Builds the document type span for one row. It also registers the screen code that holds
        /// the document type entries the span's key points into.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentTypeColMatchingResultDocumentTypeElement(MVCViewElement documentTypeColColumn, ReceiptIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew keeps a single entry even though this method runs once per grid row.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Vortalreceiver.DocumentType");
            MVCViewSpan retVal;
            List<object> retVal_sentence;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper retVal_sentenceTemplate;
            MVCViewElementNodeIdentifier retVal_id;
            // The constructor key is the screen-code prefix joined to the row's document type. It
            // is formed from item.Value before any HasValue check, unlike the text assignment
            // below.
            MVCViewSpan matchingResultDocumentType = new MVCViewSpan(("CommonLibrary.Vortalreceiver.DocumentType." + ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentType));
            matchingResultDocumentType.Controller = this;
            matchingResultDocumentType.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentTypeCol_spnMatchingResultDocumentType_{0}", rowIdxResultList);
            // Like the other accessors, this lambda is evaluated lazily. The cast to the generated
            // result-set type is what exposes DocumentType here.
            matchingResultDocumentType.ValueNode = (() => ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentType);
            matchingResultDocumentType.ParentElement = documentTypeColColumn;
            retVal = matchingResultDocumentType;
            // Text is set only when both the row and its document type have values; otherwise it
            // is null, the same rule the other two cells follow.
            retVal.Text = (item.HasValue && ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentType.HasValue ? ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentType : null);
            if ((retVal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                retVal_sentence = new List<object>();
                retVal_sentenceTemplate = (retVal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var sentenceItem_currentValue in retVal_sentenceTemplate.Values)
                {
                    retVal_sentence.Add(new  { text = string.Empty, value = (sentenceItem_currentValue.HasValue ? sentenceItem_currentValue.Value : string.Empty)});
                }
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(retVal_sentence);
            }
            // This uses the same enabled, non-null guard as the other cells, so only active
            // document type fields receive a row-named node identifier.
            if ((item.HasValue 
                        && (((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentType != null 
                        && ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentType.IsEnabled)))
            {
                retVal_id = new MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentType);
                // The name repeats the Id format from above. The two strings must stay identical
                // for the node and the span to refer to the same row cell.
                retVal_id.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentTypeCol_spnMatchingResultDocumentType_{0}", rowIdxResultList);
                ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentType.NodeId = retVal_id;
            }
            // Callers get one span per call; a new span and, where enabled, a new identifier are
            // created for every row.
            return retVal;
        }
        
        /// <summary>
        /// Builds the document reference span. Its steps match the unique identifier cell, except
        /// for the field read and the column the span is attached to.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReceiptDocumentReferenceColMatchingResultDocumentReferenceElement(MVCViewElement receiptDocumentReferenceColColumn, ReceiptIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan retVal;
            List<object> retVal_sentence;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper retVal_sentenceTemplate;
            MVCViewElementNodeIdentifier retVal_id;
            MVCViewSpan matchingResultDocumentReference = new MVCViewSpan(null);
            matchingResultDocumentReference.Controller = this;
            matchingResultDocumentReference.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReceiptDocumentReferenceCol_spnMatchingResultDocumentReference_{0}", rowIdxResultList);
            // This accessor reads DocumentReference straight from item.Value without the cast the
            // assignments below use.
            matchingResultDocumentReference.ValueNode = (() => item.Value.DocumentReference);
            matchingResultDocumentReference.ParentElement = receiptDocumentReferenceColColumn;
            retVal = matchingResultDocumentReference;
            // The HasValue checks on the row and the field decide between the field node and null,
            // so rows without a reference show no text.
            retVal.Text = (item.HasValue && ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentReference.HasValue ? ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentReference : null);
            if ((retVal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                retVal_sentence = new List<object>();
                retVal_sentenceTemplate = (retVal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var sentenceItem_currentValue in retVal_sentenceTemplate.Values)
                {
                    retVal_sentence.Add(new  { text = string.Empty, value = (sentenceItem_currentValue.HasValue ? sentenceItem_currentValue.Value : string.Empty)});
                }
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(retVal_sentence);
            }
            // The node identifier is set only for a present and enabled reference field, mirroring
            // the other two methods.
            if ((item.HasValue 
                        && (((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentReference != null 
                        && ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentReference.IsEnabled)))
            {
                retVal_id = new MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentReference);
                retVal_id.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReceiptDocumentReferenceCol_spnMatchingResultDocumentReference_{0}", rowIdxResultList);
                ((Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated.ReceiptIndexedSearchQueryResultSetModelGenerated)(item.Value)).DocumentReference.NodeId = retVal_id;
            }
            // The returned span carries its Id, parent, accessor and any sentence data. Any node
            // identifier set above lives on the model field, not on the span.
            return retVal;
        }
    }
}
