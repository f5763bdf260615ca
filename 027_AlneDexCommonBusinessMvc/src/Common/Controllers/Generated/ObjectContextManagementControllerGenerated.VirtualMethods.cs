/*
 * Builds, on demand, the element tree for the object context management page: a form holding a
 * table of three rows, where the top row's single cell holds a folder toolbar with a back link, a
 * Create button and a Close button. Each virtual Initialize method creates its element only while
 * its backing field is null, calls the initializers of its children and adds them to its own
 * collections, so a subclass can override any single node. InitializeMainFormElement is the entry
 * point: running it builds the whole tree from the top and publishes the form in ViewData. Every
 * element is given this controller, an Id and a ParentElement read from the parent's field.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.Services.Community.Contracts.Generated;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.IntegrationMessages;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Data.Caching;
using Fenlalio.CommonLibrary.Services.Contracts.KeyValueAccess;
using AlneDex.CommonBusiness.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
    {
        #region Virtual Methods

        /// <summary>
        /// Calls InitializeMainTableElement only after _frmMainForm is assigned, so the table picks
        /// up the form as its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null check makes repeated calls no-ops, so the tree is built once per controller
            // instance and later calls return the same elements.
            if (_frmMainForm == null)
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };

                // The child collection must exist before InitializeMainTableElement runs, because
                // the table is added to it right after.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                // The form is stored under the key "frmMainForm", the same string as its Id.
                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter inside the form is wired to the element whose id GetId returns
                // for "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// ParentElement is copied from _frmMainForm when the table is constructed, so calling this
        /// before InitializeMainFormElement leaves the table with a null parent.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };

                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Rows are initialized and appended one at a time, so the collection holds them in
                // top, middle, bottom order; each row reads _tblMainTable as its parent, which is
                // already set here.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }

        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable
                };

                // Rows keep their cells in an MVCViewTableCellCollection instead of the
                // ChildElements collection used by the form, table and cell.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop
                };

                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Sets up the folder toolbar, fills its folder list, left and right element collections
        /// and instructions, and only then hands it to OnPageToolBarInitialize.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // SelectedFolderName is computed immediately from Model, so Model must already be
                // set: a null SelectedFolder gives null, otherwise the value is cast to
                // FolderModelGenerated and its Name value is used. Selected, by contrast, is a
                // delegate evaluated each time it is read.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () =>
                    {
                        // Deferring to GetPerpectiveFoldersSelectedItem lets the selected item
                        // reflect state at the time the toolbar asks, not at construction.
                        return GetPerpectiveFoldersSelectedItem();
                    },
                    DefaultSelectedFolderName = "LastModified",
                    SelectedFolderName = this.Model.SelectedFolder.HasValue ? (( (FolderModelGenerated)(this.Model.SelectedFolder.Value)).Name).Value : null,
                    ReleaseName = "CommonBusiness",
                    TranslatedTextFunction = (folderName, folderLabel) =>
					{
						// The folder name is ignored and the label is returned as written; for
						// example ("Inactive", "Inactive") yields a wrapper holding "Inactive".
						return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
					}
                };

                // Four folders are added in a fixed order and all share FolderCode "Folder";
                // "LastModified" here is the same name used as DefaultSelectedFolderName. Each
                // SentenceCode is the page prefix plus the toolbar Id plus "_fldr" and the folder
                // Name.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()  {FolderCode = "Folder", Name = "LastModified", Label = "Last Modified", SentenceCode = "CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified"} );
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()  {FolderCode = "Folder", Name = "All", Label = "All", SentenceCode = "CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"} );
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()  {FolderCode = "Folder", Name = "Active", Label = "Active", SentenceCode = "CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActive"} );
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()  {FolderCode = "Folder", Name = "Inactive", Label = "Inactive", SentenceCode = "CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrInactive"} );

                // The left side holds only the back link.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

                // The inline script hides the back link when the browser history has a single
                // entry, since there is then no page to go back to; the selector uses the back
                // link's Id with a "#" prefix.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement()
                    {
                        Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                    }
                );

                // Right side elements are appended Create first, then Close.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                // The hook runs after the toolbar is fully populated, so an override sees all
                // folders and buttons.
                this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Create" value.
                var tmpt_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = tmpt_1,
                    Title = tmpt_1,
                    Text = tmpt_1
                };

                // When the text is a format wrapper, its format values are serialized into the
                // data-sentencevalues HTML attribute as a JSON list.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
				{
					var array = new List<object>();
					var valueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
					foreach (var value in valueWrapper.Values)
					{
						// Each value becomes a pair with an empty Key and null mapped to an empty
						// string; values ("a", null) give [{Key:"",Value:"a"},{Key:"",Value:""}].
						array.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(array);
				}
                // Clicking redirects to the Create action of ObjectContextEdit in this
                // controller's AREA_NAME, passing the current page so the edit view can link back.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "ObjectContextEdit",
                        ActionName = "Create",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
						{
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
							{
								// Model.CurrentUrl and Model.CurrentPageName are read now, while
								// the trigger is built, not at click time.
								Name = "prevCtxUrl", 
								Value =	this.Model.CurrentUrl 
							}, 
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
							{
								Name = "prevCtxLbl", 
								Value = this.Model.CurrentPageName 
							}
						})
                    }
                );

                // The action key is the redirect target's controller and action names joined with
                // a dot.
                this.GetServiceActionConfiguration(new string[] { "ObjectContextEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

        /// <summary>
        /// Builds the Close button, which shows only in popup or support contexts and closes the
        /// modal view through client script.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                var tmpt_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                // IsVisible wraps a delegate, so the check runs each time visibility is read and
                // is true when the model's DisplayViewAsPopup flag is set or IsSupportController
                // is true.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>( () => { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; } ),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = tmpt_1,
                    Title = tmpt_1,
                    Text = tmpt_1
                };

                // Same sentence-value serialization as the Create button, applied to the Close
                // button's text.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var array = new List<object>();
					var valueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var value in valueWrapper.Values)
					{
						array.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(array);
				}
                // The click calls the client-side function CloseModalSupportView instead of
                // posting back or redirecting.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalSupportView"
                    }
                );
            }
        }

        #endregion
    }
}
