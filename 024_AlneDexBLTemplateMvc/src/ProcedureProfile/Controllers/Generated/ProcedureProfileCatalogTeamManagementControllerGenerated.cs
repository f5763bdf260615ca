/*
 * Builds the view pieces for a catalog's team management screen: a set of named arguments, toolbar
 * folder arguments, a breadcrumb trail and a main form. The arguments and folder entries come from
 * the model's perspective, init action, paging and search criteria. Form fields are passed as
 * deferred element references. Each Initialize method builds its element only while the backing
 * field is null and then reuses it, so repeat calls are cheap and keep one instance. The main form
 * builds its table, and the table records the form as its parent, so the form initializer should
 * be the entry point.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// A class representing the abstract generated MVC controller ProcedureProfileCatalogTeamManagement.
    /// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        /// <summary>
        /// Returns a fresh collection on every call, so each caller gets its own list. Model values
        /// are turned into strings when the list is built, so later model changes are not seen.
        /// Form field arguments hold lambdas instead, so the field element is looked up only when
        /// the value is read. StartIndex and EndIndex each go out under two names; a StartIndex of
        /// 20 yields both startIndex "20" and startIdx "20".
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments() 
        {
            // CatalogName and CatalogVersion are passed as they are, without a StringValueWrapper.
            // displayAdvancedParams is a literal with encoding turned off, so its jQuery
            // visibility test of the advanced search row reaches the page as an expression rather
            // than as quoted text.
            return new MVCViewArgumentCollection(new List<MVCViewArgument>()
            {
                new MVCViewArgument()
                {
                    Name = "perspective",
                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(this.Model.InitAction.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "catalogName",
                    Value = this.Model.SearchCriteria.Value.CatalogName
                },
                new MVCViewArgument()
                {
                    Name = "catalogVersion",
                    Value = this.Model.SearchCriteria.Value.CatalogVersion
                },
                new MVCViewArgument()
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtAllWords2SearchAdvanced
                    }
                },
                new MVCViewArgument()
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "startIdx",
                    Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "endIdx",
                    Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true},
                    AvoidEncode = true
                },
                new MVCViewArgument()
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "name",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtName
                    }
                },
                new MVCViewArgument()
                {
                    Name = "description",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtDescription
                    }
                },
                new MVCViewArgument()
                {
                    Name = "state",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _selState
                    }
                },
                new MVCViewArgument()
                {
                    Name = "originSide",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _selOriginSide
                    }
                },
                new MVCViewArgument()
                {
                    Name = "teamDefault",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _rdbgTeamDefault
                    }
                }
            });
        }

        /// <summary>
        /// Assumes the widget is an MVCViewToolBarWidget over PerpectiveFoldersEnum. Any other
        /// widget type makes the cast throw InvalidCastException before any folder is touched. Each
        /// folder gets the same four leading values that GetAllMvcViewArguments produces, here as
        /// plain strings.
        /// </summary>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            foreach(FolderDataContract folder in ((MVCViewToolBarWidget<PerpectiveFoldersEnum>)toolbar).Folders)
            {
                // Replaces whatever arguments the folder already held. A new object per folder
                // means folders never share one argument list.
                folder.Arguments = new FolderArgumentCUDListDataContract();

                // The entries go in as creations, in a fixed order: perspective, initAction,
                // catalogName, catalogVersion.
                folder.Arguments.NewEntities = new CustomListDataContract<FolderArgumentCreateDataContract>();
                // Wrapping and then calling ToString gives the same text as the model's own
                // ToString, as a plain string for the data contract.
                folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()).ToString()
                    });
                folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString()).ToString()
                    });
                // Unlike the wrapped values above, this calls ToString directly on the search
                // criteria value.
                folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract()
                    {
                        Name = "catalogName",
                        Value = this.Model.SearchCriteria.Value.CatalogName.ToString()
                    });
                folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract()
                    {
                        Name = "catalogVersion",
                        Value = this.Model.SearchCriteria.Value.CatalogVersion.ToString()
                    });
            }
        }

        #region Elements properties

            /// <summary>
            /// These five properties read and write their backing fields directly, with no checks,
            /// so any string including null is stored as given.
            /// </summary>
            public string SaveSearchAjaxPopupModelKey
            {
                get { return _saveSearchAjaxPopupModelKey; }
                set { _saveSearchAjaxPopupModelKey = value; }
            }

            public string FolderFolderName
            {
                get { return _folderFolderName; }
                set { _folderFolderName = value; }
            }

            public string FolderFolderCode
            {
                get { return _folderFolderCode; }
                set { _folderFolderCode = value; }
            }

            public string DeleteFolderFolderName
            {
                get { return _deleteFolderFolderName; }
                set { _deleteFolderFolderName = value; }
            }

            public string DeleteFolderFolderCode
            {
                get { return _deleteFolderFolderCode; }
                set { _deleteFolderFolderCode = value; }
            }

        #endregion

        /// <summary>
        /// The base step runs first. The bulk-action screen code is then registered on the parent
        /// controller when this screen is nested, otherwise on itself, so the code always lands on
        /// the outermost of the two.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            
            if (this.ParentController != null)
            {
                // AddIfNew keeps the list free of duplicates when this runs more than once or for
                // several children of one parent.
                this.ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction");
            }
            else
            {
                this.IncludedScreenCodes.AddIfNew("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction");
            }
        }

        /// <summary>
        /// Builds the trail once. The current page label goes in first, followed by links to
        /// Procedures, Configuration Manager and Work Area in that order, and list order is display
        /// order. Each link gets a redirect trigger to an Index action and adds its screen code.
        /// ViewData is only set on the build pass.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                // Starts with an empty element list, which the regions below fill in order.
                _breadcrumb = new MVCViewBreadCrumb((string)null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
                    #region Team Management

                        MVCViewLabel lblProcedureProfileCatalogTeamManagement;
                        lblProcedureProfileCatalogTeamManagement = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.BreadCrumb") { Controller = this };
                        // The current page is a label, not a link, so it has no click trigger.
                        lblProcedureProfileCatalogTeamManagement.CssClass = "BreadCrumbLabel";     
                        lblProcedureProfileCatalogTeamManagement.Text = new StringValueWrapper("Team Management");
                        _breadcrumb._list.Add(lblProcedureProfileCatalogTeamManagement);

                        MVCViewLink lnkProcedureProfileOptions;
                        lnkProcedureProfileOptions = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileOptions.BreadCrumb") { Controller = this };
                        lnkProcedureProfileOptions.Text = new StringValueWrapper("Procedures");
                        lnkProcedureProfileOptions.CssClass = "BreadCrumbLink";     
                        _breadcrumb._list.Add(lnkProcedureProfileOptions);

                        MVCViewElementRedirectToActionTrigger eltProcedureProfileCatalogTeamManagementTrgr1;
                        eltProcedureProfileCatalogTeamManagementTrgr1 = new MVCViewElementRedirectToActionTrigger();
                        eltProcedureProfileCatalogTeamManagementTrgr1.Controller = this;
                        eltProcedureProfileCatalogTeamManagementTrgr1.ActionName = "Index";
                        // This link stays in the controller's own area through AREA_NAME. The next
                        // two links name their areas, Tendering and Common, as literals.
                        eltProcedureProfileCatalogTeamManagementTrgr1.AreaName = AREA_NAME;
                        eltProcedureProfileCatalogTeamManagementTrgr1.ControllerName = "ProcedureProfileOptions";
                        eltProcedureProfileCatalogTeamManagementTrgr1.ReleaseName = "BusinessLine";
                        lnkProcedureProfileOptions.OnClick.Add(eltProcedureProfileCatalogTeamManagementTrgr1);

                        // These three screen codes match the list returned by
                        // BreadCrumbAvailabledScreenCodes, so a change to a link here needs the
                        // same change there.
                        _breadcrumb.ScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileOptions");

                            #region Configuration Manager

                                MVCViewLink lnkMarketplace;
                                lnkMarketplace = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller = this };
                                lnkMarketplace.Text = new StringValueWrapper("Configuration Manager");
                                lnkMarketplace.CssClass = "BreadCrumbLink";     
                                _breadcrumb._list.Add(lnkMarketplace);

                                MVCViewElementRedirectToActionTrigger eltProcedureProfileCatalogTeamManagementTrgr3;
                                eltProcedureProfileCatalogTeamManagementTrgr3 = new MVCViewElementRedirectToActionTrigger();
                                eltProcedureProfileCatalogTeamManagementTrgr3.Controller = this;
                                eltProcedureProfileCatalogTeamManagementTrgr3.ActionName = "Index";
                                eltProcedureProfileCatalogTeamManagementTrgr3.AreaName = "Tendering";
                                eltProcedureProfileCatalogTeamManagementTrgr3.ControllerName = "Marketplace";
                                eltProcedureProfileCatalogTeamManagementTrgr3.ReleaseName = "BusinessLine";
                                lnkMarketplace.OnClick.Add(eltProcedureProfileCatalogTeamManagementTrgr3);

                                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                                    #region Work Area

                                        MVCViewLink lnkWorkArea;
                                        lnkWorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this };
                                        lnkWorkArea.Text = new StringValueWrapper(" Work Area");
                                        lnkWorkArea.CssClass = "BreadCrumbLink";     
                                        _breadcrumb._list.Add(lnkWorkArea);

                                        MVCViewElementRedirectToActionTrigger eltProcedureProfileCatalogTeamManagementTrgr4;
                                        eltProcedureProfileCatalogTeamManagementTrgr4 = new MVCViewElementRedirectToActionTrigger();
                                        eltProcedureProfileCatalogTeamManagementTrgr4.Controller = this;
                                        eltProcedureProfileCatalogTeamManagementTrgr4.ActionName = "Index";
                                        eltProcedureProfileCatalogTeamManagementTrgr4.AreaName = "Common";
                                        eltProcedureProfileCatalogTeamManagementTrgr4.ControllerName = "WorkArea";
                                        // This trigger's release is Marketplace, while the two
                                        // above use BusinessLine.
                                        eltProcedureProfileCatalogTeamManagementTrgr4.ReleaseName = "Marketplace";
                                        lnkWorkArea.OnClick.Add(eltProcedureProfileCatalogTeamManagementTrgr4);

                                        _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

                                    #endregion
                            #endregion
                    #endregion
                // Published under this key only when the trail is first built. A later call with
                // _breadcrumb already set leaves ViewData as it is.
                this.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Builds the list on first use and afterwards returns that same instance. Any change a
        /// caller makes to it is seen by every later caller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileOptions");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Builds the form and, through InitializeMainTableElement, its whole table. _frmMainForm
        /// is assigned before the table is built so the table can take it as its parent.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm((string)null) { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    #region Main Form Elements
                        // Filling _tblMainTable is left to the table initializer. If that field
                        // were still null here, a null child would be added.
                        InitializeMainTableElement();
                        _frmMainForm.ChildElements.Add(_tblMainTable);
                    #endregion

                // Stored only on the first build, as with the breadcrumb.
                this.ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter inside the form fires the element that GetId resolves for
                // btnSearchButton, so Enter runs a search.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Skips all work once _tblMainTable exists. If this runs before InitializeMainFormElement,
        /// the parent is set while _frmMainForm is still null. Since the table is then never
        /// rebuilt, it keeps that null parent.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if(_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable((string)null) { Controller = this, Id = "tblMainTable" };
                _tblMainTable.CssClass = "FormContainer";
                // The parent link is taken once, when the table is created.
                _tblMainTable.ParentElement = _frmMainForm;
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    #region Main Form Elements
                        // The rows are added top, middle and bottom, in that order. Each row
                        // initializer must fill its row field before that row is added.
                        InitializeMainTableRowTopElement();
                        _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

                        InitializeMainTableRowMiddleElement();
                        _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

                        InitializeMainTableRowBottomElement();
                        _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
                    #endregion
            }
        }
    }
}
