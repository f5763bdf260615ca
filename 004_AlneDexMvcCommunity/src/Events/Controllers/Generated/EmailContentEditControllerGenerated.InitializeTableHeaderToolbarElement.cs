/*
 * Builds the view elements for the email content edit screen's header toolbar and the top of its
 * content form, on first call only. Each element is cached in a controller field, so repeated
 * calls reuse it. InitializeTableHeaderToolbarElement creates the toolbar widget first, then calls
 * each child initializer and adds the result to its left or right collection.
 * InitializeContentDivDefinitionElement works the same way, nesting a fieldset and a form div
 * whose initializer adds the field rows. A child reads its ParentElement from the parent's field
 * when it is created, so each parent is assigned before its children are initialized.
 */
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Events;
using AlneDex.Mvc.Community.Events.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.CommonObjects;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.HtmlResults;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Args;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ChartJS;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Security;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Archive.Client.Beans;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.ReferenceData.Services.Contracts.Beans;
using AlneDex.CertificateValidator.Client.Configurations;
using AlneDex.Services.Community.Contracts.Proxy;
using AlneDex.Services.Community.Contracts.Proxy.Configurations;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	/// <summary>
	/// Controller Name = Community.Events.EmailContentEdit
	/// </summary>
	public abstract partial class EmailContentEditControllerGenerated : CommunityControllerBase<EmailContentEditModel>
	{
		/// <summary>
		/// Initializes the group with buttons top table header.
		/// IDs = 
		/// tbTableHeaderToolbar[TableHeaderToolbarEnum]: e.g., tbTableHeaderToolbarUpdateAndBack
		/// </summary>
		public virtual void InitializeTableHeaderToolbarElement()
		{
			// The null guard makes the whole build happen once per controller instance. A second
			// call leaves the toolbar, its children and the OnPageToolBarInitialize hook
			// untouched.
			if (_tbTableHeaderToolbar == null)
			{
				// Selected is a delegate, so GetTableHeaderToolbarSelectedItem runs whenever the
				// widget asks, not here. TranslatedTextFunction ignores folderName and returns the
				// label unchanged as the text.
				_tbTableHeaderToolbar = new MVCViewToolBarWidget<TableHeaderToolbarEnum>(null)
				{
					Controller = this,
					Id = "tbTableHeaderToolbar",
					ParentElement = _divTopToolBarDiv,
					DefaultSelected = TableHeaderToolbarEnum.UpdateAndBack,
					Selected = () => GetTableHeaderToolbarSelectedItem(),
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};

				// The left collection is created fresh here, because the Add calls below need a
				// non-null collection.
				_tbTableHeaderToolbar.LeftElements = new MVCViewElementCollection();
				// The back link must exist before the script below reads its AbsoluteId. Otherwise
				// the concatenation would dereference a null field.
				this.InitializeTableHeaderToolbarBackElement();
				this._tbTableHeaderToolbar.LeftElements.Add(this._tbTableHeaderToolbarLnkBack);
				_tbTableHeaderToolbar.Instructions.Add(new MVCViewLiteralElement
				(
					null
				)
				{
					// The inline script hides the back link when the browser history holds a
					// single entry, such as a page opened in a new tab, where going back has
					// nowhere to go. The link's id is baked into the script text at build time.
					Content = "<script> if(history.length == 1) $('#" + this._tbTableHeaderToolbarLnkBack.AbsoluteId + "').hide(); </script>"
				});

				// The order of these Add calls fixes the order of the right-hand controls: send
				// sample, save and return, save, then close.
				this._tbTableHeaderToolbar.RightElements = new MVCViewElementCollection();
				this.InitializeTableHeaderToolbarSendSampleButtonElement();
				this._tbTableHeaderToolbar.RightElements.Add(this._tbTableHeaderToolbarBtnSendSampleButton);
				this.InitializeUpdateAndBackElement();
				this._tbTableHeaderToolbar.RightElements.Add(this._btnUpdateAndBack);
				this.InitializeSaveElement();
				this._tbTableHeaderToolbar.RightElements.Add(this._btnSave);
				this.InitializeTableHeaderToolbarClosePopUpElement();
				this._tbTableHeaderToolbar.RightElements.Add(this._tbTableHeaderToolbarBtnClosePopUp);

				// The hook receives the toolbar with all its children already in place, and thanks
				// to the guard it runs only once.
				OnPageToolBarInitialize(_tbTableHeaderToolbar);
			}
		}

		/// <summary>
		/// IDs = 
		/// tbTableHeaderToolbar[TableHeaderToolbarEnum]: e.g., tbTableHeaderToolbarUpdateAndBack
		/// </summary>
		public virtual void InitializeTableHeaderToolbarSendSampleButtonElement()
		{
			// ParentElement is captured from _tbTableHeaderToolbar at creation. If this method ran
			// before the toolbar existed, the button would keep a null parent, because later calls
			// skip this block.
			if (_tbTableHeaderToolbarBtnSendSampleButton == null)
			{
				_tbTableHeaderToolbarBtnSendSampleButton = new MVCViewButton(null)
				{
					Controller = this,
					Id = "tbTableHeaderToolbar_btnSendSampleButton",
					ParentElement = _tbTableHeaderToolbar,
					HelpText = InitializePerspectivePlaceholderHelpText("SendSamplePlaceHolder"),
					Title = InitializePerspectivePlaceholderToolTip("SendSamplePlaceHolder")
				};

				// The button text comes from the "SendSamplePlaceHolder" perspective placeholder,
				// the same key used for its help text and tooltip.
				this._tbTableHeaderToolbarBtnSendSampleButton.Text = this.InitializePerspectivePlaceholderValue("SendSamplePlaceHolder", this._tbTableHeaderToolbarBtnSendSampleButton);
				InitializePerspectivePlaceholderValue("SendSamplePlaceHolder", this._tbTableHeaderToolbarBtnSendSampleButton);
				// A click posts the form by Ajax to RefreshModelOpenModal on this controller. The
				// form values go along because BypassFormSubmit is false, and the form is blocked
				// while the request runs.
				this._tbTableHeaderToolbarBtnSendSampleButton.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "RefreshModelOpenModal",
					UseAjax = true,
					BlockForm = true
				});

				// Passes the button and its action key to the base-class service action
				// configuration lookup, so that configuration is tied to this button.
				this.GetServiceActionConfiguration((new[] { "EmailContentEdit.RefreshModelOpenModal" }), this._tbTableHeaderToolbarBtnSendSampleButton);
			}
		}

		/// <summary>
		/// IDs = 
		/// tbTableHeaderToolbar[TableHeaderToolbarEnum]: e.g., tbTableHeaderToolbarUpdateAndBack
		/// </summary>
		public virtual void InitializeUpdateAndBackElement()
		{
			if (_btnUpdateAndBack == null)
			{
				// The save-and-return button differs from the save button below only in its id,
				// placeholder key and target action.
				_btnUpdateAndBack = new MVCViewButton(null)
				{
					Controller = this,
					Id = "btnUpdateAndBack",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tbTableHeaderToolbar,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveAndReturnButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveAndReturnButton")
				};

				this._btnUpdateAndBack.Text = this.InitializePerspectivePlaceholderValue("SaveAndReturnButton", this._btnUpdateAndBack);
				InitializePerspectivePlaceholderValue("SaveAndReturnButton", this._btnUpdateAndBack);
				// Posts the form by Ajax to SaveAndReturn, blocking the form until the response
				// arrives.
				this._btnUpdateAndBack.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "SaveAndReturn",
					UseAjax = true,
					BlockForm = true
				});

				// The configuration key names the same action the click trigger calls.
				this.GetServiceActionConfiguration((new[] { "EmailContentEdit.SaveAndReturn" }), this._btnUpdateAndBack);
			}
		}

		/// <summary>
		/// IDs = 
		/// tbTableHeaderToolbar[TableHeaderToolbarEnum]: e.g., tbTableHeaderToolbarUpdateAndBack
		/// </summary>
		public virtual void InitializeSaveElement()
		{
			if (_btnSave == null)
			{
				// Uses the same CSS classes and parent as the save-and-return button, so both
				// render alike in the toolbar.
				_btnSave = new MVCViewButton(null)
				{
					Controller = this,
					Id = "btnSave",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tbTableHeaderToolbar,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveButton")
				};

				this._btnSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton", this._btnSave);
				InitializePerspectivePlaceholderValue("SaveButton", this._btnSave);
				// Posts the form by Ajax to Save. Unlike SaveAndReturn, the action name carries no
				// return step.
				this._btnSave.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
				});

				this.GetServiceActionConfiguration((new[] { "EmailContentEdit.Save" }), this._btnSave);
			}
		}

		/// <summary>
		/// IDs = 
		/// tbTableHeaderToolbar[TableHeaderToolbarEnum]: e.g., tbTableHeaderToolbarUpdateAndBack
		/// </summary>
		public virtual void InitializeTableHeaderToolbarClosePopUpElement()
		{
			if (_tbTableHeaderToolbarBtnClosePopUp == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the fallback "Close".
				var _defaultValue = new StringValueWrapper("Close");
				// The constructor argument is the sentence code for this button. IsVisible is a
				// delegate read later: it is true when the model says the view is shown as a
				// popup, or when IsSupportController is true.
				_tbTableHeaderToolbarBtnClosePopUp = new MVCViewButton("Community.Events.EmailContentEdit.tbTableHeaderToolbar_btnClosePopUp")
				{
					Controller = this,
					Id = "tbTableHeaderToolbar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || (IsSupportController)),
					ParentElement = this._tbTableHeaderToolbar,
					HelpText = _defaultValue,
					Title = _defaultValue,
					Text = _defaultValue
				};

				// This branch runs only if Text is a StringFormatValueWrapper. Each format value
				// is turned into a pair with an empty key, and a value with no content becomes an
				// empty string. For example, values "A" and one without a value give [("", "A"),
				// ("", "")], serialized into the data-sentencevalues attribute.
				if (_tbTableHeaderToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentencevalues = new List<object>();
					var sform = _tbTableHeaderToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var sf in sform.Values)
					{
						sentencevalues.Add(new Pair<string, string>(String.Empty, sf.HasValue ? sf.Value : string.Empty));
					}

					_tbTableHeaderToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}

				// Clicking runs the client-side CloseModalSupportView function with no postback.
				// That is why no service action configuration is attached here.
				this._tbTableHeaderToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}

		/// <summary>
		/// IDs = 
		/// tbTableHeaderToolbar[TableHeaderToolbarEnum]: e.g., tbTableHeaderToolbarUpdateAndBack
		/// </summary>
		public virtual void InitializeTableHeaderToolbarBackElement()
		{
			if (_tbTableHeaderToolbarLnkBack == null)
			{
				// "Cancel" is the shared fallback for the link's help text, title and text.
				var _defaultValue = new StringValueWrapper("Cancel");
				_tbTableHeaderToolbarLnkBack = new MVCViewLink("Community.Events.EmailContentEdit.nullCancel")
				{
					Controller = this,
					Id = "tbTableHeaderToolbar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tbTableHeaderToolbar,
					HelpText = _defaultValue,
					Title = _defaultValue,
					Text = _defaultValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				// This uses the same data-sentencevalues serialization as the close button,
				// applied to the link text.
				if (_tbTableHeaderToolbarLnkBack.Text is StringFormatValueWrapper)
				{
					var sentencevalues = new List<object>();
					var sform = _tbTableHeaderToolbarLnkBack.Text as StringFormatValueWrapper;
					foreach (var sf in sform.Values)
					{
						sentencevalues.Add(new Pair<string, string>(String.Empty, sf.HasValue ? sf.Value : string.Empty));
					}

					_tbTableHeaderToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}

				// The redirect target is read from Model.PreviousContextUrl through a delegate. A
				// fallback redirect is also configured to the Index action of
				// EmailContentManagement in this area.
				this._tbTableHeaderToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "EmailContentManagement",
						ActionName = "Index"
					}
				});

				// The key names the fallback's controller and action, not this controller.
				this.GetServiceActionConfiguration((new[] { "EmailContentManagement.Index" }), this._tbTableHeaderToolbarLnkBack);
			}
		}

		/// <summary>
		/// IDs = 
		/// divContentDivDefinition
		/// fdsHeaderP2Gen
		/// fdsHeaderP2Gen_divHeaderTable
		/// fdsHeaderP2Gen_divHeaderTable_divContentName
		/// fdsHeaderP2Gen_divHeaderTable_divContentDescription
		/// fdsHeaderP2Gen_divHeaderTable_divContentTemplate
		/// fdsHeaderP2Gen_divHeaderTable_divContentLanguage
		/// fdsHeaderP2Gen_divHeaderTable_divContentSubject
		/// fdsHeaderP2Gen_divHeaderTable_divContentTitle
		/// fdsHeaderP2Gen_divHeaderTable_divContentBody
		/// </summary>
		public virtual void InitializeContentDivDefinitionElement()
		{
			// The content div shares _divTopToolBarDiv as parent with the toolbar, so both hang
			// under the same top container.
			if (_divContentDivDefinition == null)
			{
				_divContentDivDefinition = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divContentDivDefinition",
					CssClass = "MarginBottom0 MarginTop0 PaddingTop7",
					ParentElement = _divTopToolBarDiv
				};

				// The child collection must exist before the fieldset is added to it below.
				_divContentDivDefinition.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeHeaderP2GenElement();
				this._divContentDivDefinition.ChildElements.Add(this._fdsHeaderP2Gen);
			}
		}

		/// <summary>
		/// IDs = 
		/// fdsHeaderP2Gen_divHeaderTable
		/// fdsHeaderP2Gen_divHeaderTable_divContentName
		/// fdsHeaderP2Gen_divHeaderTable_divContentDescription
		/// fdsHeaderP2Gen_divHeaderTable_divContentTemplate
		/// fdsHeaderP2Gen_divHeaderTable_divContentLanguage
		/// fdsHeaderP2Gen_divHeaderTable_divContentSubject
		/// fdsHeaderP2Gen_divHeaderTable_divContentTitle
		/// fdsHeaderP2Gen_divHeaderTable_divContentBody
		/// </summary>
		public virtual void InitializeHeaderP2GenElement()
		{
			if (_fdsHeaderP2Gen == null)
			{
				var _defaultValue = new StringValueWrapper("Content");
				// The fieldset uses "Content" as its fallback legend, title and help text.
				// SentenceCode points at a separate help-text sentence for the screen element.
				_fdsHeaderP2Gen = new MVCViewFieldSet("Community.Events.EmailContentEdit.fdsHeaderP2Gen")
				{
					Controller = this,
					Id = "fdsHeaderP2Gen",
					ParentElement = this._divContentDivDefinition,
					HelpText = _defaultValue,
					Title = _defaultValue,
					Legend = _defaultValue,
					SentenceCode = "Community.Events.EmailContentEdit.fdsHeaderP2Gen.ScreenElementHelpText"
				};

				// The fieldset itself is assigned before this call, so the header table div
				// receives it as its parent.
				this._fdsHeaderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeHeaderP2GenHeaderTableElement();
				this._fdsHeaderP2Gen.ChildElements.Add(this._fdsHeaderP2GenDivHeaderTable);
			}
		}

		/// <summary>
		/// IDs = 
		/// fdsHeaderP2Gen_divHeaderTable_divContentName
		/// fdsHeaderP2Gen_divHeaderTable_divContentDescription
		/// fdsHeaderP2Gen_divHeaderTable_divContentTemplate
		/// fdsHeaderP2Gen_divHeaderTable_divContentLanguage
		/// fdsHeaderP2Gen_divHeaderTable_divContentSubject
		/// fdsHeaderP2Gen_divHeaderTable_divContentTitle
		/// fdsHeaderP2Gen_divHeaderTable_divContentBody
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableElement()
		{
			if (_fdsHeaderP2GenDivHeaderTable == null)
			{
				// The "Form" class marks the div that holds the field rows.
				_fdsHeaderP2GenDivHeaderTable = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_divHeaderTable",
					CssClass = "Form",
					ParentElement = _fdsHeaderP2Gen
				};

				// The Add order sets the on-screen order of the rows: name, description, template,
				// language, subject, title, body. The language row comes from
				// InitializeDivContentLanguageElement and is stored in _divDivContentLanguage,
				// unlike the other rows.
				_fdsHeaderP2GenDivHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeHeaderP2GenHeaderTableDivContentNameElement();
				this._fdsHeaderP2GenDivHeaderTable.ChildElements.Add(this._fdsHeaderP2GenDivHeaderTableDivDivContentName);
				this.InitializeHeaderP2GenHeaderTableDivContentDescriptionElement();
				this._fdsHeaderP2GenDivHeaderTable.ChildElements.Add(this._fdsHeaderP2GenDivHeaderTableDivDivContentDescription);
				this.InitializeHeaderP2GenHeaderTableDivContentTemplateElement();
				this._fdsHeaderP2GenDivHeaderTable.ChildElements.Add(this._fdsHeaderP2GenDivHeaderTableDivDivContentTemplate);
				this.InitializeDivContentLanguageElement();
				this._fdsHeaderP2GenDivHeaderTable.ChildElements.Add(this._divDivContentLanguage);
				this.InitializeHeaderP2GenHeaderTableDivContentSubjectElement();
				this._fdsHeaderP2GenDivHeaderTable.ChildElements.Add(this._fdsHeaderP2GenDivHeaderTableDivDivContentSubject);
				this.InitializeHeaderP2GenHeaderTableDivContentTitleElement();
				this._fdsHeaderP2GenDivHeaderTable.ChildElements.Add(this._fdsHeaderP2GenDivHeaderTableDivDivContentTitle);
				this.InitializeHeaderP2GenHeaderTableDivContentBodyElement();
				this._fdsHeaderP2GenDivHeaderTable.ChildElements.Add(this._fdsHeaderP2GenDivHeaderTableDivDivContentBody);
			}
		}
	}
}
