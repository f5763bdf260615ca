/*
 * Builds, on demand, part of the view element tree of the password policy display page: the top
 * button cell with its toolbar (a Back link on the left, Edit and Close buttons on the right), the
 * page title row, and the main row. Each Initialize method creates its element only while its
 * backing field is null, so repeated calls reuse the same instance. Each method sets Controller,
 * Id and ParentElement, creates the child collection, calls the child initializers and adds their
 * fields, so calling a parent builds its whole subtree. ParentElement copies the parent's field
 * when the child is constructed, so the parent must already be assigned, which holds when children
 * are built from inside the parent's initializer.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;


using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyDisplayControllerGenerated: CommunityControllerBase<PasswordPolicyDisplayModel>
    {
        #region Toolbar
        #endregion
        /// <summary>
        /// Creates the three-column cell that holds the page toolbar, attaching it to the top
        /// button row's field as it stands at this moment.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element()
        {
            if(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 == null)
            {
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1",
                    ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineR,
                    ColumnSpan = new IntValueWrapper(3),
                };
                // The collection must exist before the Add below, since the toolbar is added to it
                // rather than assigned.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell's field was assigned above, so the toolbar built here gets this cell as
                // its ParentElement and not null.
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement();
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Builds the toolbar: the Back link goes into LeftElements, and Edit and Close go into
        /// RightElements in the order they are added. Selected is a delegate, so
        /// GetToolbarSelectedItem runs each time the selection is read, not once here.
        /// DefaultSelected is Edit. TranslatedTextFunction ignores folderName and returns
        /// folderLabel unchanged.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement()
        {
            if(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar == null)
            {
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = new MVCViewToolBarWidget<ToolbarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar",
                    ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1,
                    DefaultSelected = ToolbarEnum.Edit,
                    Selected = () => GetToolbarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (String folderName, String folderLabel) =>
                    { return new StringValueWrapper(folderLabel); },
                };
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements = new MVCViewElementCollection();
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement();
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack);
                // The script hides the Back link when the browser history has only one entry,
                // where going back has nowhere to go. Its selector must match the link's Id set in
                // the Back initializer, or the link stays visible.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Instructions.Add(
                    new MVCViewLiteralElement()
                    {
                        Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack').hide(); </script>",
                    }
                );
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements = new MVCViewElementCollection();
                // The Edit button uses the short field _btnEdit, but its ParentElement still reads
                // the toolbar field, which is already assigned at this point.
                InitializeEditElement();
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(_btnEdit);
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement();
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp);
                // Runs the toolbar hook once, after all left and right elements and the script are
                // in place; later calls skip it because the field is no longer null.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
            }
        }
        /// <summary>
        /// Builds the Edit button. The same "Edit" wrapper instance serves as text, tooltip title
        /// and help text.
        /// </summary>
        public virtual void InitializeEditElement()
        {
            if(_btnEdit == null)
            {
                var valueWrapper = new StringValueWrapper("Edit");
                _btnEdit = new MVCViewButton("Community.Users.PasswordPolicyDisplay.btnEdit")
                {
                    Controller = this,
                    Id = "btnEdit",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,
                };
                // Runs only when Text is a StringFormatValueWrapper. Each value becomes an object
                // with an empty key, and a value that is missing becomes an empty string; for
                // example, values "a" and none give [{key:"",value:"a"},{key:"",value:""}]. The
                // list is stored in the data-sentencevalues attribute.
                if (_btnEdit.Text is StringFormatValueWrapper)
                {
                    var serializedValues = new List<Object>();
                    var input = (_btnEdit.Text as StringFormatValueWrapper);
                    foreach (var wrapper in input.Values)
                    {
                        serializedValues.Add(new { key = "", value = wrapper.HasValue? wrapper.Value: "" });
                    }
                    _btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }
                // A click redirects to the Update action of the PasswordPolicyEdit controller in
                // the same area as this controller.
                _btnEdit.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "PasswordPolicyEdit",
                        ActionName = "Update",
                        Arguments = new MVCViewArgumentCollection(
                            new List<MVCViewArgument>
                            {
                                new MVCViewArgument()
                                {
                                    // The id value is read from Model.CurrentPasswordPolicy now,
                                    // while the button is built, not when it is clicked. The model
                                    // and its current policy must therefore be loaded before this
                                    // initializer runs, and the id does not follow later changes
                                    // to the model.
                                    Name = "id",
                                    Value = Model.CurrentPasswordPolicy.Value.Id
                                }
                            }
                        ),
                    }
                );
                // The action key passed here names the same controller and action as the redirect
                // above, so both must change together.
                GetServiceActionConfiguration(new String[] { "PasswordPolicyEdit.Update" }, _btnEdit);
            }
        }
        /// <summary>
        /// Builds the Close button, whose click only calls the client-side function
        /// CloseModalSupportView and does not go to the server.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement()
        {
            if(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp == null)
            {
                var valueWrapper = new StringValueWrapper("Close");
                // IsVisible is a delegate evaluated whenever visibility is read. The button shows
                // when the view is displayed as a popup or IsSupportController is true. Because
                // the popup flag comes first in the OR, Model.DisplayViewAsPopup and its inner
                // nullable are always read and must hold a value, even for a support controller.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = new MVCViewButton("Community.Users.PasswordPolicyDisplay.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
                    ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,
                };
                if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var serializedValues = new List<Object>();
                    var input = (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var wrapper in input.Values)
                    {
                        serializedValues.Add(new { key = "", value = wrapper.HasValue? wrapper.Value: "" });
                    }
                    _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                }
                );
            }
        }
        /// <summary>
        /// Builds the Back link that returns to the previous page; the toolbar script hides it when
        /// there is no history to go back to.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement()
        {
            if(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack == null)
            {
                var valueWrapper = new StringValueWrapper("Back");
                // Text is a StringBuilderValueWrapper made of one "Back" part, while HelpText and
                // Title share the plain "Back" wrapper. OpenInNewWindow always yields false, so
                // the link opens in the same window.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = new MVCViewLink("Community.Users.PasswordPolicyDisplay.nullBrowser")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,
                    Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new[] { new StringValueWrapper("Back") }) },
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; }),
                };
                // The same sentence-values serialization as the buttons, applied only if the
                // builder wrapper is a StringFormatValueWrapper.
                if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text is StringFormatValueWrapper)
                {
                    var serializedValues = new List<Object>();
                    var input = (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text as StringFormatValueWrapper);
                    foreach (var wrapper in input.Values)
                    {
                        serializedValues.Add(new { key = "", value = wrapper.HasValue? wrapper.Value: "" });
                    }
                    _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }
                // Unlike the Edit id, Model.PreviousContextUrl is read through a delegate, so the
                // redirect uses the URL current when the trigger is evaluated.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.OnClick.Add(
                    new MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this,
                        Referer = () => { return Model.PreviousContextUrl; },
                    }
                );
            }
        }
        /// <summary>
        /// Adds the title row to the main table; it holds a single cell, which carries the page
        /// title.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRElement()
        {
            if(_frmMainFormTblMainTableTrPTR == null)
            {
                _frmMainFormTblMainTableTrPTR = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trPTR",
                    ParentElement = _frmMainFormTblMainTable,
                };
                // The cells collection must exist before the title cell is added to it.
                _frmMainFormTblMainTableTrPTR.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTablePTRPTCElement();
                _frmMainFormTblMainTableTrPTR.Cells.Add(_frmMainFormTblMainTableTrPTRTdPTC);
            }
        }
        /// <summary>
        /// Builds the three-column title cell with the PageTitle CSS class and puts the title span
        /// into it.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRPTCElement()
        {
            if(_frmMainFormTblMainTableTrPTRTdPTC == null)
            {
                _frmMainFormTblMainTableTrPTRTdPTC = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trPTR_tdPTC",
                    CssClass = "PageTitle",
                    ParentElement = _frmMainFormTblMainTableTrPTR,
                    ColumnSpan = new IntValueWrapper(3),
                };
                _frmMainFormTblMainTableTrPTRTdPTC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell's field is assigned above, so the span gets this cell as its parent.
                InitializePageTitleElement();
                _frmMainFormTblMainTableTrPTRTdPTC.ChildElements.Add(_spnPageTitle);
                _frmMainFormTblMainTableTrPTRTdPTC.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Builds the title span with the fixed text "Password Policy Detail", shared by text,
        /// title and help text; the serialization branch below applies only if that wrapper is a
        /// StringFormatValueWrapper.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if(_spnPageTitle == null)
            {
                var valueWrapper = new StringValueWrapper("Password Policy Detail");
                _spnPageTitle = new MVCViewSpan("Community.Users.PasswordPolicyDisplay.spnPageTitle")
                {
                    Controller = this,
                    Id = "spnPageTitle",
                    CssClass = "FenlalioSpan",
                    ParentElement = _frmMainFormTblMainTableTrPTRTdPTC,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,
                };
                if (_spnPageTitle.Text is StringFormatValueWrapper)
                {
                    var serializedValues = new List<Object>();
                    var input = (_spnPageTitle.Text as StringFormatValueWrapper);
                    foreach (var wrapper in input.Values)
                    {
                        serializedValues.Add(new { key = "", value = wrapper.HasValue? wrapper.Value: "" });
                    }
                    _spnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }
            }
        }
        /// <summary>
        /// Adds the main content row to the main table. Like the title row, it gets one cell from
        /// its cell initializer, and its field is assigned first so that the cell can take it as
        /// its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRElement()
        {
            if(_frmMainFormTblMainTableTrMainR == null)
            {
                _frmMainFormTblMainTableTrMainR = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR",
                    ParentElement = _frmMainFormTblMainTable,
                };
                _frmMainFormTblMainTableTrMainR.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableMainRMainCElement();
                _frmMainFormTblMainTableTrMainR.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainC);
            }
        }
    }
}
