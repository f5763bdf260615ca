/*
 * Builds the server-side view tree for a procedure profile catalog bulk-action screen and the
 * named arguments its actions post back. Each Initialize method creates its element only while the
 * backing field is still null, stores it, and then attaches its children. The result is a form, a
 * table, rows, a cell and a toolbar, with each child given its parent as ParentElement. The form
 * has to exist before the table is built, because the table captures _frmMainForm as its parent
 * when it is created. The breadcrumb and the form are also published through ViewData for the view
 * to use.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Linq;
    using System.Web.UI;
    using System.Web.Mvc;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Triggers;
    using Fenlalio.CommonLibrary.MetaModels.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;


	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Constants;
	using Fenlalio.CommonLibrary.MvcLib.Util;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Datasources;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Parameters;
	using Fenlalio.CommonLibrary.MvcLib.Common;
	using Fenlalio.CommonLibrary.MvcLib.Applications;
	using Fenlalio.CommonLibrary.MvcLib.Result;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Renderers;
	
    
    using Fenlalio.CommonLibrary.EntitiesBase;	                                                                        
    using Fenlalio.CommonLibrary.EntitiesBase.Enums;
	using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.Common.Util;


	using Fenlalio.CommonLibrary.Services.Contracts;

    using Fenlalio.ReferenceData.Mvc;
	
    
			


	
	using Fenlalio.Logging;


    

            

    using FenlalioFrameworkLog = Fenlalio.Logging;
	
		    
    



    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;


    /// <summary>
    /// Auto Generated ProcedureProfileCatalogManagementBulkActionController class from MVC_ControllerAtction meta model instance.
    /// This class contains the generated code from the ProcedureProfileCatalogManagementBulkActionController controller and ProcedureProfileCatalogManagementBulkAction action meta model instance.
    /// </summary>
	public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated
	: BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
    {
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            #region Beginning Building The Args For This Call
            // Two kinds of values go into the collection. Model-based values are turned into
            // strings now, so later changes to Model are not reflected. Form-element values are
            // lambdas that read fields such as _txtName only when invoked, so those fields may
            // still be unassigned at this point. startIndex/startIdx and endIndex/endIdx each send
            // the same number under two names, for example StartIndex 20 produces "20" for both.
            return new MVCViewArgumentCollection(new MVCViewArgument
            {
                Name = "perspective",
                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
            }
            , new MVCViewArgument
            {
                Name = "initAction",
                Value = new StringValueWrapper(Model.InitAction.ToString())
            }
            , new MVCViewArgument
            {
                Name = "allWords2Search",
                Value = new MVCViewFormElementArgumentValue()
                {
                    Element = () => _txtAllWords2SearchAdvanced
                }
            }
            , new MVCViewArgument
            {
                Name = "pageNumber",
                Value = new StringValueWrapper(Model.PageNumber.ToString())
            }
            , new MVCViewArgument
            {
                Name = "startIndex",
                Value = new StringValueWrapper(Model.StartIndex.ToString())
            }
            , new MVCViewArgument
            {
                Name = "startIdx",
                Value = new StringValueWrapper(Model.StartIndex.ToString())
            }
            , new MVCViewArgument
            {
                Name = "endIndex",
                Value = new StringValueWrapper(Model.EndIndex.ToString())
            }
            , new MVCViewArgument
            {
                Name = "endIdx",
                Value = new StringValueWrapper(Model.EndIndex.ToString())
            }
            , new MVCViewArgument
            {
                Name = "currentPagingStyle",
                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
            }
            , new MVCViewArgument
            {
                Name = "displayAdvancedParams",
                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                {
                    AvoidCommas = true
                },
                AvoidEncode = true
            }
            , new MVCViewArgument
            {
                Name = "orderParam",
                Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())
            }
            , new MVCViewArgument
            {
                Name = "searchExecuted",
                Value = new StringValueWrapper(Model.SearchExecuted.ToString())
            }
            , new MVCViewArgument
            {
                Name = "name",
                Value = new MVCViewFormElementArgumentValue()
                {
                    Element = () => _txtName
                }
            }
            , new MVCViewArgument
            {
                Name = "state",
                Value = new MVCViewFormElementArgumentValue()
                {
                    Element = () => _selState
                }
            }
            , new MVCViewArgument
            {
                Name = "catalogVersion",
                Value = new MVCViewFormElementArgumentValue()
                {
                    Element = () => _txtCatalogVersion
                }
            }
            , new MVCViewArgument
            {
                Name = "documentsCatalogVersion",
                Value = new MVCViewFormElementArgumentValue()
                {
                    Element = () => _txtDocumentsCatalogVersion
                }
            }
            , new MVCViewArgument
            {
                Name = "createDateFrom",
                Value = new MVCViewFormElementArgumentValue()
                {
                    Element = () => _dtmbCreateDateFrom
                }
            }
            , new MVCViewArgument
            {
                Name = "createDateTo",
                Value = new MVCViewFormElementArgumentValue()
                {
                    Element = () => _dtmbCreateDateTo
                }
            }
            );
            #endregion
        }

        /// <summary>
        /// The master page is fixed to "Dashboard" for this controller, whatever the model state.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "Dashboard";
            }
        }

        /// <summary>
        /// Ajax Popup markup saved for later retrieval, in this variable we hold the key to retrieve this same popup from the session Popup Cache
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            // Plain pass-through to the backing field, with no validation. A null or stale key is
            // stored as given.
            set => _saveSearchAjaxPopupModelKey = value;
            get => _saveSearchAjaxPopupModelKey;
        }


        /// <summary>
        /// Builds the breadcrumb at most once per controller instance. It is only written to
        /// ViewData on that first build, so a later call after _breadcrumb is set will not refresh
        /// ViewData.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {

            if (_breadcrumb == null)
            {
                #region MVCViewBreadCrumb
                // The list order is the display order: the label, then the Configuration Manager
                // link to Tendering/Marketplace/Index, then the Work Area link appended below.
                // That gives three entries in total.
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>
                        {
                            #region Breadcrumb label
                            new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.BreadCrumb")
                            {
                                Controller = this,
                                CssClass = "BreadCrumbLabel",
                                Text = new StringValueWrapper("Procedure Profile Catalog Management")
                            }, // end label 
                            #endregion
                            #region Breadcrumb link
                            new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") // Marketplace ScreenCode
                            {
                                Controller = this,
                                Text = new StringValueWrapper("Configuration Manager"), CssClass = "BreadCrumbLink",
                                OnClick =
                                {
                                    new MVCViewElementRedirectToActionTrigger
                                    {
                                        Controller = this,
                                        ActionName = "Index",
                                        AreaName = "Tendering",
                                        ControllerName = "Marketplace",
                                        ReleaseName = "BusinessLine"
                                    }
                                }
                            }, // end link
                            #endregion
                        } // end elements
                    
                };
                
                // ScreenCodes follows the same order as the links: the Marketplace code here, and
                // the Work Area code added after its link.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                #endregion

                #region Updating Breadcrumb with SCds
                #region BusinessLine.Tendering.Marketplace
                #region MVCViewLink
                {
                    #region Updating MVCViewElement Elements
                    {
                        // Add Code to link element
                        _breadcrumb._list.Add
                            (
                                new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") // Work Area ScreenCode
                                {
                                    Controller = this,
                                    Text = new StringValueWrapper(" Work Area"),
                                    CssClass = "BreadCrumbLink",
                                    OnClick =
                                        {
                                            new MVCViewElementRedirectToActionTrigger
                                            {
                                                Controller = this,
                                                ActionName = "Index",
                                                AreaName = "Common",
                                                ControllerName = "WorkArea",
                                                ReleaseName = "Marketplace"
                                            }
                                        }
                                }
                            );
                        // This code pairs with the Work Area link just added. Unlike
                        // BreadCrumbAvailabledScreenCodes, no ProcedureProfileCatalogManagement
                        // code is added to the breadcrumb itself.
                        _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                        #endregion
                        #endregion
                    }
                }
                #endregion
                #endregion

                // The view reads the breadcrumb under this key, so the key string must match what
                // the view looks up.
                ViewData["breadcrumbKey"] = _breadcrumb;

            }

        }


        #region All Tool Bars control methods

        /// <summary>
        /// Fills the list lazily on the first call and then returns the same instance every time.
        /// Any caller that modifies the returned list changes what later calls see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                // This code is reported as available even though the breadcrumb built above never
                // adds it to its own ScreenCodes.
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement");

            }

            return availableScreenCodes;
        }


        /// <summary>
        /// Runs only while _frmMainForm is null. Repeat calls leave an existing form and its
        /// ViewData entry untouched.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                #region MVCViewForm
                // The form is assigned before InitializeMainTableElement runs, so the table can
                // take it as ParentElement. Building the table first would leave that parent null.
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };

                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region Updating MVCViewElement Elements
                {
                    // Builds the whole table subtree, including the toolbar, before it is added as
                    // the form's only child.
                    InitializeMainTableElement();

                    _frmMainForm.ChildElements.Add(_tblMainTable);
                }
                #endregion

                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter anywhere in the form fires the element whose id GetId returns for
                // "btnSearchButton". This makes Enter run the search instead of any other button.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton"))); // If enter is pressed when in table, case search button id is triggered

                #endregion
            }

        }

        /// <summary>
        /// Builds the table and its three rows. Each row initializer is called just before its row
        /// is added, so a row field is never added while still null, provided the initializer sets
        /// it.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                #region MVCViewTable
                // ParentElement reads _frmMainForm at this moment. It is null if this method is
                // called before InitializeMainFormElement has created the form.
                _tblMainTable = new MVCViewTable() { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region Updating MVCViewElement Elements
                {
                    // The rows are added top, middle, bottom, and that fixes their rendered order.
                    InitializeMainTableRowTopElement();
                    _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

                    InitializeMainTableRowMiddleElement();
                    _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

                    InitializeMainTableRowBottomElement();
                    _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
                }
                #endregion
                #endregion
            }

        }

        /// <summary>
        /// The top row holds a single cell, which carries the perspective toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                #region MVCViewTableRow
                _tblMainTableTrRowTop = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable };

                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                #region Updating MVCViewElement Elements
                {
                    InitializeMainTableRowTopCell1Element();

                    _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
                }
                #endregion
                #endregion
            }

        }

        /// <summary>
        /// Creates the cell and makes the toolbar its only child. Because of the null guards,
        /// calling this again neither duplicates nor rebuilds the toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                #region MVCViewTableCell  
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop };

                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Updating MVCViewElement Elements
                {
                    InitializeMainTableRowTopCell1PerpectiveFoldersElement();

                    _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                }
                #endregion
                #endregion
            }

        }

        /// <summary>
        /// Assembles the toolbar in a fixed order: the back link on the left, then the four action
        /// buttons on the right. OnPageToolBarInitialize is called only after both sides are
        /// filled.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {

            #region MVCViewToolBarWidget

            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Back is the default item. Selected calls GetPerpectiveFoldersSelectedItem each
                // time it is evaluated, so the current selection is not stored here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (string folderName, string folderLabel) =>
                    {
                        // Returns the label unchanged and ignores folderName, so no translation
                        // lookup happens at this point.
                        return new StringValueWrapper(folderLabel);
                    }
                };


                #region Updating MVCViewToolBarWidget LeftElements

                // This replaces any LeftElements collection that already exists, but only on the
                // first build, since the surrounding null check blocks later runs.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                #region Updating MVCViewElement Elements
                {
                    InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                    // When the browser history has a single entry, there is no earlier page to go
                    // back to, so the script hides the back link on the client. The selector is a
                    // fixed string and must stay identical to the back link's rendered id.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement { Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                }
                #endregion
                #endregion

                #region Updating MVCViewToolBarWidget RightElements
                // The buttons are added in this order: Activate, Inactivate, Reactivate,
                // ClosePopUp. Reordering these calls changes their order on screen.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

                #region Updating MVCViewElement RightElements
                {
                    // Each initializer must set its field before the following Add. Otherwise a
                    // null entry is added to RightElements.
                    InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);

                    InitializeMainTableRowTopCell1PerpectiveFoldersTopInactivateElement();
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopInactivate);

                    InitializeMainTableRowTopCell1PerpectiveFoldersTopReactivateElement();
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopReactivate);
                    InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                }
                #endregion
                #endregion

                // The hook runs on the fully populated toolbar and only once, since the null check
                // skips this block after the first build.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

            }
            #endregion
        }


        #endregion

    } // end class

} // end namespace
