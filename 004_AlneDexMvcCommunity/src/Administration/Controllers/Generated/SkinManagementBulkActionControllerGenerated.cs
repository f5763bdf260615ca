/*
 * Builds the view element tree and request argument set for the skins bulk-action administration
 * page. GetAllMvcViewArguments maps model values and form controls to named arguments. The
 * Initialize methods build the page top-down: the form, then its table, then the table's three
 * rows, then the top row's cell, then the toolbar inside that cell. Each Initialize method returns
 * early when its field is already set, so repeated calls reuse one instance. The breadcrumb and
 * the main form are published through ViewData under fixed keys.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Helpers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Helpers;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Services.Community.Contracts;





namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// SkinManagementBulkAction controller handles any actions /Generated/SkinManagementBulkAction/
    /// </summary>
    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel>
    {
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // A new collection is built on each call. The names startIndex/startIdx and
            // endIndex/endIdx are pairs that carry the same model value under two names, so both
            // spellings reach the receiving side. displayAdvancedParams is passed as a literal
            // jQuery visibility check, with AvoidEncode and AvoidCommas set, rather than as a
            // wrapped string.
            return new MVCViewArgumentCollection(new[] {
            new MVCViewArgument()
            {
                // Model-based entries call ToString when the collection is built, so later model
                // changes are not seen. Form-element entries hold lambdas, so their element fields
                // are read only when a lambda is invoked.
                Name = "perspective",
                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
            },
            new MVCViewArgument()
            {
                Name = "initAction",
                Value = new StringValueWrapper(Model.InitAction.ToString())
            },
            new MVCViewArgument()
            {
                Name = "allWords2Search",
                Value = new MVCViewFormElementArgumentValue{Element = () => _txtAllWords2SearchAdvanced}
            },
            new MVCViewArgument()
            {
                Name = "pageNumber",
                Value = new StringValueWrapper(Model.PageNumber.ToString())
            },
            new MVCViewArgument()
            {
                Name = "startIndex",
                Value = new StringValueWrapper(Model.StartIndex.ToString())
            },
            new MVCViewArgument()
            {
                Name = "startIdx",
                Value = new StringValueWrapper(Model.StartIndex.ToString())
            },
            new MVCViewArgument()
            {
                Name = "endIndex",
                Value = new StringValueWrapper(Model.EndIndex.ToString())
            },
            new MVCViewArgument()
            {
                Name = "endIdx",
                Value = new StringValueWrapper(Model.EndIndex.ToString())
            },
            new MVCViewArgument()
            {
                Name = "currentPagingStyle",
                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
            },
            new MVCViewArgument()
            {
                Name = "displayAdvancedParams",
                AvoidEncode = true,
                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                {
                    AvoidCommas = true
                }
            },
            new MVCViewArgument()
            {
                Name = "orderParam",
                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
            },
            new MVCViewArgument()
            {
                Name = "searchExecuted",
                Value = new StringValueWrapper(Model.SearchExecuted.ToString())
            },

            new MVCViewArgument()
            {
                Name = "code",
                Value = new MVCViewFormElementArgumentValue{Element = () => _txtCode}
            },
            new MVCViewArgument()
            {
                Name = "name",
                Value = new MVCViewFormElementArgumentValue{Element = () => _txtName}
            },
            new MVCViewArgument()
            {
                Name = "description",
                Value = new MVCViewFormElementArgumentValue{Element = () => _txtDescription}
            },
            new MVCViewArgument()
            {
                Name = "state",
                Value = new MVCViewFormElementArgumentValue{Element = () => _selState}
            },
            new MVCViewArgument()
            {
                Name = "companyId",
                Value = new MVCViewFormElementArgumentValue{Element = () => _hdnCompanyIdHidden}
            },
            new MVCViewArgument()
            {
                Name = "companyIdText",
                Value = new MVCViewFormElementArgumentValue{Element = () => _txtCompanyIdText}
            },
            new MVCViewArgument()
            {
                Name = "marketId",
                Value = new MVCViewFormElementArgumentValue{Element = () => _hdnMarketIdHidden}
            },
            new MVCViewArgument()
            {
                Name = "marketIdText",
                Value = new MVCViewFormElementArgumentValue{Element = () => _txtMarketIdText}
            },
            new MVCViewArgument()
            {
                Name = "portalName",
                Value = new MVCViewFormElementArgumentValue{Element = () => _selPortalName}
            }});
        }

        #region Properties to make available ViewModel Models from nested views


        /// <summary>
        /// Plain get and set over _saveSearchAjaxPopupModelKey with no checks, so null or any
        /// string is stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }
        #endregion

        #region Initialize elements methods

        /// <summary>
        /// Builds the breadcrumb only on the first call. It holds a label followed by a link back
        /// to the admin dashboard. ViewData["breadcrumbKey"] is assigned only inside this null
        /// branch, so a later call on an existing breadcrumb does not publish it to ViewData again.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {

                // The breadcrumb has no parent element. Its _list starts empty so the label and
                // link can be appended in display order.
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                var breadcrumbLabel = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                // The label text is a fixed English string set after construction, not taken from
                // the screen code passed to the constructor.
                breadcrumbLabel.Text = new StringValueWrapper("Skins Management");
                _breadcrumb._list.Add(breadcrumbLabel);
                {
                    var commonAdminDashboardButton = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Admin Dashboard"),
                        CssClass = "BreadCrumbLink"
                    };
                    _breadcrumb._list.Add(commonAdminDashboardButton);
                    {
                        // Clicking the link redirects to the Index action of the AdminDashboard
                        // controller in the Common area of the Community release.
                        var mvcViewElementTrigger = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "AdminDashboard",
                            ReleaseName = "Community"
                        };
                        commonAdminDashboardButton.OnClick.Add(mvcViewElementTrigger);

                        //ADD SCREENCODES TO BE AVAILABED IN THE BREADCRUM
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                        // Storing the breadcrumb happens after the link and its screen code are
                        // added, so the stored instance is already complete.
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }

        }


        /// <summary>
        /// The list is built once and cached in availableScreenCodes, and the same instance is
        /// returned on every call, so a caller that changes it changes the cache. It lists the
        /// SkinManagement screen code as well as the dashboard code, while the breadcrumb's own
        /// ScreenCodes gets only the dashboard code.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Administration.SkinManagement");

            }
            return availableScreenCodes;
        }


        /// <summary>
        /// The table is initialized before it is added, because Add reads _tblMainTable and would
        /// otherwise add null. The form itself gets no ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainTableElement();
                    _frmMainForm.ChildElements.Add(_tblMainTable);
                
                // The form is put into ViewData before its key-press trigger is attached. Since it
                // is the same object reference, the stored form still carries the trigger.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires the element whose id GetId returns for
                // "btnSearchButton". Enter therefore acts like clicking search instead of posting
                // the form directly.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
             }
        }

        /// <summary>
        /// ParentElement is read from _frmMainForm when the table is created. Calling this before
        /// the form field is assigned leaves the table with a null parent that the null check will
        /// not later correct. The rows are added top, middle, bottom, in the order they are
        /// initialized.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable(null)
                {
                      Controller = this,
                      Id="tblMainTable" ,
                      CssClass="FormContainer" ,
                      ParentElement = _frmMainForm
                };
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
        /// The top row's parent is _tblMainTable, so the same rule applies: the table field must be
        /// set before this runs. The row holds a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow(null)
                {
                      Controller = this,
                      Id="tblMainTable_trRowTop" ,
                      ParentElement = _tblMainTable
                };
                _tblMainTableTrRowTop.Cells = (new MVCViewTableCellCollection());
                    InitializeMainTableRowTopCell1Element();
                    _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
                
             }
        }

        /// <summary>
        /// The cell wraps only the perspective folders toolbar. Its parent is the top row created
        /// just before it.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                {
                      Controller = this,
                      Id="tblMainTable_trRowTop_tdCell1" ,
                      ParentElement = _tblMainTableTrRowTop
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                    _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                
             }
        }

        /// <summary>
        /// The toolbar is typed over PerpectiveFoldersEnum, with Back as the default selection.
        /// Selected is a lambda, so GetPerpectiveFoldersSelectedItem runs when the widget asks for
        /// the selection, not at construction. TranslatedTextFunction ignores folderName and wraps
        /// folderLabel unchanged, so labels are shown without translation.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                    InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                    // The inline script hides the back link when the browser history holds one
                    // entry, meaning the page was opened with nothing to go back to. The
                    // hard-coded id is the toolbar's Id with "_lnkBack" appended, and it relies on
                    // the back link rendering with exactly that id.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
                    {
                        Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                    });
                // The right side receives the activate, deactivate and close-popup buttons, each
                // initialized just before it is added, in that order.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                    InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);

                    InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);

                    InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                
                // The hook runs only after both left and right collections are filled and only on
                // first creation, so an override sees the complete toolbar once.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
             }
        }
        #endregion
    }
}
