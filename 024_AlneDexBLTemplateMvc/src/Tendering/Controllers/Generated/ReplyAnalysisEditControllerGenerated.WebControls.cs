/*
 * Builds the controls for each row of an envelope grid on the reply analysis edit screen: three
 * text spans for status values and one read-only date box. Every method takes the grid column
 * element, the row's value node and the row index, and appends the index to the element Id so that
 * each row gets its own Ids. The span methods register a related screen code, build a label key
 * from the status value and copy any format arguments into a data attribute for the client. When a
 * model field is enabled, every method stamps it with a node identifier named after the control,
 * which links the model node back to the row's element.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using System.IO.Ports;
using AlneDex.BLTemplate.Mvc.Common.Helpers;
using System.Web.WebPages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Common.Models;
using System.Net.Http;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Filters;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ModelFactories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
/* CommonBusiness*/
/* Marketplace*/
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Contract.Models;
/* Community*/
using AlneDex.Mvc.Community.Models;
/* BusinessItemLibrary */
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Marketplace.Common.Models;
/* ProcurementProcedureProfile */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
/* Translator */
using Fenlalio.Translator.Services.Contracts;
/* Reference Data */
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Client.Models;
/* Archive */
using AlneDex.Archive.Client;
/* DataSheetManager */
using AlneDex.DataSheetManager;
/* AdminManagement */
/* BITools */
using Fenlalio.BI.MvcLib;
using AlneDex.Mvc.Marketplace.Common;
/* SignalR */
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller for screen 'BusinessLine.Tendering.ReplyAnalysisEdit'.
	/// </summary>	
	public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
	{  
		#region Web controls

		/// <summary>
		/// Builds the span for a row's arrival situation, with the label text taken from the row's
		/// value node.
		/// </summary>
		public virtual MVCViewSpan InitializeArrivalSituationColP2GenArrivalSituationElement(MVCViewElement arrivalSituationColColumn, InboxEnvelopeModelValueNode item, int rowIdxGridEnvelopes)
		{
			// Called once for every row, so the add-if-new check keeps this screen code registered
			// only once.
			this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InboxEnvelopeArrivalSituation");

			// The label key ends with the status value as a string, so a value X on any row
			// resolves to "Marketplace.Tendering.InboxEnvelopeArrivalSituation.X".
			MVCViewSpan element = new MVCViewSpan("Marketplace.Tendering.InboxEnvelopeArrivalSituation.{0}".FormatWith(item.Value.ArrivalSituation.Value.ToString()))
			{
				Controller = this, 
				Id = "tdArrivalSituationColP2Gen_spnArrivalSituation_{0}".FormatWith(rowIdxGridEnvelopes),
				ValueNode = () => { return item.Value.ArrivalSituation; }, 
				ParentElement = arrivalSituationColColumn
			};
			// Text is null when the row or the field has no value, and then the format branch
			// below is skipped.
			element.Text = item.HasValue && item.Value.ArrivalSituation.HasValue ? item.Value.ArrivalSituation : null;			
			if (element.Text is StringFormatValueWrapper)
            {
                // Each format argument becomes a pair with an empty key, and a missing value
                // becomes an empty string so positions are kept. For example, arguments "a" and a
                // missing one give [{key:"",value:"a"},{key:"",value:""}].
                var labelValues = new List<Object>();
                var stringFormat = element.Text as StringFormatValueWrapper;
                foreach (var valueItem in stringFormat.Values)
                {
                    labelValues.Add(new { key = "", value = valueItem.HasValue ? valueItem.Value : "" });
                }
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelValues);
			}
			// Only enabled fields get an identifier, so disabled values stay unlinked to the
			// control.
			if (item.HasValue && item.Value.ArrivalSituation != null && item.Value.ArrivalSituation.IsEnabled)
			{
				var __viewElementValueNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ArrivalSituation);
				// The name matches the span Id, so row 3 gives
				// "tdArrivalSituationColP2Gen_spnArrivalSituation_3".
				__viewElementValueNodeIdentifier.Name = "tdArrivalSituationColP2Gen_spnArrivalSituation_{0}".FormatWith(rowIdxGridEnvelopes);
				item.Value.ArrivalSituation.NodeId = __viewElementValueNodeIdentifier;
			}
			return element;
		}
		
		/// <summary>
		/// Builds the opening state span in the same way as the arrival situation span, using the
		/// opening state field and its own screen code.
		/// </summary>
		public virtual MVCViewSpan InitializeOpeningStateColP2GenOpeningStateElement(MVCViewElement openingStateColColumn, InboxEnvelopeModelValueNode item, int rowIdxGridEnvelopes)
		{
			this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InboxEnvelopeOpeningState");

			MVCViewSpan element = new MVCViewSpan("Marketplace.Tendering.InboxEnvelopeOpeningState.{0}".FormatWith(item.Value.OpeningState.Value.ToString()))
			{
				Controller = this, 
				Id = "tdOpeningStateColP2Gen_spnOpeningState_{0}".FormatWith(rowIdxGridEnvelopes),
				ValueNode = () => { return item.Value.OpeningState; }, 
				ParentElement = openingStateColColumn
			};
			// A missing row or field value leaves Text null, so no data-sentencevalues attribute
			// is written.
			element.Text = item.HasValue && item.Value.OpeningState.HasValue ? item.Value.OpeningState : null;			
			if (element.Text is StringFormatValueWrapper)
            {
                var labelValues = new List<Object>();
                var stringFormat = element.Text as StringFormatValueWrapper;
                foreach (var valueItem in stringFormat.Values)
                {
                    labelValues.Add(new { key = "", value = valueItem.HasValue ? valueItem.Value : "" });
                }
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelValues);
			}
			// Links the opening state node to this row's span only when the field is enabled.
			if (item.HasValue && item.Value.OpeningState != null && item.Value.OpeningState.IsEnabled)
			{
				var __viewElementValueNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.OpeningState);
				__viewElementValueNodeIdentifier.Name = "tdOpeningStateColP2Gen_spnOpeningState_{0}".FormatWith(rowIdxGridEnvelopes);
				item.Value.OpeningState.NodeId = __viewElementValueNodeIdentifier;
			}
			return element;
		}
		
		/// <summary>
		/// Builds a disabled date box showing the row's arrival date and time; it is shown but
		/// cannot be edited.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeArrivalDatetimeElement(MVCViewElement arrivalDatetimeColColumn, InboxEnvelopeModelValueNode item, int rowIdxGridEnvelopes)
		{
			// One empty wrapper serves as both help text and title, so the box shows no tooltip.
			StringValueWrapper viewElementToolTipText = new StringValueWrapper("");
		
			MVCViewDateTimeBox element = new MVCViewDateTimeBox("BusinessLine.Tendering.ReplyAnalysisEdit.dtmbArrivalDatetime@")
			{
				Controller = this, 
				Id = "dtmbArrivalDatetime_{0}".FormatWith(rowIdxGridEnvelopes), 
				Name = "dtmbArrivalDatetime_{0}".FormatWith(rowIdxGridEnvelopes), 
				ValueNode = () => { return item.Value.ArrivalDatetime; }, 
				IsEnabled = false, 
				ParentElement = arrivalDatetimeColColumn, 
				HelpText = viewElementToolTipText, 
				Title = viewElementToolTipText,
				Value = item.Value.ArrivalDatetime
			};		
			// Whether working hours are checked is decided by the controller's
			// ValidateWorkingHours for the key "item_ArrivalDatetime", and the result is stored as
			// a wrapped boolean.
			element.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(element, "item_ArrivalDatetime"));			
							

			if (item.HasValue && item.Value.ArrivalDatetime != null && item.Value.ArrivalDatetime.IsEnabled)
			{
				var __viewElementValueNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ArrivalDatetime);
				// Unlike the spans, the identifier name adds "_txt_" instead of reusing the
				// element Id, so row 0 gives "dtmbArrivalDatetime_txt_0" while the Id is
				// "dtmbArrivalDatetime_0".
				__viewElementValueNodeIdentifier.Name = "dtmbArrivalDatetime_txt_{0}".FormatWith(rowIdxGridEnvelopes);
				item.Value.ArrivalDatetime.NodeId = __viewElementValueNodeIdentifier;
			}
			return element;
		}
		
		/// <summary>
		/// Builds the acceptance state span with the same steps as the other two status spans,
		/// using the acceptance state field and its screen code.
		/// </summary>
		public virtual MVCViewSpan InitializeAcceptanceStateColP2GenAcceptanceStateElement(MVCViewElement acceptanceStateColColumn, InboxEnvelopeModelValueNode item, int rowIdxGridEnvelopes)
		{
			this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InboxEnvelopeAcceptanceState");

			MVCViewSpan element = new MVCViewSpan("Marketplace.Tendering.InboxEnvelopeAcceptanceState.{0}".FormatWith(item.Value.AcceptanceState.Value.ToString()))
			{
				Controller = this, 
				Id = "tdAcceptanceStateColP2Gen_spnAcceptanceState_{0}".FormatWith(rowIdxGridEnvelopes),
				ValueNode = () => { return item.Value.AcceptanceState; }, 
				ParentElement = acceptanceStateColColumn
			};
			// Text holds the acceptance state wrapper only when both the row and the field have a
			// value.
			element.Text = item.HasValue && item.Value.AcceptanceState.HasValue ? item.Value.AcceptanceState : null;			
			if (element.Text is StringFormatValueWrapper)
            {
                var labelValues = new List<Object>();
                var stringFormat = element.Text as StringFormatValueWrapper;
                foreach (var valueItem in stringFormat.Values)
                {
                    labelValues.Add(new { key = "", value = valueItem.HasValue ? valueItem.Value : "" });
                }
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelValues);
			}
			// Only an enabled acceptance state field gets the identifier, named after the span Id
			// with the row index.
			if (item.HasValue && item.Value.AcceptanceState != null && item.Value.AcceptanceState.IsEnabled)
			{
				var __viewElementValueNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.AcceptanceState);
				__viewElementValueNodeIdentifier.Name = "tdAcceptanceStateColP2Gen_spnAcceptanceState_{0}".FormatWith(rowIdxGridEnvelopes);
				item.Value.AcceptanceState.NodeId = __viewElementValueNodeIdentifier;
			}
			return element;
		}
		
		#endregion
		
		#region Client actions
		#endregion
		
	}
}
