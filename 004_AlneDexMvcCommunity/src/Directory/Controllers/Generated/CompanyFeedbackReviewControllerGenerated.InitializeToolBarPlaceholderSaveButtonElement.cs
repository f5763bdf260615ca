/*
 * Builds the toolbar buttons of the company feedback review screen and picks title, help and
 * tooltip texts by perspective. Each button method creates its button once, stores it in a field,
 * and links it to the toolbar placeholder held in _tbToolBarPlaceholder. It gives the button a
 * visibility rule that reads Model when evaluated and attaches one click trigger: an Ajax
 * postback, a JavaScript call or a redirect. InitializeElements runs the base setup, then the main
 * form, then the after-initialization hook, in that order. The three perspective methods switch on
 * Model.CurrentPerspective and answer only for the key "Title", returning null otherwise.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Plugins;
using Fenlalio.CommonLibrary.MvcBase.Services;



namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    /// <summary>
    /// CompanyFeedbackReview generated conroller class.
    /// </summary>  
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewModel>
    {
        #region placeholder initialization

        /// <summary>
        /// SaveButton initialization.
        /// </summary>     
        public virtual void InitializeToolBarPlaceholderSaveButtonElement()
        {
            // The null check makes repeated calls do nothing, so the button and its triggers are
            // created and attached only once per controller instance and OnClick never gets a
            // duplicate trigger.
            if (_tbToolBarPlaceholderBtnSaveButton == null)
            {
                // One wrapper instance is shared by Text and HelpText, so both show "Send".
                var btnText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Send");

                // ParentElement takes whatever _tbToolBarPlaceholder holds at this moment, so the
                // button is attached to the placeholder only if that field was assigned before
                // this method runs.
                _tbToolBarPlaceholderBtnSaveButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Directory.CompanyFeedbackReview.btnSaveButton")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceholder_btnSaveButton",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() =>
                    {
                        // The lambda is not run here; the delegate wrapper reads Model each time
                        // visibility is requested, so the button shows only while the current
                        // perspective is Review at that time, and is hidden in View, Cancel and
                        // Default.
                        return object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Review);
                    }
                    ),
                    ParentElement = _tbToolBarPlaceholder,
                    HelpText = btnText,
                    Text = btnText,
                    CssClass = "btn btn-secondary btn-sm"
                };

                // This block runs only when Text is a format wrapper. It turns each format value
                // into a Key/Value pair with an empty key, using an empty string for values
                // without HasValue. The list is then written as JSON into the data-sentencevalues
                // attribute. For example, values "A" and an unset one give
                // [{Key:"",Value:"A"},{Key:"",Value:""}].
                if (_tbToolBarPlaceholderBtnSaveButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _tbToolBarPlaceholderBtnSaveButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // An anonymous type is used, so the serialized pair carries exactly the
                        // two properties Key and Value.
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarPlaceholderBtnSaveButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // Clicking posts the form to the Save action of this same controller and area by
                // Ajax. BypassFormSubmit is false and BlockForm is true.
                _tbToolBarPlaceholderBtnSaveButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                }
                );

                // Called after the trigger is attached, pairing the service action name
                // "CompanyFeedbackReview.Save" with this button. The name matches the Save action
                // targeted by the postback.
                GetServiceActionConfiguration(
                    new[] { "CompanyFeedbackReview.Save" },
                    _tbToolBarPlaceholderBtnSaveButton
                );
            }
        }

        /// <summary>
        /// CancelButton initialization.
        /// </summary>     
        public virtual void InitializeToolBarPlaceholderCancelButtonElement()
        {
            // Same once-only guard as the Save button; the Cancel button field is assigned only on
            // the first call.
            if (_tbToolBarPlaceholderBtnCancelButton == null)
            {
                var btnText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");

                _tbToolBarPlaceholderBtnCancelButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Directory.CompanyFeedbackReview.tbToolBar_btnCancelButton")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceholder_btnCancelButton",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() =>
                    {
                        // All three conditions must hold. The state must have a value, that value
                        // must be Pending or InProgress, and the current perspective must be
                        // Cancel. HasValue is tested first and && short-circuits, so State.Value
                        // is never read when the state is empty. For example, an InProgress
                        // feedback seen in the Review perspective gives false, and a Pending one
                        // in Cancel gives true.
                        return (
                             Model.Feedback.Value.State.HasValue &&
                             (
                                 object.Equals(Model.Feedback.Value.State.Value, AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract.Pending) ||
                                 object.Equals(Model.Feedback.Value.State.Value, AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract.InProgress)
                             ) &&
                             object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Cancel)
                         );
                    }
                    ),
                    ParentElement = _tbToolBarPlaceholder,
                    HelpText = btnText,
                    Text = btnText
                };

                // Same format-value serialization as the Save button, writing data-sentencevalues
                // only when Text is a format wrapper.
                if (_tbToolBarPlaceholderBtnCancelButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _tbToolBarPlaceholderBtnCancelButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarPlaceholderBtnCancelButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // Clicking posts by Ajax to CancelFeedback, sending the review text area as the
                // "reason" argument. The trigger carries a warning-scoped translated confirmation
                // message whose default text is given inline.
                _tbToolBarPlaceholderBtnCancelButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CancelFeedback",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            // The argument name "reason" is what the CancelFeedback action
                            // receives, so it must match that action's parameter name.
                            Name = "reason",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () =>
                            {
                                // Element is a lambda, so _txaFeedbackReview is read only when the
                                // argument value is resolved. The field does not need to be
                                // assigned yet when this button is created.
                                return _txaFeedbackReview;
                            } }
                        }
                    }
                    ),
                    ConfirmationMessage = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.Directory.CompanyFeedbackReview.confMsg_ToolBarPlaceholderCancelButton",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Warning,
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Are you sure that you want to cancel the administrative act of this supplier inability?")
                    }
                }
                );

                // Pairs the service action name "CompanyFeedbackReview.CancelFeedback" with the
                // Cancel button, matching the action its postback targets.
                GetServiceActionConfiguration(
                    new[] { "CompanyFeedbackReview.CancelFeedback" },
                    _tbToolBarPlaceholderBtnCancelButton
                );
            }
        }

        /// <summary>
        /// ClosePopUp initialization.
        /// </summary>     
        public virtual void InitializeToolBarPlaceholderClosePopUpElement()
        {
            // Once-only guard for the Close button.
            if (_tbToolBarPlaceholderBtnClosePopUp == null)
            {
                // "Close" serves as both the visible text and the help text through the shared
                // wrapper.
                var btnText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");

                _tbToolBarPlaceholderBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Directory.CompanyFeedbackReview.tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceholder_btnClosePopUp",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() =>
                    {
                        // The button is visible when the view is shown as a popup or the
                        // controller is a support controller. || short-circuits, so
                        // IsSupportController is read only when the popup flag is false.
                        return 
                        (
                            Model.DisplayViewAsPopup.Value.Value ||
                            this.IsSupportController
                        );
                    }
                    ),
                    ParentElement = _tbToolBarPlaceholder,
                    HelpText = btnText,
                    Text = btnText
                };

                // Same format-value serialization into data-sentencevalues as the other buttons.
                if (_tbToolBarPlaceholderBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _tbToolBarPlaceholderBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // The click calls the client-side JavaScript method CloseModalSupportView with no
                // postback. Unlike the Save, Cancel and Back buttons, no service action
                // configuration is requested for this button.
                _tbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                }
                );
            }
        }

        /// <summary>
        /// Back initialization.
        /// </summary>     
        public virtual void InitializeToolBarPlaceholderBackElement()
        {
            // Once-only guard for the Back button.
            if (_tbToolBarPlaceholderBtnBack == null)
            {
                var btnText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");

                // No IsVisible is set here, unlike the other three buttons.
                _tbToolBarPlaceholderBtnBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Directory.CompanyFeedbackReview.tbToolBar_btnBack")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceholder_btnBack",
                    ParentElement = _tbToolBarPlaceholder,
                    HelpText = btnText,
                    Text = btnText
                };

                // Same format-value serialization into data-sentencevalues as the other buttons.
                if (_tbToolBarPlaceholderBtnBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _tbToolBarPlaceholderBtnBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarPlaceholderBtnBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // The click redirects to the Index action of the CompanyFeedbackManagement
                // controller. It uses the AREA_NAME constant, while the postback buttons use
                // this.AreaName and this.ControllerName.
                _tbToolBarPlaceholderBtnBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyFeedbackManagement",
                    ActionName = "Index"
                }
                );

                // The service action name here is that of the redirect target,
                // "CompanyFeedbackManagement.Index", not an action of this controller.
                GetServiceActionConfiguration(
                    new[] { "CompanyFeedbackManagement.Index" },
                    _tbToolBarPlaceholderBtnBack
                );
            }
        }

        #endregion

        #region element initialization

        /// <summary>
        /// The order is fixed: base elements first, then the main form, then
        /// OnAfterInitializeElements. Elements the hook works on therefore already exist when it
        /// runs.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        #endregion

        #region placeholder perspective initialization

        /// <summary>
        /// Calculates perspective value based on Value Descriptor's key, raises event, then returns the object.
        /// </summary>
        /// <param name="key">Value Descriptor key.</param>
        /// <param name="element">Element.</param>
        /// <returns></returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // Stays null unless the perspective is Review, View or Cancel and the key is "Title";
            // the caller gets null for any other key and for Default.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnVar = null;
            // Each listed perspective gives a different default title and sentence code. An
            // unlisted value matches no case and also returns null.
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Review:
                    if (key == "Title")
                    {
                        returnVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Review Feedback");

                        // The element may be null. Then only the default text is returned and no
                        // sentence code is set.
                        if (element != null)
                        {
                            // The sentence code is set on the element as a side effect, in
                            // addition to returning the text.
                            element.SetSentenceCode("Community.Directory.CompanyFeedbackReview.Review_Title");
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.View:
                    if (key == "Title")
                    {
                        returnVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Feedback");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Directory.CompanyFeedbackReview.View_Title");
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Cancel:
                    if (key == "Title")
                    {
                        returnVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel Inability");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Directory.CompanyFeedbackReview.Cancel_Title");
                        }
                    }
                    break;
                // Default is listed only to return null explicitly; it has no title.
                case AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Default:
                    break;
            }

            return returnVar;
        }

        /// <summary>
        /// Calculates perspective help HelpText based on Value Descriptor's key, raises event, then returns the object.
        /// </summary>
        /// <param name="key">Value Descriptor key.</param>
        /// <returns></returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // For "Title" in Review, View or Cancel this returns a wrapper around an empty string,
            // not null. A caller can thus tell "empty help text" from "no answer", which is what
            // Default and other keys get.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnVar = null;
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Review:
                    if (key == "Title")
                    {
                        // The empty string here is the help text for this perspective.
                        returnVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.View:
                    if (key == "Title")
                    {
                        returnVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Cancel:
                    if (key == "Title")
                    {
                        returnVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Default:
                    break;
            }

            return returnVar;
        }

        /// <summary>
        /// Calculates perspective tooltip based on Value Descriptor's key, raises event, then returns the object.
        /// </summary>
        /// <param name="key">Value Descriptor key.</param>
        /// <returns></returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Same shape as the help text method: an empty-string wrapper for "Title" in Review,
            // View or Cancel, null for Default and any other key.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnVar = null;
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Review:
                    if (key == "Title")
                    {
                        // The empty string here is the tooltip for this perspective.
                        returnVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.View:
                    if (key == "Title")
                    {
                        returnVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Cancel:
                    if (key == "Title")
                    {
                        returnVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Default:
                    break;
            }

            return returnVar;
        }


        #endregion
    }
}
