/*
 * Builds, on first request, the toolbar buttons, the back link and the save confirmation dialog of
 * the skin edition screen, as elements owned by the controller's partial class. Each Initialize
 * method fills its backing field only while that field is null, so later calls reuse the same
 * element. Visibility rules are wrapped in delegates that read the model and step manager each
 * time they are evaluated, while some click arguments are read once, at build time. Every element
 * takes the toolbar placeholder field as its parent, except the dialog, which is built from three
 * child elements and published through ViewData.
 */
using AlneDex.Mvc.Community.Administration;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Translator;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Services.Contracts;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
public abstract partial class SkinEditionControllerGenerated :
CommunityControllerBase<SkinEditionModel>
{
    #region Internal Properties

    /// <summary>
    /// Method that initializes the property corresponding to the _tbToolBarPlaceHolderBtnEditSkin element
    /// </summary>
    public virtual void InitializeToolBarPlaceHolderEditSkinElement()
    {
        // The null guard makes the method idempotent: the click trigger and the service
        // configuration below are attached only once, however often it is called.
        if (_tbToolBarPlaceHolderBtnEditSkin == null)
        {
            // _tbToolBarPlaceHolder is read here, at construction, so the placeholder should
            // already be initialized or the button keeps whatever that field holds at this moment
            // as its parent.
            _tbToolBarPlaceHolderBtnEditSkin = new MVCViewButton(ConstantsAdministration.TranslationKeys.SKIN_EDITION_BTNEDITSKIN){
                Controller = this,
                Id = "tbToolBarPlaceHolder_btnEditSkin",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>( ()=> 
                        object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)
                        &&
                        object.Equals(this.Model.CurrentSkin.Value.IsLocked.Value, false)
                ),
                ParentElement = _tbToolBarPlaceHolder,
                HelpText = new StringValueWrapper ("Edit"),
                Text = new StringValueWrapper ("Edit"),
            };
            
            // Only when Text is a StringFormatValueWrapper is each of its values written, as JSON,
            // into a data-sentencevalues attribute: one object per value with an empty Guid and
            // the current text. A value with HasValue false becomes an empty string, so two values
            // of which the second is unset yield two entries, the second with "" as its text.
            if (_tbToolBarPlaceHolderBtnEditSkin.Text is StringFormatValueWrapper)
            {
                var _sentenceValues = new List<object>{};
                StringFormatValueWrapper _stringFormatValueWrapper = _tbToolBarPlaceHolderBtnEditSkin.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> _value in _stringFormatValueWrapper.Values)
                {
                    _sentenceValues.Add(new  {Guid = string.Empty, CurrentLanguageValue = _value.HasValue ? _value.Value : string.Empty});
                }
                _tbToolBarPlaceHolderBtnEditSkin.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
            }
                // The button is visible only in the View perspective and for an unlocked skin. Its
                // click redirects to the Update action of the skin edition controller.
                _tbToolBarPlaceHolderBtnEditSkin.OnClick.Add(new MVCViewElementRedirectToActionTrigger{
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = ConstantsAdministration.ControllerNames.SKINEDITION,
                    ActionName = ConstantsAdministration.ActionNames.Update,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument{
                            // Unlike IsVisible, this Id is read from the model once, when the
                            // trigger is built, so CurrentSkin must already be loaded when the
                            // method runs, and a later change of skin does not update the
                            // argument.
                            Name = "id", 
                            Value = this.Model.CurrentSkin.Value.Id
                        }
                    }
                });
            // The operation name passed here is the Update operation, the same action the click
            // redirects to.
            this.GetServiceActionConfiguration(new String[]{ServicesAdministration.OperationNames.GENERATED_SkinEdition_Update}, _tbToolBarPlaceHolderBtnEditSkin);
        }
    }
    /// <summary>
    /// Method that initializes the property corresponding to the _tbToolBarPlaceHolderBtnPreviousStepButton element
    /// </summary>
    public virtual void InitializeToolBarPlaceHolderPreviousStepButtonElement()
    {
        // Same lazy pattern as the edit button.
        if (_tbToolBarPlaceHolderBtnPreviousStepButton == null)
        {
            // Hidden on the first visible step and whenever the steps are shown as a master list.
            // The delegate dereferences _stpmStepManager.RealManager, so that field must be set
            // before visibility is evaluated.
            _tbToolBarPlaceHolderBtnPreviousStepButton = new MVCViewButton(ConstantsAdministration.TranslationKeys.SKIN_EDITION_BTNPREVIOUSSTEPBUTTON){
                Controller = this,
                Id = "tbToolBarPlaceHolder_btnPreviousStepButton",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>( ()=> 
                        !Object.Equals( this.Model.StepManager.CurrentStep, this.Model.StepManager.GetFirstVisibleStep() ) 
                        &&
                        !(_stpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.Masterlist)
                ),
                ParentElement = _tbToolBarPlaceHolder,
                HelpText = new StringValueWrapper ("<"),
                Text = new StringValueWrapper ("<"),
            };
            
            if (_tbToolBarPlaceHolderBtnPreviousStepButton.Text is StringFormatValueWrapper)
            {
                var _sentenceValues = new List<object>{};
                StringFormatValueWrapper _stringFormatValueWrapper = _tbToolBarPlaceHolderBtnPreviousStepButton.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> _value in _stringFormatValueWrapper.Values)
                {
                    _sentenceValues.Add(new  {Guid = string.Empty, CurrentLanguageValue = _value.HasValue ? _value.Value : string.Empty});
                }
                _tbToolBarPlaceHolderBtnPreviousStepButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
            }
                // Posts back to this same controller and area: the form is submitted rather than
                // bypassed, over Ajax, and the form is blocked while the request runs.
                _tbToolBarPlaceHolderBtnPreviousStepButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName=ConstantsCommon.ActionNames.StepManagerGoToPreviousStep,
                    UseAjax = true,
                    BlockForm = true
                });
            // Configured with the go-to-previous-step operation, which matches the action posted
            // above.
            this.GetServiceActionConfiguration(new String[]{ServicesAdministration.OperationNames.GENERATED_SkinEdition_StepManagerGoToPreviousStep}, _tbToolBarPlaceHolderBtnPreviousStepButton);
        }
    }
    /// <summary>
    /// Method that initializes the property corresponding to the _tbToolBarPlaceHolderBtnDorviFenButton element
    /// </summary>
    public virtual void InitializeToolBarPlaceHolderDorviFenButtonElement()
    {
        // Same lazy pattern as the other toolbar buttons.
        if (_tbToolBarPlaceHolderBtnDorviFenButton == null)
        {
            // Visible whenever the current step is not the last visible step; unlike the
            // previous-step button, no master list check applies here.
            _tbToolBarPlaceHolderBtnDorviFenButton = new MVCViewButton(ConstantsAdministration.TranslationKeys.SKIN_EDITION_BTNDORVIFENBUTTON){
                Controller = this,
                Id = "tbToolBarPlaceHolder_btnDorviFenButton",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>( ()=> 
                        !Object.Equals( this.Model.StepManager.CurrentStep, this.Model.StepManager.GetLastVisibleStep() ) 
                        
                ),
                ParentElement = _tbToolBarPlaceHolder,
                HelpText = new StringValueWrapper (">"),
                Text = new StringValueWrapper (">"),
            };
            
            if (_tbToolBarPlaceHolderBtnDorviFenButton.Text is StringFormatValueWrapper)
            {
                var _sentenceValues = new List<object>{};
                StringFormatValueWrapper _stringFormatValueWrapper = _tbToolBarPlaceHolderBtnDorviFenButton.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> _value in _stringFormatValueWrapper.Values)
                {
                    _sentenceValues.Add(new  {Guid = string.Empty, CurrentLanguageValue = _value.HasValue ? _value.Value : string.Empty});
                }
                _tbToolBarPlaceHolderBtnDorviFenButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
            }
                // Same Ajax postback as the previous-step button, but to the
                // StepManagerGoToDorviFen action.
                _tbToolBarPlaceHolderBtnDorviFenButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName=ConstantsCommon.ActionNames.StepManagerGoToDorviFen,
                    UseAjax = true,
                    BlockForm = true
                });
            // Paired with the StepManagerGoToDorviFen operation that the postback calls.
            this.GetServiceActionConfiguration(new String[]{ServicesAdministration.OperationNames.GENERATED_SkinEdition_StepManagerGoToDorviFen}, _tbToolBarPlaceHolderBtnDorviFenButton);
        }
    }
    /// <summary>
    /// Method that initializes the property corresponding to the _tbToolBarPlaceHolderBtnClosePopUp element
    /// </summary>
    public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
    {
        // Builds the close button once.
        if (_tbToolBarPlaceHolderBtnClosePopUp == null)
        {
            // The translation key is a literal string here rather than a constant, and no CssClass
            // is set. Visibility is DisplayViewAsPopup or IsSupportController. Because of the
            // short-circuit, IsSupportController is checked only when the popup flag is false.
            _tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Administration.SkinEdition.tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp"){
                Controller = this,
                Id = "tbToolBarPlaceHolder_btnClosePopUp",
                IsVisible = new DelegateValueWrapper<bool?>( ()=> 
                        this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController
                ),
                ParentElement = _tbToolBarPlaceHolder,
                HelpText = new StringValueWrapper ("Close"),
                Text = new StringValueWrapper ("Close"),
            };
            
            if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                var _sentenceValues = new List<object>{};
                StringFormatValueWrapper _stringFormatValueWrapper = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> _value in _stringFormatValueWrapper.Values)
                {
                    _sentenceValues.Add(new  {Guid = string.Empty, CurrentLanguageValue = _value.HasValue ? _value.Value : string.Empty});
                }
                _tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
            }
                // Clicking only calls the client-side CloseModalSupportView function. No server
                // action is involved, which is why no service configuration call follows.
                _tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName="CloseModalSupportView"
                });
        }
    }
    /// <summary>
    /// Method that initializes the property corresponding to the _tbToolBarPlaceHolderLnkBack element
    /// </summary>
    public virtual void InitializeToolBarPlaceHolderBackElement()
    {
        // Builds the back link once.
        if (_tbToolBarPlaceHolderLnkBack == null)
        {
            // The link text is a StringBuilderValueWrapper holding the single value "Back", and
            // OpenInNewWindow is a delegate that always returns false, so the link opens in the
            // same window.
            _tbToolBarPlaceHolderLnkBack = new MVCViewLink{
                Controller = this,
                Id = "tbToolBarPlaceHolder_lnkBack",
                CssClass = "LinkBack",
                ParentElement = _tbToolBarPlaceHolder,
                Text = new StringBuilderValueWrapper
                {
                    Values = new CustomList<IValueWrapper<string>>
                    {
                        new StringValueWrapper("Back")
                    }
                },
                OpenInNewWindow = new DelegateValueWrapper<bool>(()=>
                            false
                )
            };
            // Same sentence-values step as the buttons, applied to the link text.
            if (_tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
            {
                var _sentenceValues = new List<object>{};
                StringFormatValueWrapper _stringFormatValueWrapper = _tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> _value in _stringFormatValueWrapper.Values)
                {
                    _sentenceValues.Add(new  {Guid = string.Empty, CurrentLanguageValue = _value.HasValue ? _value.Value : string.Empty});
                }
                _tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
            }
            // Redirects to the URL that the Referer delegate reads from PreviousContextUrl when
            // the click is handled. The fallback is the skin management Index action.
            _tbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{
                    Controller = this,
                    Referer = ()=> this.Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger{
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = ConstantsAdministration.ControllerNames.SKINMANAGEMENT,
                        ActionName = ConstantsAdministration.ActionNames.Index
                     }
                 });
            // The SkinManagement Index operation configured here matches the fallback redirect.
            this.GetServiceActionConfiguration(new String[]{ServicesAdministration.OperationNames.GENERATED_SkinManagement_Index}, _tbToolBarPlaceHolderLnkBack);
        }
    }
    /// <summary>
    /// Method that initializes the property corresponding to the _mdboxSaveConfirmationDialog element
    /// </summary>
    public virtual void InitializeSaveConfirmationDialogElement()
    {
        // Building the dialog also builds its cancel button, confirm button and content table, so
        // those three are created at most once, through this guard.
        if (_mdboxSaveConfirmationDialog == null)
        {
            // A 650 by 250 dialog with a title bar and close button and an actions area but no
            // built-in close button there. It does not open by itself, has no scroll bar, and can
            // be closed with Esc or through ModalClose.
            _mdboxSaveConfirmationDialog = new MVCViewModalDialog("Community.Administration.SkinEdition.mdboxSaveConfirmationDialog"){
                Controller = this,
                Id = "mdboxSaveConfirmationDialog",
                CssClass = "bModal FenlalioModalDialogBox",
                HelpText = new StringValueWrapper (""),
                Title = new StringValueWrapper (""),
                DialogTitle = new StringValueWrapper ("Confirmation Message"),
                AddTitle = BooleanValueWrapper.TRUE,
                AddTitleCloseButton = BooleanValueWrapper.TRUE,
                AddActionsArea = BooleanValueWrapper.TRUE,
                AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
                AutoOpen = BooleanValueWrapper.FALSE,
                ScrollBar = BooleanValueWrapper.FALSE,
                EscClose = BooleanValueWrapper.TRUE,
                ModalClose = BooleanValueWrapper.TRUE,
                DialogHeight = new IntValueWrapper(250),
                DialogWidth = new IntValueWrapper(650),
            };
            // The collection must exist before the Add calls below.
            _mdboxSaveConfirmationDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child Initialize call has to run before its Add, or the still-null field
                // would be added to the collection. Cancel is added before confirm, which fixes
                // their order in the actions area.
                InitializeSaveConfirmationCancelButtonElement();
            _mdboxSaveConfirmationDialog.ActionsAreaElements.Add(_btnSaveConfirmationCancelButton);
                InitializeSaveConfirmationConfirmButtonElement();
            _mdboxSaveConfirmationDialog.ActionsAreaElements.Add(_btnSaveConfirmationConfirmButton);
            // The content table goes into ChildElements, separate from the action buttons.
            _mdboxSaveConfirmationDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSaveConfirmationDialogmodalContentTableElement();
            _mdboxSaveConfirmationDialog.ChildElements.Add(_mdboxSaveConfirmationDialogTblmodalContentTable);
            // The inline display:none style keeps the dialog hidden in the page.
            _mdboxSaveConfirmationDialog.Attributes["Style"] = "display:none";
            // Storing the dialog in ViewData under its own id makes the same instance reachable
            // from the view.
            ViewData["mdboxSaveConfirmationDialog"] = _mdboxSaveConfirmationDialog;
        }
    }
    
    #endregion

} // End of Class

} // End of Namespace
