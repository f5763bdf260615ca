/*
 * Builds, on demand, the view elements covered by this part of the video tutorial edit controller:
 * a button that removes selected portals, a button row whose single cell holds a toolbar, and that
 * toolbar's cancel link, save button and close button. Each Initialize method creates its element
 * only while its backing field is null. It then sets the parent, visibility, text and click
 * triggers, and calls the initializers of its children, adding each child to the parent's
 * collection. A parent's field is always assigned before its children are built, so the children's
 * ParentElement reads a non-null value. InitializeElements runs base initialization, then the main
 * form tree, then a hook. Three helpers choose the button text, help text and tooltip from
 * Model.CurrentPerspective and a key.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated {
    
    
    public abstract partial class VideoTutorialEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditModel> {
        
        /// @brief Defines behaviour for ViewElement [VideoTutorialEdit/btnRemoveGen]
        public virtual void InitializeRemoveGenElement() {
            // A null field is the only trigger for construction, so repeated calls keep the first
            // instance and do not add a second click trigger or configuration call.
            if ((_btnRemoveGen == null)) {
                // ParentElement reads _fdsInstancePortalsAreaP2Gen at this moment, so that field
                // must already hold its element or the button's parent stays null. The IsVisible
                // lambda reads Model.CurrentPerspective each time it is invoked, so the button is
                // hidden only while the perspective is DetailVideoTutorial.
                _btnRemoveGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Videotutorial.VideoTutorialEdit.btnRemoveGen") {
                        Controller = this,
                        Id = "btnRemoveGen",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>((Model.CurrentPerspective != AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.DetailVideoTutorial))),
                        ParentElement = this._fdsInstancePortalsAreaP2Gen,
                        HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove"),
                        Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove"),
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove")};
                // This block runs only when Text is a StringFormatValueWrapper; a Text of any
                // other wrapper type leaves the data-sentencevalues attribute unset.
                if ((_btnRemoveGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> valuesForSentence = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (_btnRemoveGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValueWrapper.Values) {
                        // Each format value becomes a pair of an empty string and its value, with
                        // an empty string standing in for values whose HasValue is false. For
                        // example, two values "a" and an unset one give the pairs ("", "a") and
                        // ("", "").
                        valuesForSentence.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(value)).HasValue ? value.Value : string.Empty));
                    }
                    // The pairs are serialized in their original order, so the attribute keeps the
                    // positions of the format placeholders.
                    _btnRemoveGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
                }
                // A click posts to the RemovePortals action of VideoTutorialEdit in this area over
                // Ajax, and the form is blocked while the call runs.
                _btnRemoveGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "VideoTutorialEdit",
                        ActionName = "RemovePortals",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            // The argument carries the rows selected in the grid
                                            // whose id comes from GetId("grdTargetPortalsGrid").
                                            // MultiSelection lets more than one selected row be
                                            // sent in a single call.
                                            Name = "grdTargetPortalsGridSelection",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
                                                    GridId = this.GetId("grdTargetPortalsGrid"),
                                                    MultiSelection = true}}})});
                // The button is passed together with the "VideoTutorialEdit.RemovePortals" action
                // key, matching the action its trigger calls.
                GetServiceActionConfiguration(new string[] {
                            "VideoTutorialEdit.RemovePortals"}, _btnRemoveGen);
            }
        }
        
        /// @brief Defines behaviour for ViewElement [VideoTutorialEdit/trButtonRow]
        public virtual void InitializeButtonRowElement() {
            // The row owns a single cell that holds the toolbar, and it is built only once.
            if ((_trButtonRow == null)) {
                // The row is stored in its field before the cell is built, because the cell
                // initializer reads _trButtonRow as its parent.
                this._trButtonRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trButtonRow",
                        ParentElement = this._frmMainFormTblContainer,
                        Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()};
                // If the cell already exists, this call returns at once and the existing cell is
                // added, keeping whatever parent it was given when it was first built.
                InitializeButtonRowButtonCellElement();
                _trButtonRow.Cells.Add(_trButtonRowTdButtonCell);
            }
        }
        
        /// @brief Defines behaviour for ViewElement [VideoTutorialEdit/trButtonRow_tdButtonCell]
        public virtual void InitializeButtonRowButtonCellElement() {
            // Called on its own before the row exists, this method gives the cell a null
            // ParentElement, since the parent is read only at construction.
            if ((_trButtonRowTdButtonCell == null)) {
                this._trButtonRowTdButtonCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trButtonRow_tdButtonCell",
                        ParentElement = this._trButtonRow,
                        ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                // The cell's field is already set, so the toolbar initializer picks up this cell
                // as its parent.
                InitializeToolbarPlaceHolderElement();
                _trButtonRowTdButtonCell.ChildElements.Add(_tbToolbarPlaceHolder);
            }
        }
        
        /// @brief Defines behaviour for ViewElement [VideoTutorialEdit/tbToolbarPlaceHolder]
        public virtual void InitializeToolbarPlaceHolderElement() {
            // The toolbar is stored before its children are built, because the link and both
            // buttons read _tbToolbarPlaceHolder as their parent.
            if ((_tbToolbarPlaceHolder == null)) {
                // DefaultSelected and Selected are copied from _tbToolbar, so that field must be
                // non-null when this runs or the member access throws. TranslatedTextFunction
                // ignores the folder name and wraps the label unchanged, so a label of "Media" is
                // shown as "Media".
                this._tbToolbarPlaceHolder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("") {
                        Controller = this,
                        Id = "tbToolbarPlaceHolder",
                        CssClass = "ToolBarPlaceHolder",
                        ParentElement = this._trButtonRowTdButtonCell,
                        DefaultSelected = _tbToolbar.DefaultSelected,
                        Selected = _tbToolbar.Selected,
                        ReleaseName = "Community",
                        TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel)};
                // Each side's collection is created before its elements are added, and elements
                // appear in the order they are added.
                _tbToolbarPlaceHolder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeToolbarPlaceHolderBackElement();
                _tbToolbarPlaceHolder.LeftElements.Add(_tbToolbarPlaceHolderLnkBack);
                _tbToolbarPlaceHolder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                // The right side holds the save button first and the close button second.
                InitializeToolbarPlaceHolderCreateButtonElement();
                _tbToolbarPlaceHolder.RightElements.Add(_tbToolbarPlaceHolderBtnCreateButton);
                InitializeToolbarPlaceHolderClosePopUpElement();
                _tbToolbarPlaceHolder.RightElements.Add(_tbToolbarPlaceHolderBtnClosePopUp);
                // The hook runs only after both sides are filled, so an override sees the complete
                // toolbar and can change or add elements.
                OnPageToolBarInitialize(_tbToolbarPlaceHolder);
            }
        }
        
        /// @brief Defines behaviour for ViewElement [VideoTutorialEdit/tbToolbarPlaceHolder_btnCreateButton]
        public virtual void InitializeToolbarPlaceHolderCreateButtonElement() {
            // The save button takes no sentence code in its constructor. Its help text and title
            // come from the perspective helpers with the "SaveButton" key, which give an
            // empty-string wrapper for Create and Update and null for Detail.
            if ((_tbToolbarPlaceHolderBtnCreateButton == null)) {
                _tbToolbarPlaceHolderBtnCreateButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null) {
                        Controller = this,
                        Id = "tbToolbarPlaceHolder_btnCreateButton",
                        CssClass = "btn btn-secondary btn-sm",
                        ParentElement = this._tbToolbarPlaceHolder,
                        HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                        Title = InitializePerspectivePlaceholderToolTip("SaveButton")};
                // Text is chosen from the perspective at construction time: "Create" for
                // CreateVideoTutorial, "Update" for UpdateVideoTutorial, and null for
                // DetailVideoTutorial or any other perspective. Passing the button also lets the
                // helper set the matching sentence code on it.
                _tbToolbarPlaceHolderBtnCreateButton.Text = InitializePerspectivePlaceholderValue("SaveButton", _tbToolbarPlaceHolderBtnCreateButton);
                InitializePerspectivePlaceholderValue("SaveButton", _tbToolbarPlaceHolderBtnCreateButton);
                // A click posts the form back to the Save action of this controller's own area and
                // controller over Ajax. BypassFormSubmit is false and the form is blocked while
                // the call runs.
                _tbToolbarPlaceHolderBtnCreateButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "Save",
                            UseAjax = true,
                            BlockForm = true});
                // The button is registered together with the "VideoTutorialEdit.Save" action key,
                // which matches the action its trigger posts to.
                GetServiceActionConfiguration(new string[] {
                            "VideoTutorialEdit.Save"}, _tbToolbarPlaceHolderBtnCreateButton);
            }
        }
        
        /// @brief Defines behaviour for ViewElement [VideoTutorialEdit/tbToolbarPlaceHolder_btnClosePopUp]
        public virtual void InitializeToolbarPlaceHolderClosePopUpElement() {
            if ((_tbToolbarPlaceHolderBtnClosePopUp == null)) {
                // Visibility is true when the model's DisplayViewAsPopup value is true or the
                // controller is a support controller. Because the lambda reads both on each
                // invocation, changes made after construction still count.
                _tbToolbarPlaceHolderBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Videotutorial.VideoTutorialEdit.tbToolbar_btnClosePopUp") {
                        Controller = this,
                        Id = "tbToolbarPlaceHolder_btnClosePopUp",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>((Model.DisplayViewAsPopup.Value.Value || this.IsSupportController))),
                        ParentElement = this._tbToolbarPlaceHolder,
                        HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close"),
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close")};
                // Like the remove button, the data-sentencevalues attribute is filled only when
                // Text is a StringFormatValueWrapper.
                if ((_tbToolbarPlaceHolderBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> valuesForSentence = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (_tbToolbarPlaceHolderBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValueWrapper.Values) {
                        valuesForSentence.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(value)).HasValue ? value.Value : string.Empty));
                    }
                    _tbToolbarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
                }
                // A click runs no server action; it calls the client-side method
                // CloseModalSupportView.
                _tbToolbarPlaceHolderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "CloseModalSupportView"});
            }
        }
        
        /// @brief Defines behaviour for ViewElement [VideoTutorialEdit/tbToolbarPlaceHolder_lnkBack]
        public virtual void InitializeToolbarPlaceHolderBackElement() {
            // The cancel link is built once and stays on the toolbar's left side.
            if ((_tbToolbarPlaceHolderLnkBack == null)) {
                // OpenInNewWindow is a delegate that always returns false, so the redirect happens
                // in the same window.
                _tbToolbarPlaceHolderLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Videotutorial.VideoTutorialEdit.nullCancel") {
                        Controller = this,
                        Id = "tbToolbarPlaceHolder_lnkBack",
                        CssClass = "LinkBack",
                        ParentElement = this._tbToolbarPlaceHolder,
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel"),
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)};
                // The attribute is filled only when Text is a StringFormatValueWrapper, using the
                // same conversion as the buttons above.
                if ((_tbToolbarPlaceHolderLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> valuesForSentence = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (_tbToolbarPlaceHolderLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValueWrapper.Values) {
                        valuesForSentence.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(value)).HasValue ? value.Value : string.Empty));
                    }
                    _tbToolbarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
                }
                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger uses
                // it rather than when the link is built.
                _tbToolbarPlaceHolderLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() {
                            Controller = this,
                            Referer = () => Model.PreviousContextUrl});
            }
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds this controller's element tree from the
        /// main form down, and lastly calls OnAfterInitializeElements.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            InitializeMainFormElement();
            // The hook runs after the whole tree exists, so overrides can rely on every lazily
            // built field being set.
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns the default text for a perspective and key pair, or null when no case matches.
        /// When an element is given, it also sets that element's sentence code for the pair that
        /// was matched.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper = null;
            // The perspective is read when the method is called, so a caller building elements
            // before the perspective is set gets the text for the earlier perspective.
            switch (Model.CurrentPerspective) {
                case AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.CreateVideoTutorial:
                    if ((key == "Title")) {
                        valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create New Video Tutorial");
                        // A null element gives the same text but sets no sentence code.
                        if ((element != null)) {
                            element.SetSentenceCode("Community.Videotutorial.VideoTutorialEdit.CreateVideoTutorial_Title");
                        }
                    }
                    else {
                        if ((key == "SaveButton")) {
                            valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
                            if ((element != null)) {
                                element.SetSentenceCode("Community.Videotutorial.VideoTutorialEdit.CreateVideoTutorial_SaveButton");
                            }
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.UpdateVideoTutorial:
                    if ((key == "Title")) {
                        valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update Video Tutorial");
                        if ((element != null)) {
                            element.SetSentenceCode("Community.Videotutorial.VideoTutorialEdit.UpdateVideoTutorial_Title");
                        }
                    }
                    else {
                        if ((key == "SaveButton")) {
                            valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update");
                            if ((element != null)) {
                                element.SetSentenceCode("Community.Videotutorial.VideoTutorialEdit.UpdateVideoTutorial_SaveButton");
                            }
                        }
                    }
                    break;
                // DetailVideoTutorial answers only the "Title" key, with "Video Tutorial Details".
                // "SaveButton" falls through to the null result and sets no sentence code.
                case AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.DetailVideoTutorial:
                    if ((key == "Title")) {
                        valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Video Tutorial Details");
                        if ((element != null)) {
                            element.SetSentenceCode("Community.Videotutorial.VideoTutorialEdit.DetailVideoTutorial_Title");
                        }
                    }
                    break;
            }
            // Null is returned for any key other than "Title" or "SaveButton", for "SaveButton"
            // under DetailVideoTutorial, and for perspectives without a case.
            return valueWrapper;
        }
        
        /// <summary>
        /// Uses the same perspective and key pairs as InitializePerspectivePlaceholderValue, but
        /// every matched pair yields a wrapper around an empty string. Unmatched pairs yield null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper = null;
            switch (Model.CurrentPerspective) {
                case AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.CreateVideoTutorial:
                    if ((key == "Title")) {
                        valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    else {
                        if ((key == "SaveButton")) {
                            valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.UpdateVideoTutorial:
                    if ((key == "Title")) {
                        valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    else {
                        if ((key == "SaveButton")) {
                            valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                    }
                    break;
                // Under DetailVideoTutorial only "Title" is matched. For example, "SaveButton"
                // here returns null, while under CreateVideoTutorial it returns an empty-string
                // wrapper.
                case AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.DetailVideoTutorial:
                    if ((key == "Title")) {
                        valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
            }
            return valueWrapper;
        }
        
        /// <summary>
        /// Builds the tooltip with the same rules as the help text helper: an empty-string wrapper
        /// for each matched pair and null otherwise, and it never sets a sentence code.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper = null;
            // The switch covers the same three perspectives as the help text helper. Any other
            // perspective value returns null for every key.
            switch (Model.CurrentPerspective) {
                case AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.CreateVideoTutorial:
                    if ((key == "Title")) {
                        valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    else {
                        if ((key == "SaveButton")) {
                            valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.UpdateVideoTutorial:
                    if ((key == "Title")) {
                        valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    else {
                        if ((key == "SaveButton")) {
                            valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.DetailVideoTutorial:
                    if ((key == "Title")) {
                        valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
            }
            return valueWrapper;
        }
    }
}
