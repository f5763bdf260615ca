/*
 * Builds the read-only cells of one row of a receipts grid: four labels and one date-time box,
 * each filled from a single row node of a query result. Every element gets the calling controller,
 * the column element passed in as its parent, and an Id ending in the row index, so the same cell
 * in different rows stays distinct. The label methods copy a row field into Text only when both
 * the row and the field have a value. When that Text is a StringFormatValueWrapper, its values are
 * serialized into a data-sentencevalues attribute. The date method also binds a lazy value node,
 * applies the model's time zone and working-hours flag, and writes a node identifier back onto the
 * row's CreatedDate field.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using global::System;
	using global::System.Web;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewModels;
	using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
	using global::Fenlalio.CommonLibrary.MvcLib.ActionResults;
	using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using global::Fenlalio.CommonLibrary.Common.Exceptions;
	using global::Fenlalio.CommonLibrary.Services.Contracts;
	using global::Fenlalio.CommonLibrary.MvcLib.Helpers;
	using global::Fenlalio.CommonLibrary.Helpers;
	using global::System.Collections.Generic;

	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		#region ModelBuildHelper methods
		
		public virtual MVCViewLabel InitializeDocumentTypeColP2GenDocumentTypeValElement(MVCViewElement documentTypeColColumn, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeReceiptsQueryQueryResultSetModelValueNode item, int rowIdxReceiptsGrid)
		{
			// The same prefix is passed on every row this method builds, so it relies on AddIfNew
			// to keep one entry in IncludedScreenCodes rather than one per row.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Vortalreceiver.DocumentType");
			MVCViewLabel lblDocumentTypeValElement;

			#region User code begin lblDocumentTypeValElement
			#endregion			
			// The label key is the fixed prefix plus the string form of the row's DocumentType, so
			// each document type resolves to its own key under this prefix.
			lblDocumentTypeValElement = new MVCViewLabel("CommonLibrary.Vortalreceiver.DocumentType." + ((item.Value.DocumentType)));

			lblDocumentTypeValElement.Controller = this;
			// For row index 3 this yields "tdDocumentTypeColP2Gen_lblDocumentTypeVal_3"; without
			// the suffix, every row's label would share one Id.
			lblDocumentTypeValElement.Id = string.Format("tdDocumentTypeColP2Gen_lblDocumentTypeVal_{0}", rowIdxReceiptsGrid);
			lblDocumentTypeValElement.ParentElement = documentTypeColColumn;

			#region User code begin lblDocumentTypeValElement.Text
			#endregion
			// Text falls back to null when the row is empty or the field has no value, so no text
			// is carried into the label for that cell.
			lblDocumentTypeValElement.Text = ((item.HasValue && (item.Value.DocumentType).HasValue) ? item.Value.DocumentType : null);

			// Only a StringFormatValueWrapper carries template values; any other Text, including
			// null, skips the attribute entirely.
			if(lblDocumentTypeValElement.Text is StringFormatValueWrapper)
			{
				List<object> lblDocumentTypeValElementSentenceValues = new List<object>();
				StringFormatValueWrapper lblDocumentTypeValElementSentenceValueTemplate = lblDocumentTypeValElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in lblDocumentTypeValElementSentenceValueTemplate.Values)
				{
					// Each template value becomes an entry with an empty parameterName and the
					// value itself, or an empty string when that value is absent, so the list
					// keeps the same count and order as Values.
					lblDocumentTypeValElementSentenceValues.Add(new {parameterName = string.Empty, parameterDescription = (val.HasValue ? val.Value : string.Empty)});
				}
				// The serialized list goes into an HTML attribute on the label, where page script
				// can read the sentence values.
				lblDocumentTypeValElement.Attributes["data-sentencevalues"] = lblDocumentTypeValElementSentenceValues.SerializeToHtmlAttribute();
			}
			

			return lblDocumentTypeValElement;
		}
		
		public virtual MVCViewLabel InitializeEventTypeColP2GenEventTypeValElement(MVCViewElement eventTypeColColumn, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeReceiptsQueryQueryResultSetModelValueNode item, int rowIdxReceiptsGrid)
		{
			// Registers the receipt-event prefix that the key below is built from; like the
			// document-type cell, this runs once for every row.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Vortalreceiver.ReceiptEvent");
			MVCViewLabel lblEventTypeValElement;

			#region User code begin lblEventTypeValElement
			#endregion			
			// Key example: the prefix followed by the string form of EventType, giving one key per
			// event type.
			lblEventTypeValElement = new MVCViewLabel("CommonLibrary.Vortalreceiver.ReceiptEvent." + ((item.Value.EventType)));

			lblEventTypeValElement.Controller = this;
			lblEventTypeValElement.Id = string.Format("tdEventTypeColP2Gen_lblEventTypeVal_{0}", rowIdxReceiptsGrid);
			lblEventTypeValElement.ParentElement = eventTypeColColumn;

			#region User code begin lblEventTypeValElement.Text
			#endregion
			// Same guard as the other labels: a missing row or a missing EventType leaves Text
			// null.
			lblEventTypeValElement.Text = ((item.HasValue && (item.Value.EventType).HasValue) ? item.Value.EventType : null);

			if(lblEventTypeValElement.Text is StringFormatValueWrapper)
			{
				List<object> lblEventTypeValElementSentenceValues = new List<object>();
				StringFormatValueWrapper lblEventTypeValElementSentenceValueTemplate = lblEventTypeValElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in lblEventTypeValElementSentenceValueTemplate.Values)
				{
					lblEventTypeValElementSentenceValues.Add(new {parameterName = string.Empty, parameterDescription = (val.HasValue ? val.Value : string.Empty)});
				}
				lblEventTypeValElement.Attributes["data-sentencevalues"] = lblEventTypeValElementSentenceValues.SerializeToHtmlAttribute();
			}
			

			return lblEventTypeValElement;
		}
		
		public virtual MVCViewLabel InitializeDocumentReferenceColP2GenDocumentReferenceValElement(MVCViewElement documentReferenceColColumn, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeReceiptsQueryQueryResultSetModelValueNode item, int rowIdxReceiptsGrid)
		{
			MVCViewLabel lblDocumentReferenceValElement;

			#region User code begin lblDocumentReferenceValElement
			#endregion			
			// Unlike the two cells above, this label is created with a null key and registers no
			// screen code, so it shows only the raw DocumentReference copied into Text below.
			lblDocumentReferenceValElement = new MVCViewLabel(null);

			lblDocumentReferenceValElement.Controller = this;
			lblDocumentReferenceValElement.Id = string.Format("tdDocumentReferenceColP2Gen_lblDocumentReferenceVal_{0}", rowIdxReceiptsGrid);
			lblDocumentReferenceValElement.ParentElement = documentReferenceColColumn;

			#region User code begin lblDocumentReferenceValElement.Text
			#endregion
			// DocumentReference is shown only when both the row and the field have a value;
			// otherwise Text is null.
			lblDocumentReferenceValElement.Text = ((item.HasValue && (item.Value.DocumentReference).HasValue) ? item.Value.DocumentReference : null);

			if(lblDocumentReferenceValElement.Text is StringFormatValueWrapper)
			{
				List<object> lblDocumentReferenceValElementSentenceValues = new List<object>();
				StringFormatValueWrapper lblDocumentReferenceValElementSentenceValueTemplate = lblDocumentReferenceValElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in lblDocumentReferenceValElementSentenceValueTemplate.Values)
				{
					lblDocumentReferenceValElementSentenceValues.Add(new {parameterName = string.Empty, parameterDescription = (val.HasValue ? val.Value : string.Empty)});
				}
				lblDocumentReferenceValElement.Attributes["data-sentencevalues"] = lblDocumentReferenceValElementSentenceValues.SerializeToHtmlAttribute();
			}
			

			return lblDocumentReferenceValElement;
		}
		
		public virtual MVCViewLabel InitializeDocumentDescriptionColP2GenDocumentDescriptionValElement(MVCViewElement documentDescriptionColColumn, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeReceiptsQueryQueryResultSetModelValueNode item, int rowIdxReceiptsGrid)
		{
			MVCViewLabel lblDocumentDescriptionValElement;

			#region User code begin lblDocumentDescriptionValElement
			#endregion			
			// Also built with a null key, so only the raw DocumentDescription is shown.
			lblDocumentDescriptionValElement = new MVCViewLabel(null);

			lblDocumentDescriptionValElement.Controller = this;
			lblDocumentDescriptionValElement.Id = string.Format("tdDocumentDescriptionColP2Gen_lblDocumentDescriptionVal_{0}", rowIdxReceiptsGrid);
			lblDocumentDescriptionValElement.ParentElement = documentDescriptionColColumn;

			#region User code begin lblDocumentDescriptionValElement.Text
			#endregion
			// A missing row or description leaves the cell without text.
			lblDocumentDescriptionValElement.Text = ((item.HasValue && (item.Value.DocumentDescription).HasValue) ? item.Value.DocumentDescription : null);

			if(lblDocumentDescriptionValElement.Text is StringFormatValueWrapper)
			{
				List<object> lblDocumentDescriptionValElementSentenceValues = new List<object>();
				StringFormatValueWrapper lblDocumentDescriptionValElementSentenceValueTemplate = lblDocumentDescriptionValElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in lblDocumentDescriptionValElementSentenceValueTemplate.Values)
				{
					lblDocumentDescriptionValElementSentenceValues.Add(new {parameterName = string.Empty, parameterDescription = (val.HasValue ? val.Value : string.Empty)});
				}
				lblDocumentDescriptionValElement.Attributes["data-sentencevalues"] = lblDocumentDescriptionValElementSentenceValues.SerializeToHtmlAttribute();
			}
			

			return lblDocumentDescriptionValElement;
		}
		
		public virtual MVCViewDateTimeBox InitializeDateValElement(MVCViewElement dateColColumn, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeReceiptsQueryQueryResultSetModelValueNode item, int rowIdxReceiptsGrid)
		{
			// One empty wrapper is shared by HelpText and Title below, so both start out blank.
			var StringProviderLabelSentence = new StringValueWrapper("");
			MVCViewDateTimeBox dtmbDateValElement;

			#region User code begin dtmbDateValElement
			#endregion			
			// This key is fixed and ends in "@", so every row's date box uses the same key; only
			// Id and Name differ per row.
			dtmbDateValElement = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbDateVal@");

			dtmbDateValElement.Controller = this;
			dtmbDateValElement.Id = string.Format("dtmbDateVal_{0}", rowIdxReceiptsGrid);
			// Id and Name are the same per row, for example "dtmbDateVal_0" for row 0.
			dtmbDateValElement.Name = string.Format("dtmbDateVal_{0}", rowIdxReceiptsGrid);
			// The lambda captures the row and reads CreatedDate each time it is invoked, not once
			// when it is assigned.
			dtmbDateValElement.ValueNode = () => item.Value.CreatedDate;
			// The box is always disabled, so the grid shows the date but does not let the user
			// edit it.
			dtmbDateValElement.IsEnabled = false;
			dtmbDateValElement.ParentElement = dateColColumn;
			dtmbDateValElement.HelpText = StringProviderLabelSentence;
			dtmbDateValElement.Title = StringProviderLabelSentence;
			#region User code begin dtmbDateValElement.Value
			#endregion
			// Reads item.Value directly, without the HasValue check that the label cells use.
			dtmbDateValElement.Value = (item.Value.CreatedDate);
			#region User code begin dtmbDateValElement.TimeZoneCode
			#endregion
			// An explicit reference cast: if Model.TimeZone is not an IValueWrapper<string>, this
			// throws InvalidCastException.
			dtmbDateValElement.TimeZoneCode = ((IValueWrapper<string>)(Model.TimeZone));
			#region User code begin dtmbDateValElement.ValidateWorkingHours
			#endregion
			// Passes the element and the field path "item_CreatedDate" to ValidateWorkingHours and
			// wraps the boolean result for the element.
			dtmbDateValElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbDateValElement, "item_CreatedDate"));

			
			// A node identifier is attached only when the row has a value, CreatedDate is non-null
			// and the field is enabled; otherwise the field keeps whatever NodeId it already had.
			if (item.HasValue &&
			item.Value.CreatedDate != null && item.Value.CreatedDate.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdDtmbDateVal = new MVCViewElementNodeIdentifier(item.Value.CreatedDate);
				// The identifier name adds "_txt", so for row 2 it is "dtmbDateVal_txt_2", which
				// differs from the element's own Id "dtmbDateVal_2".
				nodeIdDtmbDateVal.Name = string.Format("dtmbDateVal_txt_{0}", rowIdxReceiptsGrid);
				item.Value.CreatedDate.NodeId = nodeIdDtmbDateVal;		}

			return dtmbDateValElement;
		}
		
		#endregion
	}
}
