using System;
using System.Collections.Generic;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// ChangeRequestSettingsForAmendment generated support code for the ChangeRequestSettingsForAmendmentController.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// @Auto generated code.
		/// <br/>Initializes the SIIF Integration Used Value Element
		/// </summary>
		/// <param name="usedValueColColumn"> parameter used for providing the owning element instance.</param>
		/// <param name="item"> parameter used for providing an instance of the SIIF Integration Item to initialize the view element.</param>
		/// <param name="rowIdxCDPVigenciasFuturasGrid"> parameter used for providing the row index of the current grid row iteraction.</param>
		/// <returns>An initialized instance of <see cref="MvcViewCurrencyBox"/></returns>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeSIIFIntegrationUsedValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement usedValueColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
		{
			// One empty wrapper is shared by HelpText and Title, so the box shows neither help nor
			// a tooltip.
			StringValueWrapper emptyText = new StringValueWrapper("");
			// The Id and Name carry the grid row index, so each row gets its own field name; row 3
			// gives "cbxSIIFIntegrationUsedValue_3".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox cbxSIIFIntegrationUsedValue_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxSIIFIntegrationUsedValue@")
			{
				Controller = this,
				Id = string.Format("cbxSIIFIntegrationUsedValue_{0}", rowIdxCDPVigenciasFuturasGrid),
				Name = string.Format("cbxSIIFIntegrationUsedValue_{0}", rowIdxCDPVigenciasFuturasGrid),
				ValueNode = () => 
				{
					// The lambda captures item and reads UsedValue whenever the framework asks for
					// it, so it sees later changes to the node.
					return item.Value.UsedValue;
				},
				CssClass = "FloatRightImportant",
				IsEnabled = false,
				ParentElement = usedValueColColumn,
			HelpText = emptyText,
			Title = emptyText,

		};
			// Value is copied once at build time, apart from the lazily read ValueNode above.
			cbxSIIFIntegrationUsedValue_.Value = item.Value.UsedValue;
			
			// Limits are copied only when the node has them, so a missing MinValue leaves the
			// box's own lower bound in place. This reads item.Value without checking item.HasValue
			// first.
			if (item.Value.UsedValue != null && item.Value.UsedValue.MinValue != null && item.Value.UsedValue.MinValue.HasValue)
			{
				cbxSIIFIntegrationUsedValue_.MinValue = item.Value.UsedValue.MinValue;
			}
			
			// Same rule as the minimum: without a MaxValue on the node, the box keeps its default
			// upper bound.
			if (item.Value.UsedValue != null && item.Value.UsedValue.MaxValue != null && item.Value.UsedValue.MaxValue.HasValue)
			{
				cbxSIIFIntegrationUsedValue_.MaxValue = item.Value.UsedValue.MaxValue;
			}
			// Decimal places come from the current amendment, not from the item, so every row uses
			// the same precision. With 2 places, amounts show two digits after the decimal point.
			cbxSIIFIntegrationUsedValue_.DecimalDigits = Model.CurrentAmendment.Value.TotalsDecimalPlaces;
			
			// The currency code comes from the model's current currency, so all rows share one
			// currency.
			cbxSIIFIntegrationUsedValue_.CurrencyCode = Model.CurrentCurrency.Value.Code;
			
			// The node is tied to the element only when the item exists and its UsedValue is
			// enabled. Otherwise NodeId is left untouched.
			if (item.HasValue && item.Value.UsedValue != null && item.Value.UsedValue.IsEnabled == true)
			{
				MVCViewElementNodeIdentifier usedValueNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.UsedValue);
				// The identifier name must equal the element's Id and Name, so the bound model
				// node and the rendered field resolve to the same row.
				usedValueNodeIdentifier.Name = string.Format("cbxSIIFIntegrationUsedValue_{0}", rowIdxCDPVigenciasFuturasGrid);
				item.Value.UsedValue.NodeId = usedValueNodeIdentifier;
			}
			return cbxSIIFIntegrationUsedValue_;
		}
		
		/// <summary>
		/// @Auto generated code.
		/// <br/>Initializes the SIIF PCI Code Span Value Element
		/// </summary>
		/// <param name="pciCodeColColumn"> parameter used for providing the owning element instance.</param>
		/// <param name="item"> parameter used for providing an instance of the SIIF Integration Item to initialize the view element.</param>
		/// <param name="rowIdxCDPVigenciasFuturasGrid"> parameter used for providing the row index of the current grid row iteraction.</param>
		/// <returns>An initialized instance of <see cref="MVCViewSpan"/></returns>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSIIFPCICodeSpanValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement pciCodeColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSIIFPCICodeSpanValue_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("spnSIIFPCICodeSpanValue_{0}", rowIdxCDPVigenciasFuturasGrid),
				ValueNode = () => 
				{
					return item.Value.PCICode;
				},
				ParentElement = pciCodeColColumn,

		};
			// Text becomes null when the item is empty or has no PCI code, so the span renders
			// without text.
			spnSIIFPCICodeSpanValue_.Text = (item.HasValue && item.Value.PCICode.HasValue ? item.Value.PCICode : null);
			// Only a format wrapper carries placeholder values. For any other text no
			// data-sentencevalues attribute is written.
			if ((spnSIIFPCICodeSpanValue_.Text is StringFormatValueWrapper))
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper formatWrapper = spnSIIFPCICodeSpanValue_.Text as StringFormatValueWrapper;
				// There is one entry per format value, in the wrapper's order. A value that has
				// none becomes an empty string, so the list length always matches the
				// placeholders.
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in formatWrapper.Values)
				{
					sentenceValues.Add(new {
						LabelString = string.Empty,
						LabelValue = wrapper.HasValue ? wrapper.Value : string.Empty
					});
				}
				// The list is serialized in a form suited to an HTML attribute, so it can be
				// placed in markup and read by client script.
				spnSIIFPCICodeSpanValue_.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}

			// The code node is bound to the span's Id only when the item exists and its PCICode is
			// enabled. The name uses the same row index as the Id.
			if (item.HasValue && item.Value.PCICode != null && item.Value.PCICode.IsEnabled == true)
			{
				MVCViewElementNodeIdentifier pciCodeNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.PCICode);
				pciCodeNodeIdentifier.Name = string.Format("spnSIIFPCICodeSpanValue_{0}", rowIdxCDPVigenciasFuturasGrid);
				item.Value.PCICode.NodeId = pciCodeNodeIdentifier;
			}
			return spnSIIFPCICodeSpanValue_;
		}
		
		/// <summary>
		/// @Auto generated code.
		/// <br/>Initializes the Invalid State Span Value Element
		/// </summary>
		/// <param name="itemStateColColumn"> parameter used for providing the owning element instance.</param>
		/// <param name="item"> parameter used for providing an instance of the SIIF Integration Item to initialize the view element.</param>
		/// <param name="rowIdxCDPVigenciasFuturasGrid"> parameter used for providing the row index of the current grid row iteraction.</param>
		/// <returns>An initialized instance of <see cref="MVCViewSpan"/></returns>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeInvalidStateSpanValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement itemStateColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
		{
			// The "-" wrapper is shared by the text, help text and title of the invalid-state
			// label.
			StringValueWrapper invalidText = new StringValueWrapper("-");
			// IsVisible is evaluated lazily. The label shows when IsValid is unset or false, the
			// exact complement of the valid label, so each row shows exactly one of the two.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnInvalidStateSpanValue_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnInvalidStateSpanValue@")
			{
				Controller = this,
				Id = string.Format("spnInvalidStateSpanValue_{0}", rowIdxCDPVigenciasFuturasGrid),
				IsVisible = new DelegateValueWrapper<bool?>(() => { return  !item.Value.IsValid.HasValue || !item.Value.IsValid.Value.Value; }),
				ParentElement = itemStateColColumn,
				HelpText = invalidText,
				Title = invalidText
			};
			// The text is set after construction, so the sentence-value check below sees this
			// wrapper.
			spnInvalidStateSpanValue_.Text = invalidText;
			
			if ((spnInvalidStateSpanValue_.Text is StringFormatValueWrapper))
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper formatWrapper = spnInvalidStateSpanValue_.Text as StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in formatWrapper.Values)
				{
					sentenceValues.Add(new {
						LabelString = string.Empty,
						LabelValue = wrapper.HasValue ? wrapper.Value : string.Empty
					});
				}
				spnInvalidStateSpanValue_.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
			return spnInvalidStateSpanValue_;
		}
		
		/// <summary>
		/// @Auto generated code.
		/// <br/>Initializes the Valid State Span Value Element
		/// </summary>
		/// <param name="itemStateColColumn"> parameter used for providing the owning element instance.</param>
		/// <param name="item"> parameter used for providing an instance of the SIIF Integration Item to initialize the view element.</param>
		/// <param name="rowIdxCDPVigenciasFuturasGrid"> parameter used for providing the row index of the current grid row iteraction.</param>
		/// <returns>An initialized instance of <see cref="MVCViewSpan"/></returns>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeValidStateSpanValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement itemStateColColumn, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid)
		{
			// The "Valid" wrapper is shared by the text, help text and title of the valid-state
			// label.
			StringValueWrapper validText = new StringValueWrapper("Valid");
			// This label shows only when IsValid is set and true. An unset IsValid counts as
			// invalid here and in the invalid label.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnValidStateSpanValue_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnValidStateSpanValue@")
			{
				Controller = this,
				Id = string.Format("spnValidStateSpanValue_{0}", rowIdxCDPVigenciasFuturasGrid),
				IsVisible = new DelegateValueWrapper<bool?>(() => { return  item.Value.IsValid.HasValue && item.Value.IsValid.Value.Value; }),
				ParentElement = itemStateColColumn,
				HelpText = validText,
				Title = validText
			};
			// The text is assigned before the format check, which inspects this exact wrapper.
			spnValidStateSpanValue_.Text = validText;
			
			if ((spnValidStateSpanValue_.Text is StringFormatValueWrapper))
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper formatWrapper = spnValidStateSpanValue_.Text as StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in formatWrapper.Values)
				{
					sentenceValues.Add(new {
						LabelString = string.Empty,
						LabelValue = wrapper.HasValue ? wrapper.Value : string.Empty
					});
				}
				spnValidStateSpanValue_.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
			return spnValidStateSpanValue_;
		}
	}
}
