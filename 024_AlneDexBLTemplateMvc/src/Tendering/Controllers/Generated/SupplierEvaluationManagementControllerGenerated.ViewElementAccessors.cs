/*
 * Builds the per-row view elements of the result grid on this management screen: two spans that
 * show a row's document identifier and evaluation location, and two links, "Edit" and "Detail",
 * that open the SupplierEvaluationEdit screen's Update and View actions. Each method creates its
 * element with an Id ending in the row index, calls its partial hook, and stores the Text
 * wrapper's values in a data-sentencevalues attribute when Text is a StringFormatValueWrapper. The
 * span methods then attach a node identifier to the row's model value when it is enabled. The link
 * methods build navigation arguments, set Href and request permission configuration for the target
 * action.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated MVC controller type declaration. This type is generated and overwritten on a periodic basis. Only modify derived controller: SupplierEvaluationManagementController.
	/// Screen: SupplierEvaluationManagement
	/// </summary>
	public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
	{
		#region View Element Accessors

		/// <summary>
		/// Generates new instance of MVCViewSpanMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentUniqueIdentifierColMatchingResultDocumentUniqueIdentifier in row-scope.
		/// </summary>
		///<param name="documentUniqueIdentifierColColumn">The parent element of the component.</param>
		///<param name="item">The value node associated with the view element.</param>
		///<param name="rowIdxResultList">The current row index in the context of the surrounding dynamic table.</param>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentUniqueIdentifierColMatchingResultDocumentUniqueIdentifierElement(MVCViewElement documentUniqueIdentifierColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The Id gets the row index as a suffix: row 0 ends in "_0" and row 3 in "_3", so
			// spans in different rows keep distinct Ids. ValueNode is a lambda, so the row value
			// is read whenever it is accessed, not copied now.
			MVCViewSpan documentUniqueIdentifierColMatchingResultDocumentUniqueIdentifier_1 = 
					new MVCViewSpan(null) {
						Controller = this,
						Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentUniqueIdentifierCol_spnMatchingResultDocumentUniqueIdentifier_{0}", rowIdxResultList), 
						ValueNode = () => item.Value.DocumentUniqueIdentifier, 
						ParentElement = documentUniqueIdentifierColColumn
					};
			// The hook runs before Text is assigned on the next line, so any Text it sets is
			// overwritten there.
			InitializeViewElement20(documentUniqueIdentifierColMatchingResultDocumentUniqueIdentifier_1, item, rowIdxResultList);
			// Text becomes null when the row node has no value or its DocumentUniqueIdentifier has
			// none. Otherwise the same wrapper object is used, cast to IValueWrapper<string>.
			documentUniqueIdentifierColMatchingResultDocumentUniqueIdentifier_1.Text = item.HasValue && item.Value.DocumentUniqueIdentifier.HasValue ? (IValueWrapper<string>)item.Value.DocumentUniqueIdentifier : null;
			// A null Text fails this type test, so an empty cell gets no data-sentencevalues
			// attribute.
			if (documentUniqueIdentifierColMatchingResultDocumentUniqueIdentifier_1.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues1 = new List<object>();
				StringFormatValueWrapper formatWrapper1 = documentUniqueIdentifierColMatchingResultDocumentUniqueIdentifier_1.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in formatWrapper1.Values)
				{
					// Key is always empty, and an unset format value becomes an empty string, so
					// the list has one entry per value. Example: values "A" and unset give
					// [{Key:"",Value:"A"},{Key:"",Value:""}].
					sentenceValues1.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				}
				documentUniqueIdentifierColMatchingResultDocumentUniqueIdentifier_1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues1);
			}
			// A node identifier is attached only when the value exists and is enabled. Its Name
			// repeats the span's Id format, so the model value and the rendered span share the
			// same row-indexed name.
			if (item.HasValue && item.Value.DocumentUniqueIdentifier != null && item.Value.DocumentUniqueIdentifier.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdentifier1 = new MVCViewElementNodeIdentifier(item.Value.DocumentUniqueIdentifier);
				nodeIdentifier1.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentUniqueIdentifierCol_spnMatchingResultDocumentUniqueIdentifier_{0}", rowIdxResultList);
				item.Value.DocumentUniqueIdentifier.NodeId = nodeIdentifier1;
			}
			return documentUniqueIdentifierColMatchingResultDocumentUniqueIdentifier_1;
		}

		/// <summary>
		/// Optional per-element hook: a partial method with no implementing declaration is dropped
		/// together with its calls. It receives the element, the row node and the row index.
		/// </summary>
		partial void InitializeViewElement20(MVCViewSpan documentUniqueIdentifierColMatchingResultDocumentUniqueIdentifier_1, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList);

		/// <summary>
		/// Generates new instance of MVCViewSpanMainTableRowMiddleCell1FormGridRowCell1ResultListEvaluationMomentColMatchingResultEvaluationLocation in row-scope.
		/// </summary>
		///<param name="evaluationMomentColColumn">The parent element of the component.</param>
		///<param name="item">The value node associated with the view element.</param>
		///<param name="rowIdxResultList">The current row index in the context of the surrounding dynamic table.</param>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEvaluationMomentColMatchingResultEvaluationLocationElement(MVCViewElement evaluationMomentColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// This runs once per row, but AddIfNew keeps a single entry for the location screen
			// code however many rows are built.
			IncludedScreenCodes.AddIfNew("Marketplace.Tendering.SupplierEvaluationLocation");
			// Unlike the identifier span, this span's constructor gets a key made of the fixed
			// prefix plus the EvaluationLocation value concatenated as a string. This call reads
			// item.Value before any HasValue check in this method.
			MVCViewSpan evaluationMomentColMatchingResultEvaluationLocation_2 = 
					new MVCViewSpan(string.Concat("Marketplace.Tendering.SupplierEvaluationLocation.", item.Value.EvaluationLocation)) {
						Controller = this,
						Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol_spnMatchingResultEvaluationLocation_{0}", rowIdxResultList), 
						ValueNode = () => item.Value.EvaluationLocation, 
						ParentElement = evaluationMomentColColumn
					};
			// As with the identifier span, Text is assigned after this hook, so the hook cannot
			// set it.
			InitializeViewElement25(evaluationMomentColMatchingResultEvaluationLocation_2, item, rowIdxResultList);
			// Text is null when the row node or its EvaluationLocation has no value.
			evaluationMomentColMatchingResultEvaluationLocation_2.Text = item.HasValue && item.Value.EvaluationLocation.HasValue ? (IValueWrapper<string>)item.Value.EvaluationLocation : null;
			if (evaluationMomentColMatchingResultEvaluationLocation_2.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues2 = new List<object>();
				StringFormatValueWrapper formatWrapper2 = evaluationMomentColMatchingResultEvaluationLocation_2.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in formatWrapper2.Values)
				{
					// Unset format values become empty strings, so the serialized list length
					// matches the wrapper's Values count.
					sentenceValues2.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				}
				evaluationMomentColMatchingResultEvaluationLocation_2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues2);
			}
			// The NodeId is set only for an existing, enabled location value. Its Name equals this
			// span's row-indexed Id.
			if (item.HasValue && item.Value.EvaluationLocation != null && item.Value.EvaluationLocation.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdentifier2 = new MVCViewElementNodeIdentifier(item.Value.EvaluationLocation);
				nodeIdentifier2.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol_spnMatchingResultEvaluationLocation_{0}", rowIdxResultList);
				item.Value.EvaluationLocation.NodeId = nodeIdentifier2;
			}
			return evaluationMomentColMatchingResultEvaluationLocation_2;
		}

		/// <summary>
		/// Optional hook for the location span, with the same parameters as the span method.
		/// </summary>
		partial void InitializeViewElement25(MVCViewSpan evaluationMomentColMatchingResultEvaluationLocation_2, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList);

		/// <summary>
		/// Generates new instance of MVCViewLinkMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLink in row-scope.
		/// </summary>
		///<param name="editColColumn">The parent element of the component.</param>
		///<param name="item">The value node associated with the view element.</param>
		///<param name="rowIdxResultList">The current row index in the context of the surrounding dynamic table.</param>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// A single wrapper instance is shared by HelpText, Title and Text, so all three show
			// the same "Edit" text.
			var text_3 = new StringValueWrapper("Edit");
			// The constructor key ends in "@" and has no row index, so every row's Edit link gets
			// the same key while only the Id differs per row.
			MVCViewLink editColEditColLink_3 = 
					new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@") {
						Controller = this,
						Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList), 
						ParentElement = editColColumn,
						HelpText = text_3, 
						Title = text_3, 
						Text = text_3, 
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					};
			// Here Text is already set before the hook runs, so a Text the hook assigns is the one
			// the type test below examines.
			InitializeViewElement42(editColEditColLink_3, item, rowIdxResultList);
			if (editColEditColLink_3.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues3 = new List<object>();
				StringFormatValueWrapper formatWrapper3 = editColEditColLink_3.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in formatWrapper3.Values)
				{
					sentenceValues3.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				}
				editColEditColLink_3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues3);
			}
			#region Arguments generation

			//Generating arguments for each one-hop link leaving curren screen scope
			MVCViewArgumentCollection link1Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument {
								// The current page's name and URL are passed as the prevCtx
								// arguments. docUniqueIdentifier comes from the row's
								// UniqueIdentifier, not from the DocumentUniqueIdentifier shown in
								// the span.
								Name = "prevCtxLbl", 
								Value = Model.CurrentPageName
							}, 
							new MVCViewArgument {
								Name = "prevCtxUrl", 
								Value = Model.CurrentUrl
							}, 
							new MVCViewArgument {
								Name = "docUniqueIdentifier", 
								Value = item.Value.UniqueIdentifier
							}
						});
			// The URL targets the Update action of the SupplierEvaluationEdit controller in this
			// controller's area, with the three arguments above.
			editColEditColLink_3.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "SupplierEvaluationEdit", "Update", link1Arguments));
			//Generating permission check for each one-hop link leaving curren screen scope
			this.GetServiceActionConfiguration(new[] { "SupplierEvaluationEdit.Update"}, editColEditColLink_3);

			#endregion
			// The caller receives the link with its text, Href and permission configuration
			// already applied.
			return editColEditColLink_3;
		}

		/// <summary>
		/// Optional hook for the Edit link. It runs after the link's text and target settings but
		/// before the Href is built.
		/// </summary>
		partial void InitializeViewElement42(MVCViewLink editColEditColLink_3, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList);

		/// <summary>
		/// Generates new instance of MVCViewLinkMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLink in row-scope.
		/// </summary>
		///<param name="viewColColumn">The parent element of the component.</param>
		///<param name="item">The value node associated with the view element.</param>
		///<param name="rowIdxResultList">The current row index in the context of the surrounding dynamic table.</param>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The shared wrapper gives HelpText, Title and Text the same "Detail" text.
			var text_4 = new StringValueWrapper("Detail");
			MVCViewLink viewColViewColLink_4 = 
					new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@") {
						Controller = this,
						Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}", rowIdxResultList), 
						ParentElement = viewColColumn,
						HelpText = text_4, 
						Title = text_4, 
						Text = text_4, 
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					};
			// As in the Edit link, the hook can replace Text before the StringFormatValueWrapper
			// test.
			InitializeViewElement43(viewColViewColLink_4, item, rowIdxResultList);
			if (viewColViewColLink_4.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues4 = new List<object>();
				StringFormatValueWrapper formatWrapper4 = viewColViewColLink_4.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in formatWrapper4.Values)
				{
					sentenceValues4.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				}
				viewColViewColLink_4.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues4);
			}
			#region Arguments generation

			//Generating arguments for each one-hop link leaving curren screen scope
			MVCViewArgumentCollection link2Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument {
								// These arguments match the Edit link's: previous page name,
								// previous URL and the row's UniqueIdentifier.
								Name = "prevCtxLbl", 
								Value = Model.CurrentPageName
							}, 
							new MVCViewArgument {
								Name = "prevCtxUrl", 
								Value = Model.CurrentUrl
							}, 
							new MVCViewArgument {
								Name = "docUniqueIdentifier", 
								Value = item.Value.UniqueIdentifier
							}
						});
			// The only target difference from the Edit link is the action, which is View instead
			// of Update.
			viewColViewColLink_4.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "SupplierEvaluationEdit", "View", link2Arguments));
			//Generating permission check for each one-hop link leaving curren screen scope
			this.GetServiceActionConfiguration(new[] { "SupplierEvaluationEdit.View"}, viewColViewColLink_4);

			#endregion
			return viewColViewColLink_4;
		}

		/// <summary>
		/// Optional hook for the Detail link. It runs after construction and before the arguments
		/// and Href are generated.
		/// </summary>
		partial void InitializeViewElement43(MVCViewLink viewColViewColLink_4, SupplierEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList);


		#endregion
	}
}
