/*
 * Builds the view elements for one envelope row inside one opening phase of the procedure inbox.
 * These are a bold span with the party name, and a table cell holding a read-only arrival
 * date-time box, a "|" separator span and an arrival-situation label. Every element Id has the
 * form prefix_{phaseRow}_{envelopeRow}, which keeps the same element distinct across rows.
 * InitializeCellArrivalTimeElement creates the cell and then calls the three child initializers in
 * a fixed order, passing the cell as their parent. Where the bound model node is enabled, a method
 * stores a node identifier carrying the element's name back on that model node.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Extension;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Newtonsoft.Json.Linq;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
    {
        /// <summary>
        /// The phase row index comes first in every Id, so phase 2 and envelope 5 give
        /// "spnSpanCompanyName_2_5".
        /// </summary>
        public virtual MVCViewSpan InitializeSpanCompanyNameElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // ValueNode is a lambda, so the party-name node is looked up whenever the delegate is
            // invoked, not once at construction.
            var spnSpanCompanyName = new MVCViewSpan(null)
            {
                Controller = this, 
                Id = string.Format("spnSpanCompanyName_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
                ValueNode = () => ((InboxEnvelopeModelGenerated)envelopesItem.Value).PartyName, 
                CssClass = "BoldGray", 
                ParentElement = parent 
            };

  
			// The party name becomes the text only when both the envelope node and its PartyName
			// hold a value; otherwise the text is null.
			spnSpanCompanyName.Text = (envelopesItem.HasValue && (((InboxEnvelopeModelGenerated)envelopesItem.Value).PartyName.HasValue)) ? ((InboxEnvelopeModelGenerated)envelopesItem.Value).PartyName : null;
			// A format wrapper's values are exported for the page as a list of {text, value} pairs
			// with empty text and empty strings for missing values. For example, values "A" and a
			// missing one serialize as [{text:"",value:"A"},{text:"",value:""}] into
			// data-sentencevalues.
			if (spnSpanCompanyName.Text is StringFormatValueWrapper) 
			{
				var formatStrings = new List<object>();
				var fmtValue = spnSpanCompanyName.Text as StringFormatValueWrapper;
				foreach (var value in fmtValue.Values)
				{
					formatStrings.Add(new { text = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				spnSpanCompanyName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(formatStrings); 
			}
	    
            // The node identifier ties the PartyName model node to this span by the same name as
            // the span's Id, and is set only when the node exists and is enabled.
            if (envelopesItem.HasValue && ((InboxEnvelopeModelGenerated)envelopesItem.Value).PartyName != null && ((InboxEnvelopeModelGenerated)envelopesItem.Value).PartyName.IsEnabled)
            {
				var nodeId = new MVCViewElementNodeIdentifier(((InboxEnvelopeModelGenerated)envelopesItem.Value).PartyName);
		        nodeId.Name =  string.Format("spnSpanCompanyName_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
		        ((InboxEnvelopeModelGenerated)envelopesItem.Value).PartyName.NodeId = nodeId;
            }          

            return spnSpanCompanyName;
        }
        
        /// <summary>
        /// The cell's children end up in the order date-time box, separator, situation label, each
        /// built with this cell as its parent.
        /// </summary>
        public virtual MVCViewTableCell InitializeCellArrivalTimeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var tdCellArrivalTime = new MVCViewTableCell(null)
            {
                Controller = this, 
                Id = string.Format("tdCellArrivalTime_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
                CssClass = "LastCell", 
                ParentElement = parent 
            };

            // The collection must exist before the children are created, because each result is
            // appended to it right away.
            tdCellArrivalTime.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var dtmbArrivalDatetime = this.InitializeArrivalDatetimeElement(tdCellArrivalTime, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tdCellArrivalTime.ChildElements.Add(dtmbArrivalDatetime);
            var cellArrivalTimeSeparatorElement = this.InitializeCellArrivalTimeSeparatorElement(tdCellArrivalTime, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tdCellArrivalTime.ChildElements.Add(cellArrivalTimeSeparatorElement);
            var spnArrivalSituationLabel = this.InitializeArrivalSituationLabelElement(tdCellArrivalTime, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tdCellArrivalTime.ChildElements.Add(spnArrivalSituationLabel);

            // The returned cell already carries all three children.
            return tdCellArrivalTime;
        }
        
        public virtual MVCViewDateTimeBox InitializeArrivalDatetimeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {            			
			// One empty-string wrapper object serves as both the help text and the title of the
			// box.
			var helpTextString_dtmbArrivalDatetime = new StringValueWrapper("");
			// The box is disabled and shows the envelope's arrival time in the procedure's
			// time-zone code, using the default date pattern. Its Value is read from
			// envelopesItem.Value with no HasValue check.
			var dtmbArrivalDatetime = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureInboxEdit.dtmbArrivalDatetime@@")
	        {
	            Controller = this,
	            Id = string.Format("dtmbArrivalDatetime_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
	            Name = string.Format("dtmbArrivalDatetime_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
	            ValueNode = () => ((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalDatetime, 
	            CssClass = "pull-right GrayFont SmallerText", 
	            ParentElement = parent, 
	            HelpText = helpTextString_dtmbArrivalDatetime,
	            Title = helpTextString_dtmbArrivalDatetime,  
				Value = ((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalDatetime, 
				TimeZoneCode = base.Model.ProcedureTimeZoneCode, 
				Pattern = MVCViewDateBox.DatePattern.Default, 
				IsEnabled = false
	        };
			// The working-hours result is computed once here, under the key
			// "envelopesItem_ArrivalDatetime", and stored as a fixed boolean.
			dtmbArrivalDatetime.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbArrivalDatetime, "envelopesItem_ArrivalDatetime"));
            if (envelopesItem.HasValue && ((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalDatetime != null && ((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalDatetime.IsEnabled)
            {
				var nodeId = new MVCViewElementNodeIdentifier(((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalDatetime);
		        // The node name inserts "_txt_" and so differs from the box Id: for phase 1 and
		        // envelope 0 the Id is "dtmbArrivalDatetime_1_0", but the node name is
		        // "dtmbArrivalDatetime_txt_1_0".
		        nodeId.Name =  string.Format("dtmbArrivalDatetime_txt_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
		        ((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalDatetime.NodeId = nodeId;
            }          
            
            // The node identifier is only set when the ArrivalDatetime node exists and is enabled;
            // the box is returned either way.
            return dtmbArrivalDatetime;
        }

        public virtual MVCViewSpan InitializeCellArrivalTimeSeparatorElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The separator's Id is the cell's Id plus the suffix "_spnSeparator", for example
            // "tdCellArrivalTime_1_0_spnSeparator".
            var spnSeparator = new MVCViewSpan(null)
            {
                Controller = this, 
                Id = string.Format("tdCellArrivalTime_{0}_{1}_spnSeparator", rowIdxOpeningPhases, rowIdxEnvelopes), 
                CssClass = "pull-right InboxSeparator GrayFont SmallerText", 
                ParentElement = parent 
            };

			// The text is a constant "|", so the format branch below runs only if that wrapper is
			// a StringFormatValueWrapper.
			spnSeparator.Text = new StringValueWrapper("|");
			if (spnSeparator.Text is StringFormatValueWrapper) 
			{
				var formatStrings = new List<object>();
				var fmtValue = spnSeparator.Text as StringFormatValueWrapper;
				foreach (var value in fmtValue.Values)
				{
					formatStrings.Add(new { text = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				spnSeparator.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(formatStrings); 
			}
	    
         // No model node is bound here, so no node identifier is set.
         return spnSeparator;
        }
        
        public virtual MVCViewSpan InitializeArrivalSituationLabelElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // Every envelope row registers this same screen code, which is also the prefix of the
            // label key built below.
            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InboxEnvelopeArrivalSituation"); 

            // The key is the screen code, a dot and the situation value's string, so a value X
            // gives "Marketplace.Tendering.InboxEnvelopeArrivalSituation.X".
            // ArrivalSituation.Value is read here before any HasValue check.
            var spnArrivalSituationLabel = new MVCViewSpan("Marketplace.Tendering.InboxEnvelopeArrivalSituation." + ((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalSituation.Value.ToString())
            {
                // The label is visible only while the model's UserOverrideEnvelopeState equals
                // boolean true; null or false hides it. The delegate rereads that state each time
                // visibility is asked for.
                Controller = this, 
                Id = string.Format("spnArrivalSituationLabel_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes), 
                ValueNode = () => ((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalSituation, 
                CssClass = "pull-right GrayFont SmallerText", 
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.UserOverrideEnvelopeState.Value, true)), 
                ParentElement = parent 
            };

  
			// The situation node itself is cast to IValueWrapper<string> and used as the text when
			// it holds a value; otherwise the text is null.
			spnArrivalSituationLabel.Text = (IValueWrapper<string>)((envelopesItem.HasValue && (((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalSituation.HasValue)) ? ((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalSituation : null);
			if (spnArrivalSituationLabel.Text is StringFormatValueWrapper) 
			{
				var formatStrings = new List<object>();
				var fmtValue = spnArrivalSituationLabel.Text as StringFormatValueWrapper;
				foreach (var value in fmtValue.Values)
				{
					formatStrings.Add(new { text = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				spnArrivalSituationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(formatStrings); 
			}
	    
            // As with the party name, the node identifier uses the span's Id and is set only for
            // an existing, enabled ArrivalSituation node.
            if (envelopesItem.HasValue && ((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalSituation != null && ((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalSituation.IsEnabled)
            {
				var nodeId = new MVCViewElementNodeIdentifier(((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalSituation);
		        nodeId.Name =  string.Format("spnArrivalSituationLabel_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
		        ((InboxEnvelopeModelGenerated)envelopesItem.Value).ArrivalSituation.NodeId = nodeId;
            }          

            // The caller adds this label as the last child of the arrival-time cell.
            return spnArrivalSituationLabel;
        }
    }
}
