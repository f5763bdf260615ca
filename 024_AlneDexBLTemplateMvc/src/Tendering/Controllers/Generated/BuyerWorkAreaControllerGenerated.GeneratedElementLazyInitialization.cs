/*
 * Builds, on first use, the view elements for the buyer work area's row that shows the base price
 * and object classification, and the container for the business operation. Each Initialize method
 * returns at once if its backing field is already set. Otherwise it creates the element with its
 * id, CSS class, parent and a visibility delegate over Model, then registers it with
 * AddViewElementInstance under a key. Parent fields such as
 * _divRequestBasePriceAndObjectClassification are read when the element is constructed, so the
 * parent must be built first or ParentElement stays null. InitializeBusinessOperationElement
 * builds its three children in a fixed order and appends them, so that call order is their render
 * order.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
	{
		#region Generated: Element Lazy Initialization

		/// <summary>
		/// Ensures that the BuyerWorkAreaController.BasePriceLabelElement has been initialized
		/// </summary>
        public virtual void InitializeBasePriceLabelElement()
        {
			// The null check makes repeated calls harmless: later calls keep the first instance
			// and do not read Model again.
			if (_spnBasePriceLabel == null) 
            {
				// The help text, the title and the Text assigned below all refer to this one
				// wrapper object.
				var helpText = new StringValueWrapper("Base Price: ");
				var title = helpText;
               // IsVisible is a delegate, so it reads Model each time it is evaluated rather than
               // now. The label is hidden whenever BasePrice has no value.
               this._spnBasePriceLabel = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnBasePriceLabel")
				{
					Controller = this,
					Id = "spnBasePriceLabel",
					CssClass = "DossierMainInfoDetailBoxTitleLabel",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.BasePrice.HasValue)),
					ParentElement = this._divRequestBasePriceAndObjectClassification,
					HelpText = helpText,
					Title = title,
				};
				_spnBasePriceLabel.Text = helpText;
                // This runs only when Text is a StringFormatValueWrapper. Each of its format
                // values becomes an entry with an empty translationKey. A value without HasValue
                // is sent as an empty string, so values "A" and unset produce
                // [{translationKey:"",value:"A"},{translationKey:"",value:""}].
                if(_spnBasePriceLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> elementSentenceValuesConfig = new List<object>();
                    var sfw = (_spnBasePriceLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in sfw.Values)
                    {
                        elementSentenceValuesConfig.Add(new { translationKey = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized with SerializeToHtmlAttribute so it can sit inside
                    // the data-sentencevalues attribute of the rendered element.
                    this._spnBasePriceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(elementSentenceValuesConfig);
                }
                // The registration key "BasePriceLabel" differs from the element Id
                // "spnBasePriceLabel"; lookups by key must use this string.
                this.AddViewElementInstance("BasePriceLabel", this._spnBasePriceLabel);
			}
            return;
		}

		/// <summary>
		/// Ensures that the BuyerWorkAreaController.RequestBasePriceAndObjectClassificationSpacer9Element has been initialized
		/// </summary>
        public virtual void InitializeRequestBasePriceAndObjectClassificationSpacer9Element()
        {
			if (_divRequestBasePriceAndObjectClassificationLitSpacer9 == null) 
            {
               // The spacer literal is built with a null key and has no help text, title or
               // visibility delegate.
               this._divRequestBasePriceAndObjectClassificationLitSpacer9 = new MVCViewLiteral(null)
				{
					Controller = this,
					Id = "divRequestBasePriceAndObjectClassification_litSpacer9",
					ParentElement = this._divRequestBasePriceAndObjectClassification,
				};
				// "&nbsp;" is the HTML non-breaking space entity. It separates the neighbouring
				// spans.
				_divRequestBasePriceAndObjectClassificationLitSpacer9.Text = new StringValueWrapper("&nbsp;");
                if(_divRequestBasePriceAndObjectClassificationLitSpacer9.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> elementSentenceValuesConfig = new List<object>();
                    var sfw = (_divRequestBasePriceAndObjectClassificationLitSpacer9.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in sfw.Values)
                    {
                        elementSentenceValuesConfig.Add(new { translationKey = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._divRequestBasePriceAndObjectClassificationLitSpacer9.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(elementSentenceValuesConfig);
                }
                // The spacer is registered under its own key like any other element, even though
                // it carries only whitespace.
                this.AddViewElementInstance("RequestBasePriceAndObjectClassificationSpacer9", this._divRequestBasePriceAndObjectClassificationLitSpacer9);
			}
            return;
		}

		/// <summary>
		/// Ensures that the BuyerWorkAreaController.BasePriceValueElement has been initialized
		/// </summary>
        public virtual void InitializeBasePriceValueElement()
        {
			// The currency box follows the same lazy pattern, but it also takes bounds, precision,
			// currency and node identity from Model.BasePrice.
			if (_cbxBasePriceValue == null) 
            {
				var helpText = new StringValueWrapper("");
				var title = helpText;
               // Name is the four-character string "null", not a null reference. ValueNode binds
               // the box to Model.BasePrice through a lambda, and IsEnabled false makes the box
               // display-only.
               this._cbxBasePriceValue = new MvcViewCurrencyBox("BusinessLine.Tendering.BuyerWorkArea.cbxBasePriceValue")
				{
					Controller = this,
					Id = "cbxBasePriceValue",
					Name = "null",
					ValueNode = () => (Model.BasePrice),
					CssClass = "DossierMainInfoDetailBoxTitleValue",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.BasePrice.HasValue)),
					IsEnabled = false,
					ParentElement = this._divRequestBasePriceAndObjectClassification,
					HelpText = helpText,
					Title = title,
				};
				// Value is assigned once here from the current Model.BasePrice, while visibility
				// is still decided by its delegate.
				_cbxBasePriceValue.Value = Model.BasePrice;
				// A minimum is set only when BasePrice exists and its MinValue holds a value.
				// Otherwise the box keeps whatever MinValue it already has. The maximum below
				// follows the same rule.
				if(Model.BasePrice != null && Model.BasePrice.MinValue != null && Model.BasePrice.MinValue.HasValue)
				{
					_cbxBasePriceValue.MinValue = Model.BasePrice.MinValue;
				}

				if(Model.BasePrice != null && Model.BasePrice.MaxValue != null && Model.BasePrice.MaxValue.HasValue)
				{
					_cbxBasePriceValue.MaxValue = Model.BasePrice.MaxValue;
				}
				// The precision is fixed at two decimal digits whatever the currency.
				_cbxBasePriceValue.DecimalDigits = new ShortValueWrapper((short)2);
				// The currency code comes from the procedure's currency, not from the BasePrice
				// node.
				_cbxBasePriceValue.CurrencyCode = Model.ProcedureCurrency;
				// Only a non-null, enabled BasePrice gets a node identifier. It ties the model
				// node to this element under the name "cbxBasePriceValue". A disabled node keeps
				// whatever NodeId it had.
				if(!(object.ReferenceEquals(Model.BasePrice, null)) && Model.BasePrice.IsEnabled)
				{
					var viewElementNodeId = new MVCViewElementNodeIdentifier(Model.BasePrice);
					viewElementNodeId.Name = "cbxBasePriceValue";
					Model.BasePrice.NodeId = viewElementNodeId;
				}
                // The box is registered under "BasePriceValue" only after Value, bounds, precision
                // and currency have been applied.
                this.AddViewElementInstance("BasePriceValue", this._cbxBasePriceValue);
			}
            return;
		}

		/// <summary>
		/// Ensures that the BuyerWorkAreaController.BasePricePipeElement has been initialized
		/// </summary>
        public virtual void InitializeBasePricePipeElement()
        {
			if (_spnBasePricePipe == null) 
            {
				var helpText = new StringValueWrapper(" | ");
				var title = helpText;
               this._spnBasePricePipe = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnBasePricePipe")
				{
					Controller = this,
					Id = "spnBasePricePipe",
					CssClass = "DossierMainInfoDetailBoxTitleLabel",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.BasePrice.HasValue && Model.BuyerDossierObject.HasValue)),
					ParentElement = this._divRequestBasePriceAndObjectClassification,
					HelpText = helpText,
					Title = title,
				};
				_spnBasePricePipe.Text = helpText;
                if(_spnBasePricePipe.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> elementSentenceValuesConfig = new List<object>();
                    var sfw = (_spnBasePricePipe.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in sfw.Values)
                    {
                        elementSentenceValuesConfig.Add(new { translationKey = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._spnBasePricePipe.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(elementSentenceValuesConfig);
                }
                this.AddViewElementInstance("BasePricePipe", this._spnBasePricePipe);
			}
            return;
		}

		/// <summary>
		/// Ensures that the BuyerWorkAreaController.ObjectLabelElement has been initialized
		/// </summary>
        public virtual void InitializeObjectLabelElement()
        {
			// This label mirrors the base-price label, but its visibility depends on
			// BuyerDossierObject instead of BasePrice.
			if (_spnObjectLabel == null) 
            {
				var helpText = new StringValueWrapper("Object Classification: ");
				var title = helpText;
               this._spnObjectLabel = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnObjectLabel")
				{
					Controller = this,
					Id = "spnObjectLabel",
					CssClass = "DossierMainInfoDetailBoxTitleLabel",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.BuyerDossierObject.HasValue)),
					ParentElement = this._divRequestBasePriceAndObjectClassification,
					HelpText = helpText,
					Title = title,
				};
				_spnObjectLabel.Text = helpText;
                if(_spnObjectLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> elementSentenceValuesConfig = new List<object>();
                    var sfw = (_spnObjectLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in sfw.Values)
                    {
                        elementSentenceValuesConfig.Add(new { translationKey = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._spnObjectLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(elementSentenceValuesConfig);
                }
                this.AddViewElementInstance("ObjectLabel", this._spnObjectLabel);
			}
            return;
		}

		/// <summary>
		/// Ensures that the BuyerWorkAreaController.RequestBasePriceAndObjectClassificationSpacer2Element has been initialized
		/// </summary>
        public virtual void InitializeRequestBasePriceAndObjectClassificationSpacer2Element()
        {
			if (_divRequestBasePriceAndObjectClassificationLitSpacer2 == null) 
            {
               this._divRequestBasePriceAndObjectClassificationLitSpacer2 = new MVCViewLiteral(null)
				{
					Controller = this,
					Id = "divRequestBasePriceAndObjectClassification_litSpacer2",
					ParentElement = this._divRequestBasePriceAndObjectClassification,
				};
				_divRequestBasePriceAndObjectClassificationLitSpacer2.Text = new StringValueWrapper("&nbsp;");
                if(_divRequestBasePriceAndObjectClassificationLitSpacer2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> elementSentenceValuesConfig = new List<object>();
                    var sfw = (_divRequestBasePriceAndObjectClassificationLitSpacer2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in sfw.Values)
                    {
                        elementSentenceValuesConfig.Add(new { translationKey = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._divRequestBasePriceAndObjectClassificationLitSpacer2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(elementSentenceValuesConfig);
                }
                this.AddViewElementInstance("RequestBasePriceAndObjectClassificationSpacer2", this._divRequestBasePriceAndObjectClassificationLitSpacer2);
			}
            return;
		}

		/// <summary>
		/// Ensures that the BuyerWorkAreaController.ObjectValueElement has been initialized
		/// </summary>
        public virtual void InitializeObjectValueElement()
        {
			if (_spnObjectValue == null) 
            {
               // The value span has a null key and no help text or title. Its text comes straight
               // from the model.
               this._spnObjectValue = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnObjectValue",
					CssClass = "PaddingLeft5",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.BuyerDossierObject.HasValue)),
					ParentElement = this._divRequestBasePriceAndObjectClassification,
				};
				// Text becomes the BuyerDossierObject value itself when it has a value, and null
				// otherwise. A null Text fails the "is" test below, so no data-sentencevalues
				// attribute is written.
				_spnObjectValue.Text = Model.BuyerDossierObject.HasValue ? Model.BuyerDossierObject : null;
                if(_spnObjectValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> elementSentenceValuesConfig = new List<object>();
                    var sfw = (_spnObjectValue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in sfw.Values)
                    {
                        elementSentenceValuesConfig.Add(new { translationKey = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._spnObjectValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(elementSentenceValuesConfig);
                }
                this.AddViewElementInstance("ObjectValue", this._spnObjectValue);
			}
            return;
		}

		/// <summary>
		/// Ensures that the BuyerWorkAreaController.BusinessOperationElement has been initialized
		/// </summary>
        public virtual void InitializeBusinessOperationElement()
        {
			if (_divBusinessOperation == null) 
            {
               // This container hangs under _divRequestMainInfoContainer rather than under the
               // base-price row.
               this._divBusinessOperation = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divBusinessOperation",
					CssClass = "AlignLeft",
					ParentElement = this._divRequestMainInfoContainer,
				};
				// The field is assigned before any child is built, so a child that reads
				// _divBusinessOperation as its parent gets this div. Each build starts with a
				// fresh, empty child collection.
				_divBusinessOperation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child is initialized before it is added, because Add reads the child's
				// field. Adding first would insert null. The order label, spacer, name is the
				// order in which they appear.
				InitializeBusinessOperationLabelElement();
				_divBusinessOperation.ChildElements.Add(this._spnBusinessOperationLabel);
				InitializeBusinessOperationSpacer3Element();
				_divBusinessOperation.ChildElements.Add(this._divBusinessOperationLitSpacer3);
				InitializeBusinessOperationNameElement();
				_divBusinessOperation.ChildElements.Add(this._spnBusinessOperationName);
                // The container is registered after its children, which register themselves inside
                // their own Initialize methods.
                this.AddViewElementInstance("BusinessOperation", this._divBusinessOperation);
			}
            return;
		}

		#endregion
	}
}
