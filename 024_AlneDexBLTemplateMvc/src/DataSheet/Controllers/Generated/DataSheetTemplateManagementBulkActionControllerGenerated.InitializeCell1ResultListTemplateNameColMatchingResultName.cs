/*
 * Builds the read-only span elements for four columns of each result-list grid row: template name,
 * type, creation date and state. Each method takes the column element as parent, one row's result
 * node and the row index, and returns a span whose Id ends with that index, so spans in different
 * rows get different Ids. Text comes from the row's field node; when that text is a format
 * wrapper, its values are serialized into a data-sentencevalues attribute. For name, type and
 * state, an enabled field node also gets a node identifier named like the span Id, which ties the
 * model node to the element. The type and state methods also register a screen code before they
 * build the span.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.DataSheet.Models;
	
	
	/// <summary>
	/// Controller class for Mvc route: <c>DataSheetTemplateManagementBulkAction</c>
	/// </summary>
	public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionModel>
	{
		/// <summary>
		/// Called once per row with the node that backs that row. The row index is the only varying
		/// part of the Id, so index 3 yields an Id ending in _3.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTemplateNameColMatchingResultNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement templateNameColColumn, AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
			result.Controller = this;
			result.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTemplateNameCol_spnMatchingResultName_" + rowIdxResultList;
			// ValueNode is a lambda, so the Name node is read when the element evaluates it, not
			// when the span is built.
			result.ValueNode = () => item.Value.Name;
			result.ParentElement = templateNameColColumn;
			// Text stays null when the row has no value or the name field is unset.
			result.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValues = new System.Collections.Generic.List<object>();
				var wrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				
				foreach (var value in wrapper.Values)
				{
					// Each wrapper value becomes an object with an empty paramid, and an unset
					// value is sent as an empty string. A wrapper holding one set value and one
					// unset value therefore serializes as two entries, and the second has value
					// "".
					sentenceValues.Add(new {paramid="", value=value.HasValue ? value.Value : string.Empty});
				}
				
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The identifier is attached only when the Name node exists and is enabled. Its Name
			// repeats the span Id exactly, so the model node and the span share one key per row.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
				identifier.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTemplateNameCol_spnMatchingResultName_" + rowIdxResultList;
				item.Value.Name.NodeId = identifier;
			}
			return result;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTemplateTypeColMatchingResultTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement templateTypeColColumn, AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			
			// The screen code is registered on the controller each time a row is built. The span's
			// constructor argument is then that code, a dot and the row's Type value.
			this.IncludedScreenCodes.AddIfNew("Marketplace.DataSheet.DataSheetTemplateType");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Marketplace.DataSheet.DataSheetTemplateType." + item.Value.Type);
			result.Controller = this;
			result.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTemplateTypeCol_spnMatchingResultType_" + rowIdxResultList;
			result.ValueNode = () => item.Value.Type;
			result.ParentElement = templateTypeColColumn;
			result.Text = item.HasValue && item.Value.Type.HasValue ? item.Value.Type : null;
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValues = new System.Collections.Generic.List<object>();
				var wrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				
				foreach (var value in wrapper.Values)
				{
					sentenceValues.Add(new {paramid="", value=value.HasValue ? value.Value : string.Empty});
				}
				
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Type gets the same enabled-only identifier as the name column, keyed with the
			// tdTemplateTypeCol Id for this row.
			if (item.HasValue && item.Value.Type != null && item.Value.Type.IsEnabled)
			{
				var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Type);
				identifier.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTemplateTypeCol_spnMatchingResultType_" + rowIdxResultList;
				item.Value.Type.NodeId = identifier;
			}
			return result;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTemplateCreateDateColMatchingResultCreateDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement templateCreateDateColColumn, AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The date span gets no ValueNode and no NodeId, so unlike the other three columns it
			// is not linked back to the model node.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
			result.Controller = this;
			result.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTemplateCreateDateCol_spnMatchingResultCreateDate_" + rowIdxResultList;
			result.ParentElement = templateCreateDateColColumn;
			// CreateDate.Value is read directly, with no HasValue test on the row or on the field.
			// DateHelper turns it into a time-zone string wrapper, which can then take the wrapper
			// branch below.
			result.Text = Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.CreateDate.Value);
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValues = new System.Collections.Generic.List<object>();
				var wrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				
				foreach (var value in wrapper.Values)
				{
					sentenceValues.Add(new {paramid="", value=value.HasValue ? value.Value : string.Empty});
				}
				
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return result;
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTemplateStatusMatchingResultStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement templateStatusColumn, AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			
			// As in the type column, the BaseState code is registered, then joined with the row's
			// State value to form the span's constructor argument.
			this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State);
			result.Controller = this;
			result.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTemplateStatus_spnMatchingResultState_" + rowIdxResultList;
			result.ValueNode = () => item.Value.State;
			result.ParentElement = templateStatusColumn;
			result.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValues = new System.Collections.Generic.List<object>();
				var wrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				
				foreach (var value in wrapper.Values)
				{
					sentenceValues.Add(new {paramid="", value=value.HasValue ? value.Value : string.Empty});
				}
				
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// State gets the same enabled-only identifier as name and type, keyed with the
			// tdTemplateStatus Id for this row.
			if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
			{
				var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.State);
				identifier.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTemplateStatus_spnMatchingResultState_" + rowIdxResultList;
				item.Value.State.NodeId = identifier;
			}
			return result;
		}
	}
}
#pragma warning restore 1591
