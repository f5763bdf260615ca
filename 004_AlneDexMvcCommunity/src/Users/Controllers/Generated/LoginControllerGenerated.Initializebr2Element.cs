/*
 * Lazily builds part of the login view's element tree: line breaks and informational spans under
 * _divBody, a clear div and a close area under _divForgotUsername, and the password and
 * error-message areas under _divMainLogin. Every method creates its element only while the backing
 * field is null, so repeated calls return without changes. Container methods set their own field
 * first, then give it a fresh child collection, call each child initializer and add the child
 * field, so children are listed in call order. ParentElement reads the parent field at
 * construction time, so a parent should exist before its child is built.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Result;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Newtonsoft.Json;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	public abstract partial class LoginControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.LoginModel>
	{
		/// <summary>
		/// Reads _divBody when the breakline is created, so calling this before the body div exists
		/// leaves ParentElement null.
		/// </summary>
		public virtual void Initializebr2Element()
		{
			if(this._brkbr2 == null)
			{
				this._brkbr2 = new MVCViewBreakline()
				{
					Controller = this,
					Id = "brkbr2",
					ParentElement = this._divBody
				};
			}
		}
		public virtual void Initializebr3Element()
		{
			if(this._brkbr3 == null)
			{
				this._brkbr3 = new MVCViewBreakline()
				{
					Controller = this,
					Id = "brkbr3",
					ParentElement = this._divBody
				};
			}
		}
		public virtual void InitializeLostUsrInfo2Element()
		{
			if(this._spnLostUsrInfo2 == null)
			{
				// One wrapper instance feeds HelpText, Title and Text, so all three show the same
				// sentence.
				IValueWrapper<string> sw = new StringValueWrapper("If you have an authentication certificate, execute the login using your authentication certificate and you will not need your username or password. In your work area you can view your user information and check your username.");
				this._spnLostUsrInfo2 = new MVCViewSpan("Community.Users.Login.spnLostUsrInfo2")
				{
					Controller = this,
					Id = "spnLostUsrInfo2",
					ParentElement = this._divBody,
					HelpText = sw,
					Title = sw,
					Text = sw
				};
				// Runs only when the span's Text is a format wrapper. Text is assigned a
				// StringValueWrapper just above, so this branch depends on how the span stores
				// that value.
				if (this._spnLostUsrInfo2.Text is StringFormatValueWrapper)
				{
					List<object> valueList = new List<object>();
					StringFormatValueWrapper string_wrapper = this._spnLostUsrInfo2.Text as StringFormatValueWrapper;
					foreach(var value in string_wrapper.Values)
					{
						// Each format value becomes an entry with an empty CurrentValue and a
						// DefaultValue that is empty when the value has none. For example, two
						// values, "A" and one with no value, give [{"",A},{"",""}].
						valueList.Add(new { CurrentValue = string.Empty, DefaultValue = value.HasValue ? value.Value : string.Empty });
					}
					// The entries are serialized into a data attribute on the element, presumably
					// for use on the client.
					this._spnLostUsrInfo2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
				}
			}
		}
		public virtual void Initializebr4Element()
		{
			if(this._brkbr4 == null)
			{
				this._brkbr4 = new MVCViewBreakline()
				{
					Controller = this,
					Id = "brkbr4",
					ParentElement = this._divBody
				};
			}
		}
		public virtual void InitializeLostUsrInfo3Element()
		{
			if(this._spnLostUsrInfo3 == null)
			{
				// Same pattern as spnLostUsrInfo2, with a different sentence and resource key.
				IValueWrapper<string> sw = new StringValueWrapper("If you don’t have an authentication certificate please contact our customer support line for more instructions.");
				this._spnLostUsrInfo3 = new MVCViewSpan("Community.Users.Login.spnLostUsrInfo3")
				{
					Controller = this,
					Id = "spnLostUsrInfo3",
					ParentElement = this._divBody,
					HelpText = sw,
					Title = sw,
					Text = sw
				};
				if (this._spnLostUsrInfo3.Text is StringFormatValueWrapper)
				{
					List<object> valueList = new List<object>();
					StringFormatValueWrapper string_wrapper = this._spnLostUsrInfo3.Text as StringFormatValueWrapper;
					foreach(var value in string_wrapper.Values)
					{
						valueList.Add(new { CurrentValue = string.Empty, DefaultValue = value.HasValue ? value.Value : string.Empty });
					}
					this._spnLostUsrInfo3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
				}
			}
		}
		/// <summary>
		/// An empty div whose ClearBoth class is expected to stop floated siblings from wrapping
		/// around the content after it.
		/// </summary>
		public virtual void Initializedummy3Element()
		{
			if(this._divdummy3 == null)
			{
				this._divdummy3 = new MVCViewDiv()
				{
					Controller = this,
					Id = "divdummy3",
					CssClass = "ClearBoth",
					ParentElement = this._divForgotUsername
				};
			}
		}
		public virtual void InitializeCloseElement()
		{
			if(this._divClose == null)
			{
				this._divClose = new MVCViewDiv()
				{
					Controller = this,
					Id = "divClose",
					ParentElement = this._divForgotUsername,
				};
				// A new collection replaces any earlier child list. This happens only on first
				// creation, because of the null check.
				this._divClose.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The button is built after _divClose is assigned, so its ParentElement points at
				// this div. If the button already existed, it is added unchanged with the parent
				// it had then.
				InitializeCloseButtonElement();
				this._divClose.ChildElements.Add(this._btnCloseButton);
			}
		}
		public virtual void InitializeCloseButtonElement()
		{
			if(this._btnCloseButton == null)
			{
				IValueWrapper<string> sw = new StringValueWrapper("Close");
				this._btnCloseButton = new MVCViewButton("Community.Users.Login.btnCloseButton")
				{
					Controller = this,
					Id = "btnCloseButton",
					ParentElement = this._divClose,
					HelpText = sw,
					Title = sw,
					Text = sw
				};
				if (this._btnCloseButton.Text is StringFormatValueWrapper)
				{
					List<object> valueList = new List<object>();
					StringFormatValueWrapper string_wrapper = this._btnCloseButton.Text as StringFormatValueWrapper;
					foreach(var value in string_wrapper.Values)
					{
						valueList.Add(new { CurrentValue = string.Empty, DefaultValue = value.HasValue ? value.Value : string.Empty });
					}
					this._btnCloseButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
				}
				// The click handler calls jQuery BlockUI's $.unblockUI to close the overlay, and
				// returns false so the browser skips the button's default action.
				this._btnCloseButton.AddAttributes[new StringValueWrapper("onClick")] = new StringValueWrapper("javascript:$.unblockUI(); return false;");
			}
		}
		/// <summary>
		/// Child order is input group first, then the forgot-password link, because the Add calls
		/// follow that order.
		/// </summary>
		public virtual void InitializePasswordAreaElement()
		{
			if(this._divPasswordArea == null)
			{
				this._divPasswordArea = new MVCViewDiv()
				{
					Controller = this,
					Id = "divPasswordArea",
					CssClass = "form-group",
					ParentElement = this._divMainLogin,
				};
				this._divPasswordArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeinputGroup2Element();
				this._divPasswordArea.ChildElements.Add(this._divinputGroup2);
				InitializelnkForgotPasswordElement();
				this._divPasswordArea.ChildElements.Add(this._lnklnkForgotPassword);
			}
		}
		/// <summary>
		/// Builds the Bootstrap-style input group: the icon span first, then the password textbox.
		/// </summary>
		public virtual void InitializeinputGroup2Element()
		{
			if(this._divinputGroup2 == null)
			{
				this._divinputGroup2 = new MVCViewDiv()
				{
					Controller = this,
					Id = "divinputGroup2",
					CssClass = "input-group",
					ParentElement = this._divPasswordArea,
				};
				this._divinputGroup2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializepasswordImageElement();
				this._divinputGroup2.ChildElements.Add(this._spnpasswordImage);
				InitializePasswordElement();
				this._divinputGroup2.ChildElements.Add(this._txtPassword);
			}
		}
		public virtual void InitializepasswordImageElement()
		{
			if(this._spnpasswordImage == null)
			{
				this._spnpasswordImage = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnpasswordImage",
					CssClass = "input-group-addon password-background",
					ParentElement = this._divinputGroup2
				};
				// No Text is set here, so this branch runs only if the span's default Text is a
				// format wrapper.
				if (this._spnpasswordImage.Text is StringFormatValueWrapper)
				{
					List<object> valueList = new List<object>();
					StringFormatValueWrapper string_wrapper = this._spnpasswordImage.Text as StringFormatValueWrapper;
					foreach(var value in string_wrapper.Values)
					{
						valueList.Add(new { CurrentValue = string.Empty, DefaultValue = value.HasValue ? value.Value : string.Empty });
					}
					this._spnpasswordImage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
				}
			}
		}
		/// <summary>
		/// Needs Model to be non-null, because it reads Model.PasswordField for both Value and the
		/// node identifier.
		/// </summary>
		public virtual void InitializePasswordElement()
		{
			if(this._txtPassword == null)
			{
				// An empty wrapper is used for HelpText and Title. Text is never set, and the
				// field's content comes from Value and ValueNode.
				IValueWrapper<string> sw = new StringValueWrapper("");
				this._txtPassword = new MVCViewTextBox("Community.Users.Login.txtPassword")
				{
					Controller = this,
					Id = "txtPassword",
					Name = "txtPassword",
					ValueNode = () => Model.PasswordField,
					ParentElement = this._divinputGroup2,
					HelpText = sw,
					Title = sw,
					Value = Model.PasswordField
				};
				// Extra attributes make it render as a masked password input, with placeholder and
				// title "Password" and TabIndex 2.
				this._txtPassword.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("password");
				this._txtPassword.AddAttributes[new StringValueWrapper("Placeholder")] = new StringValueWrapper("Password");
				this._txtPassword.AddAttributes[new StringValueWrapper("TabIndex")] = new StringValueWrapper("2");
				this._txtPassword.AddAttributes[new StringValueWrapper("title")] = new StringValueWrapper("Password");
				// The identifier links the model field back to this textbox by the name
				// "txtPassword". It is stored on the model through NodeId, and its label feeds the
				// associated label below.
				MVCViewElementNodeIdentifier vi = null;
				vi = new MVCViewElementNodeIdentifier(Model.PasswordField);
				vi.Name = "txtPassword";
				Model.PasswordField.NodeId = vi;
				vi.Label = new StringValueWrapper("Password");
				// The label reuses the textbox's resource key. Its Text is the same wrapper as
				// vi.Label, so both show "Password".
				var itemlabel_ = new MVCViewLabel("Community.Users.Login.txtPassword") { Id = "PasswordLabel", Controller = this, Text = vi.Label };
				this._txtPassword.AssociatedLabel = itemlabel_;
			}
		}
		public virtual void InitializelnkForgotPasswordElement()
		{
			if(this._lnklnkForgotPassword == null)
			{
				IValueWrapper<string> sw = new StringValueWrapper("Forgot my Password");
				// OpenInNewWindow is a delegate that always yields false, so the link opens in the
				// same window.
				this._lnklnkForgotPassword = new MVCViewLink("Community.Users.Login.lnklnkForgotPassword")
				{
					Controller = this,
					Id = "lnklnkForgotPassword",
					CssClass = "link pull-right",
					ParentElement = this._divPasswordArea,
					HelpText = sw,
					Title = sw,
					Text = sw,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if (this._lnklnkForgotPassword.Text is StringFormatValueWrapper)
				{
					List<object> valueList = new List<object>();
					StringFormatValueWrapper string_wrapper = this._lnklnkForgotPassword.Text as StringFormatValueWrapper;
					foreach(var value in string_wrapper.Values)
					{
						valueList.Add(new { CurrentValue = string.Empty, DefaultValue = value.HasValue ? value.Value : string.Empty });
					}
					this._lnklnkForgotPassword.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
				}
				// The Href is built from AREA_NAME plus the AccessRecovery controller and its
				// Index action.
				this._lnklnkForgotPassword.Href = new StringValueWrapper(MVCHelper.CreateUrl(areaName: AREA_NAME, controllerName: "AccessRecovery", actionName: "Index"));
				// Passes the matching "AccessRecovery.Index" key together with the link, so
				// settings for that action can be applied to this element.
				GetServiceActionConfiguration(new [] { "AccessRecovery.Index" }, this._lnklnkForgotPassword);
			}
		}
		/// <summary>
		/// The four message spans are added in a fixed order: failure text, portal access failure,
		/// login-attempt warning, then admin IP notice.
		/// </summary>
		public virtual void InitializeErrorMessageAreaElement()
		{
			if(this._divErrorMessageArea == null)
			{
				this._divErrorMessageArea = new MVCViewDiv()
				{
					Controller = this,
					Id = "divErrorMessageArea",
					CssClass = "form-group",
					ParentElement = this._divMainLogin,
				};
				// The child collection is created only on first initialization, so later calls
				// keep the existing four spans.
				this._divErrorMessageArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializelblFailureTextElement();
				this._divErrorMessageArea.ChildElements.Add(this._spnlblFailureText);
				InitializelblPortalAccessFailureTextElement();
				this._divErrorMessageArea.ChildElements.Add(this._spnlblPortalAccessFailureText);
				InitializelblWarningLoginAttemptsElement();
				this._divErrorMessageArea.ChildElements.Add(this._spnlblWarningLoginAttempts);
				InitializelblAdminIpNotAdmitedElement();
				this._divErrorMessageArea.ChildElements.Add(this._spnlblAdminIpNotAdmited);
			}
		}
		public virtual void InitializelblFailureTextElement()
		{
			if(this._spnlblFailureText == null)
			{
				IValueWrapper<string> sw = new StringValueWrapper("Your login attempt was not successful. Please try again.");
				// Display is None, so the failure message starts hidden and stays hidden until
				// something changes its display.
				this._spnlblFailureText = new MVCViewSpan("Community.Users.Login.spnlblFailureText")
				{
					Controller = this,
					Id = "spnlblFailureText",
					CssClass = "error-text",
					Display = MVCViewElementDisplay.None,
					ParentElement = this._divErrorMessageArea,
					HelpText = sw,
					Title = sw,
					Text = sw
				};
				if (this._spnlblFailureText.Text is StringFormatValueWrapper)
				{
					List<object> valueList = new List<object>();
					StringFormatValueWrapper string_wrapper = this._spnlblFailureText.Text as StringFormatValueWrapper;
					foreach(var value in string_wrapper.Values)
					{
						valueList.Add(new { CurrentValue = string.Empty, DefaultValue = value.HasValue ? value.Value : string.Empty });
					}
					this._spnlblFailureText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
				}
			}
		}
	}
}
