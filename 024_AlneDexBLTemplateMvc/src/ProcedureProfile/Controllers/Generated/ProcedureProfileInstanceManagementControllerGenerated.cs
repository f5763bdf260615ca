/*
 * Builds, on first use, the view element tree for a procedure profile instance management screen:
 * a breadcrumb trail, and a main form holding a table whose top row carries a folder toolbar with
 * back and close controls. Each Initialize method creates its element only while its backing field
 * is null, then runs the initializers of its children and adds them, so repeated calls reuse the
 * same objects. The form initializer starts the chain, then the table, row, cell and toolbar
 * follow, each child taking its already-assigned parent as ParentElement. The breadcrumb and the
 * form are published through ViewData under fixed keys.
 */
using AlneDex.BLTemplate.Services.Contracts;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Models.MetaData;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ControllersServices;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Favorites;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Roots;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    // Basis remove only as last resource. It is used by the inheriting classes to have access to the underling controller elements.
    public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementModel>
    {
        #region Initialization methods
      
        /// <summary>
        /// Initializes the bread crumb element
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The null guard builds the trail once per controller instance, so later calls neither
            // rebuild it nor write ViewData again.
            if (_breadcrumb == null)
            {
              _breadcrumb = new MVCViewBreadCrumb()
              {
                Id = "breadcrumb",
                Controller = this,
                _list = new List<MVCViewElement>()
              };

              // The label for the current screen goes first in _list and gets no trigger, so it is
              // the one breadcrumb entry with no redirect attached.
              var bcBreadcrumbLabel1 = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.BreadCrumb")
              {
                Controller = this, 
                CssClass = "BreadCrumbLabel"
              };
              bcBreadcrumbLabel1.Text = new StringValueWrapper("Procedure Profile Instances Management");
              _breadcrumb._list.Add(bcBreadcrumbLabel1);

              // This link is the second entry in _list, and its sentence code names the Tendering
              // Marketplace screen it leads to.
              var bcBreadcrumbLink2 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
              {
                Controller = this, 
                Text = new StringValueWrapper("Configuration Manager"), 
                CssClass = "BreadCrumbLink"
              };
              _breadcrumb._list.Add(bcBreadcrumbLink2);

              // Clicking redirects to the Index action of the Marketplace controller in the
              // Tendering area under the BusinessLine release.
              var triggerbcBreadcrumbLink2Click = new MVCViewElementRedirectToActionTrigger()
              {
                Controller = this, 
                ActionName = "Index",
                AreaName = "Tendering",
                ControllerName = "Marketplace",
                ReleaseName = "BusinessLine"
              };
              bcBreadcrumbLink2.OnClick.Add(triggerbcBreadcrumbLink2Click);
              // Each link adds the screen code of its target, and these codes match the ones
              // BreadCrumbAvailabledScreenCodes returns, in the same order.
              _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

              var bcBreadcrumbLink3 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
              {
                Controller = this, 
                Text = new StringValueWrapper(" Work Area"), 
                CssClass = "BreadCrumbLink"
              };
              _breadcrumb._list.Add(bcBreadcrumbLink3);

              // Same redirect pattern as the previous link, here to Index on WorkArea in the
              // Common area under the Marketplace release.
              var triggerbcBreadcrumbLink3Click = new MVCViewElementRedirectToActionTrigger()
              {
                Controller = this, 
                ActionName = "Index",
                AreaName = "Common",
                ControllerName = "WorkArea",
                ReleaseName = "Marketplace"
              };
              bcBreadcrumbLink3.OnClick.Add(triggerbcBreadcrumbLink3Click);
              _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

              // Views look up the trail under "breadcrumbKey", and this assignment happens only on
              // the first build.
              ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Returns an array with all the available screen codes for the current screen
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built once and cached, so every call returns the same instance and any
            // change a caller makes to it shows in later calls.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                    availableScreenCodes.Add("Marketplace.Common.WorkArea");
                 }
            return availableScreenCodes;
        }
      
        
        /// <summary>
        /// Initializes the main form element
        /// </summary>
        public virtual void InitializeMainFormElement() 
        {
            if (_frmMainForm == null)
            {
                // The form is assigned before InitializeMainTableElement runs, so the table sees a
                // non-null _frmMainForm when it sets its ParentElement.
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm", 
                };

                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer builds the whole subtree below it before the table is
                // added as the form's only child.
                InitializeMainTableElement();
              _frmMainForm.ChildElements.Add(_tblMainTable); 

                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter in the form fires the element whose id GetId returns for
                // "btnSearchButton", so that id must stay in step with the search button's id.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Initializes the main table element
        /// </summary>
        public virtual void InitializeMainTableElement() 
        {
            if (_tblMainTable == null)
            {
                // ParentElement is read at creation, so if this method runs before the form
                // initializer, the table keeps a null parent, because the guard stops it from
                // being rebuilt later.
                _tblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable", 
                    CssClass = "FormContainer", 
                    ParentElement = _frmMainForm
                };

                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in the order top, middle, bottom, and each initializer runs just
                // before its row is added, so the field is set when Add reads it.
                InitializeMainTableRowTopElement();
              _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop); 
                InitializeMainTableRowMiddleElement();
              _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle); 
                InitializeMainTableRowBottomElement();
              _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom); 
            }
        }

        /// <summary>
        /// Initializes the tblMainTable_trRowTop element
        /// </summary>
        public virtual void InitializeMainTableRowTopElement() 
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop", 
                    ParentElement = _tblMainTable
                };

                // A row holds its children in Cells, a MVCViewTableCellCollection, while the form,
                // table and cell use ChildElements.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
              _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1); 
            }
        }

        /// <summary>
        /// Initializes the tdCell1 element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element() 
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1", 
                    ParentElement = _tblMainTableTrRowTop
                };

                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell's only child is the folder toolbar.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
              _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders); 
            }
        }

        /// <summary>
        /// Initializes the tbPerpectiveFolders element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() 
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a delegate, so the current item is read each time it is needed,
                // while SelectedFolderName is read once here from Model. The model must be
                // populated before this runs, and when no folder is selected the name is null.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", 
                    ParentElement = _tblMainTableTrRowTopTdCell1, 
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "LastModifiedProcedureProfileInstances",
                    SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = new Func<string, string , IValueWrapper<string>>((folderName, folderLabel) =>
                    {
                        // The folder name is ignored and the label is wrapped unchanged, so folder
                        // text is never looked up by name here.
                        return new StringValueWrapper(folderLabel);
                    })            
                };
               // The first folder's Name equals DefaultSelectedFolderName, which makes
               // "LastModifiedProcedureProfileInstances" the folder used when the model selects
               // none.
               _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
               {
                   FolderCode = "Folder",               
                   Name = "LastModifiedProcedureProfileInstances",
                   Label = "Last Modified Procedure Instances",
                   SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedProcedureProfileInstances"
               });
               _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
               {
                   FolderCode = "Folder",               
                   Name = "AllProcedureProfileInstances",
                   Label = "All Procedure Instances",
                   SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllProcedureProfileInstances"
               });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                // The back link sits in LeftElements and the close button in RightElements.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
              _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack); 
              // The client script hides the back link when the browser history has a single entry.
              // Its selector repeats the back link's id literally, so renaming that id means
              // editing this string too.
              _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"}); 
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
              _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp); 
                // The hook runs after the folders and both side collections are filled, so an
                // override sees the complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Initializes the btnClosePopUp element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() 
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
              // One wrapper instance serves as help text, title and text, so all three always show
              // the same string.
              var helpTextClosePopUp = new StringValueWrapper("Close");
              _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
              {
                Controller = this,
                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", 
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                  // Evaluated lazily each time visibility is read. The inner nullable bool of
                  // DisplayViewAsPopup must hold a value then, and because || short-circuits,
                  // IsSupportController is read only when the popup flag is false.
                  return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                 }),
                ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
                HelpText = helpTextClosePopUp,
                Title = helpTextClosePopUp,
                Text = helpTextClosePopUp 
              }; 

                // This branch runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into an object with an empty key, and a value with nothing set
                // becomes an empty string. For two values, "a" and one unset, the attribute holds
                // two entries with values "a" and "".
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper) 
                {
                    var sentenceValuesClosePopUp = new List<object>();
                    var sentenceTextClosePopUp = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in sentenceTextClosePopUp.Values) 
                    {
                        sentenceValuesClosePopUp.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesClosePopUp);
                }
              // The click runs the client-side JavaScript function CloseModalSupportView and adds
              // no server redirect.
              _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
              {
                MethodName = "CloseModalSupportView"
              }); 
            }
        }
    #endregion
    }
}
