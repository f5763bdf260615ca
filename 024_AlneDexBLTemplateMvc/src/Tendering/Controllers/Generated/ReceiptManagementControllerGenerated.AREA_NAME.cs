/*
 * Builds the per-row view elements for a receipt result list grid: a span for the document
 * description, a span for the event type, a disabled date box for the creation date and a Detail
 * link. Each method takes the parent column element, the row's value node and the row index, and
 * appends the index to element ids so each row's elements get distinct ids. The methods that bind
 * a model field also stamp that field with a node identifier, but only when the row has a value
 * and the field is non-null and enabled. Spans and the link whose text is a format wrapper get a
 * JSON attribute listing the format arguments. The link's URL carries the receipt id plus the
 * current page name and URL taken from Model.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using VMvcHelper = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper;
using VHelper = Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using T=Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// controller class 
	/// </summary>
	public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
	{
		/// <summary>
		/// Area segment passed to VMvcHelper.CreateUrl when the Detail link's URL is built.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		
		#region component initialization
		
		/// <summary>
		/// Called once per row; for row index 3 the span's id ends in "_3".
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentDescriptionColMatchingResultDocumentDescriptionElement(MVCViewElement documentDescriptionColColumn, ReceiptIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan matchingResultDocumentDescriptionElement;
            matchingResultDocumentDescriptionElement = new MVCViewSpan() 
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentDescriptionCol_spnMatchingResultDocumentDescription_" + rowIdxResultList,
				ValueNode = () => {
					// ValueNode is a deferred lambda, so item.Value is read only when it is
					// invoked, while Text is resolved at construction and becomes null when the
					// row or its description has no value.
					return item.Value.DocumentDescription;
				},
				ParentElement = documentDescriptionColColumn,
				Text = (item.HasValue && item.Value.DocumentDescription.HasValue ? item.Value.DocumentDescription : (IValueWrapper<string>)null)
			};
            // For a format wrapper, each argument becomes an entry with an empty prefix and the
            // argument's value as suffix, or an empty string if it has none; arguments "A" and one
            // without a value give two entries, the second with an empty suffix.
            if (matchingResultDocumentDescriptionElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                StringFormatValueWrapper stringFormatWrapper = matchingResultDocumentDescriptionElement.Text as StringFormatValueWrapper;
                foreach (var arg in stringFormatWrapper.Values)
				{
                    sentenceValues.Add(new
							{
								ValuePrefix = string.Empty,
								ValueSuffix = arg.HasValue ? arg.Value : string.Empty,
							});
				}
                // The list is stored as an HTML-safe JSON string in data-sentencevalues on the
                // span.
                matchingResultDocumentDescriptionElement.Attributes["data-sentencevalues"] = VHelper.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
			
			// All three checks must pass; with no row value or a disabled field, no node id is
			// attached and the field keeps whatever NodeId it had.
			if ( item.HasValue && item.Value.DocumentDescription != null && item.Value.DocumentDescription.IsEnabled ) 
			{
				var matchingResultDocumentDescriptionElementNodeId = new MVCViewElementNodeIdentifier(item.Value.DocumentDescription);
				// The node id name is the same row-suffixed string as the span's Id, which ties
				// the model field to this element.
				matchingResultDocumentDescriptionElementNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentDescriptionCol_spnMatchingResultDocumentDescription_"
																	+ rowIdxResultList;
				item.Value.DocumentDescription.NodeId = matchingResultDocumentDescriptionElementNodeId;
			}
			return matchingResultDocumentDescriptionElement;
		}
		
		/// <summary>
		/// Same pattern as the description span, bound to the row's EventType instead.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEventTypeColMatchingResultEventTypeElement(MVCViewElement eventTypeColColumn, ReceiptIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Adds the event screen code to IncludedScreenCodes; this runs for every row that is
			// built.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Vortalreceiver.ReceiptEvent");
			MVCViewSpan matchingResultEventTypeElement;
            // The constructor argument joins that screen code with the row's event type value, so
            // it varies per row.
            matchingResultEventTypeElement = new MVCViewSpan("CommonLibrary.Vortalreceiver.ReceiptEvent." + (item.Value.EventType)) 
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventTypeCol_spnMatchingResultEventType_" + rowIdxResultList,
				ValueNode = () => {
					return item.Value.EventType;
				},
				ParentElement = eventTypeColColumn,
				Text = (item.HasValue && item.Value.EventType.HasValue ? item.Value.EventType : (IValueWrapper<string>)null)
			};
            if (matchingResultEventTypeElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                StringFormatValueWrapper stringFormatWrapper = matchingResultEventTypeElement.Text as StringFormatValueWrapper;
                foreach (var arg in stringFormatWrapper.Values)
				{
                    sentenceValues.Add(new
							{
								ValuePrefix = string.Empty,
								ValueSuffix = arg.HasValue ? arg.Value : string.Empty,
							});
				}
                matchingResultEventTypeElement.Attributes["data-sentencevalues"] = VHelper.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
			
			// The node id is attached only for a row with a value and an enabled EventType.
			if ( item.HasValue && item.Value.EventType != null && item.Value.EventType.IsEnabled ) 
			{
				var matchingResultEventTypeElementNodeId = new MVCViewElementNodeIdentifier(item.Value.EventType);
				matchingResultEventTypeElementNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventTypeCol_spnMatchingResultEventType_"
																	+ rowIdxResultList;
				item.Value.EventType.NodeId = matchingResultEventTypeElementNodeId;
			}
			return matchingResultEventTypeElement;
		}
		
		/// <summary>
		/// Builds a disabled date box bound to the row's CreatedDate, with both Id and Name
		/// suffixed by the row index.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReceiptCreatedDateColMatchingResultCreatedDateElement(MVCViewElement receiptCreatedDateColColumn, ReceiptIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// A single empty wrapper is shared by HelpText and Title.
			StringValueWrapper defaultValueWrapper = new StringValueWrapper("");
			MVCViewDateTimeBox matchingResultCreatedDateElement;
            matchingResultCreatedDateElement = new MVCViewDateTimeBox("BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReceiptCreatedDateCol_dtmbMatchingResultCreatedDate@")
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReceiptCreatedDateCol_dtmbMatchingResultCreatedDate_" + rowIdxResultList,
				Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReceiptCreatedDateCol_dtmbMatchingResultCreatedDate_" + rowIdxResultList,
				ValueNode = () => {
					return item.Value.CreatedDate;
				},
				IsEnabled = false,
				ParentElement = receiptCreatedDateColColumn,
				HelpText = defaultValueWrapper,
				Title = defaultValueWrapper,
				Value = item.Value.CreatedDate,
			};
			
			// The result of ValidateWorkingHours for this element and the "item_CreatedDate" key
			// is wrapped and stored on the box.
			matchingResultCreatedDateElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(matchingResultCreatedDateElement, "item_CreatedDate"));
			if ( item.HasValue && item.Value.CreatedDate != null && item.Value.CreatedDate.IsEnabled ) 
			{
				var matchingResultCreatedDateElementNodeId = new MVCViewElementNodeIdentifier(item.Value.CreatedDate);
				// Unlike the span methods, this name inserts "_txt_" before the row index, so it
				// differs from the box's own Id.
				matchingResultCreatedDateElementNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReceiptCreatedDateCol_dtmbMatchingResultCreatedDate_txt_"
																	+ rowIdxResultList;
				item.Value.CreatedDate.NodeId = matchingResultCreatedDateElementNodeId;
			}
			return matchingResultCreatedDateElement;
		}
		
		/// <summary>
		/// Builds the per-row Detail link that leads to the receipt display page.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, ReceiptIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One "Detail" wrapper supplies help text, title and link text.
			StringValueWrapper defaultValueWrapper = new StringValueWrapper("Detail");
			MVCViewLink detailColLinkElement;
		    detailColLinkElement = new MVCViewLink("BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
			{ 
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_" + rowIdxResultList,
				ParentElement = detailColColumn,
				HelpText = defaultValueWrapper,
				Title = defaultValueWrapper,
				Text = defaultValueWrapper,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
					// Evaluated through a delegate; it always yields false, so the link opens in
					// the same window.
					return false;
				}),
			
			};
            // Same sentence-values handling as the spans, applied to the link text.
            if (detailColLinkElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                StringFormatValueWrapper stringFormatWrapper = detailColLinkElement.Text as StringFormatValueWrapper;
                foreach (var arg in stringFormatWrapper.Values)
				{
                    sentenceValues.Add(new
							{
								ValuePrefix = string.Empty,
								ValueSuffix = arg.HasValue ? arg.Value : string.Empty,
							});
				}
                detailColLinkElement.Attributes["data-sentencevalues"] = VHelper.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
			
            // Three arguments go into the query: the row's ReceiptId as id, and the model's
            // current page name and URL as prevCtxLbl and prevCtxUrl.
            var detailColLinkElementUrlArguments = new MVCViewArgumentCollection(new[] { 
				new MVCViewArgument 
				{
					Name = "id",
				Value = item.Value.ReceiptId,
				},
				new MVCViewArgument 
				{
					Name = "prevCtxLbl",
					Value = Model.CurrentPageName
				},
				new MVCViewArgument 
				{
					Name = "prevCtxUrl",
					Value = Model.CurrentUrl
				},});
			// The URL targets the Index action of ReceiptDisplay in the Tendering area, with null
			// as the first argument of CreateUrl.
			detailColLinkElement.Href = new StringValueWrapper(VMvcHelper.CreateUrl(null, AREA_NAME, "ReceiptDisplay", "Index", detailColLinkElementUrlArguments));
			
			// Runs after Href is set; the "ReceiptDisplay.Index" key and the link are passed to
			// GetServiceActionConfiguration.
			GetServiceActionConfiguration(new[] { "ReceiptDisplay.Index" }, detailColLinkElement);
			
			// The caller receives the configured link for this row's Detail column.
			return detailColLinkElement;
		}
		
		#endregion
		
	}
}
