/*
 * Builds the read-only span elements for three columns of one row in the result-list grid:
 * reference, originator party name and state label. All three methods follow the same steps. Each
 * takes the parent column element, the row's result node and the row index, and returns a span
 * whose id is a fixed path plus the row index. The span's text is the row's field when both the
 * row and the field hold a value, otherwise null; when that text is a format wrapper, its
 * parameter values are serialized into a data attribute. Enabled fields also get a node identifier
 * named like the span id, which links the model node to its span.
 */
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Components;
using Fenlalio.CommonLibrary.MetaModels.Exceptions;
using Fenlalio.CommonLibrary.MetaModels.Extensions;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcBase.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Configuration;
using Fenlalio.Translator.Services.Contracts.Messages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public  abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementModel>
	{
		/// <summary>
		/// The row index is the only varying part of the id, so row 3 yields an id ending in "_3",
		/// and two calls for the same row produce spans with equal ids.
		/// </summary>
		public  virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(MVCViewElement referenceColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// ValueNode is a lambda, so item.Value.Reference is read whenever it is invoked, not
			// at construction; ParentElement places the span under the given column.
			var referenceElement = new MVCViewSpan
			{
				Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList), ValueNode = () => item.Value.Reference, ParentElement=referenceColColumn
				}		
			;
			
			// The field node itself becomes the text rather than a string taken from it, so the
			// wrapper test below inspects that same node object.
			referenceElement.Text =  (item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null);

			//generate sentence param. values
			if(referenceElement.Text is StringFormatValueWrapper)
			{
				var valuesForParams = new System.Collections.Generic.List<object>();
				
				var refText = referenceElement.Text as StringFormatValueWrapper;
				foreach(var wrapper in refText.Values)
				{
					// Every parameter becomes an entry with an empty Key, and a parameter without
					// a value gives an empty string, so the list keeps one entry per parameter in
					// order; two parameters with the second unset give values of the first and "".
					valuesForParams.Add(new { Key = string.Empty, Value = (wrapper.HasValue ? wrapper.Value : string.Empty)});
				}
				
				// The list is serialized for an HTML attribute so the parameter values travel with
				// the rendered span.
				referenceElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForParams);
			}
									
			// A null or disabled field gets no node identifier, and the null test keeps the NodeId
			// assignment from running on a missing field.
			if( item.HasValue &&  (item.Value.Reference != null) && item.Value.Reference.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.Reference);
				// The name repeats the span id for this row, so the model node and its span carry
				// the same name.
				nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList);
				item.Value.Reference.NodeId = nodeId;
			}
			return referenceElement;
		}
		
		public  virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListOriginatorPartyNameColMatchingResultOriginatorPartyNameElement(MVCViewElement originatorPartyNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var originatorPartyNameElement = new MVCViewSpan
			{
				Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOriginatorPartyNameCol_spnMatchingResultOriginatorPartyName_{0}", rowIdxResultList), ValueNode = () => item.Value.OriginatorPartyName, ParentElement=originatorPartyNameColColumn
				}		
			;
			
			// This is the same text rule as the reference column, applied to the originator party
			// name field: null when the row or the field holds no value.
			originatorPartyNameElement.Text =  (item.HasValue && item.Value.OriginatorPartyName.HasValue ? item.Value.OriginatorPartyName : null);

			//generate sentence param. values
			if(originatorPartyNameElement.Text is StringFormatValueWrapper)
			{
				var valuesForParams = new System.Collections.Generic.List<object>();
				
				var refText = originatorPartyNameElement.Text as StringFormatValueWrapper;
				foreach(var wrapper in refText.Values)
				{
					valuesForParams.Add(new { Key = string.Empty, Value = (wrapper.HasValue ? wrapper.Value : string.Empty)});
				}
				
				// The attribute is written only when the text is a format wrapper, so plain values
				// leave data-sentencevalues unset.
				originatorPartyNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForParams);
			}
									
			if( item.HasValue &&  (item.Value.OriginatorPartyName != null) && item.Value.OriginatorPartyName.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.OriginatorPartyName);
				// The name matches this row's span id, ending in the row index.
				nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOriginatorPartyNameCol_spnMatchingResultOriginatorPartyName_{0}", rowIdxResultList);
				item.Value.OriginatorPartyName.NodeId = nodeId;
			}
			return originatorPartyNameElement;
		}
		
		public  virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateLabelElement(MVCViewElement stateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var stateLabelElement = new MVCViewSpan
			{
				Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultStateLabel_{0}", rowIdxResultList), ValueNode = () => item.Value.StateLabel, ParentElement=stateColColumn
				}		
			;
			
			// The state label follows the same rule, so a row without a value gives a span with
			// null text.
			stateLabelElement.Text =  (item.HasValue && item.Value.StateLabel.HasValue ? item.Value.StateLabel : null);

			//generate sentence param. values
			if(stateLabelElement.Text is StringFormatValueWrapper)
			{
				var valuesForParams = new System.Collections.Generic.List<object>();
				
				var refText = stateLabelElement.Text as StringFormatValueWrapper;
				foreach(var wrapper in refText.Values)
				{
					valuesForParams.Add(new { Key = string.Empty, Value = (wrapper.HasValue ? wrapper.Value : string.Empty)});
				}
				
				stateLabelElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForParams);
			}
									
			if( item.HasValue &&  (item.Value.StateLabel != null) && item.Value.StateLabel.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.StateLabel);
				// The node identifier name equals the span id, tying the state label node to its
				// span for this row.
				nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultStateLabel_{0}", rowIdxResultList);
				item.Value.StateLabel.NodeId = nodeId;
			}
			return stateLabelElement;
		}
	}	
}
