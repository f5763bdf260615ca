/*
 * Builds the per-row view elements for the award columns of a comparative analysis resume grid. It
 * produces a span for the award item count, a table cell holding a disabled currency box for the
 * award total value, and a table cell for the ICS field whose visibility follows the model's
 * ShowCostPrice flag. Each method takes the parent element, the row's value node and the repeater
 * row index, and suffixes every element id with that index so repeated rows stay distinct. The
 * cell methods build their child through the matching Initialize…Element method and add it to the
 * cell's ChildElements.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Common.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
	{
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAwardTotalItemsFieldElement (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
		{
			// ValueNode is a lambda, so it reads item.Value.AwardItems when it is invoked rather
			// than when the span is constructed.
			var spnAwardTotalItemsField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan (null) {Controller = this, Id = string.Format("spnAwardTotalItemsField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater), ValueNode = () => item.Value.AwardItems, CssClass = "ComparativeAnalysisResumeGridField", ParentElement = parent};
			// Text is null when the row has no value or AwardItems holds no value, so an empty row
			// renders an empty span.
			spnAwardTotalItemsField.Text = (IValueWrapper<string>)(item.HasValue && item.Value.AwardItems.HasValue ? item.Value.AwardItems : null);
			// Only a StringFormatValueWrapper carries separate sentence parts, and those parts are
			// exposed to the client through a data attribute.
			if (spnAwardTotalItemsField.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var sentenceWrapper = spnAwardTotalItemsField.Text as StringFormatValueWrapper;

				foreach (var value in sentenceWrapper.Values)
				{
					// Each part becomes an object with an empty contactPath and its text. A
					// missing part becomes an empty string, so the list keeps one entry per part:
					// two parts with the second missing gives texts "x" and "".
					sentenceValues.Add(new{ contactPath = string.Empty, text = value.HasValue ? value.Value : string.Empty});
				}
				spnAwardTotalItemsField.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// A node identifier is attached only to an enabled node, and it is named with the same
			// id the span uses, e.g. "spnAwardTotalItemsField_3" for row 3, which ties the model
			// node to the rendered element.
			if(item.HasValue && item.Value.AwardItems != null && item.Value.AwardItems.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.AwardItems);
				nodeIdentifier.Name = string.Format("spnAwardTotalItemsField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
				item.Value.AwardItems.NodeId = nodeIdentifier;
			}
			return spnAwardTotalItemsField;
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeAwardValueFieldCellElement (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
		{
			var tdAwardValueFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell (null) {Controller = this, Id = string.Format("tdAwardValueFieldCell_{0}", rowIdxComparativeAnalysisResumeItemsRepeater), CssClass = "ComparativeAnalysisResumeGridFieldCellRight", ParentElement = parent};
			// The collection must exist before the child is added below, because the cell is
			// constructed without one.
			tdAwardValueFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
			
			var cbxAwardValueFieldNumericUIElement = InitializeAwardValueFieldNumericElement(tdAwardValueFieldCell, item, rowIdxComparativeAnalysisResumeItemsRepeater);
			tdAwardValueFieldCell.ChildElements.Add(cbxAwardValueFieldNumericUIElement);
			
			
			return tdAwardValueFieldCell;
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeAwardValueFieldNumericElement (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
		{
			// One wrapper instance is shared by HelpText and Title, so both stay the same empty
			// text.
			IValueWrapper<string> helpTextOrTooltip = new StringValueWrapper("");
			// IsEnabled is false, so the currency box only displays the total and does not accept
			// input.
			MvcViewCurrencyBox cbxAwardValueFieldNumeric = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox ("BusinessLine.Tendering.ComparativeAnalysisEdit.cbxAwardValueFieldNumeric@") {Controller = this, Id = string.Format("cbxAwardValueFieldNumeric_{0}", rowIdxComparativeAnalysisResumeItemsRepeater), Name = string.Format("cbxAwardValueFieldNumeric_{0}", rowIdxComparativeAnalysisResumeItemsRepeater), ValueNode = () => item.Value.AwardTotalValue, CssClass = "ComparativeAnalysisResumeGridField", IsEnabled = false, ParentElement = parent, HelpText = helpTextOrTooltip, Title = helpTextOrTooltip};
			
			cbxAwardValueFieldNumeric.Value = item.Value.AwardTotalValue;
			// Bounds are copied only when the node and the bound are present and the bound has a
			// value.
			if(item.Value.AwardTotalValue != null && item.Value.AwardTotalValue.MinValue != null && item.Value.AwardTotalValue.MinValue.HasValue)
			{
				cbxAwardValueFieldNumeric.MinValue = item.Value.AwardTotalValue.MinValue;
			}
			if(item.Value.AwardTotalValue != null && item.Value.AwardTotalValue.MaxValue != null && item.Value.AwardTotalValue.MaxValue.HasValue)
			{
				cbxAwardValueFieldNumeric.MaxValue = item.Value.AwardTotalValue.MaxValue;
			}
			// Precision comes from the model-wide TotalsDecimalPlaces, so every row shows the
			// total with the same number of decimals.
			cbxAwardValueFieldNumeric.DecimalDigits = Model.TotalsDecimalPlaces;
			// As with the span, only an enabled node gets an identifier, named
			// "cbxAwardValueFieldNumeric_{row}" to match the box's Id and Name.
			if(item.HasValue && item.Value.AwardTotalValue != null && item.Value.AwardTotalValue.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.AwardTotalValue);
				nodeIdentifier.Name = string.Format("cbxAwardValueFieldNumeric_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
				item.Value.AwardTotalValue.NodeId = nodeIdentifier;
			}
			return cbxAwardValueFieldNumeric;
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeAwardICSFieldCellElement (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
		{
			// Visibility is evaluated through a delegate, so it reflects ShowCostPrice when it is
			// read. object.Equals is true only when the value is exactly true; null or false hides
			// the cell.
			var tdAwardICSFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell (null) {Controller = this, Id = string.Format("tdAwardICSFieldCell_{0}", rowIdxComparativeAnalysisResumeItemsRepeater), CssClass = "ComparativeAnalysisResumeGridFieldCellRight", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.ShowCostPrice.Value.Value, true)), ParentElement = parent};
			tdAwardICSFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
			
			// The child is built with this cell as its parent and the same row index, so its id
			// carries the same suffix.
			var spnAwardICSFieldQuantity = InitializeAwardICSFieldElement(tdAwardICSFieldCell, item, rowIdxComparativeAnalysisResumeItemsRepeater);
			tdAwardICSFieldCell.ChildElements.Add(spnAwardICSFieldQuantity);
			
			
			return tdAwardICSFieldCell;
		}
	}
}
