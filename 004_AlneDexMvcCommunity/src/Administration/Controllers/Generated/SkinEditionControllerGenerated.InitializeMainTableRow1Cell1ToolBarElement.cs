/*
 * Builds, on first call per controller instance, the toolbar in the first cell of the main table
 * of the skin-editing page: a back link on the left, and on the right a save button, an edit
 * button, two step-navigation buttons and a close-popup element, in that order. Every initializer
 * is lazy and returns at once when its backing field is already set, so repeated calls reuse the
 * same elements. The toolbar initializer must run before the button initializers, because each
 * button copies the toolbar field into its ParentElement when it is built. Button visibility is a
 * delegate read later against the Model, and clicks either post back over Ajax or redirect to the
 * Update action.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Community.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.MvcLib.Layouts;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// Controller SkinEditionControllerGenerated.
    /// </summary>
    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
    {
        /// <summary>
        /// Initialize ToolBar element.
        /// </summary>
        public virtual void InitializeMainTableRow1Cell1ToolBarElement()
        {
            // The null check is the only guard, so a second call changes nothing, including the
            // children lists and the OnPageToolBarInitialize hook, which therefore run once per
            // instance.
            if (_tblMainTableTrRow1TdCell1TbToolBar == null)
            {
                // Toolbar element initialization
                _tblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>()
                {
                    Controller = this,
                    Id = "tblMainTable_trRow1_tdCell1_tbToolBar",
                    ParentElement = _tblMainTableTrRow1TdCell1,
                    DefaultSelected = ToolBarEnum.DorviFenButton,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };
                // A new collection is assigned here, so the back link added below is its only
                // entry at this point.
                _tblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                // Toolbar element back element initialization
                InitializeMainTableRow1Cell1ToolBarBackElement();
                _tblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_tblMainTableTrRow1TdCell1TbToolBarLnkBack);
                // This inline script hides the back link when browser history has a single entry,
                // for example a page opened in a new tab, where going back has nowhere to go; its
                // selector is the toolbar Id followed by "_lnkBack", so renaming either Id means
                // editing this string too.
                _tblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(
                    new MVCViewLiteralElement()
                        {
                            Content =
                                "<script> if(history.length == 1) $('#tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
                        });
                // Elements are added in display order: save, edit, previous step, DorviFen step,
                // close popup.
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                // Toolbar element preSaveSkin element initialization
                InitializePreSaveSkinElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPreSaveSkin);
                // Toolbar element editSkin element initialization
                InitializeEditSkinElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnEditSkin);
                // Toolbar element previousStepButton element initialization
                InitializePreviousStepButtonElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPreviousStepButton);
                // Toolbar element dorviFenButton element initialization
                InitializeDorviFenButtonElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnDorviFenButton);
                // Toolbar element clsPopUpBtn element initialization
                InitializeMainTableRow1Cell1ToolBarClosePopUpElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                // The hook runs last, so an override sees the toolbar with both element lists
                // fully populated.
                OnPageToolBarInitialize(_tblMainTableTrRow1TdCell1TbToolBar);
            }
        }
        /// <summary>
        /// Initialize PreSaveSkin element.
        /// </summary>
        public virtual void InitializePreSaveSkinElement()
        {
            if (_btnPreSaveSkin == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                var currentSentenceTranslation = new StringValueWrapper("Save");
                
                _btnPreSaveSkin = new MVCViewButton("Community.Administration.SkinEdition.btnPreSaveSkin")
                {
                    Controller = this, 
                    Id = "btnPreSaveSkin",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)),
                    ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = currentSentenceTranslation,
                    Title = currentSentenceTranslation,
                    Text = currentSentenceTranslation,
                };
                // Only a format-style label gets its values serialized into data-sentencevalues;
                // each value becomes an entry with an empty Name, and a missing value becomes an
                // empty string, so values "a" and none give
                // [{Name:"",Value:"a"},{Name:"",Value:""}].
                if (_btnPreSaveSkin.Text is StringFormatValueWrapper)
                {
                    var useTranslationOptionValues = new List<object>();
                    var useTranslationOptionValuesWrapper = _btnPreSaveSkin.Text as StringFormatValueWrapper;
                    foreach (var translatedItem in useTranslationOptionValuesWrapper.Values)
                    {
                        useTranslationOptionValues.Add(new
                        {
                            Name = String.Empty,
                            Value = translatedItem.HasValue ? translatedItem.Value : string.Empty
                        });
                    }
                    _btnPreSaveSkin.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(useTranslationOptionValues);
                }
                // Clicking posts the form over Ajax to the PreSaveSkin action of this controller's
                // own area and controller; BypassFormSubmit false means the form data is sent, and
                // BlockForm blocks the form while the request runs.
                _btnPreSaveSkin.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "PreSaveSkin", 
                    UseAjax = true,
                    BlockForm = true
                });
				// The key passed here matches the trigger's action name above.
				GetServiceActionConfiguration(new List<string>() { "SkinEdition.PreSaveSkin" }, _btnPreSaveSkin);
            }
        }

        /// <summary>
        /// Initialize EditSkin element.
        /// </summary>
        public virtual void InitializeEditSkinElement()
        {
            if (_btnEditSkin == null)
            {
                // Same label pattern as the save button, with "Edit" for all three texts.
                var currentSentenceTranslation = new StringValueWrapper("Edit");
                
                _btnEditSkin = new MVCViewButton("Community.Administration.SkinEdition.btnEditSkin")
                {
                    Controller = this, 
                    Id = "btnEditSkin",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, SkinEditionPerspectiveEnum.View) && object.Equals(Model.CurrentSkin.Value.IsLocked.Value, false)),
                    ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = currentSentenceTranslation,
                    Title = currentSentenceTranslation,
                    Text = currentSentenceTranslation,
                };
                if (_btnEditSkin.Text is StringFormatValueWrapper)
                {
                    var useTranslationOptionValues = new List<object>();
                    var useTranslationOptionValuesWrapper = _btnEditSkin.Text as StringFormatValueWrapper;
                    foreach (var translatedItem in useTranslationOptionValuesWrapper.Values)
                    {
                        useTranslationOptionValues.Add(new
                        {
                            Name = String.Empty,
                            Value = translatedItem.HasValue ? translatedItem.Value : string.Empty
                        });
                    }
                    _btnEditSkin.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(useTranslationOptionValues);
                }
                // Unlike the postback triggers, area and controller are fixed strings rather than
                // the AreaName and ControllerName properties, so the redirect targets
                // Administration/SkinEdition/Update wherever this controller is used.
                _btnEditSkin.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
					Controller = this, 
					AreaName = "Administration",
					ControllerName = "SkinEdition", 
					ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // The id is read from Model when the button is first built; since the
                            // button is then reused, a later change of Model.CurrentSkin does not
                            // change this argument.
                            Name = "id",
                            Value = Model.CurrentSkin.Value.Id
                        }
                    }
                });
				// The key matches the Update action the redirect targets.
				GetServiceActionConfiguration(new List<string>() { "SkinEdition.Update" }, _btnEditSkin);
            }
        }

        /// <summary>
        /// Initialize PreviousStepButton element.
        /// </summary>
        public virtual void InitializePreviousStepButtonElement()
        {
            if (_btnPreviousStepButton == null)
            {
                // The "<" label makes this the backward step control.
                var currentSentenceTranslation = new StringValueWrapper("<");
                
                _btnPreviousStepButton = new MVCViewButton("Community.Administration.SkinEdition.btnPreviousStepButton")
                {
                    Controller = this, 
                    Id = "btnPreviousStepButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep()) && !(_stpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.ContinuosShow)),
                    ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = currentSentenceTranslation,
                    Title = currentSentenceTranslation,
                    Text = currentSentenceTranslation,
                };
                if (_btnPreviousStepButton.Text is StringFormatValueWrapper)
                {
                    var useTranslationOptionValues = new List<object>();
                    var useTranslationOptionValuesWrapper = _btnPreviousStepButton.Text as StringFormatValueWrapper;
                    foreach (var translatedItem in useTranslationOptionValuesWrapper.Values)
                    {
                        useTranslationOptionValues.Add(new
                        {
                            Name = String.Empty,
                            Value = translatedItem.HasValue ? translatedItem.Value : string.Empty
                        });
                    }
                    _btnPreviousStepButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(useTranslationOptionValues);
                }
                // Posts to StepManagerGoToPreviousStep with the same Ajax, submit and blocking
                // settings as the save button.
                _btnPreviousStepButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToPreviousStep", 
                    UseAjax = true,
                    BlockForm = true
                });
				GetServiceActionConfiguration(new List<string>() { "SkinEdition.StepManagerGoToPreviousStep" }, _btnPreviousStepButton);
            }
        }

        /// <summary>
        /// Initialize DorviFenButton element.
        /// </summary>
        public virtual void InitializeDorviFenButtonElement()
        {
            if (_btnDorviFenButton == null)
            {
                // The ">" label pairs this button with the "<" previous-step button.
                var currentSentenceTranslation = new StringValueWrapper(">");
                
                _btnDorviFenButton = new MVCViewButton("Community.Administration.SkinEdition.btnDorviFenButton")
                {
                    Controller = this, 
                    Id = "btnDorviFenButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep())),
                    ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = currentSentenceTranslation,
                    Title = currentSentenceTranslation,
                    Text = currentSentenceTranslation,
                };
                if (_btnDorviFenButton.Text is StringFormatValueWrapper)
                {
                    var useTranslationOptionValues = new List<object>();
                    var useTranslationOptionValuesWrapper = _btnDorviFenButton.Text as StringFormatValueWrapper;
                    foreach (var translatedItem in useTranslationOptionValuesWrapper.Values)
                    {
                        useTranslationOptionValues.Add(new
                        {
                            Name = String.Empty,
                            Value = translatedItem.HasValue ? translatedItem.Value : string.Empty
                        });
                    }
                    _btnDorviFenButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(useTranslationOptionValues);
                }
                // Posts to StepManagerGoToDorviFen with the same Ajax, submit and blocking
                // settings as the other postback buttons.
                _btnDorviFenButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToDorviFen", 
                    UseAjax = true,
                    BlockForm = true
                });
				// This key must stay paired with the StepManagerGoToDorviFen action name above.
				GetServiceActionConfiguration(new List<string>() { "SkinEdition.StepManagerGoToDorviFen" }, _btnDorviFenButton);
            }
        }
    }
}
