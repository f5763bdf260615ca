/*
 * Builds the view elements of the negotiation reply screen: the toolbar buttons, the back link and
 * the approval area. It also resolves placeholder texts that depend on the current perspective.
 * Each Initialize...Element method creates its element only while the backing field is null,
 * stores it in that field and registers it by name with AddViewElementInstance; the toolbar
 * elements also add a click trigger. The toolbar elements take _tbToolBarPlaceHolder as their
 * parent, so that field must already be set when they are built. InitializeElements runs the base
 * setup, then its own initializers in a fixed order, then OnAfterInitializeElements. Visibility
 * checks and the back link's target are delegates that read the model when evaluated, while the
 * simulate button's argument is read once, when the button is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    using global::AlneDex.Mvc.CommonBusiness;
    using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using global::Fenlalio.CommonLibrary.DependencyInjection;
    using global::Fenlalio.CommonLibrary.Logging;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using global::System.Web.Mvc;
    using global::System.Collections.Generic;

    public abstract partial class NegotiationReplyEditControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel>
    {
        #region Elements Routines
        /// <summary>
        /// Builds the hidden simulate button that opens the SimulateEvaluation.Simulate page in a
        /// 750 by 550 modal dialog for the current reply. Its IsVisible delegate returns false, so
        /// the button renders hidden whatever the model holds, but its trigger and argument are
        /// still set up.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSimulateEvaluationElement()
        {
            // Each initializer builds its element only once; later calls find the field set and
            // return, so calling InitializeElements twice does not add a second click trigger or
            // register the element again.
            if (_tbToolBarPlaceHolderBtnSimulateEvaluation == null)
            {
                // One wrapper instance serves as both HelpText and Text, so the tooltip and the
                // caption always show the same string.
                var text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Simulate Evaluation");
                var button = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnSimulateEvaluation")
                {
                    // Controller links the button back to this controller, which the button uses
                    // when it renders and when it evaluates its delegates.
                    Controller = this, 
                    Id = "tbToolBarPlaceHolder_btnSimulateEvaluation", 
                    CssClass = "btn btn-secondary btn-sm", 
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => false), 
                    ParentElement = _tbToolBarPlaceHolder, 
                    HelpText = text, 
                    Text = text
                };
                this._tbToolBarPlaceHolderBtnSimulateEvaluation = button;
                // The label is a plain StringValueWrapper, so this check fails and the block never
                // runs for this button. It only matters if Text is changed to a
                // StringFormatValueWrapper, whose values are then written to data-sentencevalues
                // as JSON, with a value that has none written as an empty string.
                if (this._tbToolBarPlaceHolderBtnSimulateEvaluation.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The list collects one anonymous Name/Value pair per format value, and every
                    // Name is empty. A format with two values, one of them missing, yields two
                    // entries, the second with an empty Value.
                    var sfv = new List<object>();
                    var formatWrapper = this._tbToolBarPlaceHolderBtnSimulateEvaluation.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in formatWrapper.Values)
                    {
                        sfv.Add(new
                        {
                            Name = string.Empty, 
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // SerializeToHtmlAttribute produces a string that can go inside an HTML
                    // attribute. The client reads the sentence values from data-sentencevalues.
                    this._tbToolBarPlaceHolderBtnSimulateEvaluation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sfv);
                }

                // The modal cannot be closed with Esc but can be closed through ModalClose. It
                // shows a title, and the iframe inside it scrolls while the dialog frame does not.
                this._tbToolBarPlaceHolderBtnSimulateEvaluation.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "SimulateEvaluationModal", 
                    DialogHeight = 550, 
                    DialogWidth = 750, 
                    ScrollBar = false, 
                    EscClose = false, 
                    ModalClose = true, 
                    ShowTitle = true, 
                    IframeScrollBar = true, 
                    AreaName = AREA_NAME, 
                    ControllerName = "SimulateEvaluation", 
                    ActionName = "Simulate", 
                    Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                    {
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                // The reply identifier is read here, when the button is first
                                // built, and not on click. Model.CurrentNegotiationReply must
                                // therefore hold a value before this runs, and because the button
                                // is built only once, a later change of the current reply does not
                                // reach this argument.
                                Name = "replyUniqueIdentifier", 
                                Value = this.Model.CurrentNegotiationReply.Value.UniqueIdentifier
                            }
                        })
                });

                // The service action names are passed as "Controller.Action", and here they name
                // the action the modal dialog opens.
                this.GetServiceActionConfiguration(new[]
                {
                        "SimulateEvaluation.Simulate"
                    }, this._tbToolBarPlaceHolderBtnSimulateEvaluation);
                // The key given to AddViewElementInstance is the name by which this button is
                // registered.
                this.AddViewElementInstance("ToolBarPlaceHolderSimulateEvaluation", this._tbToolBarPlaceHolderBtnSimulateEvaluation);
            }
        }

        /// <summary>
        /// Builds the step-back button. Its visibility is worked out each time the delegate is
        /// read. With visible steps A, B and C and the current step B in a view mode other than
        /// Edit, the button shows. With the current step A it is hidden. In Edit mode it is hidden
        /// on every step.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderPreviousStepButtonElement()
        {
            if (_tbToolBarPlaceHolderBtnPreviousStepButton == null)
            {
                // The caption is the single character "<", and it doubles as the help text.
                var text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<");
                var button = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnPreviousStepButton")
                {
                    // The visibility delegate reads _stpmStepManager.RealManager, so the step
                    // manager element must exist by the time the button's visibility is evaluated,
                    // not only by the time the button is built.
                    Controller = this, 
                    Id = "tbToolBarPlaceHolder_btnPreviousStepButton", 
                    CssClass = "btn btn-secondary btn-sm", 
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetFirstVisibleStep()) && !(_stpmStepManager.RealManager.StepsViewMode == global::Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.Edit)), 
                    ParentElement = _tbToolBarPlaceHolder, 
                    HelpText = text, 
                    Text = text
                };
                this._tbToolBarPlaceHolderBtnPreviousStepButton = button;
                // The caption is a plain StringValueWrapper, so this block is skipped unless the
                // Text assignment above changes.
                if (this._tbToolBarPlaceHolderBtnPreviousStepButton.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sfv = new List<object>();
                    var formatWrapper = this._tbToolBarPlaceHolderBtnPreviousStepButton.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in formatWrapper.Values)
                    {
                        sfv.Add(new
                        {
                            Name = string.Empty, 
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    this._tbToolBarPlaceHolderBtnPreviousStepButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sfv);
                }

                // The click posts back by AJAX to this controller's own area and controller, so a
                // derived controller keeps the postback on itself. BypassFormSubmit is false, so
                // the form is sent with the request.
                this._tbToolBarPlaceHolderBtnPreviousStepButton.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "StepManagerGoToPreviousStep", 
                    UseAjax = true, 
                    BlockForm = true
                });

                // The action name passed here is the controller name joined to the action name the
                // trigger posts to. If either name changes, both places must change together.
                this.GetServiceActionConfiguration(new[]
                {
                        "NegotiationReplyEdit.StepManagerGoToPreviousStep"
                    }, this._tbToolBarPlaceHolderBtnPreviousStepButton);
                // The key omits the "tbToolBarPlaceHolder_btn" prefix of the element Id. Lookups
                // use this key, not the Id.
                this.AddViewElementInstance("ToolBarPlaceHolderPreviousStepButton", this._tbToolBarPlaceHolderBtnPreviousStepButton);
            }
        }

        /// <summary>
        /// Builds the "&gt;" button, which posts to StepManagerGoToDorviFen. It is hidden only when
        /// the current step equals the last visible step, and unlike the "&lt;" button it has no
        /// view-mode condition. With visible steps A, B and C, it shows on A and B and is hidden on
        /// C, even in Edit mode.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderDorviFenButtonElement()
        {
            if (_tbToolBarPlaceHolderBtnDorviFenButton == null)
            {
                var text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(">");
                var button = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnDorviFenButton")
                {
                    Controller = this, 
                    Id = "tbToolBarPlaceHolder_btnDorviFenButton", 
                    CssClass = "btn btn-secondary btn-sm", 
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetLastVisibleStep())), 
                    ParentElement = _tbToolBarPlaceHolder, 
                    HelpText = text, 
                    Text = text
                };
                this._tbToolBarPlaceHolderBtnDorviFenButton = button;
                if (this._tbToolBarPlaceHolderBtnDorviFenButton.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sfv = new List<object>();
                    var formatWrapper = this._tbToolBarPlaceHolderBtnDorviFenButton.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in formatWrapper.Values)
                    {
                        sfv.Add(new
                        {
                            Name = string.Empty, 
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    this._tbToolBarPlaceHolderBtnDorviFenButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sfv);
                }

                // The trigger settings match those of the "<" button except for ActionName, so
                // both step buttons behave the same apart from their target action.
                this._tbToolBarPlaceHolderBtnDorviFenButton.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "StepManagerGoToDorviFen", 
                    UseAjax = true, 
                    BlockForm = true
                });

                this.GetServiceActionConfiguration(new[]
                {
                        "NegotiationReplyEdit.StepManagerGoToDorviFen"
                    }, this._tbToolBarPlaceHolderBtnDorviFenButton);
                this.AddViewElementInstance("ToolBarPlaceHolderDorviFenButton", this._tbToolBarPlaceHolderBtnDorviFenButton);
            }
        }

        /// <summary>
        /// Builds the close button. It shows when the model's DisplayViewAsPopup flag is true or
        /// this controller runs as a support controller, and it is hidden on an ordinary full page.
        /// It has no CssClass, so it renders without the bootstrap button classes the other buttons
        /// carry.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
        {
            if (_tbToolBarPlaceHolderBtnClosePopUp == null)
            {
                var text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                // This sentence code follows a different pattern from the other buttons, so
                // translations must be looked up under that key.
                var button = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this, 
                    Id = "tbToolBarPlaceHolder_btnClosePopUp", 
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), 
                    ParentElement = _tbToolBarPlaceHolder, 
                    HelpText = text, 
                    Text = text
                };
                this._tbToolBarPlaceHolderBtnClosePopUp = button;
                if (this._tbToolBarPlaceHolderBtnClosePopUp.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sfv = new List<object>();
                    var formatWrapper = this._tbToolBarPlaceHolderBtnClosePopUp.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in formatWrapper.Values)
                    {
                        sfv.Add(new
                        {
                            Name = string.Empty, 
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    this._tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sfv);
                }

                // This only calls a client-side script function; there is no postback, so nothing
                // entered on the form is saved when the popup closes.
                this._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                {
                    // The named function must be defined in the page's script, because the
                    // button's only action is to call it by name.
                    MethodName = "CloseModalSupportView"
                });
                // No service action configuration is requested here, unlike the step buttons and
                // the simulate button.
                this.AddViewElementInstance("ToolBarPlaceHolderClosePopUp", this._tbToolBarPlaceHolderBtnClosePopUp);
            }
        }

        /// <summary>
        /// Builds the back link, which sends the browser to the model's PreviousContextUrl. The
        /// Referer is a delegate, so the URL is read when the trigger uses it, not when the link is
        /// built.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderBackElement()
        {
            if (_tbToolBarPlaceHolderLnkBack == null)
            {
                // The link takes a null sentence code, and its text is built from the literal
                // "Back".
                var link = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null)
                {
                    Controller = this, 
                    Id = "tbToolBarPlaceHolder_lnkBack", 
                    CssClass = "LinkBack", 
                    ParentElement = _tbToolBarPlaceHolder, 
                    Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper
                    {
                        // The text is a builder with a single part, so it evaluates to "Back".
                        // More parts could be added to the Values list to form a longer caption.
                        Values = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
                        {
                                new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back")
                            })
                    }, 
                    OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
                };
                this._tbToolBarPlaceHolderLnkBack = link;
                // The link text is a StringBuilderValueWrapper, so this check does not match it
                // directly, and the sentence-values attribute is not written here.
                if (this._tbToolBarPlaceHolderLnkBack.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sfv = new List<object>();
                    var formatWrapper = this._tbToolBarPlaceHolderLnkBack.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in formatWrapper.Values)
                    {
                        sfv.Add(new
                        {
                            Name = string.Empty, 
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    this._tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sfv);
                }

                this._tbToolBarPlaceHolderLnkBack.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this, 
                    Referer = () => this.Model.PreviousContextUrl
                });
                this.AddViewElementInstance("ToolBarPlaceHolderBack", this._tbToolBarPlaceHolderLnkBack);
            }
        }

        /// <summary>
        /// The approval area is an empty div with no parent element and no trigger. Its content is
        /// left to whatever reads it from ViewData or from the registered elements.
        /// </summary>
        public virtual void InitializeApprovalAreaElement()
        {
            if (_divApprovalArea == null)
            {
                // A null sentence code is passed because the div shows no text of its own.
                var div = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this, 
                    Id = "divApprovalArea"
                };
                this._divApprovalArea = div;
                // The div is also put into ViewData under its id, so the view can reach it
                // directly as well as through the registered elements.
                this.ViewData["divApprovalArea"] = _divApprovalArea;
                this.AddViewElementInstance("ApprovalArea", this._divApprovalArea);
            }
        }

        /// <summary>
        /// The toolbar buttons are not initialized here. They are expected to be built from the
        /// toolbar or main form setup, which needs _tbToolBarPlaceHolder to exist before the
        /// buttons take it as their parent.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements come first and OnAfterInitializeElements comes last, so overrides
            // there see every element already created. The step manager comes before the main form
            // because the previous-step visibility reads it.
            base.InitializeElements();
            // The post-it container comes right after the base setup and before the step manager.
            InitializePostItContainerElement();
            InitializeStepManagerElement();
            // The countdown element is built after the step manager and before the main form.
            InitializeCountdownElement();
            InitializeMainFormElement();
            // The approval area is the last element built before the after-hook, and it does not
            // depend on the toolbar.
            InitializeApprovalAreaElement();
            // This hook runs after every initializer above has completed, so code placed in it can
            // find every element that InitializeElements creates.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns null for any key other than "Title" or any perspective not listed. Callers must
        /// handle that null.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // The result stays null unless the current perspective and the key both match a case
            // below.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            // Only UpdateReply and ViewReply are handled. Any other perspective value matches no
            // case and the method returns null.
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditPerspectiveEnum.UpdateReply:
                    if (key == "Title")
                    {
                        // The English literal is the default text. When an element is passed, the
                        // sentence code set below is the key for its translation.
                        result = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update Negotiation Reply");
                        // The sentence code is set only when an element is passed. With a null
                        // element, the English literal is returned without being bound to a
                        // translation key.
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.NegotiationReplyEdit.UpdateReply_Title");
                            break;
                        }

                        break;
                    }

                    // In UpdateReply, any key other than "Title" reaches this break with the
                    // result still null.
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditPerspectiveEnum.ViewReply:
                    if (key == "Title")
                    {
                        // ViewReply mirrors UpdateReply, with its own literal and its own sentence
                        // code suffix.
                        result = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Negotiation Reply");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.NegotiationReplyEdit.ViewReply_Title");
                            break;
                        }

                        break;
                    }

                    break;
            }

            return result;
        }

        /// <summary>
        /// Has the same perspective and key switch as the value method. It sets no sentence code
        /// and takes no element, so the help text is never bound to a translation key here.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Null is the answer for an unknown perspective or a key other than "Title".
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditPerspectiveEnum.UpdateReply:
                    if (key == "Title")
                    {
                        // An empty help text is returned for "Title" in both perspectives, which
                        // is not null. That lets callers tell "no help" apart from an unknown key.
                        result = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        break;
                    }

                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditPerspectiveEnum.ViewReply:
                    if (key == "Title")
                    {
                        result = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        break;
                    }

                    break;
            }

            return result;
        }

        /// <summary>
        /// Has the same shape as the help-text method. "Title" in either known perspective gives an
        /// empty tooltip, and every other combination gives null.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // The result starts as null and is replaced only in the two "Title" branches below.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditPerspectiveEnum.UpdateReply:
                    if (key == "Title")
                    {
                        // The same pattern as the help text applies here: an empty string for
                        // "Title" in a known perspective, and null otherwise.
                        result = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        break;
                    }

                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditPerspectiveEnum.ViewReply:
                    if (key == "Title")
                    {
                        result = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        break;
                    }

                    break;
            }

            return result;
        }
        #endregion
    }
}
