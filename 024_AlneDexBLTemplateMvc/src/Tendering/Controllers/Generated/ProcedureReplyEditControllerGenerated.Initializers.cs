/*
 * Builds four toolbar buttons for the procedure reply edit screen, each on demand and at most once
 * per controller instance, by returning early when the button's field is already set. Each
 * initializer creates an MVCViewButton under the toolbar placeholder, with a visibility rule that
 * reads the current Model every time it is evaluated. It then copies any format placeholder values
 * into an HTML attribute and attaches a click trigger that reaches a controller action. Finally it
 * passes the button to GetServiceActionConfiguration with its service action key and registers it
 * with AddViewElementInstance under a fixed name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Rendering;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Datasources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Labels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modal;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Services;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;


	
		public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel> {
			
			
	    #region Initializers
	
						/// <summary>
						/// Builds the "Create External Proposal" button. ParentElement receives
						/// whatever _tbToolBarPlaceHolder holds at the moment of this call, so
						/// calling this before the placeholder field is set leaves the button with
						/// a null parent.
						/// </summary>
						public virtual void InitializeToolBarPlaceHolderCreateExternalReplyElement() {
            // The early return keeps the button a single instance, so repeated calls neither
            // rebuild it nor add a second click trigger or registration.
            if (_tbToolBarPlaceHolderBtnCreateExternalReply != null) {
                return;
            }

            // The same wrapper instance serves as both tooltip and caption, so the two always show
            // the same text.
            StringValueWrapper textTbToolBarPlaceHolderBtnCreateExternalReply = new StringValueWrapper("Create External Proposal");

            ProcedureReplyEditControllerGenerated objectTbToolBarPlaceHolderBtnCreateExternalReply = this;
            objectTbToolBarPlaceHolderBtnCreateExternalReply._tbToolBarPlaceHolderBtnCreateExternalReply = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnCreateExternalReply") {
                Controller = this,
                Id = "tbToolBarPlaceHolder_btnCreateExternalReply",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<System.Boolean?>(() => {return (System.Boolean?)(System.Object.Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply));}),
                ParentElement = _tbToolBarPlaceHolder,
                HelpText = textTbToolBarPlaceHolderBtnCreateExternalReply,
                Text = textTbToolBarPlaceHolderBtnCreateExternalReply
            };
            // Only a format wrapper carries placeholder values that client script would need to
            // rebuild the sentence, so plain text skips this block.
            if (_tbToolBarPlaceHolderBtnCreateExternalReply.Text is StringFormatValueWrapper) {
                //define string format variables list in data-sentencevalues attribute
                List<Object> stringFormatValues = new List<object>();
                StringFormatValueWrapper sfv = (_tbToolBarPlaceHolderBtnCreateExternalReply.Text as StringFormatValueWrapper);
                // Each placeholder becomes one entry, kept in order, with an empty languageKey. A
                // missing value becomes an empty string rather than being dropped, so positions
                // stay aligned: values "A" and (none) give [{languageKey:"",
                // valuePlaceHolder:"A"}, {languageKey:"", valuePlaceHolder:""}].
                foreach (IValueWrapper<String> value in sfv.Values) {
                    stringFormatValues.Add(new {
                        languageKey = String.Empty, valuePlaceHolder = value.HasValue ? value.Value : String.Empty
                    });
                }

                _tbToolBarPlaceHolderBtnCreateExternalReply.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
            }
            // The postback submits the form (BypassFormSubmit is false) to DoCreateExternalReply
            // on this controller's own area and controller, over AJAX, and blocks the form while
            // the request runs.
            _tbToolBarPlaceHolderBtnCreateExternalReply.OnClick.Add(new MVCViewElementPostBackTrigger {
                AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "DoCreateExternalReply", UseAjax = true, BlockForm = true
            }
);
            // The key matches the action the trigger posts to, so the configuration looked up
            // belongs to that same action.
            this.GetServiceActionConfiguration(new String[] {"ProcedureReplyEdit.DoCreateExternalReply"}, _tbToolBarPlaceHolderBtnCreateExternalReply);
            AddViewElementInstance("ToolBarPlaceHolderCreateExternalReply", _tbToolBarPlaceHolderBtnCreateExternalReply);
        }
				
						/// <summary>
						/// Builds the "Start Counter Proposal" button the same way, posting to
						/// DoCreateCounterReply.
						/// </summary>
						public virtual void InitializeToolBarPlaceHolderCreateCounterReplyElement() {
            if (_tbToolBarPlaceHolderBtnCreateCounterReply != null) {
                return;
            }

            StringValueWrapper textTbToolBarPlaceHolderBtnCreateCounterReply = new StringValueWrapper("Start Counter Proposal");

            ProcedureReplyEditControllerGenerated objectTbToolBarPlaceHolderBtnCreateCounterReply = this;
            objectTbToolBarPlaceHolderBtnCreateCounterReply._tbToolBarPlaceHolderBtnCreateCounterReply = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnCreateCounterReply") {
                Controller = this,
                Id = "tbToolBarPlaceHolder_btnCreateCounterReply",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<System.Boolean?>(() => {return (System.Boolean?)(System.Object.Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply) && ((Model.CurrentReply.Value.IsCounterProposal.HasValue && System.Object.Equals(Model.CurrentReply.Value.IsCounterProposal.Value.Value, true))));}),
                ParentElement = _tbToolBarPlaceHolder,
                HelpText = textTbToolBarPlaceHolderBtnCreateCounterReply,
                Text = textTbToolBarPlaceHolderBtnCreateCounterReply
            };
            if (_tbToolBarPlaceHolderBtnCreateCounterReply.Text is StringFormatValueWrapper) {
                //define string format variables list in data-sentencevalues attribute
                List<Object> stringFormatValues = new List<object>();
                StringFormatValueWrapper sfv = (_tbToolBarPlaceHolderBtnCreateCounterReply.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<String> value in sfv.Values) {
                    stringFormatValues.Add(new {
                        languageKey = String.Empty, valuePlaceHolder = value.HasValue ? value.Value : String.Empty
                    });
                }

                _tbToolBarPlaceHolderBtnCreateCounterReply.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
            }
            // A postback rather than a GET, so the current form values reach the action with the
            // request.
            _tbToolBarPlaceHolderBtnCreateCounterReply.OnClick.Add(new MVCViewElementPostBackTrigger {
                AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "DoCreateCounterReply", UseAjax = true, BlockForm = true
            }
);
            this.GetServiceActionConfiguration(new String[] {"ProcedureReplyEdit.DoCreateCounterReply"}, _tbToolBarPlaceHolderBtnCreateCounterReply);
            AddViewElementInstance("ToolBarPlaceHolderCreateCounterReply", _tbToolBarPlaceHolderBtnCreateCounterReply);
        }
				
						/// <summary>
						/// Builds the "Edit" button, which, unlike the two create buttons, does not
						/// depend on the perspective.
						/// </summary>
						public virtual void InitializeToolBarPlaceHolderEditReplyElement() {
            if (_tbToolBarPlaceHolderBtnEditReply != null) {
                return;
            }

            StringValueWrapper textTbToolBarPlaceHolderBtnEditReply = new StringValueWrapper("Edit");

            ProcedureReplyEditControllerGenerated objectTbToolBarPlaceHolderBtnEditReply = this;
            objectTbToolBarPlaceHolderBtnEditReply._tbToolBarPlaceHolderBtnEditReply = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnEditReply") {
                Controller = this,
                Id = "tbToolBarPlaceHolder_btnEditReply",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<System.Boolean?>(() => {return (System.Boolean?)(System.Object.Equals(Model.EnvelopeFinshedEncryption.Value.Value, true));}),
                ParentElement = _tbToolBarPlaceHolder,
                HelpText = textTbToolBarPlaceHolderBtnEditReply,
                Text = textTbToolBarPlaceHolderBtnEditReply
            };
            if (_tbToolBarPlaceHolderBtnEditReply.Text is StringFormatValueWrapper) {
                //define string format variables list in data-sentencevalues attribute
                List<Object> stringFormatValues = new List<object>();
                StringFormatValueWrapper sfv = (_tbToolBarPlaceHolderBtnEditReply.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<String> value in sfv.Values) {
                    stringFormatValues.Add(new {
                        languageKey = String.Empty, valuePlaceHolder = value.HasValue ? value.Value : String.Empty
                    });
                }

                _tbToolBarPlaceHolderBtnEditReply.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
            }
            // This trigger calls EditReply with a GET on the fixed "ProcedureReplyEdit" controller
            // in AREA_NAME, instead of posting the form to this.AreaName and this.ControllerName,
            // so no form fields are submitted with it.
            _tbToolBarPlaceHolderBtnEditReply.OnClick.Add(new MVCViewElementCallActionTrigger {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureReplyEdit",
                ActionName = "EditReply",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get
            }
);
            // The service action key names EditReply, the same action the GET trigger calls.
            this.GetServiceActionConfiguration(new String[] {"ProcedureReplyEdit.EditReply"}, _tbToolBarPlaceHolderBtnEditReply);
            AddViewElementInstance("ToolBarPlaceHolderEditReply", _tbToolBarPlaceHolderBtnEditReply);
        }
				
						/// <summary>
						/// Builds the "Sign All" button, which posts to the SignAll action.
						/// </summary>
						public virtual void InitializeToolBarPlaceHolderSignAllElement() {
            if (_tbToolBarPlaceHolderBtnSignAll != null) {
                return;
            }

            StringValueWrapper textTbToolBarPlaceHolderBtnSignAll = new StringValueWrapper("Sign All");

            ProcedureReplyEditControllerGenerated objectTbToolBarPlaceHolderBtnSignAll = this;
            objectTbToolBarPlaceHolderBtnSignAll._tbToolBarPlaceHolderBtnSignAll = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnSignAll") {
                Controller = this,
                Id = "tbToolBarPlaceHolder_btnSignAll",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<System.Boolean?>(() => {return (System.Boolean?)((Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue && System.Object.Equals(Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.Value, true) && !(System.Object.Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply))) && System.Object.Equals(Model.CurrentReply.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.PendingSignature));}),
                ParentElement = _tbToolBarPlaceHolder,
                HelpText = textTbToolBarPlaceHolderBtnSignAll,
                Text = textTbToolBarPlaceHolderBtnSignAll
            };
            // The same placeholder export as the other buttons; the attribute is written only when
            // the caption is a format wrapper.
            if (_tbToolBarPlaceHolderBtnSignAll.Text is StringFormatValueWrapper) {
                //define string format variables list in data-sentencevalues attribute
                List<Object> stringFormatValues = new List<object>();
                StringFormatValueWrapper sfv = (_tbToolBarPlaceHolderBtnSignAll.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<String> value in sfv.Values) {
                    stringFormatValues.Add(new {
                        languageKey = String.Empty, valuePlaceHolder = value.HasValue ? value.Value : String.Empty
                    });
                }

                _tbToolBarPlaceHolderBtnSignAll.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
            }
            // BlockForm prevents a second submission while the signing request is still in flight.
            _tbToolBarPlaceHolderBtnSignAll.OnClick.Add(new MVCViewElementPostBackTrigger {
                AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SignAll", UseAjax = true, BlockForm = true
            }
);
            this.GetServiceActionConfiguration(new String[] {"ProcedureReplyEdit.SignAll"}, _tbToolBarPlaceHolderBtnSignAll);
            // The registration name ties this instance to its view element. The null check at the
            // top stops this line from running a second time for the same controller.
            AddViewElementInstance("ToolBarPlaceHolderSignAll", _tbToolBarPlaceHolderBtnSignAll);
        }
				
			#endregion
	}
}
