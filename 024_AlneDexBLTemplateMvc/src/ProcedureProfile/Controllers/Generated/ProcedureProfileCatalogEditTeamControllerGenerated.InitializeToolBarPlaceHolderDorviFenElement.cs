/*
 * A partial controller class that builds the toolbar of a step-based team edit view and picks
 * per-perspective placeholder text. Each toolbar initializer creates its element once, keeps it in
 * a field, fills in label and visibility, and attaches one click trigger: a step-advance button
 * that posts through AJAX, a close button that calls a JavaScript method, and a Cancel link that
 * redirects. InitializeElements itself runs only the base setup, the step manager, the main form
 * and the after-init hook, in that order. The three placeholder methods switch on
 * Model.CurrentPerspective and a key, returning null wherever no entry matches.
 */
using System;
using System.Collections.Generic;

using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Common.Parameters;

using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Definitions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Parameters;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
    {
        #region HandleElements

        /// <summary>
        /// Builds the button that moves to another step. It is shown on every step except the last
        /// visible one, and clicking it posts the form to StepManagerGoToDorviFen.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderDorviFenElement()
        {
            // Because of this guard, calling the method more than once keeps the first button.
            // Later calls do not add a second OnClick trigger and do not run
            // GetServiceActionConfiguration again.
            if (_tbToolBarPlaceHolderBtnDorviFen != null)
            {
                return;
            }

            // The same wrapper feeds both HelpText and Text, so the tooltip and the label always
            // show one translated string.
            StringValueWrapper toolTip = new StringValueWrapper(Translate(">"));

            // IsVisible is a delegate, so it is read each time visibility is needed rather than
            // fixed now. With visible steps A, B, C and the current step C, Equals returns true
            // and the button is hidden; on A or B it shows.
            _tbToolBarPlaceHolderBtnDorviFen = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tbToolBar_btnDorviFen")
            {
                Controller = this,
                Id = "tbToolBarPlaceHolder_btnDorviFen",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>(() => !Model.StepManager.CurrentStep.Equals(Model.StepManager.GetLastVisibleStep())),

                ParentElement = _tbToolBarPlaceHolder,
                HelpText = toolTip,
                Text = toolTip
            };

            // This branch runs only when Text is a StringFormatValueWrapper. It builds one entry
            // per format value, each tagged __CALL = "Translate" with empty context. A value
            // without HasValue becomes an empty string. The list is stored as JSON in the
            // data-sentencevalues attribute.
            if (_tbToolBarPlaceHolderBtnDorviFen.Text is StringFormatValueWrapper)
            {
                var dummy_1 = new List<object>();
                StringFormatValueWrapper dummy_2 = _tbToolBarPlaceHolderBtnDorviFen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> dummy_3 in dummy_2.Values)
                    dummy_1.Add(new { __CALL = "Translate", contextValues = string.Empty, translationValue = dummy_3.HasValue ? dummy_3.Value : string.Empty });

                _tbToolBarPlaceHolderBtnDorviFen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dummy_1);
            }

            // Posts through AJAX to StepManagerGoToDorviFen and submits the form (BypassFormSubmit
            // is false), so the current step's input travels with the request. The form is blocked
            // while the call runs.
            _tbToolBarPlaceHolderBtnDorviFen.OnClick.Add
            (
                new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToDorviFen",
                    UseAjax = true,
                    BlockForm = true
                }
            );

            // This is called after the trigger is attached. It passes the button together with the
            // key of the service action it posts to, so the button and that action are configured
            // together.
            GetServiceActionConfiguration(new string[]
            {
                "ProcedureProfileCatalogEditTeam.StepManagerGoToDorviFen"
            }, _tbToolBarPlaceHolderBtnDorviFen);
        }
        /// <summary>
        /// Builds the close button for popup or support use. It closes the view on the client side
        /// only, with no postback and no service action configuration.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
        {
            if (_tbToolBarPlaceHolderBtnClosePopUp != null)
            {
                return;
            }

            StringValueWrapper toolTip = new StringValueWrapper("Close");

            // The IsVisible delegate is checked lazily. The button shows when the view is
            // displayed as a popup or when IsSupportController is true. It reads
            // Model.DisplayViewAsPopup.Value.Value each time it is checked.
            _tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tbToolBar_btnClosePopUp")
            {
                Controller = this,
                Id = "tbToolBarPlaceHolder_btnClosePopUp",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),

                ParentElement = _tbToolBarPlaceHolder,
                HelpText = toolTip,
                Text = toolTip
            };

            // This works like the step button's sentence values, except that these entries carry
            // no __CALL marker, only contextValues and translationValue.
            if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                var dummy_1 = new List<object>();
                StringFormatValueWrapper dummy_2 = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> dummy_3 in dummy_2.Values)
                    dummy_1.Add(new { contextValues = string.Empty, translationValue = dummy_3.HasValue ? dummy_3.Value : string.Empty });

                _tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dummy_1);
            }

            // A click calls the client-side method CloseModalSupportView. Nothing is sent to the
            // server.
            _tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add
            (
                new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                }
            );
        }
        /// <summary>
        /// Builds the Cancel link. It goes back to the page the user came from, or to the team
        /// management index of the current catalog when there is no previous page.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderBackElement()
        {
            if (_tbToolBarPlaceHolderLnkBack != null)
            {
                return;
            }

            // The link text is translated once, here. OpenInNewWindow is a delegate that always
            // returns false, so the link always opens in the same window.
            _tbToolBarPlaceHolderLnkBack = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.nullCancel")
            {
                Controller = this,
                Id = "tbToolBarPlaceHolder_lnkBack",
                CssClass = "LinkBack",
                ParentElement = _tbToolBarPlaceHolder,
                Text = new StringValueWrapper(Translate("Cancel")),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

            if (_tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
            {
                var dummy_1 = new List<object>();
                StringFormatValueWrapper dummy_2 = _tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> dummy_3 in dummy_2.Values)
                    dummy_1.Add(new { __CALL = "Translate", contextValues = string.Empty, translationValue = dummy_3.HasValue ? dummy_3.Value : string.Empty });

                _tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dummy_1);
            }

            // The Referer delegate reads Model.PreviousContextUrl only when the trigger runs.
            // FallBackAction is the redirect used in place of the referer, sending the user to
            // ProcedureProfileCatalogTeamManagement Index with the catalog name and version as
            // arguments.
            _tbToolBarPlaceHolderLnkBack.OnClick.Add
            (
                // test if There is a Referer
                new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureProfileCatalogTeamManagement",
                        ActionName = "Index",
					Arguments = new MVCViewArgumentCollection()
					{
						 new MVCViewArgument()
						 {
							 // Unlike the Referer delegate, these argument values are read now,
							 // while the link is being built. Model.CurrentTeam.Value must
							 // therefore already be set when this method runs. Its
							 // ProcedureUniqueName and ProcedureVersion are fixed for the link's
							 // lifetime.
							 Name = "catalogName",
						Value = Model.CurrentTeam.Value.ProcedureUniqueName
						 },
						 new MVCViewArgument()
						 {
							 Name = "catalogVersion",
							 Value = Model.CurrentTeam.Value.ProcedureVersion
						 }
					}
					}
				}
            );

            // This passes the fallback's target action, not a postback action, because the link
            // only redirects.
            GetServiceActionConfiguration(new string[]
			{
				"ProcedureProfileCatalogTeamManagement.Index"
			}, _tbToolBarPlaceHolderLnkBack);
        }

        /// <summary>
        /// The base setup runs first so that shared elements exist before the step manager and main
        /// form are built. OnAfterInitializeElements comes last, so overrides see every element
        /// created here.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeStepManagerElement();
            InitializeMainFormElement();

            OnAfterInitializeElements();
        }
        #region Trees

        /// <summary>
        /// This hook is empty by default. A derived class can override it to adjust the team tree
        /// element it receives.
        /// </summary>
        protected virtual void OnAfterTeamTreeElementHasInitialized(MVCViewFlatTree element)
        {
            
        }
        /// <summary>
        /// This hook is empty by default. A derived class can override it to adjust the hooks tree
        /// element it receives.
        /// </summary>
        protected virtual void OnAfterHooksTreeElementHasInitialized(MVCViewFlatTree element)
        {
            
        }

        #endregion Trees
        #endregion HandleElements

        #region Handling Placeholders Usages

        /// <summary>
        /// Returns the display text for a placeholder key in the current perspective. When element
        /// is non-null, it also sets the element's sentence code to a key built from the
        /// perspective and the placeholder. For example, UpdateTeam with "SaveButton" returns
        /// "Update" and sets the UpdateTeam_SaveButton code. CreateTeam and DetailTeam handle only
        /// "Title". The Default perspective, any other key and any unlisted perspective return null
        /// and leave the element unchanged.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> titleValue = null;
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.CreateTeam:
                    if (key == "Title")
                    {
                        titleValue = new StringValueWrapper("Create Procedure Profile Team");

                    // Despite its indentation, this check sits inside the "Title" block, so the
                    // sentence code is set only when a title was produced.
                    if (element != null)
                        element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.CreateTeam_Title");
                    }
                    break;
                // Both update perspectives use the same texts but set different sentence codes, so
                // they can be translated separately.
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeam:
                    if (key == "Title")
                    {
                        titleValue = new StringValueWrapper("Update Procedure Profile Team");

                        if (element != null)
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.UpdateTeam_Title");
                    }
                    else if (key == "SaveAndReturnButton")
                    {
                        titleValue = new StringValueWrapper("Update & Back");

                        if (element != null)
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.UpdateTeam_SaveAndReturnButton");
                    }
                    else if (key == "SaveButton")
                    {
                        titleValue = new StringValueWrapper("Update");

                        if (element != null)
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.UpdateTeam_SaveButton");
                    }
                    break;
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeamFromExternal:
                    if (key == "Title")
                    {
                        titleValue = new StringValueWrapper("Update Procedure Profile Team");

                        if (element != null)
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.UpdateTeamFromExternal_Title");
                    }
                    else if (key == "SaveAndReturnButton")
                    {
                        titleValue = new StringValueWrapper("Update & Back");

                        if (element != null)
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.UpdateTeamFromExternal_SaveAndReturnButton");
                    }
                    else if (key == "SaveButton")
                    {
                        titleValue = new StringValueWrapper("Update");

                        if (element != null)
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.UpdateTeamFromExternal_SaveButton");
                    }
                    break;
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam:
                    if (key == "Title")
                    {
                        titleValue = new StringValueWrapper("Procedure Profile Team");

                        if (element != null)
                            element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.DetailTeam_Title");
                    }
                    break;
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.Default:
                    break;
                }

            return titleValue;
        }
        /// <summary>
        /// Uses the same perspective and key combinations as InitializePerspectivePlaceholderValue
        /// and returns a non-null wrapper for each one. Unlisted keys or perspectives return null.
        /// It takes no element and sets no sentence code, so callers can tell "entry exists" from
        /// "no entry" only by checking for null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> titleValue = null;
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.CreateTeam:
                    if (key == "Title")
                        titleValue = new StringValueWrapper("");
                    break;
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeam:
                    if (key == "Title")
                        titleValue = new StringValueWrapper("");
                    else if (key == "SaveAndReturnButton")
                        titleValue = new StringValueWrapper("");
                    else if (key == "SaveButton")
                        titleValue = new StringValueWrapper("");
                    break;
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeamFromExternal:
                    if (key == "Title")
                        titleValue = new StringValueWrapper("");
                    else if (key == "SaveAndReturnButton")
                        titleValue = new StringValueWrapper("");
                    else if (key == "SaveButton")
                        titleValue = new StringValueWrapper("");
                    break;
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam:
                    if (key == "Title")
                        titleValue = new StringValueWrapper("");
                    break;
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.Default:
                    break;
                }

            return titleValue;
        }
        /// <summary>
        /// Mirrors InitializePerspectivePlaceholderHelpText key for key but supplies tooltip
        /// wrappers. Keep the key lists of all three placeholder methods in step when adding a
        /// perspective or key; otherwise one of them returns null for a key the others handle.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> titleValue = null;
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.CreateTeam:
                    if (key == "Title")
                        titleValue = new StringValueWrapper("");
                    break;
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeam:
                    if (key == "Title")
                        titleValue = new StringValueWrapper("");
                    else if (key == "SaveAndReturnButton")
                        titleValue = new StringValueWrapper("");
                    else if (key == "SaveButton")
                        titleValue = new StringValueWrapper("");
                    break;
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeamFromExternal:
                    if (key == "Title")
                        titleValue = new StringValueWrapper("");
                    else if (key == "SaveAndReturnButton")
                        titleValue = new StringValueWrapper("");
                    else if (key == "SaveButton")
                        titleValue = new StringValueWrapper("");
                    break;
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam:
                    if (key == "Title")
                        titleValue = new StringValueWrapper("");
                    break;
                case ProcedureProfileCatalogEditTeamPerspectiveEnum.Default:
                    break;
                }

            return titleValue;
        }
        #endregion Placeholders
    }
}
