/*
 * Builds the toolbar buttons and the approval-area div for the negotiation request edit page. Each
 * element is created lazily: it is built only while its backing field is null, so repeated calls
 * reuse the instance already built. Each button takes its text and help text from one shared
 * wrapper, may get a visibility delegate, gets a click trigger, and is registered by name through
 * AddViewElementInstance. InitializeElements runs the base setup, then the step manager, main form
 * and approval area in that order, then OnAfterInitializeElements. The three perspective
 * placeholder methods switch on the current perspective, but every branch and the fall-through
 * return null.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Web;
using System.Web.Mvc;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Helpers;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Requests;
using Fenlalio.CommonLibrary.MvcLib.Results;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
	{
		public virtual void InitializeToolBarPlaceHolderDorviFenButtonElement()
		{
			// The null guard makes this method idempotent: a second call leaves the existing
			// button, its triggers and its registration untouched, so no duplicate click triggers
			// are added.
			if(_tbToolBarPlaceHolderBtnDorviFenButton == null)
			{
				// One wrapper instance backs both Text and HelpText, so the label and the help
				// text always match.
				var tempFormatVar1content_0 = new StringValueWrapper(">");
				var tempCurrentObject7 = this;
				
				var tempVar21 = tempCurrentObject7._tbToolBarPlaceHolderBtnDorviFenButton = new MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnDorviFenButton") { 
					Controller = this, 
					Id = "tbToolBarPlaceHolder_btnDorviFenButton", 
					CssClass = "btn btn-secondary btn-sm", 
					IsVisible = new DelegateValueWrapper<bool?>(() => {
							
								// The button is visible only while the current step differs from
								// the last visible step, so it hides on the final step.
								// object.Equals also treats two nulls as equal, which hides the
								// button in that case too.
								return !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep());
							}), 
					ParentElement = _tbToolBarPlaceHolder, 
					HelpText = tempFormatVar1content_0,
					
					Text = tempFormatVar1content_0
				};
				
				// Only a format wrapper is serialized. Each of its values becomes an entry with an
				// empty Key, and a value that has none is written as an empty string. The list
				// goes into the data-sentencevalues HTML attribute for client-side use.
				if(_tbToolBarPlaceHolderBtnDorviFenButton.Text is StringFormatValueWrapper)
				{
					var properties = new List<Object>();
					var wrapper = _tbToolBarPlaceHolderBtnDorviFenButton.Text as StringFormatValueWrapper;
					foreach(var property in wrapper.Values as IList<IValueWrapper<string>>)
					{
						properties.Add(new { Key = string.Empty, Value = property.HasValue ? property.Value : string.Empty });
					}
					
					_tbToolBarPlaceHolderBtnDorviFenButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(properties);
				}
				// Runs StepManagerGoToDorviFen through an AJAX post that submits the form and
				// blocks it until the response arrives, so the step change sees the current field
				// values and cannot be posted twice.
				_tbToolBarPlaceHolderBtnDorviFenButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false,ActionName = "StepManagerGoToDorviFen", UseAjax = true, BlockForm = true}); 
				
				// Attaches the service action configuration for StepManagerGoToDorviFen to this
				// button.
				this.GetServiceActionConfiguration(new List<String>(){  "NegotiationRequestEdit.StepManagerGoToDorviFen", }, _tbToolBarPlaceHolderBtnDorviFenButton);			
				// Registration uses this name rather than the field name, so any lookup of the
				// element must use "ToolBarPlaceHolderDorviFenButton".
				AddViewElementInstance("ToolBarPlaceHolderDorviFenButton", _tbToolBarPlaceHolderBtnDorviFenButton);
			}
		}
		public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
		{
			// Same lazy guard as the other buttons: the close button is built and registered at
			// most once per controller instance.
			if(_tbToolBarPlaceHolderBtnClosePopUp == null)
			{
				var tempFormatVar1content_0 = new StringValueWrapper("Close");
				var tempCurrentObject8 = this;
				
				// The visibility delegate shows the button when the model asks for popup display
				// or when this controller is a support controller. It is evaluated when visibility
				// is read, not here.
				var tempVar23 = tempCurrentObject8._tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") { 
					Controller = this, 
					Id = "tbToolBarPlaceHolder_btnClosePopUp", 
					IsVisible = new DelegateValueWrapper<bool?>(()=>(Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)), 
					ParentElement = _tbToolBarPlaceHolder, 
					HelpText = tempFormatVar1content_0,
					
					Text = tempFormatVar1content_0
				};
				
				if(_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var properties = new List<Object>();
					var wrapper = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(var property in wrapper.Values as IList<IValueWrapper<string>>)
					{
						properties.Add(new { Key = string.Empty, Value = property.HasValue ? property.Value : string.Empty });
					}
					
					_tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(properties);
				}
				// The click calls the client-side CloseModalSupportView function instead of
				// posting back, so no server action and no service action configuration are
				// attached.
				_tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" }); 
				AddViewElementInstance("ToolBarPlaceHolderClosePopUp", _tbToolBarPlaceHolderBtnClosePopUp);
			}
		}
		public virtual void InitializeToolBarPlaceHolderBackElement()
		{
			if(_tbToolBarPlaceHolderBtnBack == null)
			{
				var tempFormatVar1content_0 = new StringValueWrapper("Go to work area");
				var tempCurrentObject9 = this;
				
				// No IsVisible is set, so this button's visibility comes from the MVCViewButton
				// default.
				var tempVar25 = tempCurrentObject9._tbToolBarPlaceHolderBtnBack = new MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnBack") { 
					Controller = this, 
					Id = "tbToolBarPlaceHolder_btnBack", 
					ParentElement = _tbToolBarPlaceHolder, 
					HelpText = tempFormatVar1content_0,
					
					Text = tempFormatVar1content_0
				};
				
				if(_tbToolBarPlaceHolderBtnBack.Text is StringFormatValueWrapper)
				{
					var properties = new List<Object>();
					var wrapper = _tbToolBarPlaceHolderBtnBack.Text as StringFormatValueWrapper;
					foreach(var property in wrapper.Values as IList<IValueWrapper<string>>)
					{
						properties.Add(new { Key = string.Empty, Value = property.HasValue ? property.Value : string.Empty });
					}
					
					_tbToolBarPlaceHolderBtnBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(properties);
				}
				// The click redirects to BuyerWorkArea Index in AREA_NAME, passing the buyer
				// dossier identifier of the current negotiation request as docUniqueIdentifier.
				// The argument expression is evaluated when this method runs, so the current
				// request must already be loaded by then.
				_tbToolBarPlaceHolderBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME,ControllerName = "BuyerWorkArea",ActionName = "Index", Arguments = new MVCViewArgumentCollection {
						new MVCViewArgument() { Name = "docUniqueIdentifier", Value = Model.CurrentNegotiationRequest.Value.BuyerDossierUniqueIdentifier},
						 } }); 
				
				// The configuration key names the redirect target, BuyerWorkArea.Index, rather
				// than an action of this controller.
				this.GetServiceActionConfiguration(new List<String>(){  "BuyerWorkArea.Index", }, _tbToolBarPlaceHolderBtnBack);			
				AddViewElementInstance("ToolBarPlaceHolderBack", _tbToolBarPlaceHolderBtnBack);
			}
		}
		
		public virtual void InitializeApprovalAreaElement()
		{
			if(_divApprovalArea == null)
			{
				var tempCurrentObject10 = this;
				
				// The div is created with a null key, unlike the buttons, which carry
				// localization-style keys.
				var tempVar27 = tempCurrentObject10._divApprovalArea = new MVCViewDiv(null) { 
					Controller = this, 
					Id = "divApprovalArea", 
					
				};
				
				// Storing the div in ViewData lets the view reach it directly, in addition to the
				// named registration on the next line.
				ViewData["divApprovalArea"] = _divApprovalArea;
				AddViewElementInstance("ApprovalArea", _divApprovalArea);
			}
		}
		/// <summary>
		/// Order matters: the base elements exist before the step manager, form and approval area
		/// are built, and OnAfterInitializeElements runs last so it sees every element.
		/// </summary>
		public override  void InitializeElements()
		{
			base.InitializeElements();
			InitializeStepManagerElement();
			InitializeMainFormElement();
			InitializeApprovalAreaElement();
			this.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Every branch breaks without assigning, so this returns null for Default, Update, View
		/// and any other perspective. An override must supply the actual placeholder value.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			 IValueWrapper<string> tempResult29 = null;
			switch(Model.CurrentPerspective)
			{
				case NegotiationRequestEditPerspectiveEnum.Default:
				{
					break;
				}					
				case NegotiationRequestEditPerspectiveEnum.Update:
				{
					break;
				}					
				case NegotiationRequestEditPerspectiveEnum.View:
				{
					break;
				}					
				
			}
			return tempResult29;
		}
		
		/// <summary>
		/// Returns null for every perspective, like the placeholder value method.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			 IValueWrapper<string> tempResult31 = null;
			switch(Model.CurrentPerspective)
			{
				case NegotiationRequestEditPerspectiveEnum.Default:
				{
					break;
				}					
				case NegotiationRequestEditPerspectiveEnum.Update:
				{
					break;
				}					
				case NegotiationRequestEditPerspectiveEnum.View:
				{
					break;
				}					
				
			}
			return tempResult31;
		}
		
		/// <summary>
		/// Returns null for every perspective, so tooltips get no perspective-specific text unless
		/// this is overridden.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			 IValueWrapper<string> tempResult33 = null;
			switch(Model.CurrentPerspective)
			{
				case NegotiationRequestEditPerspectiveEnum.Default:
				{
					break;
				}					
				case NegotiationRequestEditPerspectiveEnum.Update:
				{
					break;
				}					
				case NegotiationRequestEditPerspectiveEnum.View:
				{
					break;
				}					
				
			}
			return tempResult33;
		}
	}
}
