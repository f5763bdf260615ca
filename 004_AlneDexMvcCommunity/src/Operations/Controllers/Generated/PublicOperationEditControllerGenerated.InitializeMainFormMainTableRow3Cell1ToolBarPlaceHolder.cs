/*
 * Builds, on first call only, the lower toolbar of the public operation edit form and its four
 * controls: a Back link on the left and Cancel, Save and Close buttons on the right. Each
 * initializer checks its backing field for null, so calling it again reuses the existing instance.
 * The toolbar copies its selection state from the row-0 toolbar. The Save button's text, help text
 * and tooltip come from lookups keyed by Model.CurrentPerspective. InitializeElements is the entry
 * point: it runs the base setup, then the main form setup, then an after-initialization hook.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
    
    
    public abstract partial class PublicOperationEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Operations.Models.PublicOperationEditModel>
    {

        /// <summary>
        /// Creates the placeholder toolbar, then creates its child controls and attaches each one.
        /// Children are created only after the toolbar field is set, because every child takes its
        /// ParentElement from that field.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement()
        {
            // The null guard lets this method be called again without building the toolbar or its
            // children a second time.
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder == null )
            {
                // The DefaultSelected and Selected values are read from the row-0 toolbar field.
                // That field must already be set when this runs, or the member access throws a
                // NullReferenceException.
                var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>(@""){
                    Controller = this, 
                    Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder", 
                    CssClass = @"ToolBarPlaceHolder", 
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1, 
                    DefaultSelected = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.DefaultSelected, 
                    Selected = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.Selected, 
                    ReleaseName = @"Community", 
                    TranslatedTextFunction = delegate(string folderName, string folderLabel)
                    {
                        // Returns the folder label as the display text, unchanged; folderName is
                        // ignored.
                        return new StringValueWrapper(folderLabel);
                    }
                    
                };
                // The toolbar is stored before any child initializer runs. Each child reads this
                // field for its ParentElement, so storing it later would leave every child with a
                // null parent.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = element;
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                // The Back link is created just before it is added, so the Add call below never
                // receives a null field on first build.
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement();
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                // Right-side controls are added in the order Cancel, Save, Close. Each is created
                // immediately before its Add, so the order of these lines decides the order of the
                // collection.
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderCancelElement();
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCancel);
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderSaveElement();
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave);
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement();
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
                // The page hook runs only after both collections are filled, so an override sees
                // the complete toolbar and can rearrange or remove controls.
                this.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Builds the Cancel button, which triggers an Ajax GET to the Cancel action.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderCancelElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCancel == null )
            {
                // One wrapper instance serves as both HelpText and Text, so both show "Cancel".
                StringValueWrapper textValue = new StringValueWrapper(@"Cancel");
                // The constructor string names the row-0 toolbar's cancel button, while Id names
                // this row-3 button. Both buttons therefore share that string, and only the Id
                // tells them apart.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCancel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Operations.PublicOperationEdit.frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnCancel"){
                    Controller = this, 
                    Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnCancel", 
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder, 
                    HelpText = textValue, 
                    Text = textValue
                };
                // Runs only when Text is a format wrapper. Each format value becomes a pair of an
                // empty string and its text, and unset values become an empty string. For example,
                // values "a" and an unset wrapper give [("", "a"), ("", "")]. The list is
                // serialized into the data-sentencevalues attribute.
                if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCancel.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper stringFormat = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCancel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in stringFormat.Values)
                    {
                        sentenceValues.Add( new Tuple<String, String>(String.Empty, wrapper.HasValue ? wrapper.Value : String.Empty));
                    }
                    _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCancel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The Ajax GET goes to the Cancel action, using the AREA_NAME constant and the
                // literal controller name, and blocks the form while the request is pending.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCancel.OnClick.Add(new MVCViewElementCallActionTrigger(){
                    AreaName = AREA_NAME, 
                    ControllerName = @"PublicOperationEdit", 
                    ActionName = "Cancel", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Get
                });
            // This call sits inside the null guard, so the service action configuration for
            // PublicOperationEdit.Cancel is applied only when the button is first created.
            GetServiceActionConfiguration( new string[] { @"PublicOperationEdit.Cancel"}, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCancel);}
        }

        /// <summary>
        /// Builds the Save button. Its text, help text and tooltip depend on the current
        /// perspective, and clicking it posts the form back by Ajax.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderSaveElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave == null )
            {
                // No constructor string is given here. Instead, the perspective lookup below sets
                // the sentence code on the button.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null){
                    Controller = this, 
                    Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnSave", 
                    CssClass = @"btn btn-secondary btn-sm", 
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder, 
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"), 
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton")
                };
                // Besides returning the text, the lookup sets the button's sentence code. For
                // example, in Update the text is "Update" and the code is Update_SaveButton. In
                // View or Default it returns null, so Text becomes null.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton", this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave);
                this.InitializePerspectivePlaceholderValue("SaveButton", this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave);
                // BypassFormSubmit is false, so the form data is submitted with the Ajax postback
                // to Save. Area and controller come from this controller's properties rather than
                // from literals.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "Save", 
                    UseAjax = true, 
                    BlockForm = true
                });
            // As with Cancel, the service action configuration for PublicOperationEdit.Save is
            // applied only on first creation.
            GetServiceActionConfiguration( new string[] { @"PublicOperationEdit.Save"}, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave);}
        }

        /// <summary>
        /// Builds the Close button. It is shown only in popup or support contexts, and clicking it
        /// calls a client-side function instead of a server action.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null )
            {
                // A single wrapper supplies both HelpText and Text.
                StringValueWrapper textValue = new StringValueWrapper(@"Close");
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Operations.PublicOperationEdit.frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp"){
                    Controller = this, 
                    Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp", 
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        // The visibility test is wrapped in a delegate, so Model is read when the
                        // wrapper is evaluated, not while the button is built. The button is
                        // visible when the popup flag is set or the controller is a support
                        // controller.
                        return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                    }

                    ), 
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder, 
                    HelpText = textValue, 
                    Text = textValue
                };
                // This is the same format-value serialization used for Cancel. It does nothing
                // unless Text is a format wrapper.
                if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper stringFormat = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in stringFormat.Values)
                    {
                        sentenceValues.Add( new Tuple<String, String>(String.Empty, wrapper.HasValue ? wrapper.Value : String.Empty));
                    }
                    _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking only calls the JavaScript function CloseModalSupportView. Unlike Cancel
                // and Save, no service action configuration is applied.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Builds the Back link. Clicking it redirects to the URL held in the model's
        /// previous-context value.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null )
            {
                // The link's text is a builder wrapper holding the single value "Back". No
                // constructor string is given.
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null){
                    Controller = this, 
                    Id = @"frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack", 
                    CssClass = @"LinkBack", 
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder, 
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper(){
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<String>>(new IValueWrapper<string>[]{new StringValueWrapper("Back")}
                        )
                    }, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        // The delegate always returns false, so the link never opens a new window.
                        return false;
                    }

                    )
                };
                // This is the same optional format-value serialization as the buttons. It only
                // takes effect if the link's Text is a format wrapper.
                if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper stringFormat = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in stringFormat.Values)
                    {
                        sentenceValues.Add( new Tuple<String, String>(String.Empty, wrapper.HasValue ? wrapper.Value : String.Empty));
                    }
                    _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The redirect target is supplied by a delegate, so PreviousContextUrl is read
                // from Model when the trigger asks for it, not when the link is built.
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger(){
                    Controller = this, 
                    Referer = delegate()
                    {
                        return Model.PreviousContextUrl;
                    }
                });
            }
        }

        /// <summary>
        /// The order matters. Base elements first, then the main form, then the hook, so
        /// OnAfterInitializeElements can use every element created before it.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns perspective-specific text for a key and, when element is not null, sets the
        /// matching sentence code on it. Any pair not listed returns null and changes nothing. For
        /// example, View with "SaveButton" or any key in Default returns null, while Create with
        /// "PageTitle" returns "Create Public Operation".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case Models.PublicOperationEditPerspectiveEnum.Create :
                    // These are separate if statements, not else-if. The keys are distinct
                    // literals, so at most one branch matches a given key.
                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper(@"Create Public Operation");
                        if (element != null)
                        {
                            element.SetSentenceCode(@"Community.Operations.PublicOperationEdit.Create_PageTitle");
                        }
                    }

                    if (key == "SaveButton")
                    {
                        value = new StringValueWrapper(@"Create");
                        if (element != null)
                        {
                            element.SetSentenceCode(@"Community.Operations.PublicOperationEdit.Create_SaveButton");
                        }
                    }

                    break;
                case Models.PublicOperationEditPerspectiveEnum.Update :
                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper(@"Update Public Operation");
                        if (element != null)
                        {
                            element.SetSentenceCode(@"Community.Operations.PublicOperationEdit.Update_PageTitle");
                        }
                    }

                    if (key == "SaveButton")
                    {
                        value = new StringValueWrapper(@"Update");
                        if (element != null)
                        {
                            element.SetSentenceCode(@"Community.Operations.PublicOperationEdit.Update_SaveButton");
                        }
                    }

                    break;
                // View defines only PageTitle, so a Save button in View gets no text and no
                // sentence code from here.
                case Models.PublicOperationEditPerspectiveEnum.View :
                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper(@"View Public Operation");
                        if (element != null)
                        {
                            element.SetSentenceCode(@"Community.Operations.PublicOperationEdit.View_PageTitle");
                        }
                    }

                    break;
                // Default defines no entries, so every key returns null.
                case Models.PublicOperationEditPerspectiveEnum.Default :
                    break;
            }
            return value;
        }

        /// <summary>
        /// Mirrors the perspective and key table of the value lookup. Listed pairs get a wrapper
        /// with empty text, and all others get null. So the Save button's HelpText is null in View
        /// and Default.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case Models.PublicOperationEditPerspectiveEnum.Create :
                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper(@"");
                    }

                    if (key == "SaveButton")
                    {
                        value = new StringValueWrapper(@"");
                    }

                    break;
                case Models.PublicOperationEditPerspectiveEnum.Update :
                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper(@"");
                    }

                    if (key == "SaveButton")
                    {
                        value = new StringValueWrapper(@"");
                    }

                    break;
                case Models.PublicOperationEditPerspectiveEnum.View :
                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper(@"");
                    }

                    break;
                case Models.PublicOperationEditPerspectiveEnum.Default :
                    break;
            }
            return value;
        }

        /// <summary>
        /// Uses the same perspective and key table as the help-text lookup: an empty-text wrapper
        /// for listed pairs and null otherwise. It supplies the Save button's Title.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case Models.PublicOperationEditPerspectiveEnum.Create :
                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper(@"");
                    }

                    if (key == "SaveButton")
                    {
                        value = new StringValueWrapper(@"");
                    }

                    break;
                case Models.PublicOperationEditPerspectiveEnum.Update :
                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper(@"");
                    }

                    if (key == "SaveButton")
                    {
                        value = new StringValueWrapper(@"");
                    }

                    break;
                case Models.PublicOperationEditPerspectiveEnum.View :
                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper(@"");
                    }

                    break;
                case Models.PublicOperationEditPerspectiveEnum.Default :
                    break;
            }
            return value;
        }
    }
}
