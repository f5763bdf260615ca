/*
 * Lazily builds the main table of the admin IPs management page as a tree of view elements, each
 * held in a controller field. The table has top, middle and bottom rows. The top row's cell holds
 * a toolbar with one "All" folder, a Back link on the left, and Create and Close buttons on the
 * right. The middle row's cell holds a form element. Each Initialize method creates its element
 * only while its field is null, sets the element's ParentElement to the parent field already
 * assigned, then calls each child's initializer before adding that child's field, so the calls
 * must run parent first.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Utilities;

using AlneDex.Mvc.Community.Users.Models.Generated;


using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ValueObjects;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementModel>
    {

        /// <summary>
        /// Builds the table once and fills it with the three rows. The order of the Add calls (top,
        /// middle, bottom) is the order of the rows in ChildElements. Because the methods are
        /// virtual, an override of a row initializer is what runs here.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // Guard that makes repeated calls harmless: a second call keeps the existing tree, so
            // later changes to the model are not copied into values that were read at build time.
            if (_tblMainTable == null)
            {
                // ParentElement is read from _frmMainForm at the moment this runs, so the form
                // should already be initialized. If it is created later, this reference keeps
                // whatever the field held when the table was built.
                _tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm,
                };
                // The collection has to exist before the row initializers run, or the Add calls
                // below would have no target.
                _tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Each row initializer assigns its field, and the field is read only afterwards.
                // Swapping the two lines would add null on the first call, because the field is
                // still unset at that point.
                this.InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

                this.InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

                this.InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);


            } /* End if (_tblMainTable == null) */
        }


        /// <summary>
        /// Builds the top row with a single cell. ParentElement points at _tblMainTable, which the
        /// caller has already assigned.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = this._tblMainTable,
                };
                // Cells are kept in a cell collection rather than ChildElements, so the cell goes
                // here.
                _tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                this.InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);


            } /* End if (_tblMainTableTrRowTop == null) */
        }


        /// <summary>
        /// Builds the top row's only cell, whose single child is the folder toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = this._tblMainTableTrRowTop,
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);


            } /* End if (_tblMainTableTrRowTopTdCell1 == null) */
        }


        /// <summary>
        /// Builds the toolbar. Selected is a lambda that is evaluated whenever the widget reads it.
        /// SelectedFolderName, by contrast, is computed once, here. For example, a model
        /// SelectedFolder named "All" yields "All", while no SelectedFolder yields null, leaving
        /// DefaultSelectedFolderName "All" beside it. TranslatedTextFunction ignores folderName and
        /// returns the label unchanged.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = this._tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "All",
                    SelectedFolderName = base.Model.SelectedFolder.HasValue ? base.Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); },
                };
                // The toolbar's one folder. Its Name "All" matches DefaultSelectedFolderName, and
                // its SentenceCode follows the same Id-based pattern used by the buttons.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() { FolderCode = "Folder", Name = "All", Label = "All", SentenceCode = "Community.Users.AdminIpsManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" });
                // LeftElements is created just before the Back link is added to it.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // Client-side script that hides the Back link when the browser history holds only
                // one entry. It finds the link by the Id set in the Back link initializer, so
                // renaming either Id silently breaks the hiding.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                // RightElements gets Create first and Close second, in that insertion order.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

                this.InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);

                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // The base hook runs only after the folder and all left and right elements are
                // attached, so it receives the fully built toolbar.
                base.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            } /* End if (_tblMainTableTrRowTopTdCell1PerpectiveFolders == null) */
        }

        /// <summary>
        /// Builds the Create button. Clicking it redirects to the Create action of the AdminIpsEdit
        /// controller.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text.
                var permanentValue = new StringValueWrapper(@"Create");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.AdminIpsManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = @"btn btn-secondary btn-sm",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = permanentValue,
                    Title = permanentValue,
                    Text = permanentValue,
                };
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // object with an empty ReferenceName and either its value or an empty string. For
                // example, one value "a" and one without a value serialize to
                // [{ReferenceName:"",Value:"a"},{ReferenceName:"",Value:""}] in
                // data-sentencevalues.
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper))
                {
                    var textValues = new List<object>();
                    var textValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in textValueWrapper.Values)
                        textValues.Add(new { ReferenceName = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });        
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
                }

                // The redirect passes prevCtxUrl and prevCtxLbl, taken from the model's CurrentUrl
                // and CurrentPageName when this runs, not when the button is clicked.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdminIpsEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "prevCtxUrl", Value = base.Model.CurrentUrl }, new MVCViewArgument() { Name = "prevCtxLbl", Value = base.Model.CurrentPageName }),
                });
                // Applies the service action configuration registered under the key
                // "AdminIpsEdit.Create" to this button after its click trigger is in place.
                base.GetServiceActionConfiguration(new string[] { "AdminIpsEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            } /* End if (_tblMainTableTrRowTopTdCell1PerpectiveFoldersBtnCreateTopButton == null) */
        }


        /// <summary>
        /// Builds the Close button, which is meant for popup or support-controller display.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                var permanentValue = new StringValueWrapper(@"Close");
                // IsVisible is a delegate, so visibility is decided each time it is read. The
                // button shows when the model's DisplayViewAsPopup is true or when
                // IsSupportController is true.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.AdminIpsManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = permanentValue,
                    Title = permanentValue,
                    Text = permanentValue,
                };
                // Same sentence-values serialization as for the Create button, applied to this
                // button's Text.
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    var textValues = new List<object>();
                    var textValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in textValueWrapper.Values)
                        textValues.Add(new { ReferenceName = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });        
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
                }

                // Clicking calls the client-side JavaScript function CloseModalSupportView; no
                // server request is set up here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            } /* End if (_tblMainTableTrRowTopTdCell1PerpectiveFoldersBtnClosePopUp == null) */
        }

        /// <summary>
        /// Builds the Back link. Its Text is a separate StringBuilderValueWrapper holding a single
        /// "Back" value, while HelpText and Title share permanentValue. OpenInNewWindow always
        /// evaluates to false.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var permanentValue = new StringValueWrapper(@"Back");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.AdminIpsManagement.nullBrowser")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = permanentValue,
                    Title = permanentValue,
                    Text = new StringBuilderValueWrapper() { Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new StringValueWrapper(@"Back")) },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };
                // Same sentence-values serialization as for the buttons, applied to the link's
                // Text.
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper))
                {
                    var textValues = new List<object>();
                    var textValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in textValueWrapper.Values)
                        textValues.Add(new { ReferenceName = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });        
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
                }
                
                // The trigger is chosen once, at build time. With a PreviousContextUrl, the link
                // redirects to it, and the lambda reads the URL when the trigger uses it.
                // Otherwise it gets the all-options redirect. Because of the null guard, setting
                // PreviousContextUrl after the first build does not switch the trigger.
                if (base.Model.PreviousContextUrl != null)
                {
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => base.Model.PreviousContextUrl });
                }
                else 
                {                
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToAllOptionsTrigger() );
                }
            } /* End if (_tblMainTableTrRowTopTdCell1PerpectiveFoldersLnkBack == null) */
        }

        /// <summary>
        /// Builds the middle row with one cell, following the same pattern as the top row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable,
                };
                // The cell collection must exist before the cell is added.
                _tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                this.InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);


            } /* End if (_tblMainTableTrRowMiddle == null) */
        }


        /// <summary>
        /// Builds the middle row's cell, whose single child is the form element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle,
                };
                // ChildElements is created before the form initializer runs so that the Add call
                // has a target.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The form initializer assigns _tblMainTableTrRowMiddleTdCell1TblForm, and the
                // field is read only after that call.
                this.InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);


            } /* End if (_tblMainTableTrRowMiddleTdCell1 == null) */
        }
    }
}
