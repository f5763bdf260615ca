/*
 * Builds the registration page's view elements lazily: the Terms of Use link, the Proceed button
 * and its label, a hidden block of redirect targets, the applet init-data field and the
 * sign-and-upload applet. Each Initialize method creates its element only while the backing field
 * is null, so repeated calls leave it unchanged. Each element takes its parent from an existing
 * field. A parent method therefore assigns its own field before calling its children's
 * initializers, then adds them to its ChildElements. InitializeElements runs the base setup, then
 * the main form, then the after-initialize hook.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Faults;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.CertificateValidator.Client;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.Translator.Services.Contracts;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<UserSpanishRegisterModel>
	{
		#region Public Methods

		/// <summary>
		/// Reads _divUserRegister_Proceed as it stands when this runs, so that div should be
		/// created first or the link gets a null parent.
		/// </summary>
		public virtual void InitializeConfirmTermsOfUse_LinkElement()
		{
			// _lnkConfirmTermsOfUse_Link
			if (_lnkConfirmTermsOfUse_Link == null)
			{
				// One wrapper instance serves as the link's Text, Title and HelpText, so all three
				// show the same string.
				var lnkConfirmTermsOfUse_Link_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Terms of Use");

				// OpenInNewWindow is a delegate that returns false on each evaluation.
				this._lnkConfirmTermsOfUse_Link = new MVCViewLink("Community.Users.UserSpanishRegister.lnkConfirmTermsOfUse_Link") { Controller = this, Id = "lnkConfirmTermsOfUse_Link", CssClass="Italic Underline Grey_4", ParentElement = _divUserRegister_Proceed, HelpText=lnkConfirmTermsOfUse_Link_Text, Title=lnkConfirmTermsOfUse_Link_Text, Text=lnkConfirmTermsOfUse_Link_Text, OpenInNewWindow=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false) };
				// Only a format wrapper has argument values to send on. Each value becomes a
				// type/value pair with an empty type, and a missing value becomes an empty string.
				// The list is serialized into the data-sentencevalues attribute. A plain string
				// wrapper skips this step and sets no attribute.
				if (this._lnkConfirmTermsOfUse_Link.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var values = new List<object>();
					var formatValueWrapper = this._lnkConfirmTermsOfUse_Link.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatValueWrapper.Values)
					{
						values.Add(new
						{
							type = string.Empty,
							value = value.HasValue ? value.Value : string.Empty,
						});
					}

					this._lnkConfirmTermsOfUse_Link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);

				}

				// Triggers are added to the link's own OnClick collection through this local
				// reference, not to a copy.
				MVCViewElementTriggerCollection lnkConfirmTermsOfUse_Link_OnClick = this._lnkConfirmTermsOfUse_Link.OnClick;
				{
					// On click, the trigger opens the Administration area's
					// TermsOfUseVersionDisplay.Public action in the modal dialog
					// "AcceptTermsOfUseLabelModal", 800 wide. The Esc key is set not to close it
					// and ModalClose is set to true.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger lnkConfirmTermsOfUse_Link_OnClick_ViewElementTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
					lnkConfirmTermsOfUse_Link_OnClick_ViewElementTrigger.ModalDialogId = "AcceptTermsOfUseLabelModal";
					lnkConfirmTermsOfUse_Link_OnClick_ViewElementTrigger.DialogWidth = 800;
					lnkConfirmTermsOfUse_Link_OnClick_ViewElementTrigger.ScrollBar = false;
					lnkConfirmTermsOfUse_Link_OnClick_ViewElementTrigger.EscClose = false;
					lnkConfirmTermsOfUse_Link_OnClick_ViewElementTrigger.ModalClose = true;
					lnkConfirmTermsOfUse_Link_OnClick_ViewElementTrigger.ShowTitle = true;
					lnkConfirmTermsOfUse_Link_OnClick_ViewElementTrigger.IframeScrollBar = true;
					lnkConfirmTermsOfUse_Link_OnClick_ViewElementTrigger.AreaName = "Administration";
					lnkConfirmTermsOfUse_Link_OnClick_ViewElementTrigger.ControllerName = "TermsOfUseVersionDisplay";
					lnkConfirmTermsOfUse_Link_OnClick_ViewElementTrigger.ActionName = "Public";
					// versionId is read from Model.ActiveTermsOfUseVersion once, when the element
					// is built, not each time the link is clicked.
					lnkConfirmTermsOfUse_Link_OnClick_ViewElementTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="versionId",Value=Model.ActiveTermsOfUseVersion},
					});
					lnkConfirmTermsOfUse_Link_OnClick.Add(lnkConfirmTermsOfUse_Link_OnClick_ViewElementTrigger);
					// Passes the action key of the page the modal opens, together with the link,
					// to the controller's service-action configuration.
					GetServiceActionConfiguration(new string[] {
						"TermsOfUseVersionDisplay.Public",
					}, _lnkConfirmTermsOfUse_Link);
				}
			}

		}
		public virtual void InitializeProceedElement()
		{
			// _divProceed
			if (_divProceed == null)
			{

				// The div's field is set before InitializeProceed_ValueElement runs, so the span
				// created there gets this div as its parent.
				this._divProceed = new MVCViewDiv(null) { Controller = this, Id = "divProceed", ParentElement = _divUserRegister_Proceed };
				_divProceed.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("margin-left: 5px;");
				// The two checks on Model.CardInserted are opposites, so exactly one class string
				// is set. For example, with no card inserted the button gets the extra
				// "arrowBlueButton-right_inactive" class.
				if (!Model.CardInserted.Value.Value)
				{
					_divProceed.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("class")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("btn btn-sm arrowBlueButton-right arrowBlueButton-right_inactive");
				}
				if (Model.CardInserted.Value.Value)
				{
					_divProceed.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("class")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("btn btn-sm arrowBlueButton-right");
				}
				// Clicking posts the form back to this controller's Join action over Ajax and
				// blocks the form meanwhile. This uses the instance AreaName and ControllerName,
				// while the hidden redirects below use AREA_NAME.
				_divProceed.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Join", UseAjax = true, BlockForm = true });
				_divProceed.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child is created only after ChildElements exists, and then added to it.
				InitializeProceed_ValueElement();
				_divProceed.ChildElements.Add(_spnProceed_Value);
				// Passes the Join action key, together with the Proceed div, to the service-action
				// configuration.
				GetServiceActionConfiguration(new string[] {
					"UserSpanishRegister.Join",
				}, _divProceed);

			}
		}
		public virtual void InitializeProceed_ValueElement()
		{
			// _spnProceed_Value
			if (_spnProceed_Value == null)
			{
				// Text, Title and HelpText of the span share this single "Proceed" wrapper.
				var spnProceed_Value_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Proceed");

				this._spnProceed_Value = new MVCViewSpan("Community.Users.UserSpanishRegister.spnProceed_Value") { Controller = this, Id = "spnProceed_Value", ParentElement = _divProceed, HelpText=spnProceed_Value_Text, Title=spnProceed_Value_Text, Text=spnProceed_Value_Text};
				// Same serialization as the link: only a format wrapper writes its values into
				// data-sentencevalues, with empty strings for missing values.
				if (this._spnProceed_Value.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var values = new List<object>();
					var formatValueWrapper = this._spnProceed_Value.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatValueWrapper.Values)
					{
						values.Add(new
						{
							type = string.Empty,
							value = value.HasValue ? value.Value : string.Empty,
						});
					}

					this._spnProceed_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);

				}
			}

		}
		public virtual void InitializeMainFormHiddenElementsElement()
		{
			// _frmMainFormDivHiddenElements
			if (_frmMainFormDivHiddenElements == null)
			{

				// The DisplayNone class hides this container, so its hidden inputs carry triggers
				// only and show nothing. Its field is set first so the three children below can
				// use it as their parent.
				this._frmMainFormDivHiddenElements = new MVCViewDiv(null) { Controller = this, Id = "frmMainForm_divHiddenElements", CssClass="DisplayNone", ParentElement = _frmMainForm };
				_frmMainFormDivHiddenElements.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The children are built and added in a fixed order: manual registration,
				// Portuguese card, Spanish card.
				InitializeRegisterManualActionElement();
				_frmMainFormDivHiddenElements.ChildElements.Add(_hdnRegisterManualAction);
				InitializeRegisterPortugueseCardActionElement();
				_frmMainFormDivHiddenElements.ChildElements.Add(_hdnRegisterPortugueseCardAction);
				InitializeRegisterSpanishCardActionElement();
				_frmMainFormDivHiddenElements.ChildElements.Add(_hdnRegisterSpanishCardAction);
			}

		}
		public virtual void InitializeRegisterManualActionElement()
		{
			// _hdnRegisterManualAction
			if (_hdnRegisterManualAction == null)
			{

				// A hidden input carries this click trigger, so it fires only when something else
				// raises the event.
				this._hdnRegisterManualAction = new MVCViewHidden(null){Controller=this, Id="hdnRegisterManualAction", Name="hdnRegisterManualAction", ParentElement=_frmMainFormDivHiddenElements};
				// Redirects to UserRegister.Index and passes the current URL and page name as
				// prevCtxUrl and prevCtxLbl. Both values are read from the model when the element
				// is built.
				_hdnRegisterManualAction.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "UserRegister", ActionName = "Index",Arguments=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="prevCtxUrl",Value=Model.CurrentUrl},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="prevCtxLbl",Value=Model.CurrentPageName},
				})});
				GetServiceActionConfiguration(new string[] {
						"UserRegister.Index",
				}, _hdnRegisterManualAction);
			}

		}
		public virtual void InitializeRegisterPortugueseCardActionElement()
		{
			// _hdnRegisterPortugueseCardAction
			if (_hdnRegisterPortugueseCardAction == null)
			{

				this._hdnRegisterPortugueseCardAction = new MVCViewHidden(null){Controller=this, Id="hdnRegisterPortugueseCardAction", Name="hdnRegisterPortugueseCardAction", ParentElement=_frmMainFormDivHiddenElements};
				// Same redirect pattern, targeting UserPortugueseRegister.Index with the same
				// prevCtxUrl and prevCtxLbl values.
				_hdnRegisterPortugueseCardAction.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "UserPortugueseRegister", ActionName = "Index",Arguments=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="prevCtxUrl",Value=Model.CurrentUrl},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="prevCtxLbl",Value=Model.CurrentPageName},
				})});
				GetServiceActionConfiguration(new string[] {
						"UserPortugueseRegister.Index",
				}, _hdnRegisterPortugueseCardAction);
			}

		}
		public virtual void InitializeRegisterSpanishCardActionElement()
		{
			// _hdnRegisterSpanishCardAction
			if (_hdnRegisterSpanishCardAction == null)
			{

				this._hdnRegisterSpanishCardAction = new MVCViewHidden(null){Controller=this, Id="hdnRegisterSpanishCardAction", Name="hdnRegisterSpanishCardAction", ParentElement=_frmMainFormDivHiddenElements};
				// Same redirect pattern, but the target is this page's own
				// UserSpanishRegister.Index action.
				_hdnRegisterSpanishCardAction.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "UserSpanishRegister", ActionName = "Index",Arguments=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="prevCtxUrl",Value=Model.CurrentUrl},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="prevCtxLbl",Value=Model.CurrentPageName},
				})});
				GetServiceActionConfiguration(new string[] {
						"UserSpanishRegister.Index",
				}, _hdnRegisterSpanishCardAction);
			}

		}
		public virtual void InitializeAppletInitDataElement()
		{
			// _hdnAppletInitData
			if (_hdnAppletInitData == null)
			{

				// Value holds Model.AppletInitData as it is now. The ValueNode lambda reads the
				// model property again each time it is called, so it follows later reassignments.
				this._hdnAppletInitData = new MVCViewHidden(null) { Controller = this, Id = "hdnAppletInitData", Name = "hdnAppletInitData", ValueNode = () => Model.AppletInitData, ParentElement = _frmMainForm, Value= Model.AppletInitData };
				// The null check comes first, so IsEnabled is read only on an existing object.
				if(Model.AppletInitData!=null && Model.AppletInitData.IsEnabled)
				{
				// Gives the model's init-data object a node identifier named after the hidden
				// field's id, and stores it back on that object.
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeObject_Identifier_Nodes_0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.AppletInitData);
				nodeObject_Identifier_Nodes_0.Name = "hdnAppletInitData";
					Model.AppletInitData.NodeId=nodeObject_Identifier_Nodes_0;
				}}

				}
		public virtual void InitializesignAndUploadAppletElement()
		{
			// _suappsignAndUploadApplet
			if (_suappsignAndUploadApplet == null)
			{

				// The applet's parent is _frmMainForm as it stands at this call.
				this._suappsignAndUploadApplet = new MVCViewSignAndUploadApplet(null) { Controller = this, Id = "suappsignAndUploadApplet", ParentElement = _frmMainForm };
			}
		}
		#endregion // Public Methods

		#region Protected Methods

		public override void InitializeElements()
		{
			// Base initialization runs before the main form is built, and the after-initialize
			// hook runs last, once all elements exist.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// As shown, the result is null for every key and element. The method is virtual, so a
			// derived controller can override it to supply a value.
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			var currentPerspective = Model.CurrentPerspective;
			return result;
		}
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Returns null for any key unless a derived controller overrides this method.
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			var currentPerspective = Model.CurrentPerspective;
			return result;
		}
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Returns null for any key unless a derived controller overrides this method.
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			var currentPerspective = Model.CurrentPerspective;
			return result;
		}
		#endregion // Protected Methods
	}
}
