/*
 * Builds the read-only text spans for the Name, Description, Reference and ProcedureUniqueName
 * cells of one row in the result-list grid, reading from a row node of a procedure team search
 * result. Each of the four methods follows the same path. It creates an MVCViewSpan whose Id is a
 * fixed element path plus the row index, attaches it to the given column element, and gives it a
 * lambda that reads the field. It puts the field node in Text only when both the row and the field
 * hold values, and turns a StringFormatValueWrapper text into a data-sentencevalues attribute.
 * When the field node exists and is enabled, it stamps the node with a NodeId whose name equals
 * the span Id, linking the model node to the rendered element.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Navigation;
	using System.Linq.Expressions;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	using Fenlalio.CommonLibrary.Authentication;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Enumerations;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Translations;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using AlneDex.Mvc.Marketplace.Controllers;
	using Fenlalio.CommonLibrary.Utils;
	using Fenlalio.CommonLibrary.Models;
    
	public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel>
	{
		/// <summary>
		/// Returns the span for the Name cell of row rowIdxResultList; nameColColumn becomes its
		/// parent, and item is the row node whose Value is cast to the generated result model to
		/// reach its Name field.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement( MVCViewElement nameColColumn, ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			// The row index makes the Id unique per grid row, so row 0 gets an Id ending in
			// "_spnMatchingResultName_0" and row 7 one ending in "_7". The ValueNode lambda
			// captures item and reads Name only when it is invoked, not while the span is built.
			MVCViewSpan result = (MVCViewSpan)new MVCViewSpan(null){ Controller = this, Id = string.Format( "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList), ValueNode = () => ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)item.Value).Name , ParentElement = nameColColumn};
				// The && short-circuits, so Name is reached only when the row has a value. Text
				// stays null for an empty row or an empty Name. The field node itself goes into
				// Text, which is why the following check can find a StringFormatValueWrapper
				// there.
				result.Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)item.Value).Name).HasValue ? ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)item.Value).Name : null;
// For a wrapped format value, each wrapped value becomes one entry in order, with an empty Id and
// its value or an empty string when the value is missing. Values "A" and a missing one give
// [{Id:"",Text:"A"},{Id:"",Text:""}].
if (result.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapper = result.Text as StringFormatValueWrapper;
					foreach (var wrapperValue in wrapper.Values)
					{
						sentenceValues.Add(new {Id = string.Empty, Text = wrapperValue.HasValue? wrapperValue.Value : string.Empty});
					}
					// The list is serialized for use as an HTML attribute, so the rendered span
					// carries the individual sentence values next to its text; plain text gets no
					// such attribute.
					result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				{var valueNode_35300f15da684f3c88de0625072d9b40F = (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item;
				// The order of the checks matters. HasValue guards the read of Value, and the null
				// test guards the read of IsEnabled, so an empty row, a missing Name or a disabled
				// Name leaves the node without a NodeId.
				if(valueNode_35300f15da684f3c88de0625072d9b40F.HasValue && !(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_35300f15da684f3c88de0625072d9b40F.Value).Name == null) && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_35300f15da684f3c88de0625072d9b40F.Value).Name.IsEnabled)
				{
				// The identifier wraps the Name node itself, so the NodeId it receives refers back
				// to the same node.
				var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_35300f15da684f3c88de0625072d9b40F.Value).Name);
				// This is the same format string and row index as the span Id, so the node's
				// identifier name matches the element Id. Changing one string without the other
				// would break that match.
				nodeId.Name = string.Format( "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
				((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_35300f15da684f3c88de0625072d9b40F.Value).Name.NodeId = (Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)nodeId; 
				}	}
			
			// The span is returned whether or not Text or the NodeId were set; an empty row still
			// yields a span with its Id and parent.
			return result;
		}		
		
		/// <summary>
		/// Same steps as the Name cell, but for the row's Description field, under
		/// descriptionColColumn and with an Id ending in "_spnMatchingResultDescription_" plus the
		/// row index.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement( MVCViewElement descriptionColColumn, ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			MVCViewSpan result = (MVCViewSpan)new MVCViewSpan(null){ Controller = this, Id = string.Format( "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList), ValueNode = () => ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)item.Value).Description , ParentElement = descriptionColColumn};
				// Text gets the Description node only when the row and the field both have values;
				// otherwise it is null.
				result.Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)item.Value).Description).HasValue ? ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)item.Value).Description : null;
// A wrapped Description is split into one entry per wrapped value, and missing values become empty
// strings.
if (result.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapper = result.Text as StringFormatValueWrapper;
					foreach (var wrapperValue in wrapper.Values)
					{
						sentenceValues.Add(new {Id = string.Empty, Text = wrapperValue.HasValue? wrapperValue.Value : string.Empty});
					}
					result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				{var valueNode_443ab83a24b04c41b4c89ff68081849a = (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item;
				// A NodeId is set only for a present, enabled Description on a non-empty row; the
				// checks short-circuit in that order.
				if(valueNode_443ab83a24b04c41b4c89ff68081849a.HasValue && !(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_443ab83a24b04c41b4c89ff68081849a.Value).Description == null) && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_443ab83a24b04c41b4c89ff68081849a.Value).Description.IsEnabled)
				{
				var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_443ab83a24b04c41b4c89ff68081849a.Value).Description);
				// The name repeats the span Id format from this method, so the node and element
				// Ids stay equal.
				nodeId.Name = string.Format( "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
				((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_443ab83a24b04c41b4c89ff68081849a.Value).Description.NodeId = (Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)nodeId; 
				}	}
			
			return result;
		}		
		
		/// <summary>
		/// Same steps for the Reference field, placed under referenceColColumn. Row 2 gives an Id
		/// ending in "_spnMatchingResultReference_2".
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement( MVCViewElement referenceColColumn, ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			MVCViewSpan result = (MVCViewSpan)new MVCViewSpan(null){ Controller = this, Id = string.Format( "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList), ValueNode = () => ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)item.Value).Reference , ParentElement = referenceColColumn};
				// Null Text for an empty row or an empty Reference, and the Reference node
				// otherwise.
				result.Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)item.Value).Reference).HasValue ? ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)item.Value).Reference : null;
// Only a wrapped Reference text produces the data-sentencevalues attribute.
if (result.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapper = result.Text as StringFormatValueWrapper;
					foreach (var wrapperValue in wrapper.Values)
					{
						sentenceValues.Add(new {Id = string.Empty, Text = wrapperValue.HasValue? wrapperValue.Value : string.Empty});
					}
					result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				{var valueNode_d059d9fc8129446cb942c9e9019387b0 = (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item;
				// Skips the NodeId for an empty row, a null Reference or a disabled Reference.
				if(valueNode_d059d9fc8129446cb942c9e9019387b0.HasValue && !(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_d059d9fc8129446cb942c9e9019387b0.Value).Reference == null) && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_d059d9fc8129446cb942c9e9019387b0.Value).Reference.IsEnabled)
				{
				var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_d059d9fc8129446cb942c9e9019387b0.Value).Reference);
				// Must stay identical to the Id format used for the span above.
				nodeId.Name = string.Format( "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList);
				((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_d059d9fc8129446cb942c9e9019387b0.Value).Reference.NodeId = (Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)nodeId; 
				}	}
			
			return result;
		}		
		
		/// <summary>
		/// Same steps for the ProcedureUniqueName field, placed under procedureUniqueNameColColumn,
		/// with an Id ending in "_spnMatchingResultProcedureUniqueName_" plus the row index.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureUniqueNameColMatchingResultProcedureUniqueNameElement( MVCViewElement procedureUniqueNameColColumn, ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			MVCViewSpan result = (MVCViewSpan)new MVCViewSpan(null){ Controller = this, Id = string.Format( "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureUniqueNameCol_spnMatchingResultProcedureUniqueName_{0}", rowIdxResultList), ValueNode = () => ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)item.Value).ProcedureUniqueName , ParentElement = procedureUniqueNameColColumn};
				// The field node becomes Text only when both the row and ProcedureUniqueName have
				// values.
				result.Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)item.Value).ProcedureUniqueName).HasValue ? ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)item.Value).ProcedureUniqueName : null;
// Wrapped values are flattened in order into id/text entries, and missing values become empty
// strings.
if (result.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var wrapper = result.Text as StringFormatValueWrapper;
					foreach (var wrapperValue in wrapper.Values)
					{
						sentenceValues.Add(new {Id = string.Empty, Text = wrapperValue.HasValue? wrapperValue.Value : string.Empty});
					}
					result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				{var valueNode_14d46c6ced4445168c4f634b936e9ebc = (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item;
				// The same three guarded checks as in the other cells decide whether this field
				// receives a NodeId.
				if(valueNode_14d46c6ced4445168c4f634b936e9ebc.HasValue && !(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_14d46c6ced4445168c4f634b936e9ebc.Value).ProcedureUniqueName == null) && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_14d46c6ced4445168c4f634b936e9ebc.Value).ProcedureUniqueName.IsEnabled)
				{
				var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_14d46c6ced4445168c4f634b936e9ebc.Value).ProcedureUniqueName);
				// This keeps the node's identifier name equal to the span Id built for the same
				// row.
				nodeId.Name = string.Format( "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureUniqueNameCol_spnMatchingResultProcedureUniqueName_{0}", rowIdxResultList);
				((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)valueNode_14d46c6ced4445168c4f634b936e9ebc.Value).ProcedureUniqueName.NodeId = (Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)nodeId;				}	}
			
			// Returns the span for the caller to place in the ProcedureUniqueName column of the
			// row.
			return result;
		}		
		
	}
}
