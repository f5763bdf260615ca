/*
 * Builds the view elements for part of a buyer work area page: a wait label in the contract notice
 * creation area, a pair of buttons that show or hide a public contract notice link, line breaks,
 * the link span with its help text, and a request description container. Each Initialize method
 * creates its element at most once, guarded by a null check on its backing field, and attaches it
 * to a parent element read from another field. It then registers the element through
 * AddViewElementInstance under a key without the type prefix. The buttons and the link spans
 * decide their visibility through delegate wrappers that read
 * Model.IsPublicContractNoticeLinkVisible each time the value is asked for, so they follow the
 * model's state when it is read rather than when the element was built. Parent fields such as
 * _divInContractNoticeCreationDiv and _arfContractNoticeCreationAutoRefresh are read during
 * construction, so their initializers have to run first; otherwise ParentElement is stored as
 * null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Web.Mvc;
	using System.Web.Routing;
	using System.Xml.Serialization;
	using System.Collections.Generic;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Configuration;
	using Fenlalio.CommonLibrary.Filters;
	using Fenlalio.CommonLibrary.Base;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Services.Contracts;

	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Routing;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;

	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	public abstract partial class BuyerWorkAreaControllerGenerated 
								: AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
	{
		/// <summary>
		/// A private parameter by the name of _spnInContractNoticeCreationDivHelperText2
		/// </summary>
		protected MVCViewSpan _spnInContractNoticeCreationDivHelperText2 = null;

		/// <summary>
		/// Initializes the MVCViewElement with the name of 'spnInContractNoticeCreationDivHelperText2'.
		/// </summary>
		public virtual void InitializeInContractNoticeCreationDivHelperText2Element()
		{
			// The null check makes the method safe to call repeatedly: once the span exists, later
			// calls return before building a second instance or registering the key again.
			if (this._spnInContractNoticeCreationDivHelperText2 != null)
			{
				return; 
			}

			// A single wrapper instance is shared by HelpText, Title and Text, so the tooltip,
			// help text and visible text always show the same string.
			var title = new StringValueWrapper("PLEASE WAIT"); 

			this._spnInContractNoticeCreationDivHelperText2 = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnInContractNoticeCreationDivHelperText2")
			{
				Controller = this,
				Id = "spnInContractNoticeCreationDivHelperText2",
				CssClass = "WorkAreaWaitLabel",
				ParentElement = _divInContractNoticeCreationDiv,
				HelpText = title,
				Title = title,
						Text = title,
							};		
			// This branch runs only when Text is a StringFormatValueWrapper. It turns the format's
			// values into an ordered list that the page can read from the data-sentencevalues
			// attribute.
			if(this._spnInContractNoticeCreationDivHelperText2.Text is StringFormatValueWrapper stringFormatWrapper) 
			{	
				List<object> sentenceValuesArray = new List<object>();
				StringFormatValueWrapper wrapper = (this._spnInContractNoticeCreationDivHelperText2.Text as StringFormatValueWrapper);
				foreach(IValueWrapper<string> item in wrapper.Values) 
				{
					// Each entry gets an empty Key, and an empty Value when the wrapped item has
					// no value. For example, values "A" and an unset item become
					// [{Key:"",Value:"A"},{Key:"",Value:""}], so the positions in the list still
					// match the format's placeholders.
					sentenceValuesArray.Add(new 
					{
						Key = string.Empty ,
						Value = item.HasValue ? item.Value : string.Empty,
					});
				}
				// The list is written through JsonHelper so that it can sit inside an HTML
				// attribute value.
				_spnInContractNoticeCreationDivHelperText2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
			}	
			// The span is registered under "InContractNoticeCreationDivHelperText2". Any lookup of
			// this element by name must use that key, not the Id.
			this.AddViewElementInstance("InContractNoticeCreationDivHelperText2", _spnInContractNoticeCreationDivHelperText2);					

			return; 
		}



		/// <summary>
		/// A private parameter by the name of _btnSeePublicContractNoticeLink
		/// </summary>
		protected MVCViewButton _btnSeePublicContractNoticeLink = null;

		/// <summary>
		/// Initializes the MVCViewElement with the name of 'btnSeePublicContractNoticeLink'.
		/// </summary>
		public virtual void InitializeSeePublicContractNoticeLinkElement()
		{
			// The guard keeps the click trigger below from being added a second time on repeated
			// calls, which would otherwise post the action twice per click.
			if (this._btnSeePublicContractNoticeLink != null)
			{
				return; 
			}

			var title = new StringValueWrapper("See Public Detail URL"); 

			// The button is visible only when IsPublicContractNoticeLinkVisible has a value and
			// its inner value equals false. Absent gives hidden, true gives hidden, and false
			// gives shown. A null inner value also gives hidden, because object.Equals(null,
			// false) is false.
			this._btnSeePublicContractNoticeLink = new MVCViewButton("BusinessLine.Tendering.BuyerWorkArea.btnSeePublicContractNoticeLink")
			{
				Controller = this,
				Id = "btnSeePublicContractNoticeLink",
				CssClass = "FenlalioGreyButton Margin0",
				IsVisible = new DelegateValueWrapper<bool?>( () => (bool?)(this.Model.IsPublicContractNoticeLinkVisible.HasValue && object.Equals(this.Model.IsPublicContractNoticeLinkVisible.Value.Value, false))),				ParentElement = _arfContractNoticeCreationAutoRefresh,
				HelpText = title,
				Title = title,
						Text = title,
							};		
			// This is the same sentence-values step as for the wait label. It applies only if Text
			// is a format wrapper.
			if(this._btnSeePublicContractNoticeLink.Text is StringFormatValueWrapper stringFormatWrapper) 
			{	
				List<object> sentenceValuesArray = new List<object>();
				StringFormatValueWrapper wrapper = (this._btnSeePublicContractNoticeLink.Text as StringFormatValueWrapper);
				foreach(IValueWrapper<string> item in wrapper.Values) 
				{
					sentenceValuesArray.Add(new 
					{
						Key = string.Empty ,
						Value = item.HasValue ? item.Value : string.Empty,
					});
				}
				_btnSeePublicContractNoticeLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
			}					this._btnSeePublicContractNoticeLink.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerWorkArea",
					ActionName = "ContractNoticeLinkVisibility",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
				});	
			// The click trigger added just above posts over AJAX to ContractNoticeLinkVisibility
			// with the form blocked. This call receives the same
			// "BuyerWorkArea.ContractNoticeLinkVisibility" name together with the button, so
			// renaming the action means changing both places.
			GetServiceActionConfiguration(new[] 
			{
				"BuyerWorkArea.ContractNoticeLinkVisibility",
			}, _btnSeePublicContractNoticeLink);				
			// Registration happens last, after the trigger and the service configuration are
			// attached, so the registered instance is already fully wired.
			this.AddViewElementInstance("SeePublicContractNoticeLink", _btnSeePublicContractNoticeLink);					

			return; 
		}




		/// <summary>
		/// A private parameter by the name of _btnHidePublicContractNoticeLink
		/// </summary>
		protected MVCViewButton _btnHidePublicContractNoticeLink = null;

		/// <summary>
		/// Initializes the MVCViewElement with the name of 'btnHidePublicContractNoticeLink'.
		/// </summary>
		public virtual void InitializeHidePublicContractNoticeLinkElement()
		{
			// Like the show button, this guard prevents a duplicate OnClick trigger and a
			// duplicate registration.
			if (this._btnHidePublicContractNoticeLink != null)
			{
				return; 
			}

			var title = new StringValueWrapper("Hide Public Detail URL"); 

			// The button is visible only when the inner value equals true, which is the exact
			// complement of the show button whenever a value is present. When
			// IsPublicContractNoticeLinkVisible has no value, neither button is shown.
			this._btnHidePublicContractNoticeLink = new MVCViewButton("BusinessLine.Tendering.BuyerWorkArea.btnHidePublicContractNoticeLink")
			{
				Controller = this,
				Id = "btnHidePublicContractNoticeLink",
				CssClass = "FenlalioGreyButton Margin0",
				IsVisible = new DelegateValueWrapper<bool?>( () => (bool?)(this.Model.IsPublicContractNoticeLinkVisible.HasValue && object.Equals(this.Model.IsPublicContractNoticeLinkVisible.Value.Value, true))),				ParentElement = _arfContractNoticeCreationAutoRefresh,
				HelpText = title,
				Title = title,
						Text = title,
							};		
			if(this._btnHidePublicContractNoticeLink.Text is StringFormatValueWrapper stringFormatWrapper) 
			{	
				List<object> sentenceValuesArray = new List<object>();
				StringFormatValueWrapper wrapper = (this._btnHidePublicContractNoticeLink.Text as StringFormatValueWrapper);
				foreach(IValueWrapper<string> item in wrapper.Values) 
				{
					sentenceValuesArray.Add(new 
					{
						Key = string.Empty ,
						Value = item.HasValue ? item.Value : string.Empty,
					});
				}
				_btnHidePublicContractNoticeLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
			}					this._btnHidePublicContractNoticeLink.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerWorkArea",
					ActionName = "ContractNoticeLinkVisibility",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
				});	
			// Both the show and the hide button post to the same action with identical trigger
			// settings. Nothing in the trigger tells the two buttons apart, so the action has to
			// work out the new state from the request or the model.
			GetServiceActionConfiguration(new[] 
			{
				"BuyerWorkArea.ContractNoticeLinkVisibility",
			}, _btnHidePublicContractNoticeLink);				
			// This is the key used to look the hide button up later. It differs from the show
			// button's key even though both share one action.
			this.AddViewElementInstance("HidePublicContractNoticeLink", _btnHidePublicContractNoticeLink);					

			return; 
		}



		/// <summary>
		/// A private parameter by the name of _brkPublicContractNoticeBreak1
		/// </summary>
		protected MVCViewBreakline _brkPublicContractNoticeBreak1 = null;

		/// <summary>
		/// Initializes the MVCViewElement with the name of 'brkPublicContractNoticeBreak1'.
		/// </summary>
		public virtual void InitializePublicContractNoticeBreak1Element()
		{
			if (this._brkPublicContractNoticeBreak1 != null)
			{
				return; 
			}

			// The line break takes a null constructor argument and gets no title, text or
			// sentence-values attribute. It only adds spacing under the auto-refresh parent.
			this._brkPublicContractNoticeBreak1 = new MVCViewBreakline(null)
			{
				Controller = this,
				Id = "brkPublicContractNoticeBreak1",
								ParentElement = _arfContractNoticeCreationAutoRefresh,
			}; 
				this.AddViewElementInstance("PublicContractNoticeBreak1", _brkPublicContractNoticeBreak1);					

			return; 
		}




		/// <summary>
		/// A private parameter by the name of _brkPublicContractNoticeBreak2
		/// </summary>
		protected MVCViewBreakline _brkPublicContractNoticeBreak2 = null;

		/// <summary>
		/// Initializes the MVCViewElement with the name of 'brkPublicContractNoticeBreak2'.
		/// </summary>
		public virtual void InitializePublicContractNoticeBreak2Element()
		{
			if (this._brkPublicContractNoticeBreak2 != null)
			{
				return; 
			}

			// This is a second break under the same parent. It is built and registered the same
			// way as the first, with its own Id and key.
			this._brkPublicContractNoticeBreak2 = new MVCViewBreakline(null)
			{
				Controller = this,
				Id = "brkPublicContractNoticeBreak2",
								ParentElement = _arfContractNoticeCreationAutoRefresh,
			}; 
				this.AddViewElementInstance("PublicContractNoticeBreak2", _brkPublicContractNoticeBreak2);					

			return; 
		}



		/// <summary>
		/// A private parameter by the name of _spnPublicContractNoticeLink
		/// </summary>
		protected MVCViewSpan _spnPublicContractNoticeLink = null;

		/// <summary>
		/// Initializes the MVCViewElement with the name of 'spnPublicContractNoticeLink'.
		/// </summary>
		public virtual void InitializePublicContractNoticeLinkElement()
		{
			if (this._spnPublicContractNoticeLink != null)
			{
				return; 
			}

			// The link span is built with a null constructor argument and receives its Text after
			// the initializer. The text is an empty wrapper, so this method itself puts no link
			// text into the span. It is visible under the same rule as the hide button, appearing
			// only when the inner value is true.
			this._spnPublicContractNoticeLink = new MVCViewSpan(null)
			{
				Controller = this,
				Id = "spnPublicContractNoticeLink",
				CssClass = "DossierMainInfoDetailBoxTitleLabel",
				IsVisible = new DelegateValueWrapper<bool?>( () => (bool?)(this.Model.IsPublicContractNoticeLinkVisible.HasValue && object.Equals(this.Model.IsPublicContractNoticeLinkVisible.Value.Value, true))),				ParentElement = _arfContractNoticeCreationAutoRefresh,
						};							_spnPublicContractNoticeLink.Text = new StringValueWrapper(@"");
			// Text has just been set to a StringValueWrapper, so this branch depends on that
			// wrapper being a StringFormatValueWrapper.
			if(this._spnPublicContractNoticeLink.Text is StringFormatValueWrapper stringFormatWrapper) 
			{	
				List<object> sentenceValuesArray = new List<object>();
				StringFormatValueWrapper wrapper = (this._spnPublicContractNoticeLink.Text as StringFormatValueWrapper);
				foreach(IValueWrapper<string> item in wrapper.Values) 
				{
					sentenceValuesArray.Add(new 
					{
						Key = string.Empty ,
						Value = item.HasValue ? item.Value : string.Empty,
					});
				}
				_spnPublicContractNoticeLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
			}	
			// The link span is registered under "PublicContractNoticeLink". Code that fills or
			// looks up the link has to use this key.
			this.AddViewElementInstance("PublicContractNoticeLink", _spnPublicContractNoticeLink);					

			return; 
		}



		/// <summary>
		/// A private parameter by the name of _brkPublicContractNoticeBreak3
		/// </summary>
		protected MVCViewBreakline _brkPublicContractNoticeBreak3 = null;

		/// <summary>
		/// Initializes the MVCViewElement with the name of 'brkPublicContractNoticeBreak3'.
		/// </summary>
		public virtual void InitializePublicContractNoticeBreak3Element()
		{
			if (this._brkPublicContractNoticeBreak3 != null)
			{
				return; 
			}

			// This break sits under the auto-refresh parent between the link and its help text,
			// according to its Id numbering. Where it appears on the page depends on how the
			// parent orders its children.
			this._brkPublicContractNoticeBreak3 = new MVCViewBreakline(null)
			{
				Controller = this,
				Id = "brkPublicContractNoticeBreak3",
								ParentElement = _arfContractNoticeCreationAutoRefresh,
			}; 
				this.AddViewElementInstance("PublicContractNoticeBreak3", _brkPublicContractNoticeBreak3);					

			return; 
		}



		/// <summary>
		/// A private parameter by the name of _brkPublicContractNoticeBreak4
		/// </summary>
		protected MVCViewBreakline _brkPublicContractNoticeBreak4 = null;

		/// <summary>
		/// Initializes the MVCViewElement with the name of 'brkPublicContractNoticeBreak4'.
		/// </summary>
		public virtual void InitializePublicContractNoticeBreak4Element()
		{
			if (this._brkPublicContractNoticeBreak4 != null)
			{
				return; 
			}

			// This is the last break in the group, built like the others, with no visibility rule,
			// so it stays visible whatever the link state.
			this._brkPublicContractNoticeBreak4 = new MVCViewBreakline(null)
			{
				Controller = this,
				Id = "brkPublicContractNoticeBreak4",
								ParentElement = _arfContractNoticeCreationAutoRefresh,
			}; 
				this.AddViewElementInstance("PublicContractNoticeBreak4", _brkPublicContractNoticeBreak4);					

			return; 
		}



		/// <summary>
		/// A private parameter by the name of _spnPublicContractNoticeLinkHelpText
		/// </summary>
		protected MVCViewSpan _spnPublicContractNoticeLinkHelpText = null;

		/// <summary>
		/// Initializes the MVCViewElement with the name of 'spnPublicContractNoticeLinkHelpText'.
		/// </summary>
		public virtual void InitializePublicContractNoticeLinkHelpTextElement()
		{
			if (this._spnPublicContractNoticeLinkHelpText != null)
			{
				return; 
			}

			// The help text is a fixed literal shared by HelpText, Title and Text. The escaped
			// quotes keep the key names quoted in the displayed sentence.
			var title = new StringValueWrapper("Note: Highlight the URL. Copy using \"Ctrl+C.\" Hold the \"Ctrl\" key down, then press the \"C\" key briefly, then let go of the \"Ctrl\" key. To paste use \"Ctrl+V.\""); 

			// The help span uses the same visibility rule as the link span and the hide button, so
			// the instructions appear only while the link is shown.
			this._spnPublicContractNoticeLinkHelpText = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnPublicContractNoticeLinkHelpText")
			{
				Controller = this,
				Id = "spnPublicContractNoticeLinkHelpText",
				CssClass = "DossierMainInfoDetailBoxTitleValue",
				IsVisible = new DelegateValueWrapper<bool?>( () => (bool?)(this.Model.IsPublicContractNoticeLinkVisible.HasValue && object.Equals(this.Model.IsPublicContractNoticeLinkVisible.Value.Value, true))),				ParentElement = _arfContractNoticeCreationAutoRefresh,
				HelpText = title,
				Title = title,
						Text = title,
							};		
			// This is the sentence-values step again, and it applies only if the help text is a
			// format wrapper.
			if(this._spnPublicContractNoticeLinkHelpText.Text is StringFormatValueWrapper stringFormatWrapper) 
			{	
				List<object> sentenceValuesArray = new List<object>();
				StringFormatValueWrapper wrapper = (this._spnPublicContractNoticeLinkHelpText.Text as StringFormatValueWrapper);
				foreach(IValueWrapper<string> item in wrapper.Values) 
				{
					sentenceValuesArray.Add(new 
					{
						Key = string.Empty ,
						Value = item.HasValue ? item.Value : string.Empty,
					});
				}
				_spnPublicContractNoticeLinkHelpText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
			}	
			// Together with the link span and the hide button, this span forms the group that
			// appears when the link is visible.
			this.AddViewElementInstance("PublicContractNoticeLinkHelpText", _spnPublicContractNoticeLinkHelpText);					

			return; 
		}





		/// <summary>
		/// A private parameter by the name of _divRequestDescription
		/// </summary>
		protected MVCViewDiv _divRequestDescription = null;

		/// <summary>
		/// Initializes the MVCViewElement with the name of 'divRequestDescription'.
		/// </summary>
		public virtual void InitializeRequestDescriptionElement()
		{
			// A repeated call returns here before creating a second ChildElements collection. A
			// second collection would drop any children added to the first.
			if (this._divRequestDescription != null)
			{
				return; 
			}

			// Unlike the other elements, this div gets its child elements attached here rather
			// than only a parent. Its own parent is _divRequestMainInfoContainer, which must
			// already be initialized.
			this._divRequestDescription = new MVCViewDiv(null)
			{
				Controller = this,
				Id = "divRequestDescription",
				CssClass = "DossierPhaseDescription EllipsisDotDotDot DossierMainInfoDetailBoxmarginTopBottom DossierMainInfoDetailBoxDescription",
								ParentElement = _divRequestMainInfoContainer,
			}; 
			// We need to add the MVCViewElement's of the lowest to highest children to the MVCViewElementCollection
			this._divRequestDescription.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The literal's initializer must run before the Add below; otherwise
			// _litRequestDescriptionLiteral could still be null when it is added to the
			// collection.
			InitializeRequestDescriptionLiteralElement();					

			// The literal becomes the div's only child in this method. Adding children in this
			// lowest-to-highest order follows the rule stated in the comment above.
			this._divRequestDescription.ChildElements.Add(this._litRequestDescriptionLiteral);
			

			// The div is registered after its child collection is filled, so anything that reads
			// it through this key sees the literal already attached.
			this.AddViewElementInstance("RequestDescription", _divRequestDescription);					

			return; 
		}
	}
}
