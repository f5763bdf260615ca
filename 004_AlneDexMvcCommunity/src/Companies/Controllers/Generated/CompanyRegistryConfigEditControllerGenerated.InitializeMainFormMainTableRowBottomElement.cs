/*
 * Builds the bottom row of the main form's table and the toolbar it holds, as a tree of view
 * elements kept in controller fields, and supplies the page title text for each perspective. Each
 * Initialize method creates its element only while its field is null, stores it in the field, and
 * then calls its children's initializers and adds them. Because the field is set first, each child
 * reads a non-null parent when it sets ParentElement. The toolbar holds a Cancel link on the left
 * and Save, Edit, Save as new and Close controls on the right, each wired to a postback, redirect
 * or script trigger.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class CompanyRegistryConfigEditControllerGenerated:CommunityControllerBase <CompanyRegistryConfigEditModel> {

        /// <summary>
        /// Creates the bottom row under the main table and gives it one cell. Repeated calls do
        /// nothing once the row field is set. ParentElement is read from _frmMainFormTblMainTable
        /// at this moment, so if the table field is still null the row keeps a null parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowBottomElement() {
            if ((this._frmMainFormTblMainTableTrRowBottom == null)) {
                this._frmMainFormTblMainTableTrRowBottom = new MVCViewTableRow() {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRowBottom",
                        ParentElement = this._frmMainFormTblMainTable,
                };
                // The cell collection must exist before the Add below. The cell initializer runs
                // after the row field is assigned, so the new cell records this row as its parent.
                this._frmMainFormTblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // If the cell was already built by an earlier direct call, this call does nothing
                // and the existing cell is added with whatever parent it had then. A cell built
                // before the row exists has a null parent.
                this.InitializeMainFormMainTableRowBottomCell1Element();
                this._frmMainFormTblMainTableTrRowBottom.Cells.Add(this._frmMainFormTblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Creates the single cell of the bottom row and places the toolbar placeholder inside it.
        /// The cell is cached in its field, so later calls add nothing and a second child is never
        /// created.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowBottomCell1Element() {
            if ((this._frmMainFormTblMainTableTrRowBottomTdCell1 == null)) {
                this._frmMainFormTblMainTableTrRowBottomTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRowBottom_tdCell1",
                        ParentElement = this._frmMainFormTblMainTableTrRowBottom,
                };
                this._frmMainFormTblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after the cell field is set so the toolbar's ParentElement refers to this
                // cell.
                this.InitializeToolBarPlaceholderElement();
                this._frmMainFormTblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tbToolBarPlaceholder);
            }
        }

        /// <summary>
        /// Builds the toolbar widget typed by ToolBarEnum and fills its two sides. DefaultSelected
        /// and Selected are copied from _tbToolBar when this runs, so _tbToolBar must already be
        /// assigned here; otherwise reading its members throws NullReferenceException.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderElement() {
            if ((this._tbToolBarPlaceholder == null)) {
                // TranslatedTextFunction ignores the folder name and wraps the label unchanged, so
                // a label "Main" is shown as "Main".
                this._tbToolBarPlaceholder = new MVCViewToolBarWidget<CompanyRegistryConfigEditControllerGenerated.ToolBarEnum>() {
                        Controller = this,
                        Id = "tbToolBarPlaceholder",
                        CssClass = "ToolBarPlaceHolder",
                        ParentElement = this._frmMainFormTblMainTableTrRowBottomTdCell1,
                        DefaultSelected = this._tbToolBar.DefaultSelected,
                        Selected = this._tbToolBar.Selected,
                        ReleaseName = "Community",
                        TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel)),
                };
                this._tbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
                this.InitializeToolBarPlaceholderBackElement();
                this._tbToolBarPlaceholder.LeftElements.Add(this._tbToolBarPlaceholderLnkBack);
                // Right-side order is Save, Edit, Save as new, Close. Each is added right after
                // its initializer, so the collection order is the display order of that side.
                this._tbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                this.InitializeToolBarPlaceholderSaveButtonElement();
                this._tbToolBarPlaceholder.RightElements.Add(this._tbToolBarPlaceholderBtnSaveButton);
                this.InitializeToolBarPlaceholderEditButtonElement();
                this._tbToolBarPlaceholder.RightElements.Add(this._tbToolBarPlaceholderBtnEditButton);
                this.InitializeToolBarPlaceholderSaveAsNewButtonElement();
                this._tbToolBarPlaceholder.RightElements.Add(this._tbToolBarPlaceholderBtnSaveAsNewButton);
                this.InitializeToolBarPlaceholderClosePopUpElement();
                this._tbToolBarPlaceholder.RightElements.Add(this._tbToolBarPlaceholderBtnClosePopUp);
                // The hook runs only after both sides are filled, so an override sees the complete
                // toolbar and can change or add controls. It runs once, together with the first
                // build.
                this.OnPageToolBarInitialize(this._tbToolBarPlaceholder);
            }
        }

        /// <summary>
        /// Builds the Save button. The same StringValueWrapper instance is used for both Text and
        /// HelpText, so they show the same text.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderSaveButtonElement() {
            if ((this._tbToolBarPlaceholderBtnSaveButton == null)) {
                StringValueWrapper _text = new StringValueWrapper("Save");
                this._tbToolBarPlaceholderBtnSaveButton = new MVCViewButton("Community.Companies.CompanyRegistryConfigEdit.btnSaveButton") {
                        Controller = this,
                        Id = "tbToolBarPlaceholder_btnSaveButton",
                        CssClass = "btn btn-secondary btn-sm",
                        ParentElement = this._tbToolBarPlaceholder,
                        HelpText = _text,
                        Text = _text,
                };
                // Only a StringFormatValueWrapper text gets the data-sentencevalues attribute.
                // Each format value becomes an object with an empty Context, and a value without
                // HasValue becomes an empty string. For example, values "5" and one with no value
                // serialize as [{Context:"",Value:"5"},{Context:"",Value:""}].
                if ((this._tbToolBarPlaceholderBtnSaveButton.Text is StringFormatValueWrapper)) {
                    List<object> textValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (this._tbToolBarPlaceholderBtnSaveButton.Text as StringFormatValueWrapper);
                    foreach (var nextValueWrapper in stringFormatValueWrapper.Values) {
                        textValues.Add(new {
                                Context = string.Empty,
                                Value = (nextValueWrapper.HasValue ? nextValueWrapper.Value : string.Empty),
                        });
                    }
                    this._tbToolBarPlaceholderBtnSaveButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                // Clicking posts the form to the Save action of this controller's own area and
                // controller names, through Ajax, with the form blocked while the request runs.
                // BypassFormSubmit is false, so the form's fields are sent.
                this._tbToolBarPlaceholderBtnSaveButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Save",
                        UseAjax = true,
                        BlockForm = true,
                });
                // The button is passed with the service action key
                // "CompanyRegistryConfigEdit.Save", the same action name the trigger posts to.
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyRegistryConfigEdit.Save",
                        }, this._tbToolBarPlaceholderBtnSaveButton);
            }
        }

        /// <summary>
        /// Builds the Edit button. Unlike Save, it redirects rather than posting back.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderEditButtonElement() {
            if ((this._tbToolBarPlaceholderBtnEditButton == null)) {
                StringValueWrapper _text = new StringValueWrapper("Edit");
                this._tbToolBarPlaceholderBtnEditButton = new MVCViewButton("Community.Companies.CompanyRegistryConfigEdit.btnEditButton") {
                        Controller = this,
                        Id = "tbToolBarPlaceholder_btnEditButton",
                        CssClass = "btn btn-secondary btn-sm",
                        ParentElement = this._tbToolBarPlaceholder,
                        HelpText = _text,
                        Text = _text,
                };
                if ((this._tbToolBarPlaceholderBtnEditButton.Text is StringFormatValueWrapper)) {
                    List<object> textValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (this._tbToolBarPlaceholderBtnEditButton.Text as StringFormatValueWrapper);
                    foreach (var nextValueWrapper in stringFormatValueWrapper.Values) {
                        textValues.Add(new {
                                Context = string.Empty,
                                Value = (nextValueWrapper.HasValue ? nextValueWrapper.Value : string.Empty),
                        });
                    }
                    this._tbToolBarPlaceholderBtnEditButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                // The redirect uses the constant AREA_NAME and the literal controller name, not
                // this.AreaName or this.ControllerName. A derived controller registered under
                // other names still sends Edit to CompanyRegistryConfigEdit/Update.
                this._tbToolBarPlaceholderBtnEditButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this,
                        AreaName = CompanyRegistryConfigEditControllerGenerated.AREA_NAME,
                        ControllerName = "CompanyRegistryConfigEdit",
                        ActionName = "Update",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            // The id is read from Model.Config.Value when the
                                            // button is built, not when it is clicked. Model,
                                            // Config and its Value must therefore be non-null at
                                            // initialization, and a later change to the id is not
                                            // reflected.
                                            Name = "id",
                                            Value = this.Model.Config.Value.Id,
                                    },
                                }),
                });
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyRegistryConfigEdit.Update",
                        }, this._tbToolBarPlaceholderBtnEditButton);
            }
        }

        /// <summary>
        /// Builds the Save as new button, which posts to SaveAsNew in the same way as Save.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderSaveAsNewButtonElement() {
            if ((this._tbToolBarPlaceholderBtnSaveAsNewButton == null)) {
                StringValueWrapper _text = new StringValueWrapper("Save as new");
                this._tbToolBarPlaceholderBtnSaveAsNewButton = new MVCViewButton("Community.Companies.CompanyRegistryConfigEdit.btnSaveAsNewButton") {
                        Controller = this,
                        Id = "tbToolBarPlaceholder_btnSaveAsNewButton",
                        CssClass = "btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.CurrentPerspective, CompanyRegistryConfigEditPerspectiveEnum.Update)),
                        ParentElement = this._tbToolBarPlaceholder,
                        HelpText = _text,
                        Text = _text,
                };
                if ((this._tbToolBarPlaceholderBtnSaveAsNewButton.Text is StringFormatValueWrapper)) {
                    List<object> textValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (this._tbToolBarPlaceholderBtnSaveAsNewButton.Text as StringFormatValueWrapper);
                    foreach (var nextValueWrapper in stringFormatValueWrapper.Values) {
                        textValues.Add(new {
                                Context = string.Empty,
                                Value = (nextValueWrapper.HasValue ? nextValueWrapper.Value : string.Empty),
                        });
                    }
                    this._tbToolBarPlaceholderBtnSaveAsNewButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                this._tbToolBarPlaceholderBtnSaveAsNewButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "SaveAsNew",
                        UseAjax = true,
                        BlockForm = true,
                });
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyRegistryConfigEdit.SaveAsNew",
                        }, this._tbToolBarPlaceholderBtnSaveAsNewButton);
            }
        }

        /// <summary>
        /// Builds the Close button. It has no CssClass, unlike the other buttons, and it triggers a
        /// client-side call instead of a server request.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderClosePopUpElement() {
            if ((this._tbToolBarPlaceholderBtnClosePopUp == null)) {
                StringValueWrapper _text = new StringValueWrapper("Close");
                this._tbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Companies.CompanyRegistryConfigEdit.tbToolBar_btnClosePopUp") {
                        Controller = this,
                        Id = "tbToolBarPlaceholder_btnClosePopUp",
                        IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)),
                        ParentElement = this._tbToolBarPlaceholder,
                        HelpText = _text,
                        Text = _text,
                };
                if ((this._tbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)) {
                    List<object> textValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (this._tbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var nextValueWrapper in stringFormatValueWrapper.Values) {
                        textValues.Add(new {
                                Context = string.Empty,
                                Value = (nextValueWrapper.HasValue ? nextValueWrapper.Value : string.Empty),
                        });
                    }
                    this._tbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                // Clicking calls the client-side script function CloseModalSupportView. No action
                // name or service action key is registered for this button.
                this._tbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "CloseModalSupportView",
                });
            }
        }

        /// <summary>
        /// Builds the Cancel link on the left side of the toolbar. Its sentence code ends in
        /// "nullCancel" while its Id and field use Back.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderBackElement() {
            if ((this._tbToolBarPlaceholderLnkBack == null)) {
                this._tbToolBarPlaceholderLnkBack = new MVCViewLink("Community.Companies.CompanyRegistryConfigEdit.nullCancel") {
                        Controller = this,
                        Id = "tbToolBarPlaceholder_lnkBack",
                        CssClass = "LinkBack",
                        ParentElement = this._tbToolBarPlaceholder,
                        Text = new StringValueWrapper("Cancel"),
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                if ((this._tbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)) {
                    List<object> textValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (this._tbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper);
                    foreach (var nextValueWrapper in stringFormatValueWrapper.Values) {
                        textValues.Add(new {
                                Context = string.Empty,
                                Value = (nextValueWrapper.HasValue ? nextValueWrapper.Value : string.Empty),
                        });
                    }
                    this._tbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                // Referer is a lambda, so PreviousContextUrl is read when the trigger uses it and
                // not when the link is built. A URL set on the model after initialization is still
                // honored.
                this._tbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                        Controller = this,
                        Referer = (() => this.Model.PreviousContextUrl),
                });
            }
        }

        /// <summary>
        /// The base elements come first, then the main form tree, and last the
        /// OnAfterInitializeElements hook. An override of the hook can therefore rely on all of
        /// these elements existing.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the title text for the current perspective and, when an element is given, sets
        /// the matching sentence code on it. Only the exact, case-sensitive key "Title" is handled.
        /// Any other key, or a perspective other than Create, Update or View, returns null and
        /// leaves the element untouched. For example, Update with "Title" returns "Update Company"
        /// and sets Update_Title, while "title" returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> valueWrapper = null;
            if ((Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.Create)) {
                if ((key == "Title")) {
                    valueWrapper = new StringValueWrapper("Create New Company");
                    // A null element is allowed, and then only the text is returned with no
                    // sentence code set.
                    if ((element != null)) {
                        element.SetSentenceCode("Community.Companies.CompanyRegistryConfigEdit.Create_Title");
                    }
                }
            }
            else {
                // The perspectives are tested in turn, Create then Update then View, so at most
                // one branch runs for a given perspective.
                if ((Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.Update)) {
                    if ((key == "Title")) {
                        valueWrapper = new StringValueWrapper("Update Company");
                        if ((element != null)) {
                            element.SetSentenceCode("Community.Companies.CompanyRegistryConfigEdit.Update_Title");
                        }
                    }
                }
                else {
                    if ((Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.View)) {
                        if ((key == "Title")) {
                            valueWrapper = new StringValueWrapper("View Company");
                            if ((element != null)) {
                                element.SetSentenceCode("Community.Companies.CompanyRegistryConfigEdit.View_Title");
                            }
                        }
                    }
                }
            }
            return valueWrapper;
        }

        /// <summary>
        /// Returns an empty-string wrapper for the key "Title" in the Create, Update and View
        /// perspectives. It returns null for any other key or perspective, so a caller can tell an
        /// empty help text from a missing entry. Unlike the value method, it takes no element and
        /// sets no sentence code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> valueWrapper = null;
            if ((Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.Create)) {
                if ((key == "Title")) {
                    valueWrapper = new StringValueWrapper("");
                }
            }
            else {
                if ((Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.Update)) {
                    if ((key == "Title")) {
                        valueWrapper = new StringValueWrapper("");
                    }
                }
                else {
                    if ((Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.View)) {
                        if ((key == "Title")) {
                            valueWrapper = new StringValueWrapper("");
                        }
                    }
                }
            }
            // The result stays null unless one of the three perspective branches matched "Title".
            return valueWrapper;
        }
    }
}
