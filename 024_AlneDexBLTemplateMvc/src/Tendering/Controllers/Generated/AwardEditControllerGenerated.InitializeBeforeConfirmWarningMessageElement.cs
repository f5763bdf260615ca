/*
 * Lazily builds the view elements of a warning area inside a modal. These are fixed-text message
 * spans, line breaks, a read-only currency box showing the award total, a span showing the
 * extended award total, and a nested scrolling div that holds a hidden message span. Each
 * Initialize method builds its element only while its backing field is still null, points it at
 * this controller and at a parent element held in another field, and registers it under a key
 * through AddViewElementInstance. The parent fields are read when each element is built, so a
 * parent that has not been created yet leaves ParentElement null. The model values
 * (CurrentAwardTotalValue, CurrentAwardTotalValueExtended, TotalsDecimalPlaces,
 * CurrentBuyerDossier) must be loaded before the currency box and extended-total methods run,
 * because they read Model directly.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Net.Mail;
using System.IO.Compression;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


            


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
		/// <summary>
		/// Builds the span with the fixed warning about the preliminary report, under the Warning0
		/// div. The null check on the field makes repeated calls do nothing, so the span is created
		/// and registered once per controller instance.
		/// </summary>
		public virtual void InitializeBeforeConfirmWarningMessageElement()
		{
			if (_spnBeforeConfirmWarningMessage == null)
			{
				// One wrapper instance serves as help text, title and display text, so all three
				// always show the same sentence.
				Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("After confirm award you will no longer be able to create and send preliminary report.");
				
				this._spnBeforeConfirmWarningMessage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnBeforeConfirmWarningMessage"){
					Controller = this,
					Id = "spnBeforeConfirmWarningMessage",
					CssClass = @"bMessage",
					ParentElement = this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0, 
					HelpText = helpText,
					Title = helpText,
					Text = helpText};
				// This branch runs only when the span's Text is a StringFormatValueWrapper at
				// runtime. Each formatting value becomes a pair with an empty Key, and a value
				// that has none becomes an empty string. The list is serialized into the
				// data-sentencevalues attribute. For example, values "12" and none give two pairs
				// with Values "12" and "".
				if (_spnBeforeConfirmWarningMessage.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> formattings = new System.Collections.Generic.List<System.Object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper node = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_spnBeforeConfirmWarningMessage.Text;
					foreach (var item in node.Values)
					{
						formattings.Add(new { Key = string.Empty, Value = (string)(item.HasValue ? item.Value : string.Empty) } );
					}
					_spnBeforeConfirmWarningMessage.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattings);
				}
				// The registration key drops the "spn" prefix used in Id, so lookups by key and by
				// Id use different strings.
				this.AddViewElementInstance("BeforeConfirmWarningMessage", _spnBeforeConfirmWarningMessage);
			}
		}
		
		/// <summary>
		/// Adds a line break under the Warning0 div, following the value message span in the same
		/// div.
		/// </summary>
		public virtual void InitializePreliminaryDocumentNotSendmodalContentTablerow1cell1Warning0BreaklineValueElement()
		{
			if (_mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0BrkBreaklineValue == null)
			{
				
				this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0BrkBreaklineValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null){
					Controller = this,
					Id = "mdboxPreliminaryDocumentNotSend_tblmodalContentTable_trrow1_tdcell1_divWarning0_brkBreaklineValue",
					ParentElement = this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0};
				this.AddViewElementInstance("PreliminaryDocumentNotSendmodalContentTablerow1cell1Warning0BreaklineValue", _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0BrkBreaklineValue);
			}
		}
		
		
		/// <summary>
		/// Builds the lead-in span for the award value sentence; the currency box built next
		/// supplies the amount shown after it.
		/// </summary>
		public virtual void InitializeBeforeConfirmValueMessageElement()
		{
			if (_spnBeforeConfirmValueMessage == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The award has a value of ");
				
				this._spnBeforeConfirmValueMessage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnBeforeConfirmValueMessage"){
					Controller = this,
					Id = "spnBeforeConfirmValueMessage",
					CssClass = @"bMessage",
					ParentElement = this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0, 
					HelpText = helpText,
					Title = helpText,
					Text = helpText};
				// Same format-value handling as the warning span: pairs with empty keys are
				// written to data-sentencevalues only when Text is a StringFormatValueWrapper.
				if (_spnBeforeConfirmValueMessage.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> formattings = new System.Collections.Generic.List<System.Object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper node = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_spnBeforeConfirmValueMessage.Text;
					foreach (var item in node.Values)
					{
						formattings.Add(new { Key = string.Empty, Value = (string)(item.HasValue ? item.Value : string.Empty) } );
					}
					_spnBeforeConfirmValueMessage.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattings);
				}
				this.AddViewElementInstance("BeforeConfirmValueMessage", _spnBeforeConfirmValueMessage);
			}
		}
		
		
		/// <summary>
		/// Builds a disabled currency box bound to the model's award total, shown inside the
		/// warning text rather than used for input.
		/// </summary>
		public virtual void InitializeTotalAwardValueCurrencyBoxMessageElement()
		{
			if (_cbxTotalAwardValueCurrencyBoxMessage == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				
				// ValueNode reads Model.CurrentAwardTotalValue each time it is invoked, while
				// Value below is assigned once from the same property at build time.
				this._cbxTotalAwardValueCurrencyBoxMessage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.AwardEdit.cbxTotalAwardValueCurrencyBoxMessage"){
					Controller = this,
					Id = "cbxTotalAwardValueCurrencyBoxMessage",
					Name = "null",
					ValueNode = () => Model.CurrentAwardTotalValue, 
					CssClass = @"bMessage",
					IsEnabled = false,
					ParentElement = this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0, 
					HelpText = helpText,
					Title = helpText};
				_cbxTotalAwardValueCurrencyBoxMessage.Value = Model.CurrentAwardTotalValue;
				
				// Bounds are copied only when the total node exists and its bound holds a value;
				// otherwise the box keeps whatever MinValue it already had. MaxValue below follows
				// the same rule.
				if(this.Model.CurrentAwardTotalValue != null && this.Model.CurrentAwardTotalValue.MinValue != null && this.Model.CurrentAwardTotalValue.MinValue.HasValue)
				{
					_cbxTotalAwardValueCurrencyBoxMessage.MinValue = this.Model.CurrentAwardTotalValue.MinValue;
				}
				if(this.Model.CurrentAwardTotalValue != null && this.Model.CurrentAwardTotalValue.MaxValue != null && this.Model.CurrentAwardTotalValue.MaxValue.HasValue)
				{
					_cbxTotalAwardValueCurrencyBoxMessage.MaxValue = this.Model.CurrentAwardTotalValue.MaxValue;
				}
				// Decimal places and currency code come from model-wide settings, not from the
				// total node itself.
				_cbxTotalAwardValueCurrencyBoxMessage.DecimalDigits = this.Model.TotalsDecimalPlaces;
				_cbxTotalAwardValueCurrencyBoxMessage.CurrencyCode = Model.CurrentBuyerDossier.Value.ProcedureCurrencyCode;
				
				// Only an existing, enabled total node gets a NodeId. Its Name is set to the box's
				// Id, which ties the model node to this element; a disabled or null node is left
				// without one.
				if(!object.ReferenceEquals(this.Model.CurrentAwardTotalValue, null) && this.Model.CurrentAwardTotalValue.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elementId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAwardTotalValue); 
					elementId.Name = "cbxTotalAwardValueCurrencyBoxMessage";
					this.Model.CurrentAwardTotalValue.NodeId = elementId;
				}
				this.AddViewElementInstance("TotalAwardValueCurrencyBoxMessage", _cbxTotalAwardValueCurrencyBoxMessage);
			}
		}
		
		
		/// <summary>
		/// Adds a second line break under the Warning0 div, separating the currency box from the
		/// extended-total span.
		/// </summary>
		public virtual void InitializePreliminaryDocumentNotSendmodalContentTablerow1cell1Warning0BreaklineTotalValueExtendedElement()
		{
			if (_mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0BrkBreaklineTotalValueExtended == null)
			{
				
				this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0BrkBreaklineTotalValueExtended = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null){
					Controller = this,
					Id = "mdboxPreliminaryDocumentNotSend_tblmodalContentTable_trrow1_tdcell1_divWarning0_brkBreaklineTotalValueExtended",
					ParentElement = this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0};
				this.AddViewElementInstance("PreliminaryDocumentNotSendmodalContentTablerow1cell1Warning0BreaklineTotalValueExtended", _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0BrkBreaklineTotalValueExtended);
			}
		}
		
		
		/// <summary>
		/// Builds a red span whose text is the extended award total, with no fixed help text or
		/// title.
		/// </summary>
		public virtual void InitializeBeforeConfirmTotalValueExtendedMessageElement()
		{
			if (_spnBeforeConfirmTotalValueExtendedMessage == null)
			{
				
				this._spnBeforeConfirmTotalValueExtendedMessage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null){
					Controller = this,
					Id = "spnBeforeConfirmTotalValueExtendedMessage",
					ValueNode = () => Model.CurrentAwardTotalValueExtended, 
					CssClass = @"color-red",
					ParentElement = this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning0};
				// The span gets text only when the extended total holds a value; otherwise Text is
				// null and the format branch below is skipped, because `is` is false for null.
				_spnBeforeConfirmTotalValueExtendedMessage.Text = Model.CurrentAwardTotalValueExtended.HasValue ? Model.CurrentAwardTotalValueExtended : null;
				
				// Whether this runs depends on the runtime type of the model value assigned above,
				// not on a fixed string.
				if (_spnBeforeConfirmTotalValueExtendedMessage.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> formattings = new System.Collections.Generic.List<System.Object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper node = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_spnBeforeConfirmTotalValueExtendedMessage.Text;
					foreach (var item in node.Values)
					{
						formattings.Add(new { Key = string.Empty, Value = (string)(item.HasValue ? item.Value : string.Empty) } );
					}
					_spnBeforeConfirmTotalValueExtendedMessage.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattings);
				}
				// As with the currency box, an enabled extended-total node gets a NodeId whose
				// Name matches this span's Id.
				if(!object.ReferenceEquals(this.Model.CurrentAwardTotalValueExtended, null) && this.Model.CurrentAwardTotalValueExtended.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elementId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAwardTotalValueExtended); 
					elementId.Name = "spnBeforeConfirmTotalValueExtendedMessage";
					this.Model.CurrentAwardTotalValueExtended.NodeId = elementId;
				}
				this.AddViewElementInstance("BeforeConfirmTotalValueExtendedMessage", _spnBeforeConfirmTotalValueExtendedMessage);
			}
		}
		
		/// <summary>
		/// Builds the second warning div under the table cell, with its single child span.
		/// </summary>
		public virtual void InitializePreliminaryDocumentNotSendmodalContentTablerow1cell1Warning1Element()
		{
			if (_mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)
			{
				
				// The div field is assigned before the child span is initialized, so the span
				// built inside reads this div as its ParentElement.
				this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null){
					Controller = this,
					Id = "mdboxPreliminaryDocumentNotSend_tblmodalContentTable_trrow1_tdcell1_divWarning1",
					ParentElement = this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1};
				
				// Inline style fixes the div at 30px high and full width, so content taller than
				// that scrolls.
				this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"overflow: auto; height: 30px; width:100%; position: relative");
				// Replaces any existing child collection with an empty one, so the div ends up
				// holding only the span added next.
				this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements =new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Ensures the span exists before it is added. If
				// InitializeNoEAuctionForDossierElement ran earlier on its own, the span is not
				// rebuilt and keeps the ParentElement it got at that time.
				InitializeNoEAuctionForDossierElement();
				this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(this._spnNoEAuctionForDossier);
				
				this.AddViewElementInstance("PreliminaryDocumentNotSendmodalContentTablerow1cell1Warning1", _mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1);
			}
		}
		
		
		/// <summary>
		/// Builds the span with the fixed message about no finished eAuction, placed in the
		/// Warning1 div.
		/// </summary>
		public virtual void InitializeNoEAuctionForDossierElement()
		{
			if (_spnNoEAuctionForDossier == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("There's no eAuction finished for the current procedure!");
				
				this._spnNoEAuctionForDossier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnNoEAuctionForDossier"){
					Controller = this,
					Id = "spnNoEAuctionForDossier",
					CssClass = @"bMessage",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => false),
					ParentElement = this._mdboxPreliminaryDocumentNotSendTblmodalContentTableTrrow1Tdcell1DivWarning1, 
					HelpText = helpText,
					Title = helpText,
					Text = helpText};
				// Same format-value handling as the other message spans; the result goes to
				// data-sentencevalues only when Text is a StringFormatValueWrapper.
				if (_spnNoEAuctionForDossier.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> formattings = new System.Collections.Generic.List<System.Object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper node = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_spnNoEAuctionForDossier.Text;
					foreach (var item in node.Values)
					{
						formattings.Add(new { Key = string.Empty, Value = (string)(item.HasValue ? item.Value : string.Empty) } );
					}
					_spnNoEAuctionForDossier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattings);
				}
				// Registered even though it is also added as a child of the Warning1 div, so it
				// can be reached both by key and through the div.
				this.AddViewElementInstance("NoEAuctionForDossier", _spnNoEAuctionForDossier);
			}
		}
	}
	
}
