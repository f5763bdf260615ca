/*
 * Builds the per-row view elements of a result grid: a span for a row's name, a span for its input
 * type, and an edit link to the Update action of EvaluationScaleEdit for that row's scale. Each
 * method takes the parent column element, the row's value node and the row index. The index is
 * appended to every element id so that each row's elements get distinct ids. When a field is
 * enabled, the spans also give the model node an identifier with the same id string, which ties
 * the data node to its rendered element. The link method reads Model.CurrentPageName and
 * Model.CurrentUrl, so the model must hold those values before rows are built.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Metadata.Services;
using Fenlalio.CommonLibrary.Request;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Port;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Web;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Contracts;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.EvaluationManagement.Mvc;
using AlneDex.EvaluationManagement.Mvc.Controllers;
using AlneDex.EvaluationManagement.Mvc.Models;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common;
using AlneDex.EvaluationManagement.Services.Contracts;
using Fenlalio.Translator.MvcClient;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common.Enumerations;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
	public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
	{
		#region ViewElements

		/// <summary>
		/// Creates element Name
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, RelativeEvaluationScaleSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// ValueNode is a lambda, so it reads item.Value.Name each time it is invoked rather
			// than once at construction.
			var nameElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Name,
				ParentElement = nameColColumn
			};

			// Text is set only when the row has a value and its Name has a value; otherwise Text
			// is null.
			nameElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // When the text is a format wrapper, each of its values becomes an entry with an empty
            // PropertyName, and a missing value becomes an empty Value. For example, a wrapper
            // holding two values, the second missing, yields two entries whose second Value is
            // empty. The list is serialized into the data-sentencevalues attribute.
            if (nameElement.Text is StringFormatValueWrapper) { var sentenceValues = new List<object>(); var wrapper = nameElement.Text as StringFormatValueWrapper; foreach (var validSentenceValue in wrapper.Values) { sentenceValues.Add(new {PropertyName = string.Empty, Value = validSentenceValue.HasValue ? validSentenceValue.Value : string.Empty}); } nameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); }

			// The null and IsEnabled checks mean a disabled or absent Name gets no node
			// identifier.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				var snID = new MVCViewElementNodeIdentifier(item.Value.Name);
	            // The identifier name repeats the span's Id, so row 3 gives both the span and the
	            // node the id ending in "_3".
	            snID.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
	            item.Value.Name.NodeId = snID;
			}

			return nameElement;
		}

		/// <summary>
		/// Creates element InputType
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListInputTypeColMatchingResultInputTypeElement(MVCViewElement inputTypeColColumn, RelativeEvaluationScaleSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// AddIfNew registers the screen code once, even though this method runs for every row.
			IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.ScaleInputType");
			// The element key joins the screen-code prefix with the row's input type. For example,
			// an input type X gives "Marketplace.TenderingSupport.ScaleInputType.X".
			var inputTypeElement = new MVCViewSpan("Marketplace.TenderingSupport.ScaleInputType." + item.Value.InputType)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdInputTypeCol_spnMatchingResultInputType_{0}", rowIdxResultList),
				ValueNode = () => item.Value.InputType,
				ParentElement = inputTypeColColumn
			};

			// This follows the same rule as the name span: a null Text when either the row or its
			// InputType has no value.
			inputTypeElement.Text = item.HasValue && item.Value.InputType.HasValue ? item.Value.InputType : null;
            if (inputTypeElement.Text is StringFormatValueWrapper) { var sentenceValues = new List<object>(); var wrapper = inputTypeElement.Text as StringFormatValueWrapper; foreach (var validSentenceValue in wrapper.Values) { sentenceValues.Add(new {PropertyName = string.Empty, Value = validSentenceValue.HasValue ? validSentenceValue.Value : string.Empty}); } inputTypeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); }

			// Only an existing, enabled InputType node receives an identifier keyed to this row's
			// span id.
			if (item.HasValue && item.Value.InputType != null && item.Value.InputType.IsEnabled)
			{
				var snID = new MVCViewElementNodeIdentifier(item.Value.InputType);
	            snID.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdInputTypeCol_spnMatchingResultInputType_{0}", rowIdxResultList);
	            item.Value.InputType.NodeId = snID;
			}

			return inputTypeElement;
		}

		/// <summary>
		/// Creates element EditColLink
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, RelativeEvaluationScaleSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One wrapper serves as HelpText, Title and Text, so all three show the same "Edit"
			// string.
			var tooltip = new StringValueWrapper("Edit");
			var editColLinkElement = new MVCViewLink("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
				ParentElement = editColColumn,
				HelpText = tooltip,
				Title = tooltip,
				Text = tooltip,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};

			if (editColLinkElement.Text is StringFormatValueWrapper) { var sentenceValues = new List<object>(); var wrapper = editColLinkElement.Text as StringFormatValueWrapper; foreach (var validSentenceValue in wrapper.Values) { sentenceValues.Add(new {PropertyName = string.Empty, Value = validSentenceValue.HasValue ? validSentenceValue.Value : string.Empty}); } editColLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); }

			{
				// The link carries three arguments: the current page name and URL as prevCtxLbl
				// and prevCtxUrl, and the row's Id as scaleId.
				MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }, new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument { Name = "scaleId", Value = item.Value.Id });
				// The URL targets the Update action of the EvaluationScaleEdit controller in this
				// controller's AREA_NAME area.
				editColLinkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "EvaluationScaleEdit", "Update", arguments));
				// The service-action configuration for "EvaluationScaleEdit.Update" is applied to
				// the link after its Href has been set.
				GetServiceActionConfiguration(new List<string> { "EvaluationScaleEdit.Update" }, editColLinkElement);
				return editColLinkElement;
			}
		}
		#endregion
	}
}
