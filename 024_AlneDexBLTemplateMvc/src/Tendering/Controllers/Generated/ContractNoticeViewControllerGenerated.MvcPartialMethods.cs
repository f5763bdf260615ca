/*
 * Builds the three status labels shown in one assessment-state column for each row of a bidders
 * list: qualified, partially qualified and disqualified. Each method registers the AssessmentState
 * screen code, then creates a span bound to the row item's AssessmentState node. The span's
 * visibility is a delegate that compares the current state with one fixed data contract value, so
 * the three spans can share a parent column and only the one whose value matches shows. Each
 * method then sets the span text, adds sentence values when the text is a format wrapper, and tags
 * the state node with an identifier named after the span. The methods differ only in span name,
 * target state and font colour, and the row index keeps ids unique per row.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Searching;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents a generated base controller for ViewElements to display a /View of an <see cref="AlneDex.BLTemplate.Services.Contracts.Tendering.ContractNoticeDataContract"/>.
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		#region MVC Partial Methods
		/// <summary>
		/// Initializes the 'AssessmentState.Qualified' label element.
		/// </summary>
		/// <param name="assessmentStateColumn">The parent Data Column container</param>
		/// <param name="item">The value holder of the Procedure Bidders Reply list item</param>
		/// <param name="rowIdxBiddersList">The row index relative to the other rows</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAssessmentStateQualifiedLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement assessmentStateColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// Register required screen codes
			IncludedScreenCodes.AddIfNew("Community.Tendering.AssessmentState");

			// The span is keyed by the screen-code prefix joined with the state node's string
			// form, and item.Value is read here before any HasValue test. Id embeds the row index,
			// so row 3 gives "spnAssessmentStateQualifiedLabel_3". ValueNode and IsVisible are
			// lambdas, so they read the item's state each time they are evaluated rather than once
			// at construction.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAssessmentStateQualifiedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.AssessmentState." + item.Value.AssessmentState) 
			{	
				Controller = this,
				Id = string.Format("spnAssessmentStateQualifiedLabel_{0}", rowIdxBiddersList),
				ValueNode = (() => item.Value.AssessmentState), 
				CssClass = "Bold pull-right", 
				FontColor = "green", 
				IsVisible = 
							new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(item.Value.AssessmentState.Value, AlneDex.Services.Community.Contracts.Tendering.AssessmentStateDataContract.Qualified)),
				ParentElement = assessmentStateColumn };

			// The text is the state node only when both the item and its state hold values;
			// otherwise it is null and the span gets no text.
			spnAssessmentStateQualifiedLabel.Text = ((item.HasValue && item.Value.AssessmentState.HasValue ? item.Value.AssessmentState : null));

			// This branch runs only when the assigned text is a string-format wrapper, so a plain
			// state value skips it.
			if (spnAssessmentStateQualifiedLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			 {
				// Each format value becomes an object with an empty id and its text, or an empty
				// string when unset. For example, values "A" and an unset one give
				// [{id:"",text:"A"},{id:"",text:""}].
				var sentenceValues = new List<object>();
				var strWrapper = spnAssessmentStateQualifiedLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in strWrapper.Values)
				{
					sentenceValues.Add(new { id = "", text = val.HasValue ? val.Value : string.Empty });
				}
				// The list is serialized with the library's HTML-attribute JSON helper so that it
				// can sit inside the data-sentencevalues attribute.
				spnAssessmentStateQualifiedLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			} /* endif */

			// The identifier is attached only when the state node exists and is enabled. Its name
			// equals the span's Id, which links the node back to this row's element.
			if (item.HasValue && item.Value.AssessmentState != null && item.Value.AssessmentState.IsEnabled)
			{
				var spnAssessmentStateQualifiedLabelIdentifier = new MVCViewElementNodeIdentifier(item.Value.AssessmentState);
				spnAssessmentStateQualifiedLabelIdentifier.Name = string.Format("spnAssessmentStateQualifiedLabel_{0}", rowIdxBiddersList);
				// All three methods write to this same NodeId. When several of them run for one
				// row, the identifier from the last call is the one that remains.
				item.Value.AssessmentState.NodeId = spnAssessmentStateQualifiedLabelIdentifier;
			}

			return spnAssessmentStateQualifiedLabel;
		} /* endmethod InitializeAssessmentStateQualifiedLabelElement */

		/// <summary>
		/// Initializes the 'AssessmentState.PartiallyQualified' label element.
		/// </summary>
		/// <param name="assessmentStateColumn">The parent Data Column container</param>
		/// <param name="item">The value holder of the Procedure Bidders Reply list item</param>
		/// <param name="rowIdxBiddersList">The row index relative to the other rows</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAssessmentStatePartiallyQualifiedLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement assessmentStateColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// Register required screen codes
			IncludedScreenCodes.AddIfNew("Community.Tendering.AssessmentState");

			// This method follows the same steps as the qualified label. It matches the
			// PartiallyQualified value and also uses green, so only the id and the state compared
			// set the two apart.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAssessmentStatePartiallyQualifiedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.AssessmentState." + item.Value.AssessmentState) 
			{	
				Controller = this,
				Id = string.Format("spnAssessmentStatePartiallyQualifiedLabel_{0}", rowIdxBiddersList),
				ValueNode = (() => item.Value.AssessmentState), 
				CssClass = "Bold pull-right", 
				FontColor = "green", 
				IsVisible = 
							new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(item.Value.AssessmentState.Value, AlneDex.Services.Community.Contracts.Tendering.AssessmentStateDataContract.PartiallyQualified)),
				ParentElement = assessmentStateColumn };

			// A missing item or a state without a value again leaves the text null.
			spnAssessmentStatePartiallyQualifiedLabel.Text = ((item.HasValue && item.Value.AssessmentState.HasValue ? item.Value.AssessmentState : null));

			if (spnAssessmentStatePartiallyQualifiedLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			 {
				// The same sentence-values encoding applies, with an empty id for every entry.
				var sentenceValues = new List<object>();
				var strWrapper = spnAssessmentStatePartiallyQualifiedLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in strWrapper.Values)
				{
					sentenceValues.Add(new { id = "", text = val.HasValue ? val.Value : string.Empty });
				}
				spnAssessmentStatePartiallyQualifiedLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			} /* endif */

			// If the state is disabled, the node keeps whatever identifier an earlier label method
			// assigned.
			if (item.HasValue && item.Value.AssessmentState != null && item.Value.AssessmentState.IsEnabled)
			{
				var spnAssessmentStatePartiallyQualifiedLabelIdentifier = new MVCViewElementNodeIdentifier(item.Value.AssessmentState);
				spnAssessmentStatePartiallyQualifiedLabelIdentifier.Name = string.Format("spnAssessmentStatePartiallyQualifiedLabel_{0}", rowIdxBiddersList);
				// This overwrites any identifier set by the qualified label for the same row.
				item.Value.AssessmentState.NodeId = spnAssessmentStatePartiallyQualifiedLabelIdentifier;
			}

			return spnAssessmentStatePartiallyQualifiedLabel;
		} /* endmethod InitializeAssessmentStatePartiallyQualifiedLabelElement */

		/// <summary>
		/// Initializes the 'AssessmentState.Disqualified' label element.
		/// </summary>
		/// <param name="assessmentStateColumn">The parent Data Column container</param>
		/// <param name="item">The value holder of the Procedure Bidders Reply list item</param>
		/// <param name="rowIdxBiddersList">The row index relative to the other rows</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAssessmentStateDisqualifiedLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement assessmentStateColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
		{
			// Register required screen codes
			IncludedScreenCodes.AddIfNew("Community.Tendering.AssessmentState");

			// This is the only label of the three drawn in red. It becomes visible when the state
			// equals Disqualified.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAssessmentStateDisqualifiedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.AssessmentState." + item.Value.AssessmentState) 
			{	
				Controller = this,
				Id = string.Format("spnAssessmentStateDisqualifiedLabel_{0}", rowIdxBiddersList),
				ValueNode = (() => item.Value.AssessmentState), 
				CssClass = "Bold pull-right", 
				FontColor = "red", 
				IsVisible = 
							new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(item.Value.AssessmentState.Value, AlneDex.Services.Community.Contracts.Tendering.AssessmentStateDataContract.Disqualified)),
				ParentElement = assessmentStateColumn };

			// As in the other methods, the text is null unless both the item and its state have
			// values.
			spnAssessmentStateDisqualifiedLabel.Text = ((item.HasValue && item.Value.AssessmentState.HasValue ? item.Value.AssessmentState : null));

			if (spnAssessmentStateDisqualifiedLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			 {
				// Unset format values become empty strings, so the serialized list keeps one entry
				// per value.
				var sentenceValues = new List<object>();
				var strWrapper = spnAssessmentStateDisqualifiedLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in strWrapper.Values)
				{
					sentenceValues.Add(new { id = "", text = val.HasValue ? val.Value : string.Empty });
				}
				spnAssessmentStateDisqualifiedLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			} /* endif */

			// The guard checks for a null node as well as IsEnabled before it touches NodeId.
			if (item.HasValue && item.Value.AssessmentState != null && item.Value.AssessmentState.IsEnabled)
			{
				var spnAssessmentStateDisqualifiedLabelIdentifier = new MVCViewElementNodeIdentifier(item.Value.AssessmentState);
				spnAssessmentStateDisqualifiedLabelIdentifier.Name = string.Format("spnAssessmentStateDisqualifiedLabel_{0}", rowIdxBiddersList);
				// When this method runs after the other two, its identifier is the one left on the
				// state node for this row.
				item.Value.AssessmentState.NodeId = spnAssessmentStateDisqualifiedLabelIdentifier;
			}

			// The caller receives the span already tied to its parent column. It still has to add
			// the span to the rendered output.
			return spnAssessmentStateDisqualifiedLabel;
		} /* endmethod InitializeAssessmentStateDisqualifiedLabelElement */
		#endregion MVC Partial Methods



	} /* endclass */
} /* endnamespace */
