/*
 * Builds the step and action buttons for the page toolbar, each created once per controller by a
 * null-guarded initializer. Every button takes _tbToolBar as its parent, so
 * InitializeToolBarElement must assign the toolbar field before calling these methods, as it does.
 * Visibility is a delegate over the model's current perspective or step manager, so it is
 * re-evaluated when read rather than fixed at build time. Each click trigger targets a controller
 * action, and the same action name, prefixed with the screen name, selects the service action
 * configuration applied to the button.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MetaModels.Validation;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Headers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tabs;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel> {
        #region Methods

        /// <summary>
        /// Builds the button only once; later calls keep the existing instance, so a changed label
        /// or trigger set up here takes effect only for a new controller.
        /// </summary>
        public virtual void InitializeToolBarPreviousStepElement() {
            if (_tbToolBarBtnPreviousStep == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, help
                // text and label all show the same fixed string.
                var lTextValue = new StringValueWrapper("<");

                // Hidden when the current step is the first visible step or when the step manager
                // is in Preview mode. For example, on the first of three visible steps, Equals
                // returns true, the negation gives false, and the button is hidden.
                _tbToolBarBtnPreviousStep = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tbToolBar_btnPreviousStep") {
                    Controller = this,
                    Id = "tbToolBar_btnPreviousStep",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep()) && _stpmStepManager.RealManager.StepsViewMode != MVCStepManagerViewMode.Preview),
                    ParentElement = _tbToolBar,
                    HelpText = lTextValue,
                    Title = lTextValue,
                    Text = lTextValue
                };

                // The text here is a fixed StringValueWrapper, so this branch only runs if the
                // Text wrapper type is changed to a StringFormatValueWrapper; it then exposes each
                // format value to the client as a data-sentencevalues attribute.
                if (_tbToolBarBtnPreviousStep.Text as StringFormatValueWrapper != null) {
                    var lSentenceValues = new List<object>();

                    var lValues = _tbToolBarBtnPreviousStep.Text as StringFormatValueWrapper;

                    foreach (var lSentenceValue in lValues.Values) {
                        // Values without content are written as empty strings, so the attribute
                        // always has one entry per format value, in the same order.
                        lSentenceValues.Add(new { SentenceValueName = string.Empty, SentenceValueValue = lSentenceValue.HasValue ? lSentenceValue.Value : string.Empty });
                    }

                    // The list is serialized for use inside an HTML attribute; each entry carries
                    // an empty name and the format value, and the entries stay in the order of
                    // Values.
                    _tbToolBarBtnPreviousStep.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lSentenceValues);
                }

                // Posts over Ajax and blocks the form until the reply arrives, so a second click
                // cannot start another step change during the request.
                _tbToolBarBtnPreviousStep.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToPreviousStep",
                    UseAjax = true,
                    BlockForm = true,
                });


                // The action key must match the ActionName posted above, prefixed with the screen
                // name, so the action settings apply to this button.
                GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogEditTeam.StepManagerGoToPreviousStep" }, _tbToolBarBtnPreviousStep);
            }
        }


        /// <summary>
        /// Shown only while the team is being created, and it saves through the same action as the
        /// Save button.
        /// </summary>
        public virtual void InitializeCreateElement() {
            if (_btnCreate == null) {
                var lTextValue = new StringValueWrapper("Create");

                // Visible only in the CreateTeam perspective; in every other perspective the
                // delegate returns false.
                _btnCreate = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.btnCreate") {
                    Controller = this,
                    Id = "btnCreate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditTeamPerspectiveEnum.CreateTeam)),
                    ParentElement = _tbToolBar,
                    HelpText = lTextValue,
                    Title = lTextValue,
                    Text = lTextValue
                };

                // Same guarded branch as the previous-step button; with the fixed "Create" wrapper
                // the cast yields null and the branch is skipped.
                if (_btnCreate.Text as StringFormatValueWrapper != null) {
                    var lSentenceValues = new List<object>();

                    var lValues = _btnCreate.Text as StringFormatValueWrapper;

                    foreach (var lSentenceValue in lValues.Values) {
                        lSentenceValues.Add(new { SentenceValueName = string.Empty, SentenceValueValue = lSentenceValue.HasValue ? lSentenceValue.Value : string.Empty });
                    }

                    _btnCreate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lSentenceValues);
                }

                // Posts to Save rather than a Create action, so creating and updating a team share
                // one server action.
                _btnCreate.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true,
                });


                // Keyed to Save because this button posts to the Save action, not to a separate
                // Create action.
                GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogEditTeam.Save" }, _btnCreate);
            }
        }


        /// <summary>
        /// Unlike the fixed-text buttons, this one gets its label, tooltip and help text from the
        /// SaveButton placeholder of the current view, and it is constructed with a null name.
        /// </summary>
        public virtual void InitializeSaveElement() {
            if (_btnSave == null) {
                // Visible in both update perspectives. Because CreateTeam is a different enum
                // value, Save and Create are never visible together.
                _btnSave = new MVCViewButton(null) {
                    Controller = this,
                    Id = "btnSave",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeam) || Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeamFromExternal)),
                    ParentElement = _tbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton")
                };

                // The label comes from the per-view placeholder, so the same button can show
                // different text in each view it appears in.
                _btnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);

                // Called again with the same arguments after the Text has already been set from
                // it; its return value is discarded here.
                InitializePerspectivePlaceholderValue("SaveButton", _btnSave);

                // Same trigger settings as the Create button: an Ajax post to Save that blocks the
                // form while the request runs.
                _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true,
                });


                // Shares the Save key with the Create button, so both buttons get the same action
                // settings.
                GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogEditTeam.Save" }, _btnSave);
            }
        }


        /// <summary>
        /// Uses the SaveAndReturnButton placeholder key rather than its own name for label, tooltip
        /// and help text.
        /// </summary>
        public virtual void InitializeUpdateAndReturnElement() {
            if (_btnUpdateAndReturn == null) {
                // Has the same visibility condition as the Save button, so the two always appear
                // together.
                _btnUpdateAndReturn = new MVCViewButton(null) {
                    Controller = this,
                    Id = "btnUpdateAndReturn",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeam) || Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeamFromExternal)),
                    ParentElement = _tbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveAndReturnButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveAndReturnButton")
                };

                // The label is resolved from the placeholder for this button instance, as with the
                // Save button.
                _btnUpdateAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndReturnButton", _btnUpdateAndReturn);

                // Called again with the same arguments after the Text has already been set from
                // it; its return value is discarded here.
                InitializePerspectivePlaceholderValue("SaveAndReturnButton", _btnUpdateAndReturn);

                // Posts to SaveAndReturn with the same Ajax and form-blocking settings as the
                // other post-back buttons.
                _btnUpdateAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SaveAndReturn",
                    UseAjax = true,
                    BlockForm = true,
                });


                // Keyed to SaveAndReturn to match the posted action name.
                GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogEditTeam.SaveAndReturn" }, _btnUpdateAndReturn);
            }
        }


        /// <summary>
        /// Shown only on the detail view for users with full permission, and it leads to the Update
        /// action for the team on display.
        /// </summary>
        public virtual void InitializeEditElement() {
            if (_btnEdit == null) {
                var lTextValue = new StringValueWrapper("Edit");

                // Both conditions must hold: the DetailTeam perspective and a true full-permission
                // flag on the model. A user without full permission never sees the button, even on
                // the detail view.
                _btnEdit = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.btnEdit") {
                    Controller = this,
                    Id = "btnEdit",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam) && Model.UserHasFullPermission.Value.Value),
                    ParentElement = _tbToolBar,
                    HelpText = lTextValue,
                    Title = lTextValue,
                    Text = lTextValue
                };

                // Not taken with the fixed "Edit" wrapper; kept in the same shape as the other
                // fixed-text buttons.
                if (_btnEdit.Text as StringFormatValueWrapper != null) {
                    var lSentenceValues = new List<object>();

                    var lValues = _btnEdit.Text as StringFormatValueWrapper;

                    foreach (var lSentenceValue in lValues.Values) {
                        lSentenceValues.Add(new { SentenceValueName = string.Empty, SentenceValueValue = lSentenceValue.HasValue ? lSentenceValue.Value : string.Empty });
                    }

                    _btnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lSentenceValues);
                }

                // Unlike the other buttons, this one redirects to the Update action instead of
                // posting the form back, so unsaved input on the page is not sent.
                _btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogEditTeam",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(new[] {
                        new MVCViewArgument() {
                            // The id and dossierUId values are read from the model when the
                            // trigger is built, not when the button is clicked. Since the button
                            // is built only once per controller, the redirect carries the team and
                            // dossier present at that moment.
                            Name = "id",
                            Value = Model.CurrentTeam.Value.Id
                        }, new MVCViewArgument() {
                            Name = "dossierUId",
                            Value = Model.DossierUId
                        }
                    })
                });


                // Keyed to Update to match the redirect target action.
                GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogEditTeam.Update" }, _btnEdit);
            }
        }


        /// <summary>
        /// Step button paired with the previous-step button; it posts the StepManagerGoToDorviFen
        /// action.
        /// </summary>
        public virtual void InitializeToolBarDorviFenElement() {
            if (_tbToolBarBtnDorviFen == null) {
                // As with the previous-step button, the one wrapper feeds help text, title and
                // label.
                var lTextValue = new StringValueWrapper(">");

                // Hidden only when the current step is the last visible step. With three visible
                // steps it shows on the first two and is hidden on the third. Unlike the
                // previous-step button, it has no Preview mode check, so it can still show in
                // Preview.
                _tbToolBarBtnDorviFen = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tbToolBar_btnDorviFen") {
                    Controller = this,
                    Id = "tbToolBar_btnDorviFen",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep())),
                    ParentElement = _tbToolBar,
                    HelpText = lTextValue,
                    Title = lTextValue,
                    Text = lTextValue
                };

                // Skipped for the fixed ">" wrapper, like the same check on the other fixed-text
                // buttons.
                if (_tbToolBarBtnDorviFen.Text as StringFormatValueWrapper != null) {
                    var lSentenceValues = new List<object>();

                    var lValues = _tbToolBarBtnDorviFen.Text as StringFormatValueWrapper;

                    foreach (var lSentenceValue in lValues.Values) {
                        lSentenceValues.Add(new { SentenceValueName = string.Empty, SentenceValueValue = lSentenceValue.HasValue ? lSentenceValue.Value : string.Empty });
                    }

                    _tbToolBarBtnDorviFen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lSentenceValues);
                }

                // Ajax post that blocks the form, matching the previous-step button, so step
                // changes in both directions go through the server one at a time.
                _tbToolBarBtnDorviFen.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToDorviFen",
                    UseAjax = true,
                    BlockForm = true,
                });


                // Keyed to the next-step action to match the posted action name.
                GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogEditTeam.StepManagerGoToDorviFen" }, _tbToolBarBtnDorviFen);
            }
        }
        #endregion
    }
}
