/*
 * Builds three buttons for each objection row, which sits inside a preliminary report row on the
 * award edit page: reject, accept and reply. Each method creates an MVCViewButton whose id carries
 * both row indices and whose visibility is checked against the session's ObjectionsReplyIsActive
 * flag. Each button gets a click trigger that opens the same AwardObjectionReplySupport Create
 * modal, passing the objection's id and a decision value. Reject and accept show only while the
 * flag equals false, and reply only while it equals true, so a row shows one of the two sets.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using static Fenlalio.CommonLibrary.MvcLib.STS.UserContext;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Builds the reject button for one objection row; both row indices are needed to keep the
        /// element id unique across the nested repeaters.
        /// </summary>
        public virtual MVCViewButton InitializeRemoveObjectionActionElement(MVCViewElement parent, GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // One wrapper serves as help text, title and visible text, so all three always show
            // the same string.
            StringValueWrapper helpTextWrapper = new StringValueWrapper("Reject");
            // The id puts the report row first, so report row 2 and objection row 5 give
            // "btnRemoveObjectionAction_2_5". Visibility is wrapped in a delegate, so the session
            // flag is read whenever IsVisible is evaluated, not once here.
            MVCViewButton viewElement = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnRemoveObjectionAction@@"){Controller = this, Id = string.Format("btnRemoveObjectionAction_{0}_{1}", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater), CssClass = "FenlalioGridRemoveBtn pull-right", IsVisible = new DelegateValueWrapper<bool?>(
                            delegate()
                            {
                                // object.Equals compares without casting; a null flag equals
                                // neither false nor true, so with a null flag this button is
                                // hidden.
                                return object.Equals(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.SessionResourceProvider.ObjectionsReplyIsActive, false);})
                        , ParentElement = parent, HelpText = helpTextWrapper, Title = helpTextWrapper, Text = helpTextWrapper} ;

            // The block runs only when the text wrapper is a StringFormatValueWrapper, which lets
            // the client fill in the sentence's placeholder values.
            if(viewElement.Text is StringFormatValueWrapper)
                 {
                                List<object> stringValues = new List<object>();
                                var text = (viewElement.Text as StringFormatValueWrapper);
                                // One entry per template value, in order, with an empty
                                // ObjectName; a value with no content becomes an empty string
                                // instead of null.
                                foreach(var templateValue in text.Values) {
                                   stringValues.Add(new 
                                   {
                                        ObjectName=string.Empty, ObjectValue = (templateValue.HasValue ? templateValue.Value : string.Empty)
                                   });
                                 } 

                                // The list is serialized in a form fit for an HTML attribute
                                // value.
                                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
              }

                    // The modal is 800 by 400, keeps its title, ignores the Esc key and can be
                    // closed from the modal itself.
                    viewElement.OnClick.Add(new  MVCViewElementOpenNewModalSupportViewTrigger() {
	ModalDialogId = "AwardObjectionReplySupportModal",
	Title = Model.AwardObjectionReplyModalTitle.Value,
	DialogHeight = 400,
	DialogWidth = 800,
	ScrollBar = false,
	EscClose = false,
	ModalClose = true,
	ShowTitle = true,
	IframeScrollBar = true,
	AreaName = AREA_NAME,
	ControllerName = "AwardObjectionReplySupport",
	ActionName = "Create",
	Arguments = new  MVCViewArgumentCollection(new  MVCViewArgument[]{ new  MVCViewArgument()  {
		// The id comes from the objection row, not from the enclosing report row. The Rejected
		// decision tells the Create action which outcome to record. Once the modal is done, the
		// callback URL sends control to AwardEdit's OnObjectionChanged action for the current
		// model key.
		Name = "id",
		Value = (objectionsListRepeaterItem.Value.Id)
	},new  MVCViewArgument()  {
		Name = "objectionDecision",
		Value = new  EnumValueWrapper<ObjectionDecisionStateDataContract>(ObjectionDecisionStateDataContract.Rejected)
	}}),
	CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AwardEdit", "OnObjectionChanged", false)
});


                // The caller attaches the returned button under parent; only ParentElement is set
                // here.
                return viewElement;
        }

        /// <summary>
        /// Builds the accept button for one objection row; apart from the label, id prefix, CSS
        /// class and decision value, it matches the reject button.
        /// </summary>
        public virtual MVCViewButton InitializeAcceptObjectionActionElement(MVCViewElement parent, GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // The label "Accept" fills help text, title and text through the one shared wrapper.
            StringValueWrapper helpTextWrapper = new StringValueWrapper("Accept");
            // Ids follow the same report-then-objection order, so report row 0 and objection row 3
            // give "btnAcceptObjectionAction_0_3".
            MVCViewButton viewElement = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnAcceptObjectionAction@@"){Controller = this, Id = string.Format("btnAcceptObjectionAction_{0}_{1}", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater), CssClass = "FenlalioGridAcceptBtn pull-right", IsVisible = new DelegateValueWrapper<bool?>(
                            delegate()
                            {
                                // Same condition as the reject button, so accept and reject always
                                // show or hide together.
                                return object.Equals(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.SessionResourceProvider.ObjectionsReplyIsActive, false);})
                        , ParentElement = parent, HelpText = helpTextWrapper, Title = helpTextWrapper, Text = helpTextWrapper} ;

            if(viewElement.Text is StringFormatValueWrapper)
                 {
                                List<object> stringValues = new List<object>();
                                var text = (viewElement.Text as StringFormatValueWrapper);
                                // Each placeholder value becomes one JSON entry; an empty value is
                                // sent as an empty string.
                                foreach(var templateValue in text.Values) {
                                   stringValues.Add(new 
                                   {
                                        ObjectName=string.Empty, ObjectValue = (templateValue.HasValue ? templateValue.Value : string.Empty)
                                   });
                                 } 

                                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
              }

                    viewElement.OnClick.Add(new  MVCViewElementOpenNewModalSupportViewTrigger() {
	ModalDialogId = "AwardObjectionReplySupportModal",
	Title = Model.AwardObjectionReplyModalTitle.Value,
	DialogHeight = 400,
	DialogWidth = 800,
	ScrollBar = false,
	EscClose = false,
	ModalClose = true,
	ShowTitle = true,
	IframeScrollBar = true,
	AreaName = AREA_NAME,
	ControllerName = "AwardObjectionReplySupport",
	ActionName = "Create",
	Arguments = new  MVCViewArgumentCollection(new  MVCViewArgument[]{ new  MVCViewArgument()  {
		// The Accepted decision goes to the same Create action as reject and reply, so that action
		// alone decides what happens for each decision.
		Name = "id",
		Value = (objectionsListRepeaterItem.Value.Id)
	},new  MVCViewArgument()  {
		Name = "objectionDecision",
		Value = new  EnumValueWrapper<ObjectionDecisionStateDataContract>(ObjectionDecisionStateDataContract.Accepted)
	}}),
	CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AwardEdit", "OnObjectionChanged", false)
});


                // The button is returned with its trigger already attached.
                return viewElement;
        }

        /// <summary>
        /// Builds the reply button for one objection row; it uses the plain grid button class
        /// instead of the accept or remove class.
        /// </summary>
        public virtual MVCViewButton InitializeReplyObjectionActionElement(MVCViewElement parent, GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            StringValueWrapper helpTextWrapper = new StringValueWrapper("Reply");
            MVCViewButton viewElement = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnReplyObjectionAction@@"){Controller = this, Id = string.Format("btnReplyObjectionAction_{0}_{1}", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater), CssClass = "FenlalioGridBtn pull-right", IsVisible = new DelegateValueWrapper<bool?>(
                            delegate()
                            {
                                // The condition is the opposite of the one used by accept and
                                // reject: reply shows only while the flag equals true.
                                return object.Equals(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.SessionResourceProvider.ObjectionsReplyIsActive, true);})
                        , ParentElement = parent, HelpText = helpTextWrapper, Title = helpTextWrapper, Text = helpTextWrapper} ;

            if(viewElement.Text is StringFormatValueWrapper)
                 {
                                List<object> stringValues = new List<object>();
                                var text = (viewElement.Text as StringFormatValueWrapper);
                                // As in the other two buttons, every template value becomes one
                                // entry, with an empty string for a missing value.
                                foreach(var templateValue in text.Values) {
                                   stringValues.Add(new 
                                   {
                                        ObjectName=string.Empty, ObjectValue = (templateValue.HasValue ? templateValue.Value : string.Empty)
                                   });
                                 } 

                                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
              }

                    viewElement.OnClick.Add(new  MVCViewElementOpenNewModalSupportViewTrigger() {
	ModalDialogId = "AwardObjectionReplySupportModal",
	Title = Model.AwardObjectionReplyModalTitle.Value,
	DialogHeight = 400,
	DialogWidth = 800,
	ScrollBar = false,
	EscClose = false,
	ModalClose = true,
	ShowTitle = true,
	IframeScrollBar = true,
	AreaName = AREA_NAME,
	ControllerName = "AwardObjectionReplySupport",
	ActionName = "Create",
	Arguments = new  MVCViewArgumentCollection(new  MVCViewArgument[]{ new  MVCViewArgument()  {
		// The Reply decision opens the same modal as the other two buttons, but it names neither
		// outcome, so the Create action gets only Reply for this objection.
		Name = "id",
		Value = (objectionsListRepeaterItem.Value.Id)
	},new  MVCViewArgument()  {
		Name = "objectionDecision",
		Value = new  EnumValueWrapper<ObjectionDecisionStateDataContract>(ObjectionDecisionStateDataContract.Reply)
	}}),
	CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AwardEdit", "OnObjectionChanged", false)
});


                // The button is returned with visibility, JSON attributes and click trigger set.
                return viewElement;
        }
    }
}
