/*
 * Builds, on first use, the third row of the edit page's main form: a table cell holding a
 * toolbar. The toolbar has a Cancel link on the left and Save-and-back, Save and Close buttons on
 * the right. Each Initialize method creates its element only while the backing field is still
 * null, stores it, and links it to its parent. The parent then adds the child to its collection,
 * so calling these methods again does not add duplicates. Button captions and help texts are
 * picked from the model's current perspective, either create or update, for a plain or an interest
 * subscription. InitializeElements runs the whole tree build and then applies the model's selected
 * language.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Repeaters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Binding;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Generated partial class for EventSubscriptionEditController.
    /// </summary>
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {

        /// <summary>
        /// Initializes the MainForm.tblContainer.trRow3.tdCell1 value placeholder.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1Element()
        {
            // The null check makes this method idempotent, so an override or an earlier caller
            // that already built the cell is respected and its children are not added a second
            // time.
            if (this._frmMainFormTblContainerTrRow3TdCell1 == null)
            {
                // The cell must be stored in its field before the toolbar is initialized, because
                // the toolbar reads this field for its ParentElement. The row field is read as it
                // is at this moment; if the row has not been built yet, the cell's parent stays
                // null.
                this._frmMainFormTblContainerTrRow3TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The child is initialized first and then read back from its field. This works
                // because the initializer always leaves the field set, either newly created or
                // already present.
                this.InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderElement();
                this._frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Initializes the MainForm.tblContainer.trRow3.tdCell1.tbToolBarPlaceHolder value placeholder.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderElement()
        {
            // Same lazy, once-only pattern as the cell: a toolbar that already exists keeps its
            // current buttons and is not rebuilt.
            if (this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder == null)
            {
                // DefaultSelected and Selected are copied from the row-one header toolbar, so that
                // toolbar must already be initialized when this runs; otherwise reading its
                // members throws a NullReferenceException. The translation function ignores the
                // folder name and just wraps the label, so each folder shows its label text
                // unchanged.
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<TableHeaderToolbarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1,
                    DefaultSelected = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.DefaultSelected,
                    Selected = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.Selected,
                    ReleaseName = "CommonBusiness",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); },
                    LeftElements = new MVCViewElementCollection()
                };
                // The toolbar is stored in its field before any button is created, because every
                // button method reads that field for its ParentElement.
                this.InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderBackButtonElement();
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton);
                // RightElements is created here instead of in the initializer above, after the
                // left side is filled. The right-hand buttons appear in the order they are added:
                // save-and-back, save, then close.
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                this.InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderTopSaveAndBackElement();
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack);
                this.InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderTopSaveElement();
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave);
                this.InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement();
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
                // The page hook runs only after both sides are fully populated, so a derived
                // controller sees the finished toolbar and can add, remove or reorder buttons in
                // it.
                this.OnPageToolBarInitialize(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Initializes the MainForm.tblContainer.trRow3.tdCell1.tbToolBarPlaceHolder.btnTopSaveAndBack value placeholder.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderTopSaveAndBackElement()
        {
            // Created only once; later calls leave any changes to this button in place.
            if (this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack == null)
            {
                // The visibility is a delegate, so it is checked against the perspective whenever
                // the value is read, not fixed at build time. The button is hidden for
                // CreateForInterest and UpdateForInterest, the two perspectives whose text lookup
                // has no SaveAndReturnButton entry and therefore returns null.
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack = new MVCViewButton("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnTopSaveAndBack",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentPerspective != EventSubscriptionEditPerspectiveEnum.CreateForInterest && this.Model.CurrentPerspective != EventSubscriptionEditPerspectiveEnum.UpdateForInterest; }),
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveAndReturnButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveAndReturnButton")
                };
                // The lookup passes the button as well, so besides returning the caption it also
                // sets the button's sentence code for translation. For example, in the Update
                // perspective the caption is "Update & Back" with sentence code
                // Update_SaveAndReturnButton.
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack.Text = InitializePerspectivePlaceholderValue("SaveAndReturnButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack);
                InitializePerspectivePlaceholderValue("SaveAndReturnButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack);
                // The click posts the form back with Ajax to this controller's SaveAndReturn
                // action in the same area. BlockForm presumably blocks the form while the request
                // runs; since BypassFormSubmit is false, the form contents are sent along.
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SaveAndReturn",
                    UseAjax = true,
                    BlockForm = true
                });
                // The button is passed along with the service action key of the action it calls,
                // so any configuration for "EventSubscriptionEdit.SaveAndReturn" is applied to
                // this button.
                this.GetServiceActionConfiguration(new string[] {
                        "EventSubscriptionEdit.SaveAndReturn"}, this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack);
            }
        }

        /// <summary>
        /// Initializes the MainForm.tblContainer.trRow3.tdCell1.tbToolBarPlaceHolder.btnTopSave value placeholder.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderTopSaveElement()
        {
            // Same once-only pattern. Unlike save-and-back, this button has no visibility
            // delegate, because every perspective has a SaveButton caption.
            if (this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave == null)
            {
                // Its help text and tooltip come from the "SaveButton" key. In every perspective
                // the help-text lookup returns an empty-string wrapper for this key.
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave = new MVCViewButton("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnTopSave",
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton")
                };
                // The caption follows the perspective: "Create" for Create and CreateForInterest,
                // "Update" for Update and UpdateForInterest. Each perspective has its own sentence
                // code, even where the captions are the same.
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave);
                InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave);
                // Same postback setup as save-and-back, but it goes to the Save action, so the
                // user stays on the edit page after saving.
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                // Applies the configuration for "EventSubscriptionEdit.Save" to this button, the
                // same way save-and-back uses its own action key.
                this.GetServiceActionConfiguration(new string[] {
                        "EventSubscriptionEdit.Save"}, this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave);
            }
        }

        /// <summary>
        /// Initializes the MainForm.tblContainer.trRow3.tdCell1.tbToolBarPlaceHolder.btnClosePopUp value placeholder.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            // Created only once. One wrapper is shared as both help text and caption, so both show
            // "Close".
            if (this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                StringValueWrapper ClosePopUpValueText = new StringValueWrapper("Close");
                // The sentence code names the row-one header toolbar's close button. This lets the
                // row-three copy share that button's translation entry.
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("CommonBusiness.Events.EventSubscriptionEdit.frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }),
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = ClosePopUpValueText,
                    Text = ClosePopUpValueText
                };
                // The sentence values are only built when the caption is a format wrapper;
                // otherwise the data-sentencevalues attribute is not set.
                if ((this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    List<object> SentenceValuesList = new List<object>();
                    StringFormatValueWrapper SentenceWrapper = ((this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper));
                    // Each format argument becomes an entry with p1 empty and p2 holding the
                    // argument's text. An argument without a value gives an empty string, so the
                    // list keeps one entry per argument in their original order.
                    foreach (IValueWrapper<string> CurrentValue in SentenceWrapper.Values)
                    {
                        SentenceValuesList.Add(new
                        {
                            p1 = string.Empty,
                            p2 = ((CurrentValue as IValueWrapper).HasValue ? CurrentValue.Value : string.Empty)
                        });
                    }
                    // The list is serialized to JSON for an HTML attribute, so client-side code
                    // can rebuild the formatted sentence.
                    this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(SentenceValuesList);
                }
                // The click runs the client-side CloseModalSupportView function instead of posting
                // back, so no form data is sent.
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Initializes the MainForm.tblContainer.trRow3.tdCell1.tbToolBarPlaceHolder.btnBackButton value placeholder.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderBackButtonElement()
        {
            // Created only once. The "LinkBack" CSS class styles it apart from the right-hand
            // buttons, and "Cancel" is both its caption and its help text.
            if (this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton == null)
            {
                StringValueWrapper BtnBackButtonValueText = new StringValueWrapper("Cancel");
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton = new MVCViewButton("CommonBusiness.Events.EventSubscriptionEdit.btnBackButton")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnBackButton",
                    CssClass = "LinkBack",
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder,
                    HelpText = BtnBackButtonValueText,
                    Text = BtnBackButtonValueText
                };
                // Same sentence-value handling as the close button: an entry with p1 empty and p2
                // holding the value for each format argument, stored as JSON in
                // data-sentencevalues.
                if ((this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.Text is StringFormatValueWrapper))
                {
                    List<object> SentenceValuesList = new List<object>();
                    StringFormatValueWrapper SentenceWrapper = ((this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.Text as StringFormatValueWrapper));
                    foreach (IValueWrapper<string> CurrentValue in SentenceWrapper.Values)
                    {
                        SentenceValuesList.Add(new
                        {
                            p1 = string.Empty,
                            p2 = ((CurrentValue as IValueWrapper).HasValue ? CurrentValue.Value : string.Empty)
                        });
                    }
                    this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(SentenceValuesList);
                }
                // Cancelling does not submit the form. It redirects to the Index action of the
                // EventSubscriptionCommunityManagement controller in this area, so unsaved edits
                // are dropped.
                this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EventSubscriptionCommunityManagement",
                    ActionName = "Index"
                });
                // The configuration key names the redirect target,
                // EventSubscriptionCommunityManagement.Index, not an action of this controller.
                this.GetServiceActionConfiguration(new string[] {
                        "EventSubscriptionCommunityManagement.Index"}, this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton);
            }
        }

        /// <summary>
        /// Initializes all elements in EventSubscriptionEdit controller.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are set up first, so the main form builds on top of them. The
            // after-initialize hook runs only once the whole main form tree exists.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
            // The culture update comes last, after all elements exist. It uses the model's
            // selected language, so MultiLanguageSelected must be set by now.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }

        /// <summary>
        /// Initializes a element dynamically, based on the current model Perspective
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null when the key or the perspective has no matching case; the caller then
            // gets null as the button text.
            IValueWrapper<string> ReturnValue = null;
            // The perspective picks the case and the key picks the branch inside it. Only "Title",
            // "SaveButton" and "SaveAndReturnButton" are recognised, and the interest perspectives
            // leave out "SaveAndReturnButton".
            switch (this.Model.CurrentPerspective)
            {
                case (EventSubscriptionEditPerspectiveEnum.Create):
                    if ((key == "Title"))
                    {
                        ReturnValue = new StringValueWrapper("Create New Event Subscription");
                        // A null element means the caller only wants the text; no sentence code is
                        // set then. The save buttons always pass themselves, so their codes are
                        // always set.
                        if ((element != null))
                        {
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionEdit.Create_Title");
                        }
                    }
                    else if ((key == "SaveButton"))
                    {
                        ReturnValue = new StringValueWrapper("Create");
                        if ((element != null))
                        {
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionEdit.Create_SaveButton");
                        }
                    }
                    else if ((key == "SaveAndReturnButton"))
                    {
                        ReturnValue = new StringValueWrapper("Create & Back");
                        if ((element != null))
                        {
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionEdit.Create_SaveAndReturnButton");
                        }
                    }
                    break;
                case (EventSubscriptionEditPerspectiveEnum.Update):
                    if ((key == "Title"))
                    {
                        ReturnValue = new StringValueWrapper("Edit Event Subscription");
                        if ((element != null))
                        {
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionEdit.Update_Title");
                        }
                    }
                    else if ((key == "SaveButton"))
                    {
                        ReturnValue = new StringValueWrapper("Update");
                        if ((element != null))
                        {
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionEdit.Update_SaveButton");
                        }
                    }
                    else if ((key == "SaveAndReturnButton"))
                    {
                        ReturnValue = new StringValueWrapper("Update & Back");
                        if ((element != null))
                        {
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionEdit.Update_SaveAndReturnButton");
                        }
                    }
                    break;
                // The interest perspectives change only the title text. Their save captions match
                // the plain ones, but they use their own sentence codes so they can be translated
                // separately.
                case (EventSubscriptionEditPerspectiveEnum.CreateForInterest):
                    if ((key == "Title"))
                    {
                        ReturnValue = new StringValueWrapper("Create New Event Subscription for Interest");
                        if ((element != null))
                        {
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionEdit.CreateForInterest_Title");
                        }
                    }
                    else if ((key == "SaveButton"))
                    {
                        ReturnValue = new StringValueWrapper("Create");
                        if ((element != null))
                        {
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionEdit.CreateForInterest_SaveButton");
                        }
                    }
                    break;
                case (EventSubscriptionEditPerspectiveEnum.UpdateForInterest):
                    if ((key == "Title"))
                    {
                        ReturnValue = new StringValueWrapper("Edit Event Subscription for Interest");
                        if ((element != null))
                        {
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionEdit.UpdateForInterest_Title");
                        }
                    }
                    else if ((key == "SaveButton"))
                    {
                        ReturnValue = new StringValueWrapper("Update");
                        if ((element != null))
                        {
                            element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionEdit.UpdateForInterest_SaveButton");
                        }
                    }
                    break;
            }
            // For example, CreateForInterest with "SaveAndReturnButton" matches no branch and
            // returns null. The save-and-back button is hidden in that perspective, so the null
            // caption is never shown.
            return ReturnValue;
        }

        /// <summary>
        /// Initializes a element dynamically, based on the current model Perspective
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Follows the same perspective and key layout as the value lookup, but sets no
            // sentence code. Every matched key gets an empty-string wrapper.
            IValueWrapper<string> ReturnValue = null;
            switch (this.Model.CurrentPerspective)
            {
                case (EventSubscriptionEditPerspectiveEnum.Create):
                    if ((key == "Title"))
                    {
                        ReturnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveButton"))
                    {
                        ReturnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveAndReturnButton"))
                    {
                        ReturnValue = new StringValueWrapper("");
                    }
                    break;
                case (EventSubscriptionEditPerspectiveEnum.Update):
                    if ((key == "Title"))
                    {
                        ReturnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveButton"))
                    {
                        ReturnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveAndReturnButton"))
                    {
                        ReturnValue = new StringValueWrapper("");
                    }
                    break;
                case (EventSubscriptionEditPerspectiveEnum.CreateForInterest):
                    if ((key == "Title"))
                    {
                        ReturnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveButton"))
                    {
                        ReturnValue = new StringValueWrapper("");
                    }
                    break;
                case (EventSubscriptionEditPerspectiveEnum.UpdateForInterest):
                    if ((key == "Title"))
                    {
                        ReturnValue = new StringValueWrapper("");
                    }
                    else if ((key == "SaveButton"))
                    {
                        ReturnValue = new StringValueWrapper("");
                    }
                    break;
            }
            // Returns null for an unknown key or perspective, and for "SaveAndReturnButton" in the
            // interest perspectives. It returns an empty-string wrapper for every other case.
            return ReturnValue;
        }
    }
}
