/*
 * Builds the per-row span elements for the description and expected-begin-date columns of the
 * acquisitions grid. Each column gets a pair of spans: one shows the row's value, the other shows
 * a "-" placeholder, and their visibility delegates are exact opposites, so one of the pair shows
 * at a time. Element ids carry the row index, so every row gets distinct ids. The value spans also
 * attach a node identifier to the enabled model node, named after the span id, which links that
 * node to its span.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel> {
		/// <summary>
		/// The visibility and value-node delegates capture item and read it when they are called,
		/// so they see later changes to the row rather than its state at build time.
		/// </summary>
		public virtual MVCViewSpanEllipsis InitializeGridAcqDescriptionSpan1Element(MVCViewElement gridAcqDescriptionColumnColumn, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
			var element = new MVCViewSpanEllipsis(null) {
				Controller = this,
				Id = string.Format("spnGridAcqDescriptionSpan1_{0}", rowIdxTempAcqGrid),
				ValueNode = new Func<INode>(() => item.Value.Description),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Description.Value != null && !Object.Equals(item.Value.Description.Value, "")),
				ParentElement = gridAcqDescriptionColumnColumn,
				NumberOfCharactersToDisplay = 150,
				EllipsisSymbol = "(...)"};
			// Text stays null when the row has no value or the description is empty, so the span
			// gets no text.
			element.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
			if (element.Text is StringFormatValueWrapper) {
				var TObjectValues = new List<object>();
				var stringFormatWrapper = element.Text as StringFormatValueWrapper;
				foreach (var text in stringFormatWrapper.Values) {
					TObjectValues.Add(new {
						text = String.Empty,
						value = text.HasValue ? text.Value : String.Empty
					});
				}
				// Each wrapped value becomes an object with an empty text and its value, with
				// missing values sent as empty strings. For example, values "a" and a missing one
				// serialize as two entries, the second with an empty value.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(TObjectValues);
			}
			{
				// ReferenceEquals guards against a null node before IsEnabled is read; disabled
				// nodes get no identifier.
				if (item.HasValue && !ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled) {
					var nodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
					// The identifier's name equals the span's Id, which pairs the node with its
					// row's element.
					nodeId.Name = String.Format("spnGridAcqDescriptionSpan1_{0}", rowIdxTempAcqGrid);
					item.Value.Description.NodeId = nodeId;
				}
				return element;
			}
		}

		public virtual MVCViewSpan InitializeGridAcqDescriptionSpan2Element(MVCViewElement gridAcqDescriptionColumnColumn, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
			// One wrapper instance serves as help text, title and text, so all three show the same
			// dash.
			var dash = new StringValueWrapper("-");
			var element = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnGridAcqDescriptionSpan2@"){
				Controller = this,
				Id = string.Format("spnGridAcqDescriptionSpan2_{0}", rowIdxTempAcqGrid),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Description.Value == null || Object.Equals(item.Value.Description.Value, "")),
				ParentElement = gridAcqDescriptionColumnColumn,
				HelpText = dash,
				Title = dash,
				Text = dash};
			if (element.Text is StringFormatValueWrapper) {
				var TObjectValues = new List<object>();
				var stringFormatWrapper = element.Text as StringFormatValueWrapper;
				foreach (var text in stringFormatWrapper.Values) {
					TObjectValues.Add(new {
						text = String.Empty,
						value = text.HasValue ? text.Value : String.Empty
					});
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(TObjectValues);
			}
			return element;
		}

		public virtual MVCViewSpan InitializeGridAcqBeginDateSpan1Element(MVCViewElement gridAcqBeginDateColumnColumn, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
			// AddIfNew registers the month list screen code only once, however many rows call this
			// method.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
			// The constructor key is the MonthLOV prefix followed by the begin-date node's string
			// form.
			var element = new MVCViewSpan("CommonLibrary.Common.MonthLOV." + item.Value.ExpectedBeginDate){
				Controller = this,
				Id = string.Format("spnGridAcqBeginDateSpan1_{0}", rowIdxTempAcqGrid),
				ValueNode = new Func<INode>(() => item.Value.ExpectedBeginDate),
				IsVisible = new DelegateValueWrapper<bool?>(() => !(item.Value.ExpectedBeginDate == null) && item.Value.ExpectedBeginDate.HasValue),
				ParentElement = gridAcqBeginDateColumnColumn};
			// Text is null unless both the row and its begin date have a value.
			element.Text = (item.HasValue && item.Value.ExpectedBeginDate.HasValue ? item.Value.ExpectedBeginDate : null);
			if (element.Text is StringFormatValueWrapper) {
				var TObjectValues = new List<object>();
				var stringFormatWrapper = element.Text as StringFormatValueWrapper;
				foreach (var text in stringFormatWrapper.Values) {
					TObjectValues.Add(new {
						text = String.Empty,
						value = text.HasValue ? text.Value : String.Empty
					});
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(TObjectValues);
			}
			{
				// Same node-identifier linking as for the description, here keyed to the
				// begin-date span's id.
				if (item.HasValue && !ReferenceEquals(item.Value.ExpectedBeginDate, null) && item.Value.ExpectedBeginDate.IsEnabled) {
					var nodeId = new MVCViewElementNodeIdentifier(item.Value.ExpectedBeginDate);
					nodeId.Name = String.Format("spnGridAcqBeginDateSpan1_{0}", rowIdxTempAcqGrid);
					item.Value.ExpectedBeginDate.NodeId = nodeId;
				}
				return element;
			}
		}

		public virtual MVCViewSpan InitializeGridAcqBeginDateSpan2Element(MVCViewElement gridAcqBeginDateColumnColumn, AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
			var dash = new StringValueWrapper("-");
			var element = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnGridAcqBeginDateSpan2@"){
				Controller = this,
				Id = string.Format("spnGridAcqBeginDateSpan2_{0}", rowIdxTempAcqGrid),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedBeginDate == null || !item.Value.ExpectedBeginDate.HasValue),
				ParentElement = gridAcqBeginDateColumnColumn,
				HelpText = dash,
				Title = dash,
				Text = dash};
			if (element.Text is StringFormatValueWrapper) {
				var TObjectValues = new List<object>();
				var stringFormatWrapper = element.Text as StringFormatValueWrapper;
				foreach (var text in stringFormatWrapper.Values) {
					TObjectValues.Add(new {
						text = String.Empty,
						value = text.HasValue ? text.Value : String.Empty
					});
				}
				// The same sentence-values serialization as in the other three methods.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(TObjectValues);
			}
			return element;
		}
	} // AnnualPurchasingPlanEditControllerGenerated
} // namespace
