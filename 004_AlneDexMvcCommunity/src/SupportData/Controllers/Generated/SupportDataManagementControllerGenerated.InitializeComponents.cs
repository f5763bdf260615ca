/*
 * Lazily builds the view-element tree for the support data management screen: a breadcrumb back to
 * the admin dashboard, and a main form holding a table whose top row carries a folder toolbar with
 * back, create and close controls. Each Initialize method tests its backing field for null,
 * constructs the element once, points ParentElement at the parent field, and calls the next method
 * down to build its children, so later calls change nothing. Control flows form → table → rows →
 * top-row cell → toolbar → buttons. Parents must be assigned before their children are
 * initialized, or a child's ParentElement is left null. The breadcrumb and form are published
 * through ViewData for the view to render.
 */
using System; 
using System.Collections.Generic; 
using System.Xml.Serialization; 
using StarterSTSLib;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Models.Community.AdminDashboard;
using Fenlalio.CommonLibrary.Helpers; 
using Fenlalio.ReferenceData.Business;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Models;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class SupportDataManagementControllerGenerated
        : CommunityManagementControllerBase<SupportDataManagementModel>
    {
        #region InitializeComponents 

        #region Breadcrumb

        /// <summary>
        /// Builds the breadcrumb once: a plain label for this screen, then a link whose click
        /// redirects to the AdminDashboard Index action in the Common area of the Community
        /// release. The screen code is registered and ViewData is set only on that first build.
        /// </summary>
        public override void InitializeBreadCrumbElement() 
        {
            if(_breadcrumb == null) 
            {
                // _list is created here so the Adds below have a collection to fill; the order of
                // the Adds is the order of the breadcrumb items, label first and link second.
                _breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };

                MVCViewLabel lblBreadCrumbDescriptionLabel = new MVCViewLabel("Community.SupportData.SupportDataManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel",  Text = "Support Data Management".ToValueWrapper()};
                _breadcrumb._list.Add(lblBreadCrumbDescriptionLabel);

                {
                    MVCViewLink navBreadCrumbAdminDashboardLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = "Admin Dashboard".ToValueWrapper(), CssClass = "BreadCrumbLink" };
                    _breadcrumb._list.Add(navBreadCrumbAdminDashboardLink);

                    {
                        MVCViewElementRedirectToActionTrigger adminDashboardAdminDashboardIndexClickTrigger = new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community"}; 
                        navBreadCrumbAdminDashboardLink.OnClick.Add(adminDashboardAdminDashboardIndexClickTrigger);  

                        // This code is the same one returned by BreadCrumbAvailabledScreenCodes,
                        // so both lists stay in step if the dashboard target changes.
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard"); 
                        ViewData["breadcrumbKey"] = _breadcrumb; 
                    }
                }
            }
        }
        
        #endregion 

        #region BreadCrumbAvailabledScreenCodes

        /// <summary>
        /// Creates the list on first call and returns that same instance afterwards, so a caller
        /// that adds to the returned list changes what every later call sees.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null) 
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            } 
            return availableScreenCodes;
        }
        
        #endregion 

        #region Main Form

        /// <summary>
        /// Creates the form and builds the main table beneath it; the Enter-key trigger is attached
        /// only on this first build.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection() };                
                
                #region Main Table (Child Element of Main Form)

                // Runs after _frmMainForm is assigned, so the table's ParentElement assignment
                // receives the form rather than null.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                #endregion                

                    ViewData["frmMainForm"] = _frmMainForm;
                    // Pressing Enter in the form is routed to the element whose id GetId returns
                    // for "btnSearchButton".
                    _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        #region Main Table (Child Element of Main Form)

        /// <summary>
        /// Builds the table and appends the top, middle and bottom rows in that order, which fixes
        /// their order in ChildElements.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass="FormContainer" };

                // If this method is called before InitializeMainFormElement, _frmMainForm is still
                // null and the table gets no parent.
                _tblMainTable.ParentElement = _frmMainForm;

                _tblMainTable.ChildElements = new MVCViewElementCollection();

                #region Row Top

                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

                #endregion 

                #region Row Middle

                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

                #endregion 

                #region Row Bottom

                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);

                #endregion 
            }
        }

        #region Main Table Row Top

        /// <summary>
        /// The top row holds a single cell, created through InitializeMainTableRowTopCell1Element
        /// after the row field exists so the cell can point back at it.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowTop" };
                _tblMainTableTrRowTop.ParentElement = _tblMainTable;

                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

                #region tdCell1

                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
                
                #endregion 
            }
        }

        #region Cell 1

        /// <summary>
        /// The cell's only child is the folder toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowTop_tdCell1" };
                _tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;                
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection();

                #region Perpective Folders
  
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

                #endregion 
                
            }
        }

        #region Column 1 Perpective Folders

        /// <summary>
        /// Builds the toolbar widget once, sets its selection and folder state, then fills its left
        /// side with the back link and its right side with the create and close buttons before
        /// handing it to OnPageToolBarInitialize.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders"; 
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreateTopButton;
                // Selected is a delegate, so GetPerpectiveFoldersSelectedItem is evaluated when
                // the widget reads it, while DefaultSelected is the fixed CreateTopButton value.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
                // Unlike Selected, this is read from the model at build time: the selected
                // folder's name when Model.SelectedFolder has a value, otherwise null.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null;

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "Community";
                // The folderName argument is ignored; the label is wrapped and returned unchanged,
                // so the "All" folder shows "All".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);

                // The toolbar has exactly one folder, "All", matching DefaultSelectedFolderName
                // above.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract { FolderCode="Folder", Name="All", Label="All", SentenceCode="Community.SupportData.SupportDataManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll"});

                #region Back Button 

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                
                // The script hides the back link when the browser history holds only the current
                // page. Its jQuery selector hard-codes the link's id, so that id and this string
                // must change together.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });

                #endregion 

                #region Create Top Button 

                // RightElements is created once here and both buttons are appended to it, create
                // first and close second, which sets their display order.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                
                #endregion 

                #region Close Pop up Button 

                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

                
                #endregion 

                // Runs after every child is attached, so any override sees the fully populated
                // toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders); 
            }
        }

        #region Create Top Button 

        /// <summary>
        /// Builds the create button once, using one wrapper for help text, title and text, then
        /// attaches the redirect trigger and the service action configuration.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
            {
                var helpTextValue = new StringValueWrapper("Create");

                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("Community.SupportData.SupportDataManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton")
                {
                    Controller = this,Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",CssClass = "btn btn-secondary btn-sm",ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,HelpText = helpTextValue,
                    Title = helpTextValue,Text = helpTextValue,
                };

                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // entry with an empty label, and a value without content becomes an empty string;
                // for two values where the second has none, the attribute holds
                // [{label:"",value:"x"},{label:"",value:""}].
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
                {
                    var SentenceValues = new List<object>();

                    var wrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;

                    foreach (var value in wrapper.Values)
                    {
                        SentenceValues.Add(new {label = string.Empty, value = value.HasValue ? value.Value : string.Empty}); 
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceValues); 
                }          

                // Clicking redirects to SupportDataEdit.Create in this controller's area, passing
                // the current URL and page name as prevCtxUrl and prevCtxLbl. Both are read from
                // Model when the button is built, not when it is clicked.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                                                                                                {
                                                                                                    Controller = this,
                                                                                                    AreaName = AREA_NAME,
                                                                                                    ControllerName = "SupportDataEdit",
                                                                                                    ActionName = "Create",
                                                                                                    Arguments = new MVCViewArgumentCollection(new[]
                                                                                                    {
                                                                                                        new MVCViewArgument {Name="prevCtxUrl",Value=Model.CurrentUrl},
                                                                                                        new MVCViewArgument {Name="prevCtxLbl",Value=Model.CurrentPageName},
                                                                                                    }),
                                                                                                });

                // Applies the configuration for the "SupportDataEdit.Create" action to this
                // button; the key names the same controller and action as the redirect above.
                GetServiceActionConfiguration(new[]{"SupportDataEdit.Create"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton); 
            }
        }

        #endregion 

        #region Close Pop up Button 

        /// <summary>
        /// Builds the close button once, with the same sentence-value handling as the create
        /// button, and binds its click to a client-side function rather than a server redirect.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                var helpTextValue = new StringValueWrapper("Close");

                // IsVisible is a delegate evaluated on each read. Because of ||,
                // IsSupportController is consulted only when DisplayViewAsPopup's inner value is
                // false, so the button shows for popup views and for support controllers.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.SupportData.SupportDataManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,HelpText = helpTextValue,Title = helpTextValue,Text = helpTextValue,
                };

                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var SentenceValues = new List<object>();

                    var wrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;

                    foreach (var value in wrapper.Values)
                    {
                        SentenceValues.Add(new {label = string.Empty, value = value.HasValue ? value.Value : string.Empty}); 
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceValues); 
                }          

                // This trigger only names the JavaScript function CloseModalSupportView to run in
                // the browser; unlike the redirect triggers, no Controller or arguments are set.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                                                                                          {
                                                                                              MethodName = "CloseModalSupportView"
                                                                                          });
            }
        }

        #endregion 

        #endregion 

        #endregion

        #endregion 

        #endregion 

        #endregion 

        #endregion
    }
}
