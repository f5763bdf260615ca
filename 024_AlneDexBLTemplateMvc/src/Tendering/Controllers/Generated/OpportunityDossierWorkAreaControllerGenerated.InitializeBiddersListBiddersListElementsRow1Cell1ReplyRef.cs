/*
 * Builds the view elements for the first cell of one bidder row inside one widget row of the
 * repliers list. That cell holds the reply reference followed by ")", the submission type between
 * " (" and ")", a line break, a "Submitted: " label with a read-only arrival date-time box, and a
 * second line break. Each method creates a fresh element, points it at this controller and the
 * given parent, and returns it; none of them adds the element to the parent's children or calls
 * another method here. Ids embed both rowIdxWidgets and rowIdxBiddersList, so the same cell in
 * different rows gets distinct ids. The only state touched outside the new element is the
 * controller's IncludedScreenCodes set and the NodeId of the row's ArrivalDateTime node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	public abstract partial class OpportunityDossierWorkAreaControllerGenerated:
		AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
	{
		
		/// <summary>
		/// Span for the bidder's reply reference. With rowIdxWidgets 2 and rowIdxBiddersList 5, the
		/// Id starts "trWidgetRepliersList_2_" and contains "_trRow1_5_tdCell1_spnReplyRef", so the
		/// widget index comes first in the format even though it is the last parameter.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1ReplyRefElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
			ProcedureBiddersRepliesListItemModelValueNode biddersListItem,
			int rowIdxBiddersList,
			StepMetaDataRegionModelValueNode item,
			int rowIdxWidgets)
		{
		    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            element.Controller = this;
			element.Id = 
				String.Format("trWidgetRepliersList_{0}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList_rpteElements_trRow1_{1}_tdCell1_spnReplyRef", rowIdxWidgets ,rowIdxBiddersList);
			element.ParentElement = parent;
			// Text becomes null when either the row node or its ReplyReference has no value, so a
			// row without a reference yields a span with no text.
			element.Text = biddersListItem.HasValue && biddersListItem.Value.ReplyReference.HasValue ? biddersListItem.Value.ReplyReference : null;
			// This block runs only when the runtime type of the assigned text is
			// StringFormatValueWrapper. It turns each format argument into an entry of the
			// data-sentencevalues attribute.
			if (element.Text is StringFormatValueWrapper)
			{
			var values = new System.Collections.Generic.List<object>();
				var properties = (element.Text as StringFormatValueWrapper);
				foreach (var prop in properties.Values)
				{
					// Each entry has an empty name and the argument's value, and a missing
					// argument becomes an empty string. Two arguments "A" and one without a value
					// give the list [{name:"", value:"A"}, {name:"", value:""}] before
					// serialization.
					values.Add(new {name = String.Empty, value = prop.HasValue ? prop.Value : String.Empty});
				}
				element.Attributes["data-sentencevalues"] = 
					Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			return element;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1ReplyRefCloseElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
			ProcedureBiddersRepliesListItemModelValueNode biddersListItem,
			int rowIdxBiddersList,
			StepMetaDataRegionModelValueNode item,
			int rowIdxWidgets)
		{
		    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            element.Controller = this;
			element.Id = 
				String.Format("trWidgetRepliersList_{0}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList_rpteElements_trRow1_{1}_tdCell1_spnReplyRefClose", rowIdxWidgets ,rowIdxBiddersList);
			element.ParentElement = parent;
			// A fixed ")" follows the reply reference span.
			element.Text = new StringValueWrapper(")");
			if (element.Text is StringFormatValueWrapper)
			{
			var values = new System.Collections.Generic.List<object>();
				var properties = (element.Text as StringFormatValueWrapper);
				foreach (var prop in properties.Values)
				{
					values.Add(new {name = String.Empty, value = prop.HasValue ? prop.Value : String.Empty});
				}
				element.Attributes["data-sentencevalues"] = 
					Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			return element;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSubmissionTypeOpenGenElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
			ProcedureBiddersRepliesListItemModelValueNode biddersListItem,
			int rowIdxBiddersList,
			StepMetaDataRegionModelValueNode item,
			int rowIdxWidgets)
		{
			StringValueWrapper textOrImageValue = new StringValueWrapper(" (");
		    // One wrapper instance is used for help text, title and text, so all three show " (".
		    // Unlike the trWidgetRepliersList ids, this Id uses the short pattern
		    // "spnSubmissionTypeOpenGen_{0}_{1}".
		    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnSubmissionTypeOpenGen@@");
            element.Controller = this;
			element.Id = 
				String.Format("spnSubmissionTypeOpenGen_{0}_{1}", rowIdxWidgets ,rowIdxBiddersList);
			element.ParentElement = parent;
			element.HelpText = textOrImageValue;
			element.Title = textOrImageValue;
			element.Text = textOrImageValue;
			if (element.Text is StringFormatValueWrapper)
			{
			var values = new System.Collections.Generic.List<object>();
				var properties = (element.Text as StringFormatValueWrapper);
				foreach (var prop in properties.Values)
				{
					values.Add(new {name = String.Empty, value = prop.HasValue ? prop.Value : String.Empty});
				}
				element.Attributes["data-sentencevalues"] = 
					Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			return element;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1SubmissionTypeElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
			ProcedureBiddersRepliesListItemModelValueNode biddersListItem,
			int rowIdxBiddersList,
			StepMetaDataRegionModelValueNode item,
			int rowIdxWidgets)
		{
			// AddIfNew records the submission type screen code on the controller, so building many
			// rows adds it just once.
			this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.SubmissionType");
		    // The constructor key is "CommonLibrary.Common.SubmissionType." plus the submission
		    // type's string form. It reads biddersListItem.Value.SubmissionType.Value without the
		    // HasValue checks used for Text below, so this method expects a row whose submission
		    // type is set.
		    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.SubmissionType." + biddersListItem.Value.SubmissionType.Value.ToString());
            element.Controller = this;
			element.Id = 
				String.Format("trWidgetRepliersList_{0}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList_rpteElements_trRow1_{1}_tdCell1_spnSubmissionType", rowIdxWidgets ,rowIdxBiddersList);
			element.ParentElement = parent;
			// Falls back to null text under the same rule as the reply reference: both the row and
			// its SubmissionType must have values.
			element.Text = biddersListItem.HasValue && biddersListItem.Value.SubmissionType.HasValue ? biddersListItem.Value.SubmissionType : null;
			if (element.Text is StringFormatValueWrapper)
			{
			var values = new System.Collections.Generic.List<object>();
				var properties = (element.Text as StringFormatValueWrapper);
				foreach (var prop in properties.Values)
				{
					values.Add(new {name = String.Empty, value = prop.HasValue ? prop.Value : String.Empty});
				}
				element.Attributes["data-sentencevalues"] = 
					Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			return element;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1SubmissionTypeCloseElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
			ProcedureBiddersRepliesListItemModelValueNode biddersListItem,
			int rowIdxBiddersList,
			StepMetaDataRegionModelValueNode item,
			int rowIdxWidgets)
		{
		    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            element.Controller = this;
			element.Id = 
				String.Format("trWidgetRepliersList_{0}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList_rpteElements_trRow1_{1}_tdCell1_spnSubmissionTypeClose", rowIdxWidgets ,rowIdxBiddersList);
			element.ParentElement = parent;
			// A fixed ")" closes the parentheses opened by the " (" span.
			element.Text = new StringValueWrapper(")");
			if (element.Text is StringFormatValueWrapper)
			{
			var values = new System.Collections.Generic.List<object>();
				var properties = (element.Text as StringFormatValueWrapper);
				foreach (var prop in properties.Values)
				{
					values.Add(new {name = String.Empty, value = prop.HasValue ? prop.Value : String.Empty});
				}
				element.Attributes["data-sentencevalues"] = 
					Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			return element;
		}
		
		/// <summary>
		/// Line break that ends the reply-reference and submission-type line, before the submitted
		/// label.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1br0Element(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
			ProcedureBiddersRepliesListItemModelValueNode biddersListItem,
			int rowIdxBiddersList,
			StepMetaDataRegionModelValueNode item,
			int rowIdxWidgets)
		{
		    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
            element.Controller = this;
			element.Id = 
				String.Format("trWidgetRepliersList_{0}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList_rpteElements_trRow1_{1}_tdCell1_brkbr0", rowIdxWidgets ,rowIdxBiddersList);
			element.ParentElement = parent;
			return element;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSubmittedGenElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
			ProcedureBiddersRepliesListItemModelValueNode biddersListItem,
			int rowIdxBiddersList,
			StepMetaDataRegionModelValueNode item,
			int rowIdxWidgets)
		{
			// The same wrapper supplies help text, title and text, so the label reads "Submitted:
			// " everywhere.
			StringValueWrapper textOrImageValue = new StringValueWrapper("Submitted: ");
		    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnSubmittedGen@@");
            element.Controller = this;
			element.Id = 
				String.Format("spnSubmittedGen_{0}_{1}", rowIdxWidgets ,rowIdxBiddersList);
			element.ParentElement = parent;
			element.HelpText = textOrImageValue;
			element.Title = textOrImageValue;
			element.Text = textOrImageValue;
			if (element.Text is StringFormatValueWrapper)
			{
			var values = new System.Collections.Generic.List<object>();
				var properties = (element.Text as StringFormatValueWrapper);
				foreach (var prop in properties.Values)
				{
					values.Add(new {name = String.Empty, value = prop.HasValue ? prop.Value : String.Empty});
				}
				element.Attributes["data-sentencevalues"] = 
					Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			return element;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeArrivalDateTimeGenElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
			ProcedureBiddersRepliesListItemModelValueNode biddersListItem,
			int rowIdxBiddersList,
			StepMetaDataRegionModelValueNode item,
			int rowIdxWidgets)
		{
			// An empty wrapper, used only as help text and title for the date box.
			StringValueWrapper textOrImageValue = new StringValueWrapper("");
		    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbArrivalDateTimeGen@@");
            element.Controller = this;
			element.Id = 
				String.Format("dtmbArrivalDateTimeGen_{0}_{1}", rowIdxWidgets ,rowIdxBiddersList);
			// Name is set to the same string as Id, for example "dtmbArrivalDateTimeGen_2_5".
			element.Name = 
				String.Format("dtmbArrivalDateTimeGen_{0}_{1}", rowIdxWidgets ,rowIdxBiddersList);
			// ValueNode is a lambda, so it reads ArrivalDateTime each time it is invoked, while
			// Value below holds the node read now. Both dereference biddersListItem.Value, so they
			// need a row that has a value.
			element.ValueNode = (()=> biddersListItem.Value.ArrivalDateTime);
			// The box is always disabled, so the arrival time is shown but cannot be edited here.
			element.IsEnabled = 
				false ;
			element.ParentElement = parent;
			element.HelpText = textOrImageValue;
			element.Title = textOrImageValue;
			element.Value = biddersListItem.Value.ArrivalDateTime;
			// The working-hours flag comes from the controller's ValidateWorkingHours for this
			// element under the key "biddersListItem_ArrivalDateTime", wrapped in a
			// BooleanValueWrapper.
			element.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(element, "biddersListItem_ArrivalDateTime"));
			// The model node gets an identifier only when the row has a value, the date node is
			// not null and the node is enabled. The box itself is disabled either way.
			if (biddersListItem.HasValue && biddersListItem.Value.ArrivalDateTime != null  && biddersListItem.Value.ArrivalDateTime.IsEnabled)
			{
				var idArrivalDateTime = new MVCViewElementNodeIdentifier(biddersListItem.Value.ArrivalDateTime);
				// The identifier name puts "_txt_" before the indexes, so rowIdxWidgets 2 and
				// rowIdxBiddersList 5 give "dtmbArrivalDateTimeGen_txt_2_5". It differs from the
				// box's own Name.
				idArrivalDateTime.Name = String.Format("dtmbArrivalDateTimeGen_txt_{0}_{1}", rowIdxWidgets ,rowIdxBiddersList);
				// This writes the identifier onto the shared model node, not onto the view
				// element, so the node keeps it after this method returns.
				biddersListItem.Value.ArrivalDateTime.NodeId = idArrivalDateTime;
			}
			return element;
		}
		
		/// <summary>
		/// Second line break, placed after the arrival date box to end the cell's last line.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1br1Element(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
			ProcedureBiddersRepliesListItemModelValueNode biddersListItem,
			int rowIdxBiddersList,
			StepMetaDataRegionModelValueNode item,
			int rowIdxWidgets)
		{
		    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
            element.Controller = this;
			element.Id = 
				String.Format("trWidgetRepliersList_{0}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList_rpteElements_trRow1_{1}_tdCell1_brkbr1", rowIdxWidgets ,rowIdxBiddersList);
			element.ParentElement = parent;
			return element;
		}
	}
}
