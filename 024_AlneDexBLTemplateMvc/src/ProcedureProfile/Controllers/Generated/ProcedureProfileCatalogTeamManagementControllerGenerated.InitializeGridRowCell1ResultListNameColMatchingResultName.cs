/*
 * Builds the span elements for the name, description and state cells of one row in the result-list
 * grid. Each method takes the parent column element, the row's value node and the row index. It
 * creates a span whose Id ends with the row index and binds the span lazily to one field of the
 * row. It sets the span's text from that field when both the row and the field have a value.
 * Formatted text also gets its sentence values as a JSON attribute. An enabled field is tagged
 * with a node identifier that has the same name as the span's Id. The state cell also registers a
 * screen code and passes a key built from the state value to the span's constructor.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Metadata;
	using Fenlalio.CommonLibrary.MvcLib.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Metadata.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Contracts;


	/// <summary>
	/// Auto-generated controller class deriving from 
	/// BusinessLineManagementControllerBase.
	/// </summary>
	public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
	{

		#region Public methods

		/// <summary>
		/// Initializes element 'nameColColumn.ResultListName.ColMatchingResultName.Element' using the inspected model.
		/// </summary> 
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement( MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode item , int rowIdxResultList)
		{
			MVCViewSpan _temp_Element;

			// The span gets a null constructor argument, and its controller, Id, value binding and
			// parent are set before its text.
			MVCViewSpan element9 = new MVCViewSpan(null);
			element9.Controller = this;
			// For example, rowIdxResultList 3 gives an Id ending in "_3", so each row's span has a
			// distinct Id only while row indexes are distinct.
			element9.Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
			// This is a lambda, so item.Value.Name is read each time the binding is invoked, not
			// at this point.
			element9.ValueNode = ()=>item.Value.Name;
			element9.ParentElement = nameColColumn;
			_temp_Element = element9;
			// HasValue is checked first, so item.Value is never read for an empty row. A row or
			// name without a value leaves Text null.
			_temp_Element.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
			// A null Text fails this type test, so only a StringFormatValueWrapper text gets the
			// data-sentencevalues attribute.
			if (_temp_Element.Text is StringFormatValueWrapper) {
				List<object> _temp_Values = new List<object>();
				StringFormatValueWrapper _temp_ValueWrapper = _temp_Element.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _temp_SentenceValue in _temp_ValueWrapper.Values) {
					// Each entry has an empty Id. A value without content becomes an empty string,
					// so the list keeps one entry per wrapped value. For example, the values "a"
					// and an empty one give [{Id:"",Value:"a"},{Id:"",Value:""}].
					_temp_Values.Add(new {Id = string.Empty, Value = _temp_SentenceValue.HasValue ? _temp_SentenceValue.Value : string.Empty});
				}

				_temp_Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_temp_Values);
			}

			// The null test comes before IsEnabled so that a missing field is skipped. A disabled
			// or missing field keeps its existing NodeId.
			if (item.HasValue && (item.Value.Name != null) && item.Value.Name.IsEnabled)
			{
				var _temp_elementId = new MVCViewElementNodeIdentifier(item.Value.Name);
				// The name uses the same format as the span Id, so for a given row the node and
				// its span share one identifier.
				_temp_elementId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
				item.Value.Name.NodeId = _temp_elementId;
			}

			return _temp_Element;
		}

		/// <summary>
		/// Initializes element 'descriptionColColumn.ResultListDescription.ColMatchingResultDescription.Element' using the inspected model.
		/// </summary> 
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement( MVCViewElement descriptionColColumn, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode item , int rowIdxResultList)
		{
			MVCViewSpan _temp_Element;

			// These are the same steps as for the name cell, applied to the row's Description
			// field with a description-specific Id segment.
			MVCViewSpan element52 = new MVCViewSpan(null);
			element52.Controller = this;
			element52.Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
			element52.ValueNode = ()=>item.Value.Description;
			element52.ParentElement = descriptionColColumn;
			_temp_Element = element52;
			_temp_Element.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
			if (_temp_Element.Text is StringFormatValueWrapper) {
				List<object> _temp_Values = new List<object>();
				StringFormatValueWrapper _temp_ValueWrapper = _temp_Element.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _temp_SentenceValue in _temp_ValueWrapper.Values) {
					_temp_Values.Add(new {Id = string.Empty, Value = _temp_SentenceValue.HasValue ? _temp_SentenceValue.Value : string.Empty});
				}

				_temp_Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_temp_Values);
			}

			// As with the name, the Description field is tagged only when the row has a value, the
			// field exists and the field is enabled.
			if (item.HasValue && (item.Value.Description != null) && item.Value.Description.IsEnabled)
			{
				var _temp_elementId = new MVCViewElementNodeIdentifier(item.Value.Description);
				_temp_elementId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
				item.Value.Description.NodeId = _temp_elementId;
			}

			return _temp_Element;
		}

		/// <summary>
		/// Initializes element 'stateColColumn.ResultListState.ColMatchingResultState.Element' using the inspected model.
		/// </summary> 
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement( MVCViewElement stateColColumn, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode item , int rowIdxResultList)
		{
			// The BaseState screen code is registered in IncludedScreenCodes before the span that
			// uses it as a key prefix is built.
			IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.BaseState");
			MVCViewSpan _temp_Element;

			// When the row has a value, the span key is the BaseState prefix followed by the
			// state's text, so each state value selects its own entry under that prefix.
			MVCViewSpan element59 = new MVCViewSpan(item.HasValue ? @"CommonLibrary.Common.BaseState."+item.Value.State : null);
			element59.Controller = this;
			element59.Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
			element59.ValueNode = ()=>item.Value.State;
			element59.ParentElement = stateColColumn;
			_temp_Element = element59;
			// The State wrapper is cast to IValueWrapper<string> so that it fits Text. A null
			// result from the conditional passes through the cast unchanged.
			_temp_Element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.State.HasValue ? item.Value.State : null);
			if (_temp_Element.Text is StringFormatValueWrapper) {
				List<object> _temp_Values = new List<object>();
				StringFormatValueWrapper _temp_ValueWrapper = _temp_Element.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _temp_SentenceValue in _temp_ValueWrapper.Values) {
					_temp_Values.Add(new {Id = string.Empty, Value = _temp_SentenceValue.HasValue ? _temp_SentenceValue.Value : string.Empty});
				}

				_temp_Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_temp_Values);
			}

			// The State field is tagged under the same conditions as the other cells, with the
			// state-specific Id as its name.
			if (item.HasValue && (item.Value.State != null) && item.Value.State.IsEnabled)
			{
				var _temp_elementId = new MVCViewElementNodeIdentifier(item.Value.State);
				_temp_elementId.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
				item.Value.State.NodeId = _temp_elementId;
			}

			return _temp_Element;
		}
		#endregion
	}
}
