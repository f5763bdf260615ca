/*
 * Builds the text spans for one row of the evaluations grid; each span shows "Reply: {0}, Lot:
 * {1}" filled from the row's reply and lot identifiers. The row value is cast to
 * ReplyEvaluationSearchQueryResultSetModel, so any other value type throws InvalidCastException.
 * The two methods build the same content and differ only in element key, Id prefix and visibility
 * test. The tests are exact negations, so for a given row exactly one of the two spans is visible.
 * The caller passes the grid column as parent and the zero-based row index, which keeps each
 * span's Id unique per row.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary;

	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Custom;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.Enums;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Grids;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
	using Fenlalio.CommonLibrary.MvcLib.Responses;
	using implementation = AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using models = AlneDex.BLTemplate.Mvc.Tendering.Models;
	using entities = AlneDex.BLTemplate.Services.Contracts.Entities;
    

    
    public abstract partial class ReplyAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
    {
        
    	
    	/// <summary>
    	/// Builds the span that is visible when the row has a lot identifier. Title, HelpText and
    	/// Text all use the same format and the same two identifiers, and the span is attached to
    	/// evaluatedObjectColumn as its parent.
    	/// </summary>
    	public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReply0Lot0GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement evaluatedObjectColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModelValueNode item, System.Int32 rowIdxGridEvaluations)
    	{
    		
    		// This single wrapper instance is shared by HelpText and Title below, so both render
    		// identical text; Text gets its own wrapper with the same format and values.
    		StringFormatValueWrapper formattedValueWrapperElementspnReply0Lot0Gen = new StringFormatValueWrapper()
    		{
    			FormatString = new StringValueWrapper("Reply: {0}, Lot: {1}"),
    			Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).ReplyUniqueIdentifier, ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).LotUniqueIdentifier}),
    		};
    		
    		// The row index makes the Id unique per row, so row 3 gives "spnReply0Lot0Gen_3".
    		// Without it, spans in different rows would share an Id.
    		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan ctrlspnReply0Lot0Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisEdit.spnReply0Lot0Gen@")
    		{
    			Controller = this,
    			Id = string.Format("spnReply0Lot0Gen_{0}", (object)rowIdxGridEvaluations),
    			IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).LotUniqueIdentifier.HasValue && !object.Equals(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).LotUniqueIdentifier.Value, "")),
				
    			ParentElement = evaluatedObjectColumn,
    			HelpText = formattedValueWrapperElementspnReply0Lot0Gen,
    			Title = formattedValueWrapperElementspnReply0Lot0Gen,
    			Text = new StringFormatValueWrapper()
				{
		    		FormatString = new StringValueWrapper("Reply: {0}, Lot: {1}"),
		    		Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).ReplyUniqueIdentifier, ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).LotUniqueIdentifier}),
		    	},
    		};
    		
    		// Text is assigned a StringFormatValueWrapper just above, so this branch runs whenever
    		// that assignment stands. Changing Text to another wrapper type would drop the
    		// data-sentencevalues attribute.
    		if (ctrlspnReply0Lot0Gen.Text is StringFormatValueWrapper)
    		{
    			// The list has one entry per format placeholder and in the same order: reply for
    			// {0}, then lot for {1}. A missing identifier becomes an empty string rather than
    			// null. For a row with reply 12 and no lot, the entries hold Text "12" and "".
    			List<object> categoryspnReply0Lot0GenFormatDataSetValues = new List<object>
    			{
    				new { Category = string.Empty, Text = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).ReplyUniqueIdentifier.HasValue ? ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).ReplyUniqueIdentifier.Value.ToString() : string.Empty },
    				new { Category = string.Empty, Text = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).LotUniqueIdentifier.HasValue ? ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).LotUniqueIdentifier.Value.ToString() : string.Empty }
    			};
    			// The values are serialized into an HTML attribute. This gives the rendered markup
    			// the raw placeholder values next to the formatted sentence.
    			ctrlspnReply0Lot0Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(categoryspnReply0Lot0GenFormatDataSetValues);
    		}
    		
    		// The span is returned unrendered. Visibility is decided later when the IsVisible
    		// wrapper is read, because the lambda captures item and checks it only when it is
    		// invoked.
    		return ctrlspnReply0Lot0Gen;
    	}
    	
    	/// <summary>
    	/// Companion to InitializeReply0Lot0GenElement for rows that have no usable lot identifier.
    	/// It uses the same format and values but a different element key and Id prefix.
    	/// </summary>
    	public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReply0Lot01GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement evaluatedObjectColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModelValueNode item, System.Int32 rowIdxGridEvaluations)
    	{
    		
    		// Shared by HelpText and Title, exactly as in the lot-present span.
    		StringFormatValueWrapper formattedValueWrapperElementspnReply0Lot01Gen = new StringFormatValueWrapper()
    		{
    			FormatString = new StringValueWrapper("Reply: {0}, Lot: {1}"),
    			Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).ReplyUniqueIdentifier, ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).LotUniqueIdentifier}),
    		};
    		
    		// The Id prefix differs from the other span's, so both spans can exist for the same
    		// row without an Id clash, e.g. "spnReply0Lot01Gen_3" beside "spnReply0Lot0Gen_3".
    		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan ctrlspnReply0Lot01Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisEdit.spnReply0Lot01Gen@")
    		{
    			Controller = this,
    			Id = string.Format("spnReply0Lot01Gen_{0}", (object)rowIdxGridEvaluations),
    			IsVisible = new DelegateValueWrapper<bool?>(() => !((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).LotUniqueIdentifier.HasValue || object.Equals(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).LotUniqueIdentifier.Value, "")),
				
    			ParentElement = evaluatedObjectColumn,
    			HelpText = formattedValueWrapperElementspnReply0Lot01Gen,
    			Title = formattedValueWrapperElementspnReply0Lot01Gen,
    			Text = new StringFormatValueWrapper()
				{
		    		FormatString = new StringValueWrapper("Reply: {0}, Lot: {1}"),
		    		Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).ReplyUniqueIdentifier, ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).LotUniqueIdentifier}),
		    	},
    		};
    		
    		// This branch holds because Text is assigned a StringFormatValueWrapper above.
    		if (ctrlspnReply0Lot01Gen.Text is StringFormatValueWrapper)
    		{
    			// Same two entries as the lot-present span. Here the lot entry is usually empty,
    			// because this span shows when the lot identifier has no value or its value equals
    			// "".
    			List<object> categoryspnReply0Lot01GenFormatDataSetValues = new List<object>
    			{
    				new { Category = string.Empty, Text = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).ReplyUniqueIdentifier.HasValue ? ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).ReplyUniqueIdentifier.Value.ToString() : string.Empty },
    				new { Category = string.Empty, Text = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).LotUniqueIdentifier.HasValue ? ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModel)item.Value).LotUniqueIdentifier.Value.ToString() : string.Empty }
    			};
    			// Uses the same attribute name as the other span, so any code reading
    			// data-sentencevalues handles both spans alike.
    			ctrlspnReply0Lot01Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(categoryspnReply0Lot01GenFormatDataSetValues);
    		}
    		
    		// Returned with visibility still pending. Its visibility test is the logical negation
    		// of the other span's, so exactly one of the two shows for a row.
    		return ctrlspnReply0Lot01Gen;
    	}
    }
}
