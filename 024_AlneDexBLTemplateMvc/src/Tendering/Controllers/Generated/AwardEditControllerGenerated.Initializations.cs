/*
 * Builds, on first request, the part of the award edit view that shows the total award value. Its
 * inner container holds four children: a title span, a line break, a base-price box (itself
 * holding a label and a currency box) and the total award value currency box. Each Initialize
 * method creates its element only while its backing field is null, then sets the controller, id,
 * styling and parent. A parent builds each child by calling that child's Initialize method before
 * adding it, and every element is registered by name through AddViewElementInstance. The break and
 * the base-price box get visibility delegates that read the request's DefineBasePrice and
 * BasePrice flags.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services;
using System.Collections.Generic;
using System.Security;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Configuration;
using System.Linq.Expressions;
using System.Web;
using System.Web.Configuration;
using System.Web.Management;
using System.Web.Security;
using System.Web.Caching;
using System.Web.Compilation;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Mvc.Async;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Filters;
using System.Web.Mvc.Html;
using System.Web.Optimization;
using System.Web.Profile;
using System.Web.Routing;
using System.Web.Http;
using Fenlalio.ReferenceData.Services;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.BI.Services;
using Fenlalio.ReferenceData.MetaModel;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.BI.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.DataSheetManager;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BusinessItemLibrary;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Archive.Azure.Storage;
using System.ServiceModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.MetaModels;
using AlneDex.BLTemplate.Mvc.Models;
using System.Net.NetworkInformation;
using System.Net.Security;
using Fenlalio.CommonLibrary.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
		#region Initializations

		/// <summary>
		/// Calling this builds the inner container and, through the calls below, all four of its
		/// children; a second call does nothing because the field is already set.
		/// </summary>
		public virtual void InitializeTotalValueInnerContainerElement()
		{
			// The null check makes each Initialize method idempotent, so an element already built
			// through another caller is reused rather than replaced.
			if(_divTotalValueInnerContainer == null)
			{
				// The field is assigned before any child is initialized, so each child's
				// ParentElement, copied from this field, points to this instance rather than to
				// null.
				_divTotalValueInnerContainer = new MVCViewDiv();
				_divTotalValueInnerContainer.Controller = this;
				_divTotalValueInnerContainer.Id = "divTotalValueInnerContainer";
				_divTotalValueInnerContainer.CssClass = "BackgroundGrey2 TextAlignCenter marginLeftAuto marginRightAuto DisplayTable PaddingRight25px PaddingLeft25 PaddingBottom10px PaddingTop10";
				_divTotalValueInnerContainer.ParentElement = this._divTotalValueContainer;
				_divTotalValueInnerContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children go into ChildElements in the order they are initialized here: title,
				// break, base-price box, then total value box.
				InitializeTotalValueSpanElement();
				_divTotalValueInnerContainer.ChildElements.Add(this._spnTotalValueSpan);
				InitializeTotalValueSpanBreaklineElement();
				_divTotalValueInnerContainer.ChildElements.Add(this._brkTotalValueSpanBreakline);
				InitializeBasePriceCurrencyBoxContainerElement();
				_divTotalValueInnerContainer.ChildElements.Add(this._divBasePriceCurrencyBoxContainer);
				InitializeTotalAwardValueCurrencyBoxElement();
				_divTotalValueInnerContainer.ChildElements.Add(this._cbxTotalAwardValueCurrencyBox);
				
				// The container registers itself only after its children are attached, while each
				// child has already registered itself inside its own Initialize call.
				AddViewElementInstance("TotalValueInnerContainer", _divTotalValueInnerContainer);
			}
		}

		public virtual void InitializeTotalValueSpanElement()
		{
			if(_spnTotalValueSpan == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// carry the same string.
				var spnTotalValueSpanHelpText = new StringValueWrapper("TOTAL VALUE OF AWARD");
				_spnTotalValueSpan = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnTotalValueSpan");
				_spnTotalValueSpan.Controller = this;
				_spnTotalValueSpan.Id = "spnTotalValueSpan";
				_spnTotalValueSpan.CssClass = "UpperCase Bold font-size-medium";
				_spnTotalValueSpan.ParentElement = this._divTotalValueInnerContainer;
				_spnTotalValueSpan.HelpText = spnTotalValueSpanHelpText;
				_spnTotalValueSpan.Title = spnTotalValueSpanHelpText;
				_spnTotalValueSpan.Text = spnTotalValueSpanHelpText;
				AddViewElementInstance("TotalValueSpan", _spnTotalValueSpan);
				// The data-sentencevalues attribute is written only when Text is a
				// StringFormatValueWrapper; each entry of its Values becomes an object with an
				// empty parameter and that entry's text.
				if(_spnTotalValueSpan.Text != null && _spnTotalValueSpan.Text is StringFormatValueWrapper)
				{
					var stringSentence = new System.Collections.Generic.List<object>();
					var valueWrapper = _spnTotalValueSpan.Text as StringFormatValueWrapper;
						
					foreach (var item in (valueWrapper.Values))
					{
						// An entry whose HasValue is false yields an empty string, so the JSON
						// list keeps one element per value, in the same order.
						stringSentence.Add(new {parameter="", value=item.HasValue ? item.Value : string.Empty});
					}
					_spnTotalValueSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringSentence);
				}
			}
		}

		public virtual void InitializeTotalValueSpanBreaklineElement()
		{
			if(_brkTotalValueSpanBreakline == null)
			{
				_brkTotalValueSpanBreakline = new MVCViewBreakline();
				_brkTotalValueSpanBreakline.Controller = this;
				_brkTotalValueSpanBreakline.Id = "brkTotalValueSpanBreakline";
				// The lambda captures this, so it reads Model at the time the wrapper is
				// evaluated, not when the element is built.
				_brkTotalValueSpanBreakline.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					if(this.Model.CurrentRequest.Value.DefineBasePrice != null)
					{
						var result = this.Model.CurrentRequest.Value.DefineBasePrice.Value;
						// The flag decides only while BasePrice is hidden: true hides the break
						// and false shows it. A null DefineBasePrice, a null flag or a visible
						// BasePrice falls through to true.
						if (result != null && !this.Model.CurrentRequest.Value.BasePrice.IsVisible)
						{
							return !this.Model.CurrentRequest.Value.DefineBasePrice.Value.Value;
						}
					}
					return true;
				});
				
				_brkTotalValueSpanBreakline.ParentElement = this._divTotalValueInnerContainer;
				AddViewElementInstance("TotalValueSpanBreakline", _brkTotalValueSpanBreakline);
			}
		}

		public virtual void InitializeBasePriceCurrencyBoxContainerElement()
		{
			if(_divBasePriceCurrencyBoxContainer == null)
			{
				_divBasePriceCurrencyBoxContainer = new MVCViewDiv();
				_divBasePriceCurrencyBoxContainer.Controller = this;
				_divBasePriceCurrencyBoxContainer.Id = "divBasePriceCurrencyBoxContainer";
				_divBasePriceCurrencyBoxContainer.CssClass = "TextAlignCenter PaddingTop3 PaddingBottom10px";
				// Unlike the break, this box defaults to hidden and shows only when the flag is
				// true and BasePrice is visible. For example, with the flag true and BasePrice
				// visible, both this box and the break show; with the flag true and BasePrice
				// hidden, neither shows; with the flag false, only the break shows.
				_divBasePriceCurrencyBoxContainer.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					if(this.Model.CurrentRequest.Value.DefineBasePrice != null)
					{
						var result = this.Model.CurrentRequest.Value.DefineBasePrice.Value;
						if (result != null && this.Model.CurrentRequest.Value.BasePrice.IsVisible)
						{
							return this.Model.CurrentRequest.Value.DefineBasePrice.Value.Value;
						}
					}
					return false;
				});
				
				_divBasePriceCurrencyBoxContainer.ParentElement = this._divTotalValueInnerContainer;
				_divBasePriceCurrencyBoxContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is initialized before the currency box, so it comes first in
				// ChildElements.
				InitializeBasePriceLabelElement();
				_divBasePriceCurrencyBoxContainer.ChildElements.Add(this._spnBasePriceLabel);
				InitializeBasePriceCurrencyBoxElement();
				_divBasePriceCurrencyBoxContainer.ChildElements.Add(this._cbxBasePriceCurrencyBox);
				
				AddViewElementInstance("BasePriceCurrencyBoxContainer", _divBasePriceCurrencyBoxContainer);
			}
		}

		public virtual void InitializeBasePriceLabelElement()
		{
			if(_spnBasePriceLabel == null)
			{
				// The label text is a format wrapper whose format string has one placeholder, with
				// a one-entry value list holding the separator.
				var spnBasePriceLabelText = new StringFormatValueWrapper()
				{ FormatString = new StringValueWrapper("Base Price{0}"), Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper(": ")) };
				_spnBasePriceLabel = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnBasePriceLabel");
				_spnBasePriceLabel.Controller = this;
				_spnBasePriceLabel.Id = "spnBasePriceLabel";
				_spnBasePriceLabel.ParentElement = this._divBasePriceCurrencyBoxContainer;
				_spnBasePriceLabel.HelpText = spnBasePriceLabelText;
				_spnBasePriceLabel.Title = spnBasePriceLabelText;
				_spnBasePriceLabel.Text = spnBasePriceLabelText;
				AddViewElementInstance("BasePriceLabel", _spnBasePriceLabel);
				// Text was just set to a StringFormatValueWrapper, so this branch serves the label
				// built above. Its sentence list comes from a new separator wrapper, not from the
				// label's Values, and gives one entry with an empty parameter and the value ": ".
				if(_spnBasePriceLabel.Text != null && _spnBasePriceLabel.Text is StringFormatValueWrapper)
				{
					var separatorValue = new StringValueWrapper(": ");
					// The single entry matches the single value in the label's Values, so the
					// attribute and the format wrapper carry the same separator.
					var stringSentence = new System.Collections.Generic.List<object>()
					{
						new {parameter="", value=separatorValue.HasValue ? separatorValue.Value.ToString() : string.Empty}
					};
					_spnBasePriceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringSentence);
				}
			}
		}

		#endregion
	}
}
