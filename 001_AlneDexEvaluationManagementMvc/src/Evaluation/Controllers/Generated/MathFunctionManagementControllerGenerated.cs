/*
 * Builds the view-element tree for the math function management page: a breadcrumb, and a main
 * form holding a table whose top row carries a toolbar with folder tabs, a back link and create
 * and close buttons. Each Initialize method builds its element only while its field is still null,
 * sets Controller, Id and ParentElement, then calls its children's initializers and adds the
 * results. Calling InitializeMainFormElement therefore builds the whole chain from the form down
 * to the create button. The finished breadcrumb and form are published through ViewData under
 * "breadcrumbKey" and "frmMainForm", and the element fields are shared with the rest of this
 * partial class and its base.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Database;
using Fenlalio.CommonLibrary.MvcBase.Common.Database.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.IoC;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Services;
using Fenlalio.CommonLibrary.MvcBase.Common.Services.Model;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcBase.Ioc;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Configurations.ActionGrids;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Reflection.Configuration;
using Fenlalio.CommonLibrary.MvcLib.StateManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Sorting;
using Fenlalio.CommonLibrary.Services.Contracts.OnlineHelp;
using Fenlalio.CommonLibrary.Services.Contracts.Results.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.Translator.Services.Contracts.Languages;


using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Requests;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Results;
using AlneDex.EvaluationManagement.Mvc.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
    {
        #region Breadcrumb

        /// <summary>
        /// Runs its body only while _breadcrumb is null, so repeated calls keep the first
        /// breadcrumb and do not register it in ViewData again.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (this._breadcrumb == null)
            {
                this._breadcrumb = new MVCViewBreadCrumb();
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                // The list starts empty; the order of the Add calls below is the order of the
                // crumbs, with the plain label first and the link second.
                _breadcrumb._list = new List<MVCViewElement>();

                MVCViewLabel btnEvaluation = new MVCViewLabel("EvaluationManagement.Evaluation.MathFunctionManagement.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Evaluation Management"),
                    CssClass = "BreadCrumbLabel"
                };
                _breadcrumb._list.Add(btnEvaluation);

                MVCViewLink btnConfigurationmanager = new MVCViewLink("EvaluationManagement.Common.Home.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Configuration Manager"),
                    CssClass = "BreadCrumbLink"
                };

                _breadcrumb._list.Add(btnConfigurationmanager);

                // Clicking the Configuration Manager crumb redirects to Common/Home/Default under
                // the EvaluationManagement release.
                btnConfigurationmanager.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Default",
                    AreaName = "Common",
                    ControllerName = "Home",
                    ReleaseName = "EvaluationManagement"
                });

                // This screen code is the same single entry that BreadCrumbAvailabledScreenCodes
                // returns.
                _breadcrumb.ScreenCodes.Add("EvaluationManagement.Common.Home");
                this.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Builds the list on the first call and returns that same cached instance afterwards, so
        /// any change a caller makes to it is seen by later callers.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add("EvaluationManagement.Common.Home");
            }
            return this.availableScreenCodes;
        }
        #endregion

        #region Initialize Elements

        /// <summary>
        /// Entry point for the form tree; the table initializer it calls goes on to build the rows,
        /// the cells and the toolbar in turn.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The form field is assigned before this call, so the table can take the form as
                // its ParentElement.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                this.ViewData["frmMainForm"] = _frmMainForm;

                // Attaches an Enter-key trigger that targets the element id GetId returns for
                // "btnSearchButton", routing Enter pressed in the form to that id.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// The three rows are added as top, middle and bottom, which fixes their order in the
        /// table.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable();
                _tblMainTable.Controller = this;
                _tblMainTable.Id = "tblMainTable";
                // If this method runs before InitializeMainFormElement, _frmMainForm is still null
                // and the table is left with a null parent; the same holds for each child below
                // whose parent is not yet built.
                _tblMainTable.ParentElement = _frmMainForm;
                _tblMainTable.CssClass = "FormContainer";
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        } 

        /// <summary>
        /// The row is assigned before its cell is built, so the cell can point back to it as
        /// parent.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow();
                _tblMainTableTrRowTop.Controller = this;
                _tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
                _tblMainTableTrRowTop.ParentElement = _tblMainTable;
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

                

                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        /// <summary>
        /// Holds a single child, the folders toolbar, which is built through the call below.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell();
                _tblMainTableTrRowTopTdCell1.Controller = this;
                _tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
                _tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        /// <summary>
        /// Configures the toolbar's folder tabs, then its left elements (back link plus a hiding
        /// script), then its right elements (create and close buttons), and calls the toolbar hook
        /// last.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
                // CreateTopButton is the default selection; Selected is a delegate, so the current
                // item is read from GetPerpectiveFoldersSelectedItem each time it is evaluated
                // rather than fixed now.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreateTopButton;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => this.GetPerpectiveFoldersSelectedItem();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
                // Gives the model's chosen folder name when SelectedFolder has a value, otherwise
                // null, leaving "LastModified" as the only folder name supplied.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "EvaluationManagement";
                // Ignores folderName and wraps the raw label, so the "LastModified" tab shows
                // "Last Modified" exactly as written.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                // Both folders share FolderCode "Folder" and differ by Name; "LastModified"
                // matches DefaultSelectedFolderName above.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() { FolderCode = "Folder", Name = "LastModified", Label = "Last Modified", SentenceCode = "EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() { FolderCode = "Folder", Name = "All", Label = "All", SentenceCode = "EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // This client-side script hides the back link when the browser history has only
                // one entry, meaning there is no previous page to return to.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);

                // The right-hand buttons are added in this order, create first and close second.
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);


                // Called after every left and right element has been added, so the hook receives a
                // complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Builds the Create button once, copies any format values into a data attribute, attaches
        /// the redirect to the edit screen and then applies the service action configuration.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement() 
        { 
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Create" string.
                var createSentenceCode = new StringValueWrapper("Create");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = createSentenceCode,
                    Title = createSentenceCode,
                    Text = createSentenceCode
                };
                // Only a format wrapper carries Values; for any other wrapper type no
                // data-sentencevalues attribute is written.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
                {
                    List<Object> list = new List<Object>();

                    var valueWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper);

                    // Each value becomes an object with an empty ReplaceSentence; a value that is
                    // not set becomes an empty string, so values "x" and an unset one produce
                    // [{"", "x"}, {"", ""}].
                    foreach (IValueWrapper<string> element in valueWrapper.Values)
                    {
                        list.Add(new
                        {
                            ReplaceSentence = string.Empty,
                            SentenceValue = element.HasValue ? element.Value : string.Empty
                        });
                    }

                    // The list is serialized through the JSON helper's HTML-attribute method, so
                    // it can be stored in the button's attribute and read on the client.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(list);
                }
                // Clicking Create redirects to MathFunctionEdit/Create in this controller's area.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "MathFunctionEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument()
                            {
                                // The current page's URL and name are passed along as prevCtxUrl
                                // and prevCtxLbl.
                                Name = "prevCtxUrl",
                                Value = Model.CurrentUrl
                            },
                            new MVCViewArgument()
                            {
                                Name = "prevCtxLbl",
                                Value = Model.CurrentPageName
                            }})

                });
                
                // Called last, once the button and its click trigger exist, using the same
                // "MathFunctionEdit.Create" controller and action pair as the redirect.
                GetServiceActionConfiguration(new[] { "MathFunctionEdit.Create" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }
        #endregion
    }
}
