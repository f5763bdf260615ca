/*
 * Builds the per-row cell spans of an acquisitions grid for two supplier flags, whether the tender
 * and whether the lots are associated to SMEs. Each flag has a pair of builders taking the column
 * element, the row's value node and the row index. The first span of a pair shows a translated Yes
 * or No, and the second shows a dash; each span has its own visibility condition. Every span id
 * ends with the row index so ids stay distinct across rows. The Yes/No builder also stamps the
 * model node with an identifier of the same name when that node is enabled.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Web;
	using AlneDex.Mvc.Community.App.Models.Generated;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Attributes;
	using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
	using Fenlalio.Translator.Services.Contracts.Core;
	using Fenlalio.CommonLibrary.Services.Contracts.Core;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models.Search;

	using Fenlalio.CommonLibrary.MvcBase.Controllers;

	using AlneDex.Services.Community.Contracts.Proxies;

	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel>
	{
		/// <summary>
		/// Key of this screen; the dash spans below pass keys that begin with this same prefix plus
		/// the span name.
		/// </summary>
		public override string ScreenCode
		{
			get { return "Community.App.AnnualPurchasingPlanEditPublic"; }
		}

		/// <summary>
		/// Builds the Yes/No span for the tender flag of one grid row, parented to the given column
		/// element and bound to the row's flag node through ValueNode, which is read lazily when
		/// the span is evaluated.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqTenderAssociatedToSMEsSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqTenderAssociatedToSMEsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			// The id carries the row index, for example row 3 gives
			// "spnGridAcqTenderAssociatedToSMEsSpan1_3", so each row's span is distinct.
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
			{
				Controller = this
				
				,Id = string.Format("spnGridAcqTenderAssociatedToSMEsSpan1_{0}", rowIdxTempAcqGrid)
				,ValueNode = () => 	item.Value.TenderAssociatedToSMEs				,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => 
				{
					// Shown when the flag node exists and holds a value, the reverse of the dash
					// span, so each row shows either Yes/No or the dash.
					return
					
						item.Value.TenderAssociatedToSMEs != null &&
					
					item.Value.TenderAssociatedToSMEs.HasValue;
				})
				
				,ParentElement =  gridAcqTenderAssociatedToSMEsColumnColumn
			};
			
			// Text resolves in three cases: the row has no value, the flag node is null or it
			// holds no value, which gives null text; the value is true, which gives the
			// "Global.Actions.Yes" notification sentence with "Yes" as fallback; any other value
			// gives "Global.Actions.No" with "No" as fallback.
			element.Text = item.HasValue && item.Value.TenderAssociatedToSMEs != null && item.Value.TenderAssociatedToSMEs.HasValue ? item.Value.TenderAssociatedToSMEs.Value == true ? new TranslatorValueWrapper()
			{
				ScreenCode = "Global.Actions.Yes"
				,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification
				,DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes")
			} : new TranslatorValueWrapper()
			{
				ScreenCode = "Global.Actions.No"
				,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification
				,DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No")
			} : null;
			// When the text is a format wrapper, its arguments are serialized into a
			// data-sentencevalues attribute as a JSON list of entries with an empty Key, and any
			// argument without a value becomes an empty string.
			if ((object)element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> textSentenceValues = new List<object>();
				var sfvtext = (object)element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var formatValue in sfvtext.Values) {
					textSentenceValues.Add(new {Key = "", Value = formatValue.HasValue ? formatValue.Value : string.Empty});
				}
				
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
			}
			
			// Only an enabled node gets an identifier, and its name equals the span id, so the
			// model node and the rendered span carry the same row-specific name.
			if (item.HasValue && item.Value.TenderAssociatedToSMEs != null && item.Value.TenderAssociatedToSMEs.IsEnabled)
			{
				var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.TenderAssociatedToSMEs);
				nodeId.Name = string.Format("spnGridAcqTenderAssociatedToSMEsSpan1_{0}", rowIdxTempAcqGrid);
		
				item.Value.TenderAssociatedToSMEs.NodeId = nodeId;
			}
			
			
			return element;
		}
		
		/// <summary>
		/// Builds the dash span shown in place of Yes/No for the tender flag. It takes the same
		/// column, row and index as the Yes/No builder so that both spans sit in the same cell.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqTenderAssociatedToSMEsSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqTenderAssociatedToSMEsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			// One wrapper instance holding "-" is shared as help text, title and text, so all
			// three show the same dash.
			var sbinline = new StringValueWrapper("-");
			var element257d71c5ce0c47c8899f1d8962d16731 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqTenderAssociatedToSMEsSpan2@")
			{
				Controller = this
				
				,Id = string.Format("spnGridAcqTenderAssociatedToSMEsSpan2_{0}", rowIdxTempAcqGrid)
				,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => 
				{
					// True when the flag node is missing or empty, the same cases in which the
					// Yes/No span of a row that has a value gets null text.
					return
					
						item.Value.TenderAssociatedToSMEs == null ||
					
					!(item.Value.TenderAssociatedToSMEs.HasValue);
				})
				
				,ParentElement =  gridAcqTenderAssociatedToSMEsColumnColumn
				,HelpText = sbinline
				,Title = sbinline
				,Text = sbinline
			};
			// Same sentence-values handling as in the Yes/No span. The text here is the dash
			// wrapper, so the attribute is set only if that wrapper is a format wrapper.
			if ((object)element257d71c5ce0c47c8899f1d8962d16731.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> textSentenceValues = new List<object>();
				var sfvtext = (object)element257d71c5ce0c47c8899f1d8962d16731.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var formatValue in sfvtext.Values) {
					textSentenceValues.Add(new {Key = "", Value = formatValue.HasValue ? formatValue.Value : string.Empty});
				}
				
				element257d71c5ce0c47c8899f1d8962d16731.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
			}
			
			
			return element257d71c5ce0c47c8899f1d8962d16731;
		}
		
		/// <summary>
		/// Builds the Yes/No span for the lots flag, mirroring the tender builder. The difference
		/// is its visibility test: it requires the node to exist and not compare equal to an empty
		/// string, rather than checking HasValue.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqLotsAssociatedToSMEsSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqLotsAssociatedToSMEsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
			{
				Controller = this
				
				,Id = string.Format("spnGridAcqLotsAssociatedToSMEsSpan1_{0}", rowIdxTempAcqGrid)
				,ValueNode = () => 	item.Value.LotsAssociatedToSMEs				,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => 
				{
					return
					
						item.Value.LotsAssociatedToSMEs != null &&
					
					!object.Equals(item.Value.LotsAssociatedToSMEs, "");
				})
				
				,ParentElement =  gridAcqLotsAssociatedToSMEsColumnColumn
			};
			
			// Same three-way choice as the tender span: null text without a row value or without a
			// flag value, otherwise the translated Yes for true and No for anything else.
			element.Text = item.HasValue && item.Value.LotsAssociatedToSMEs != null && item.Value.LotsAssociatedToSMEs.HasValue ? item.Value.LotsAssociatedToSMEs.Value == true ? new TranslatorValueWrapper()
			{
				ScreenCode = "Global.Actions.Yes"
				,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification
				,DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes")
			} : new TranslatorValueWrapper()
			{
				ScreenCode = "Global.Actions.No"
				,ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notification
				,DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No")
			} : null;
			if ((object)element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> textSentenceValues = new List<object>();
				var sfvtext = (object)element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var formatValue in sfvtext.Values) {
					textSentenceValues.Add(new {Key = "", Value = formatValue.HasValue ? formatValue.Value : string.Empty});
				}
				
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
			}
			
			// The lots node is stamped with an identifier named after this row's span id, for
			// example "spnGridAcqLotsAssociatedToSMEsSpan1_0" for the first row, only while the
			// node is enabled.
			if (item.HasValue && item.Value.LotsAssociatedToSMEs != null && item.Value.LotsAssociatedToSMEs.IsEnabled)
			{
				var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.LotsAssociatedToSMEs);
				nodeId.Name = string.Format("spnGridAcqLotsAssociatedToSMEsSpan1_{0}", rowIdxTempAcqGrid);
		
				item.Value.LotsAssociatedToSMEs.NodeId = nodeId;
			}
			
			
			return element;
		}
		
		/// <summary>
		/// Builds the dash span for the lots flag, placed in the same column element as the lots
		/// Yes/No span.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqLotsAssociatedToSMEsSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqLotsAssociatedToSMEsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			var sbinline = new StringValueWrapper("-");
			var elementb78f53151a354b839cb4fcc51aff63b0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqLotsAssociatedToSMEsSpan2@")
			{
				Controller = this
				
				,Id = string.Format("spnGridAcqLotsAssociatedToSMEsSpan2_{0}", rowIdxTempAcqGrid)
				,IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => 
				{
					// Visible when the lots node is missing or holds no value. This test uses
					// HasValue, unlike the lots Yes/No span's empty-string comparison, so the two
					// spans' conditions are not exact complements.
					return
					
						item.Value.LotsAssociatedToSMEs == null ||
					
					!(item.Value.LotsAssociatedToSMEs.HasValue);
				})
				
				,ParentElement =  gridAcqLotsAssociatedToSMEsColumnColumn
				,HelpText = sbinline
				,Title = sbinline
				,Text = sbinline
			};
			// Same handling as the other spans: any format arguments of the dash text go into
			// data-sentencevalues, with missing values written as empty strings.
			if ((object)elementb78f53151a354b839cb4fcc51aff63b0.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> textSentenceValues = new List<object>();
				var sfvtext = (object)elementb78f53151a354b839cb4fcc51aff63b0.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var formatValue in sfvtext.Values) {
					textSentenceValues.Add(new {Key = "", Value = formatValue.HasValue ? formatValue.Value : string.Empty});
				}
				
				elementb78f53151a354b839cb4fcc51aff63b0.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
			}
			
			
			return elementb78f53151a354b839cb4fcc51aff63b0;
		}
	}
}
