/*
 * Builds two view elements for one row of a replies grid, both with ids that end in the row index.
 * One is a read-only currency box showing the reply's TotalValue. The other is a span showing "-".
 * Their IsVisible delegates test TotalValue.HasValue with opposite results, so for a given row one
 * element shows and the other is hidden. The currency box takes its min and max bounds from the
 * value node, and its decimal places and currency from the controller's Model. When the total is
 * enabled, the currency box also stamps that node with a node identifier that carries the
 * element's name.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AreaGrids = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the MVC Controller Generated Code part for the /Tendering/BuyerDossierWorkspaceSpecificAreaGrids/ Controller.
    /// </summary>
	public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AreaGrids>
	{
		public virtual MvcViewCurrencyBox InitializeReplyGlobalValueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxReplies)
		{
			// HelpText and Title get the same wrapper instance, so both start as an empty string.
			StringValueWrapper repliesRow_cbxReplyGlobalValue_HelpTextValueWrapper = new StringValueWrapper("");
			MvcViewCurrencyBox result;

			// Id and Name share one format, so row 3 gives "cbxReplyGlobalValue_3" for both.
			var tmp = new MvcViewCurrencyBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.cbxReplyGlobalValue@")
			{
				Controller = this,
				Id = string.Format("cbxReplyGlobalValue_{0}", rowIdxReplies),
				Name = string.Format("cbxReplyGlobalValue_{0}", rowIdxReplies),
				ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue,
				IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue.HasValue),
				IsEnabled = false,
				ParentElement = parent,
				HelpText = repliesRow_cbxReplyGlobalValue_HelpTextValueWrapper,
				Title = repliesRow_cbxReplyGlobalValue_HelpTextValueWrapper
			};

			result = tmp;

			// Value is set once, here at build time, in addition to the ValueNode delegate.
			result.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue;
			// MinValue is copied only when TotalValue exists and has a MinValue with a value;
			// otherwise the control keeps its own default bound.
			if (((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue.MinValue != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue.MinValue.HasValue)
			{
				result.MinValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue.MinValue;
			}
			// MaxValue follows the same rule as MinValue above.
			if (((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue.MaxValue != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue.MaxValue.HasValue)
			{
				result.MaxValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue.MaxValue;
			}
			// Decimal places and currency code come from the controller's Model, so every row gets
			// the same formatting.
			result.DecimalDigits = Model.TotalDecimalPlaces;
			result.CurrencyCode = Model.ProcedureCurrency;
			// The node identifier is attached only when the item has a value and its TotalValue is
			// enabled; its Name is the same string as the control's Id and Name.
			if (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue.IsEnabled)
			{
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue);
				nodeIdentifier.Name = string.Format("cbxReplyGlobalValue_{0}", rowIdxReplies);
				((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue.NodeId = nodeIdentifier;
			}
			return result;
		}

		/// <summary>
		/// Builds the "-" placeholder span for a row. It is visible only when TotalValue has no
		/// value, which is the opposite test to the currency box's.
		/// </summary>
		public virtual MVCViewSpan InitializeReplyNoGlobalValueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxReplies)
		{
			MVCViewSpan repliesRow_spnReplyNoGlobalValue;

			var tmp = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("spnReplyNoGlobalValue_{0}", rowIdxReplies),
				IsVisible = new DelegateValueWrapper<bool?>(() => !((AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel)item.Value).TotalValue.HasValue),
				ParentElement = parent
			};

			repliesRow_spnReplyNoGlobalValue = tmp;

			repliesRow_spnReplyNoGlobalValue.Text = new StringValueWrapper("-");
			// This branch runs only when Text is a StringFormatValueWrapper. In that case each of
			// its values is written as an object with an empty displayValue, and a value that
			// falls back to an empty string when missing.
			if (repliesRow_spnReplyNoGlobalValue.Text is StringFormatValueWrapper)
			{
				var list = new System.Collections.Generic.List<object>();
				var wrapper = repliesRow_spnReplyNoGlobalValue.Text as StringFormatValueWrapper;
				foreach (var item2 in wrapper.Values)
				{
					list.Add(new
					{
						displayValue = string.Empty,
						value = item2.HasValue ? item2.Value : string.Empty
					});
				}
				// The list is serialized to JSON in a form meant for an HTML attribute and stored
				// as data-sentencevalues on the span.
				repliesRow_spnReplyNoGlobalValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}

			return repliesRow_spnReplyNoGlobalValue;
		}

    }
}
