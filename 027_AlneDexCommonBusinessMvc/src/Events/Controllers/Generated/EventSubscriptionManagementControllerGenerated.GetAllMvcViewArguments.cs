/*
 * Builds part of the event-subscription management screen for a generated MVC controller. It
 * gathers the named arguments handed to the view, exposes popup-key and folder properties,
 * registers the bulk-action screen code, builds the breadcrumb, and constructs the top of the main
 * form layout. Each Initialize method builds its element only while its backing field is still
 * null, so repeated calls reuse the existing instance. A parent is assigned to its field before it
 * calls its children's initializers, so each child can point ParentElement at an already existing
 * parent and add itself to that parent's child collection.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions.BusinessExceptions;
    using Fenlalio.CommonLibrary.Common.Exceptions.MVCBusinessExceptions;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Custom.PostProcessing.Import.Base;
    using Fenlalio.CommonLibrary.Services.Contracts.Core.ReportManagement;
    using Fenlalio.CommonLibrary.Utils;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.Common.Exceptions.MVCBusinessExceptions.ClientTriggeredExceptions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers.LazyLoading;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.Services.Contracts.Domain.Cloud.ObjectStorage;
    using Fenlalio.CommonLibrary.MvcLib.Validations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Convertibility;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Domain.Configs;
    using AlneDex.Services.Community.Contracts.Base;
    using Fenlalio.CommonLibrary.Core.Domain.Configs;
    using AlneDex.Services.Marketplace.Contracts.Polymorphic;
    using Fenlalio.CommonLibrary.Services.Contracts.Core.TextManagement.ContentAnalysis;
    using Fenlalio.CommonLibrary.Services.Contracts.Core.TextManagement.ContentAnalysis.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Domain.Base;

    // ReSharper disable once PartialTypeWithSinglePart
    public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
    {
        #region Constructors ...   

        /// <summary>
        /// Returns a new collection on every call, so each caller gets its own list of view
        /// arguments. Plain values are read from Model and turned into strings at the moment this
        /// runs. Calling it before Model is filled in therefore captures whatever Model holds at
        /// that time. The collection is not cached.
        /// </summary>
        private  MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Entries come in three kinds. StringValueWrapper holds a string fixed when this
            // method runs. MVCViewFormElementArgumentValue holds a lambda that reads a
            // form-control field only when the lambda is invoked, so that field may still be
            // unassigned here. MVCViewLiteralArgumentValue holds raw expression text.
            return new MVCViewArgumentCollection
            {
                new MVCViewArgument
                {
                    // For example, a PageNumber of 3 yields "pageNumber" with the string "3".
                    // StartIndex is sent under both "startIndex" and "startIdx", and EndIndex
                    // under both "endIndex" and "endIdx", so either key name gets the same value.
                    // "displayAdvancedParams" carries a jQuery expression testing whether the
                    // element with id trAdvancedSearchParams is visible, rather than a server
                    // value, and its argument sets AvoidEncode and its value sets AvoidCommas.
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                },new MVCViewArgument
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                },new MVCViewArgument
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtAllWords2SearchAdvanced
                    }
                },new MVCViewArgument
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(Model.PageNumber.ToString())
                },new MVCViewArgument
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },new MVCViewArgument
                {
                    Name = "startIdx",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },new MVCViewArgument
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },new MVCViewArgument
                {
                    Name = "endIdx",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },new MVCViewArgument
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                },new MVCViewArgument
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                   {
                       AvoidCommas = true
                   },
                   AvoidEncode = true
                },new MVCViewArgument
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                },new MVCViewArgument
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                },new MVCViewArgument
                {
                    Name = "name",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtName
                    }
                },new MVCViewArgument
                {
                    Name = "eventName",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtEventName
                    }
                },new MVCViewArgument
                {
                    Name = "description",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _txtDescription
                    }
                },new MVCViewArgument
                {
                    Name = "jobType",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _selJobType
                    }
                },new MVCViewArgument
                {
                    Name = "beginDate",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbBeginDate
                    }
                },new MVCViewArgument
                {
                    Name = "endDate",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _dtmbEndDate
                    }
                },new MVCViewArgument
                {
                    Name = "state",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => _selState
                    }
                }
            };
        }
        /// <summary>
        /// The ajax popup model key for the saved searches
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            // This and the following string properties read and write their backing fields
            // directly, with no validation, so null or empty values are stored as given.
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }
        /// <summary>
        /// Name of the folder.
        /// </summary>
        public string FolderFolderName
        {
            get
            {
                return _folderFolderName;
            }
            set
            {
                _folderFolderName = value;
            }
        }
        /// <summary>
        /// Unique code of the folder.
        /// </summary>
        public string FolderFolderCode
        {
            get
            {
                return _folderFolderCode;
            }
            set
            {
                _folderFolderCode = value;
            }
        }
        /// <summary>
        /// Name of the deleted folder
        /// </summary>
        public string DeleteFolderFolderName
        {
            get
            {
                return _deleteFolderFolderName;
            }
            set
            {
                _deleteFolderFolderName = value;
            }
        }
        /// <summary>
        /// Code of the deleted folder.
        /// </summary>
        public string DeleteFolderFolderCode
        {
            get
            {
                return _deleteFolderFolderCode;
            }
            set
            {
                _deleteFolderFolderCode = value;
            }
        }
        /// <summary>
        /// Gets or sets the popup model key of the PostProcessing Import
        /// </summary>
        public string ImportPostProcessingPopupModelKey
        {
            get
            {
                return _importPostProcessingPopupModelKey;
            }
            set
            {
                _importPostProcessingPopupModelKey = value;
            }
        }
        /// <summary>
        /// Gets or sets the popup model key of the PostProcessing Export
        /// </summary>
        public string ExportPostProcessingPopupModelKey
        {
            get
            {
                return _exportPostProcessingPopupModelKey;
            }
            set
            {
                _exportPostProcessingPopupModelKey = value;
            }
        }
        /// <summary>
        /// Event at the beginning of the element initialization
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base hook runs first, so anything it prepares exists before the screen code is
            // registered.
            base.OnBeforeInitializeElements();
            // When this controller runs inside a parent, the bulk-action screen code goes into the
            // parent's IncludedScreenCodes instead of this controller's own. AddIfNew keeps
            // repeated calls from adding the code twice.
            if (ParentController != null)
            {
                ParentController.IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventSubscriptionManagementBulkAction");

            }
            else
            {
                IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventSubscriptionManagementBulkAction");
            }
        }

        #endregion


        #region Initialize visual elements ...
        /// <summary>
        /// The breadcrumb is built only once, and only when _breadcrumb is null. Its entries are
        /// added in display order: the label for this screen, then the Company Configuration link,
        /// then the Work Area link. The nested braces only scope the local variables.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                // The current screen appears as a plain label with no click trigger, because it is
                // the page already shown.
                var lblEventSubscriptionManagement = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagement.BreadCrumb")
                {
                    Controller = this
                    ,CssClass = "BreadCrumbLabel"
                };
                // The label text is a fixed string assigned after construction, not taken from the
                // model.
                lblEventSubscriptionManagement.Text = new StringValueWrapper("Events Subscription Management");
                _breadcrumb._list.Add(lblEventSubscriptionManagement);            
                {
                    // Each link is added to _list before its trigger is attached. The click
                    // handler is added later to the same instance, so the order of the two steps
                    // does not change the result.
                    var lnkToCompanyConfiguration = new MVCViewLink("Marketplace.Companies.CompanyConfiguration.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Company Configuration"),
            CssClass = "BreadCrumbLink"
            };
                    _breadcrumb._list.Add(lnkToCompanyConfiguration);
                    {
                        // A click on this link redirects to the Index action of the
                        // CompanyConfiguration controller in the Companies area of the Marketplace
                        // release.
                        var lnkToCompanyConfigurationActionTrigger = new MVCViewElementRedirectToActionTrigger(
                )
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Companies",
                            ControllerName = "CompanyConfiguration",
                            ReleaseName = "Marketplace"
                        };
                        lnkToCompanyConfiguration.OnClick.Add(lnkToCompanyConfigurationActionTrigger);
                        // The target screen code is added to the breadcrumb's ScreenCodes for each
                        // link, matching the two codes that BreadCrumbAvailabledScreenCodes
                        // reports.
                        _breadcrumb.ScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
                        {
                            // The Work Area link is built the same way as the Company
                            // Configuration link. Its text begins with a space, which is kept as
                            // given.
                            var lnkToParentAction = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                            {
                                Controller = this,
                                Text = new StringValueWrapper(" Work Area"),
            CssClass = "BreadCrumbLink"
            };
                            _breadcrumb._list.Add(lnkToParentAction);
                            {
                                var lnkToParentActionActionTrigger = new MVCViewElementRedirectToActionTrigger(
                )
                                {
                                    Controller = this,
                                    ActionName = "Index",
                                    AreaName = "Common",
                                    ControllerName = "WorkArea",
                                    ReleaseName = "Marketplace"
                                };
                                lnkToParentAction.OnClick.Add(lnkToParentActionActionTrigger);
                                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                                // The breadcrumb is published to ViewData under "breadcrumbKey"
                                // only after all entries and triggers have been attached. If
                                // _breadcrumb was already set, this step is skipped and ViewData
                                // is not updated.
                                ViewData["breadcrumbKey"] = _breadcrumb;

                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// The list is created once and cached in availableScreenCodes. Later calls return that
        /// same instance, so a caller that changes it changes what every later call returns.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            // The list holds the two link target codes, Company Configuration first and then Work
            // Area.
            return availableScreenCodes;
        }
        public virtual void InitializeMainFormElement()
        {
            // A null check makes later calls no-ops once the form exists, which also keeps the
            // key-press trigger from being added a second time.
            if (_frmMainForm == null)
            {

                // _frmMainForm must be assigned before InitializeMainTableElement runs, because
                // the table reads this field for its ParentElement.
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is built first and then added, so the form's only child is the fully
                // built table.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form is wired to the element whose id comes from
                // GetId("btnSearchButton"), so the search button's id must resolve the same way
                // when that button is created.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }

        }
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {

                // ParentElement reads _frmMainForm when this runs. If this method is called
                // directly before the form exists, the parent link is null.
                _tblMainTable = new MVCViewTable() {
                    Controller = this,
                    Id = "tblMainTable"
                    ,CssClass = "FormContainer"
            ,ParentElement = _frmMainForm
                };
                // The three rows are built and appended in order: top, middle, bottom. This fixes
                // their order in ChildElements and in the rendered table.
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
                // The table is registered under "MainTable" only after all three rows are
                // attached. A second call skips registration because the field is no longer null.
                AddViewElementInstance("MainTable", _tblMainTable);
            }

        }
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {

                // The top row's parent is _tblMainTable, which is already assigned when
                // InitializeMainTableElement calls this method.
                _tblMainTableTrRowTop = new MVCViewTableRow() {
                    Controller = this,
                    Id = "tblMainTable_trRowTop"
                    ,ParentElement = _tblMainTable
                };
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                // The top row holds a single cell, which is built before it is added to Cells.
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }

        }
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {

                // The cell gets its id from the table and row ids combined, following the same
                // naming pattern as its parents.
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1"
                    ,ParentElement = _tblMainTableTrRowTop
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell's only child is the perspective-folders element, which is built by its
                // own initializer and then added.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }

        }
        #endregion

    }

}
