/*
 * Builds, on first use, the username part of a login view tree and a separate "forgot username"
 * panel, keeping each element in a controller field. Every Initialize method creates its element
 * only when its field is null, sets that element's parent from a field that should already hold
 * the parent, and then initializes and appends its children in order. Because parents are assigned
 * before their children's initializers run, calling a child initializer on its own leaves its
 * ParentElement null if the parent does not exist yet. _divMainLogin and Model must be set before
 * the top-level initializers run.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Web;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class LoginControllerGenerated: CommunityControllerBase<LoginModel>
	{
		public virtual void InitializeUsernameAreaElement()
		{
			// The null check makes a repeated call do nothing, so each element is built once per
			// controller instance and its children are never appended twice.
			if (_divUsernameArea == null)
			{
				// ParentElement reads _divMainLogin at this moment, so if that field is still null
				// the area has no parent even when the main div is created later.
				_divUsernameArea = new MVCViewDiv(){
				Controller = this,
				Id="divUsernameArea",
				CssClass="form-group",
				ParentElement = _divMainLogin
				};
				// The collection is created before any Add, and the child initializers run after
				// _divUsernameArea is assigned, so each child's ParentElement picks up this div.
				this._divUsernameArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of the Add calls sets the order of the children: the input group comes
				// first and the forgot-username link after it.
				this.InitializeinputGroupElement();
				this._divUsernameArea.ChildElements.Add(this._divinputGroup);
				this.InitializelnkForgotUsernameElement();
				this._divUsernameArea.ChildElements.Add(this._lnklnkForgotUsername);
			}
		}
		public virtual void InitializeinputGroupElement()
		{
			if (_divinputGroup == null)
			{
				_divinputGroup = new MVCViewDiv(){
				Controller = this,
				Id="divinputGroup",
				CssClass="input-group",
				ParentElement = _divUsernameArea
				};
				this._divinputGroup.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The addon span is added before the text box, which places the user image at the
				// leading edge of the Bootstrap input group.
				this.InitializeuserImageElement();
				this._divinputGroup.ChildElements.Add(this._spnuserImage);
				this.InitializeUserNameElement();
				this._divinputGroup.ChildElements.Add(this._txtUserName);
			}
		}
		public virtual void InitializeuserImageElement()
		{
			if (_spnuserImage == null)
			{
				_spnuserImage = new MVCViewSpan(){
				Controller = this,
				Id="spnuserImage",
				CssClass="input-group-addon user-background",
				ParentElement = _divinputGroup
				};
				// translation
				if (_spnuserImage.Text is StringFormatValueWrapper)
				{
					// Each value of the format wrapper becomes an object with an empty Name. A
					// value whose HasValue is false is sent as an empty string. For example,
					// values "a" and a missing one give [{Name:"",Value:"a"},{Name:"",Value:""}],
					// serialized into the data-sentencevalues attribute.
					var parameters = new List<Object>();
					StringFormatValueWrapper formattedWrapper = _spnuserImage.Text as StringFormatValueWrapper;
					foreach (var item in formattedWrapper.Values)
					{
						parameters.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value:string.Empty});
					}
					_spnuserImage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
			}
		}
		public virtual void InitializeUserNameElement()
		{
			if (_txtUserName == null)
			{
				// One empty wrapper object is shared by HelpText and Title, so both refer to the
				// same value instance.
				StringValueWrapper UserNameText = new StringValueWrapper("");
				// ValueNode is a lambda that reads Model.UserNameField each time it is evaluated,
				// while Value captures the field right now. Model must therefore be non-null when
				// this runs.
				_txtUserName = new MVCViewTextBox("Community.Users.Login.txtUserName"){		
				Controller = this,
				Name="txtUserName",
				Id="txtUserName",
				ValueNode=()=> Model.UserNameField,
				ParentElement = _divinputGroup,
				HelpText = UserNameText,
			Title = UserNameText,
			Value = Model.UserNameField
			};
				// metadata
				this._txtUserName.AddAttributes[new StringValueWrapper("Placeholder")] = new StringValueWrapper("Username");
				// metadata
				this._txtUserName.AddAttributes[new StringValueWrapper("TabIndex")] = new StringValueWrapper("1");
				// metadata
				this._txtUserName.AddAttributes[new StringValueWrapper("title")] = new StringValueWrapper("Username");
				// node identifier
				var UserNameNodeIdentifier = default(MVCViewElementNodeIdentifier);
				// The identifier is built from the field and then stored back as the field's
				// NodeId, linking model field and view element both ways under the name
				// txtUserName.
				UserNameNodeIdentifier =new MVCViewElementNodeIdentifier(Model.UserNameField) { Name = "txtUserName" };
				Model.UserNameField.NodeId = UserNameNodeIdentifier;
				// The label wrapper is set on the identifier first and then reused as the
				// associated label's Text, so both hold the same wrapper object.
				UserNameNodeIdentifier.Label = new StringValueWrapper("Username");
				// set label
				var UserNameAssociatedLabel = new MVCViewLabel("Community.Users.Login.txtUserName") { Id = "UserNameLabel", Controller = this, Text = UserNameNodeIdentifier.Label};
				// The label gets its own Id, UserNameLabel, separate from the text box Id, and is
				// attached to the text box rather than added to the child collection.
				this._txtUserName.AssociatedLabel = UserNameAssociatedLabel;
			}
		}
		public virtual void InitializelnkForgotUsernameElement()
		{
			if (_lnklnkForgotUsername == null)
			{
				// A single wrapper is shared by HelpText, Text and Title, so the translation check
				// below tests the same object that was assigned here.
				StringValueWrapper lnklnkForgotUsernameText = new StringValueWrapper("Forgot my username");
				// The onClick script added below runs jQuery blockUI with the element selected by
				// the id divForgotUsername, which is the Id that InitializeForgotUsernameElement
				// gives the panel. The link only works when that panel is rendered on the page.
				_lnklnkForgotUsername = new MVCViewLink("Community.Users.Login.lnklnkForgotUsername"){		
				Controller = this,
				Id="lnklnkForgotUsername",
				ParentElement = _divUsernameArea,
				CssClass="link pull-right",
				HelpText = lnklnkForgotUsernameText,
			Text = lnklnkForgotUsernameText,
			OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false),
			Title = lnklnkForgotUsernameText
			};
				// translation
				if (_lnklnkForgotUsername.Text is StringFormatValueWrapper)
				{
					var parameters = new List<Object>();
					StringFormatValueWrapper formattedWrapper = _lnklnkForgotUsername.Text as StringFormatValueWrapper;
					foreach (var item in formattedWrapper.Values)
					{
						parameters.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value:string.Empty});
					}
					_lnklnkForgotUsername.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
				// metadata
				this._lnklnkForgotUsername.AddAttributes[new StringValueWrapper("onClick")] = new StringValueWrapper("javascript:$.blockUI({ message: $('#divForgotUsername'), css: { top: '25%', left: '25%', width: 'auto', height: 'auto' }, overlayCSS: { opacity: 0.3} });");
			}
		}
		/// <summary>
		/// The panel shares _divMainLogin as its parent with the username area, but nothing in the
		/// username-area chain calls this method, so it must be initialized separately.
		/// </summary>
		public virtual void InitializeForgotUsernameElement()
		{
			if (_divForgotUsername == null)
			{
				_divForgotUsername = new MVCViewDiv(){
				Controller = this,
				Id="divForgotUsername",
				CssClass="MainForgotUsername",
				ParentElement = _divMainLogin
				};
				this._divForgotUsername.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The seven children are appended in this fixed order: start literal, title span,
				// end literal, spacer, body, dummy3 and close. Their position decides the layout.
				this.InitializeForgotUsernamestartParagraphElement();
				this._divForgotUsername.ChildElements.Add(this._divForgotUsernameLitstartParagraph);
				this.InitializeUsrRecoveryElement();
				this._divForgotUsername.ChildElements.Add(this._spnUsrRecovery);
				this.InitializeForgotUsernameendParagraphElement();
				this._divForgotUsername.ChildElements.Add(this._divForgotUsernameLitendParagraph);
				this.InitializeSpacerElement();
				this._divForgotUsername.ChildElements.Add(this._divSpacer);
				this.InitializeBodyElement();
				this._divForgotUsername.ChildElements.Add(this._divBody);
				this.Initializedummy3Element();
				this._divForgotUsername.ChildElements.Add(this._divdummy3);
				this.InitializeCloseElement();
				this._divForgotUsername.ChildElements.Add(this._divClose);
			}
		}
		public virtual void InitializeForgotUsernamestartParagraphElement()
		{
			if (_divForgotUsernameLitstartParagraph == null)
			{
				// The opening <p> literal, the recovery span and the closing </p> literal are
				// separate siblings. The paragraph markup stays well formed only while these three
				// remain adjacent and in this order.
				_divForgotUsernameLitstartParagraph = new MVCViewLiteral(){
				Controller = this,
				Id="divForgotUsername_litstartParagraph",
				ParentElement = _divForgotUsername,
				Text = new StringValueWrapper("<p>")
				};
				// translation
				if (_divForgotUsernameLitstartParagraph.Text is StringFormatValueWrapper)
				{
					var parameters = new List<Object>();
					StringFormatValueWrapper formattedWrapper = _divForgotUsernameLitstartParagraph.Text as StringFormatValueWrapper;
					foreach (var item in formattedWrapper.Values)
					{
						parameters.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value:string.Empty});
					}
					_divForgotUsernameLitstartParagraph.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
			}
		}
		public virtual void InitializeUsrRecoveryElement()
		{
			if (_spnUsrRecovery == null)
			{
				StringValueWrapper UsrRecoveryText = new StringValueWrapper("Username Recovery");
				// The span passes a resource-style key to its constructor, and its Text, Title and
				// HelpText all share the "Username Recovery" wrapper.
				_spnUsrRecovery = new MVCViewSpan("Community.Users.Login.spnUsrRecovery"){		
				Controller = this,
				Id="spnUsrRecovery",
				ParentElement = _divForgotUsername,
				HelpText = UsrRecoveryText,
			Title = UsrRecoveryText,
			Text = UsrRecoveryText
			};
				// translation
				if (_spnUsrRecovery.Text is StringFormatValueWrapper)
				{
					var parameters = new List<Object>();
					StringFormatValueWrapper formattedWrapper = _spnUsrRecovery.Text as StringFormatValueWrapper;
					foreach (var item in formattedWrapper.Values)
					{
						parameters.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value:string.Empty});
					}
					_spnUsrRecovery.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
			}
		}
		public virtual void InitializeForgotUsernameendParagraphElement()
		{
			if (_divForgotUsernameLitendParagraph == null)
			{
				// This literal holds only the closing tag, so it must be appended after the span
				// it is meant to close.
				_divForgotUsernameLitendParagraph = new MVCViewLiteral(){
				Controller = this,
				Id="divForgotUsername_litendParagraph",
				ParentElement = _divForgotUsername,
				Text = new StringValueWrapper("</p>")
				};
				// translation
				if (_divForgotUsernameLitendParagraph.Text is StringFormatValueWrapper)
				{
					var parameters = new List<Object>();
					StringFormatValueWrapper formattedWrapper = _divForgotUsernameLitendParagraph.Text as StringFormatValueWrapper;
					foreach (var item in formattedWrapper.Values)
					{
						parameters.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value:string.Empty});
					}
					_divForgotUsernameLitendParagraph.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
			}
		}
		public virtual void InitializeSpacerElement()
		{
			if (_divSpacer == null)
			{
				// The spacer div sets no CssClass, and its only child is a line break that adds
				// vertical space before the body.
				_divSpacer = new MVCViewDiv(){
				Controller = this,
				Id="divSpacer",
				ParentElement = _divForgotUsername
				};
				this._divSpacer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.Initializebr1Element();
				this._divSpacer.ChildElements.Add(this._brkbr1);
			}
		}
		public virtual void Initializebr1Element()
		{
			if (_brkbr1 == null)
			{
				// A breakline is a leaf: no child collection is created, and only its Id,
				// controller and parent are set.
				_brkbr1 = new MVCViewBreakline(){
				Controller = this,
				Id="brkbr1",
				ParentElement = _divSpacer
				};
			}
		}
		public virtual void InitializeBodyElement()
		{
			if (_divBody == null)
			{
				_divBody = new MVCViewDiv(){
				Controller = this,
				Id="divBody",
				ParentElement = _divForgotUsername
				};
				// The body appends its three information spans with line breaks between them.
				// There are two breaks after the first span and one after the second.
				this._divBody.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeLostUsrInfoElement();
				this._divBody.ChildElements.Add(this._spnLostUsrInfo);
				this.Initializebr2Element();
				this._divBody.ChildElements.Add(this._brkbr2);
				this.Initializebr3Element();
				this._divBody.ChildElements.Add(this._brkbr3);
				this.InitializeLostUsrInfo2Element();
				this._divBody.ChildElements.Add(this._spnLostUsrInfo2);
				this.Initializebr4Element();
				this._divBody.ChildElements.Add(this._brkbr4);
				this.InitializeLostUsrInfo3Element();
				this._divBody.ChildElements.Add(this._spnLostUsrInfo3);
			}
		}
		public virtual void InitializeLostUsrInfoElement()
		{
			if (_spnLostUsrInfo == null)
			{
				// This wrapper is the text of the first line shown in the body. It is shared by
				// HelpText, Title and Text, like the other spans.
				StringValueWrapper LostUsrInfoText = new StringValueWrapper("Did you lose your username?");
				_spnLostUsrInfo = new MVCViewSpan("Community.Users.Login.spnLostUsrInfo"){		
				Controller = this,
				Id="spnLostUsrInfo",
				ParentElement = _divBody,
				HelpText = LostUsrInfoText,
			Title = LostUsrInfoText,
			Text = LostUsrInfoText
			};
				// translation
				if (_spnLostUsrInfo.Text is StringFormatValueWrapper)
				{
					var parameters = new List<Object>();
					StringFormatValueWrapper formattedWrapper = _spnLostUsrInfo.Text as StringFormatValueWrapper;
					foreach (var item in formattedWrapper.Values)
					{
						parameters.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value:string.Empty});
					}
					_spnLostUsrInfo.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
			}
		}
	}
}
