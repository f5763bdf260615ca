/*
 * Builds, once per controller instance, the server-side element tree for a bulk-action screen on
 * company registration confirmations: a form holding a three-row table whose top row carries a
 * toolbar with a back link and Activate, Deactivate, Delete and close-popup buttons. Each
 * Initialize method checks a field for null, builds the element with chained DoWith calls, then
 * calls the initializers of its children and adds them in order. A parent's field is assigned
 * before its children are built, so their ParentElement links point at it. The Activate and
 * Deactivate buttons post the grid's multi-selected rows to their bulk actions over AJAX, and each
 * is visible only in its matching perspective.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Pagination;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Companies.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
    {
        /// <summary>
        /// Bread Crumb Availabled Screen Codes
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on the first call and kept in a field. Later calls return that
            // same instance, so anything a caller adds to it also shows up in later results.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // The order matters: the admin dashboard comes first, then the management screen
                // that this bulk action belongs to.
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Companies.CompanyRegistrationConfirmationManagement");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Initializes the main form element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null check means repeated calls keep the existing form and do not build a second
            // tree or add duplicate triggers.
            if (_frmMainForm == null)
            {
                // Each DoWith sets one property and passes the same object on. The form field is
                // assigned here, before the table is built, because the table reads _frmMainForm
                // as its ParentElement. If the table were built first, that link would be null.
                _frmMainForm = new MVCViewForm().
                    DoWith(x => x.
                    Controller = this).
                    DoWith(x => x.
                    Id = "frmMainForm").
                    DoWith(x => x.
                    ChildElements = new MVCViewElementCollection());

                // The table builds its own rows and cells, so after this call the whole subtree is
                // ready to attach.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // The form is registered in ViewData under its id so the view can reach it, along
                // with all its children.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter anywhere in the form fires the trigger for the search button,
                // whose id is resolved through GetId rather than written out.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Initializes the main table element.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // If this runs on its own before InitializeMainTableElement has assigned _frmMainForm,
            // the table's ParentElement stays null. The null guard then stops it from being fixed
            // later.
            if (_tblMainTable == null)
            {
                // The field is set before the three row initializers run, because each row uses
                // _tblMainTable as its parent.
                _tblMainTable = new MVCViewTable().
                    DoWith(x => x.
                    Controller = this).
                    DoWith(x => x.
                    Id = "tblMainTable").
                    DoWith(x => x.
                    CssClass = "FormContainer").
                    DoWith(x => x.
                    ParentElement = _frmMainForm).
                    DoWith(x => x.
                    ChildElements = new MVCViewElementCollection());

                // Rows are added top, middle and bottom, and that order is their order inside the
                // table.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }

        /// <summary>
        /// Initializes the main table top row element.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            // The top row holds a single cell, and that cell in turn holds only the toolbar.
            if (_tblMainTableTrRowTop == null)
            {
                // Rows keep their children in Cells, not ChildElements, unlike the form, table and
                // cell.
                _tblMainTableTrRowTop = new MVCViewTableRow().
                    DoWith(x => x.
                    Controller = this).
                    DoWith(x => x.
                    Id = "tblMainTable_trRowTop").
                    DoWith(x => x.
                    ParentElement = _tblMainTable).
                    DoWith(x => x.
                    Cells = new MVCViewTableCellCollection());

                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// Initializes the main table top row cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            // The cell is assigned before the toolbar initializer runs, so the toolbar's
            // ParentElement is this cell.
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell().
                    DoWith(x => x.
                    Controller = this).
                    DoWith(x => x.
                    Id = "tblMainTable_trRowTop_tdCell1").
                    DoWith(x => x.
                    ParentElement = _tblMainTableTrRowTop).
                    DoWith(x => x.
                    ChildElements = new MVCViewElementCollection());

                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Initializes the main table top row cell1 PerpectiveFolders element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The toolbar is typed by PerpectiveFoldersEnum, starts with Back as its default
                // selection and asks GetPerpectiveFoldersSelectedItem for the current one each
                // time the delegate runs. The translation function ignores the folder name and
                // returns the label unchanged, so "Activate" stays "Activate".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("").
                    DoWith(x => x.
                    Controller = this).
                    DoWith(x => x.
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders").
                    DoWith(x => x.
                    ParentElement = _tblMainTableTrRowTopTdCell1).
                    DoWith(x => x.
                    DefaultSelected = PerpectiveFoldersEnum.Back).
                    DoWith(x => x.
                    Selected = () => GetPerpectiveFoldersSelectedItem()).
                    DoWith(x => x.
                    ReleaseName = "Community").
                    DoWith(x => x.
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel));
                // The left and right collections are created here, right before use. The toolbar
                // is built without them.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                // The inline script hides the back link when the browser history has only one
                // entry, since there is no page to go back to. It names the link by its literal
                // id, so that id string has to match the Id given to the back link.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement().DoWith(x => x.Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"));

                // The right-side buttons are added in this order: Activate, Deactivate, Delete,
                // then close-popup.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);

                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);

                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);

                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // The hook runs last, after both sides are filled, so it sees the complete toolbar
                // and can change or extend it.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Initializes the main table top row cell1 PerpectiveFolders TopActivate element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show "Activate".
                StringValueWrapper helpText = new StringValueWrapper("Activate");
                // IsVisible wraps a delegate that compares Model.CurrentPerspective with Activate
                // each time it is evaluated, so the button appears only in the Activate
                // perspective, whenever visibility is checked.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate").
                    DoWith(x => x.
                    Controller = this).
                    DoWith(x => x.
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate").
                    DoWith(x => x.
                    CssClass = "btn btn-secondary btn-sm").
                    DoWith(x => x.
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Activate))).
                    DoWith(x => x.
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders).
                    DoWith(x => x.
                    HelpText = helpText).
                    DoWith(x => x.
                    Title =helpText).
                    DoWith(x => x.
                    Text = helpText);

                // This branch applies only when the button text is a StringFormatValueWrapper. It
                // passes the format's values to the page in a data attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    var sentenceValueCollection = new List<dynamic>();
                    var formatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in formatWrapper.Values)
                    {
                        // Every value gets an empty key, and a wrapper without a value becomes an
                        // empty string. For example, values "3" and an unset wrapper produce two
                        // entries, with values "3" and "".
                        sentenceValueCollection.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }

                    // JsonHelper turns the list into text fit for an HTML attribute, stored under
                    // data-sentencevalues.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueCollection);
                }

                // A click posts over AJAX to ActivateCompanyRegistrationConfirmations and blocks
                // the form during the request. The first argument is the multi-selection of the
                // result grid, found by its GetId-resolved id. Unlike IsVisible, the perspective
                // and initAction arguments are turned into strings here, when the button is built.
                // They keep the model values from that moment.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger().
                    DoWith(x => x.AreaName = AREA_NAME).
                    DoWith(x => x.ControllerName = "CompanyRegistrationConfirmationManagementBulkAction").
                    DoWith(x => x.ActionName = "ActivateCompanyRegistrationConfirmations").
                    DoWith(x => x.UseAjax = true).
                    DoWith(x => x.BlockForm = true).
                    DoWith(x => x.Method = HttpVerbs.Post).
                    DoWith(x => x.Arguments =
                        new MVCViewArgumentCollection(
                            new MVCViewArgument().DoWith(arg => arg.Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection").DoWith(arg => arg.Value = new MVCViewSelectionArgumentValue().DoWith(sel => sel.GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")).DoWith(sel => sel.MultiSelection = true)),
                            new MVCViewArgument().DoWith(arg => arg.Name = "perspective").DoWith(arg => arg.Value = new StringValueWrapper(Model.CurrentPerspective.ToString())),
                            new MVCViewArgument().DoWith(arg => arg.Name = "initAction").DoWith(arg => arg.Value = new StringValueWrapper(Model.InitAction.ToString())))));

                // This is called last, so the service action key is paired with a button that
                // already has its click trigger and visibility set.
                GetServiceActionConfiguration(new List<string>() { "CompanyRegistrationConfirmationManagementBulkAction.ActivateCompanyRegistrationConfirmations" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
            }
        }

        /// <summary>
        /// Initializes the main table top row cell1 PerpectiveFolders TopDeactivate element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            // This mirrors the Activate button, but targets the Deactivate perspective and the
            // DeactivateCompanyRegistrationConfirmations action.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Deactivate");
                // The button is visible only while Model.CurrentPerspective equals Deactivate.
                // This is checked through the same deferred delegate as Activate.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate").
                    DoWith(x => x.
                    Controller = this).
                    DoWith(x => x.
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate").
                    DoWith(x => x.
                    CssClass = "btn btn-secondary btn-sm").
                    DoWith(x => x.
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Deactivate))).
                    DoWith(x => x.
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders).
                    DoWith(x => x.
                    HelpText = helpText).
                    DoWith(x => x.
                    Title =helpText).
                    DoWith(x => x.
                    Text = helpText);

                // As for Activate, the format values are copied into data-sentencevalues with
                // empty keys, and unset wrappers become empty strings.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    var sentenceValueCollection = new List<dynamic>();
                    var formatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in formatWrapper.Values)
                    {
                        sentenceValueCollection.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueCollection);
                }

                // The arguments are the same as for Activate: the grid's multi-selection plus the
                // perspective and initAction strings taken when the button is built.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger().
                    DoWith(x => x.AreaName = AREA_NAME).
                    DoWith(x => x.ControllerName = "CompanyRegistrationConfirmationManagementBulkAction").
                    DoWith(x => x.ActionName = "DeactivateCompanyRegistrationConfirmations").
                    DoWith(x => x.UseAjax = true).
                    DoWith(x => x.BlockForm = true).
                    DoWith(x => x.Method = HttpVerbs.Post).
                    DoWith(x => x.Arguments =
                        new MVCViewArgumentCollection(
                            new MVCViewArgument().DoWith(arg => arg.Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection").DoWith(arg => arg.Value = new MVCViewSelectionArgumentValue().DoWith(sel => sel.GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")).DoWith(sel => sel.MultiSelection = true)),
                            new MVCViewArgument().DoWith(arg => arg.Name = "perspective").DoWith(arg => arg.Value = new StringValueWrapper(Model.CurrentPerspective.ToString())),
                            new MVCViewArgument().DoWith(arg => arg.Name = "initAction").DoWith(arg => arg.Value = new StringValueWrapper(Model.InitAction.ToString())))));

                // The service action key names the deactivate action, matching the ActionName on
                // the click trigger above.
                GetServiceActionConfiguration(new List<string>() { "CompanyRegistrationConfirmationManagementBulkAction.DeactivateCompanyRegistrationConfirmations" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
            }
        }
    }
}
