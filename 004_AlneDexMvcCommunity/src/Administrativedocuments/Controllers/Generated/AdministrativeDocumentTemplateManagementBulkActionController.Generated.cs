/*
 * Builds the view-element tree for a bulk-action template management screen. That tree is a
 * breadcrumb plus a main form holding a three-row table; its top row carries a toolbar with a back
 * link and activate, deactivate and close-pop-up buttons. Each Initialize method creates its
 * element only while its backing field is null, so later calls return the cached instance. Parents
 * call child initializers before adding the child field to their collections. The form and
 * breadcrumb are published through ViewData, and the Activate button posts the grid selection to a
 * server action over AJAX.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administrativedocuments.Models;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utils;

using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Areas;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Structures;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Attributes;

using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.Collections;


using Fenlalio.CommonLibrary.ExtensionMethods;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;


namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built once per controller instance; a second call finds the field
            // set and does nothing.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>(),
                };


                // The label for the current screen is added to the list first and the dashboard
                // link second, so the list order is current page, then dashboard.
                var communityControllerAdministrativeDocumentTemplateManagementBulkActionBreadCrumbLit = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                };
                communityControllerAdministrativeDocumentTemplateManagementBulkActionBreadCrumbLit.Text = new StringValueWrapper("Administrative Document Template Management");
                _breadcrumb._list.Add(communityControllerAdministrativeDocumentTemplateManagementBulkActionBreadCrumbLit);
                {
                    var communityControllerAdminDashboardBreadCrumbLnk = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Admin Dashboard"),
                        CssClass = "BreadCrumbLink",
                    };
                    _breadcrumb._list.Add(communityControllerAdminDashboardBreadCrumbLnk);
                    {
                        // Clicking the dashboard link redirects to the Index action of the
                        // AdminDashboard controller in the Common area of the Community release.
                        var onClickRedirectTrigger = new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "AdminDashboard",
                            ReleaseName = "Community"
                        };
                        communityControllerAdminDashboardBreadCrumbLnk.OnClick.Add(onClickRedirectTrigger);
                        // The dashboard's screen code is recorded on the breadcrumb alongside the
                        // link that leads to it.
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                        // ViewData is written only inside the creation branch, so a call that
                        // finds _breadcrumb already set leaves ViewData as it was.
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }

            }
        }
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created and filled only once and the same instance is returned on every
            // call, so a caller that modifies it changes what later calls return.
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
            
                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
                this.availableScreenCodes.Add("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement");
            }
            return this.availableScreenCodes;

        }

        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form field is assigned before the table is initialized, because the table
                // takes _frmMainForm as its ParentElement; if the table were built first, that
                // parent would be null.
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table must exist before the Add call, or a null child would be added to the
                // form's collection.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter in the form fires the element whose id GetId derives from
                // "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                // When this method is called directly before InitializeMainFormElement,
                // _frmMainForm is still null and the table gets no parent.
                _tblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in top, middle, bottom order, and each row is built just before
                // it is added so the collection never receives a null field.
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
                _tblMainTableTrRowTop = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable
                };
                // The row's cell collection is created before the cell initializer runs, which
                // sets this row as the cell's parent.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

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
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The local variable and the field point to the same widget. Back is the default
                // selection, while Selected is a delegate evaluated when the widget asks for it.
                // Folder labels are wrapped as given, without translation.
                var communityControllerAdministrativeDocumentTemplateManagementBulkActionTblMainTableTrRowTopTdCell1TbPerpectiveFoldersWid =
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                        ParentElement = _tblMainTableTrRowTopTdCell1,
                        DefaultSelected = PerpectiveFoldersEnum.Back,
                        Selected = () => GetPerpectiveFoldersSelectedItem(),
                        ReleaseName = "Community",
                        TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                    };
                communityControllerAdministrativeDocumentTemplateManagementBulkActionTblMainTableTrRowTopTdCell1TbPerpectiveFoldersWid.LeftElements =
                    new MVCViewElementCollection();
                // The back link goes on the left side of the toolbar, and the action buttons go on
                // the right.
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when the browser history has a single
                // entry, so there is no previous page to go to; the selector must match the back
                // link's element id exactly.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                // Buttons are added in activate, deactivate, close-pop-up order, which is their
                // order in RightElements.
                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The toolbar hook runs only after every left and right element has been added, so
                // it sees the complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                var label = new StringValueWrapper("Activate");
                // IsVisible is a delegate, so visibility is decided when it is evaluated. The
                // button shows only while the model's current perspective is Activate.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPerspective.Equals(AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate)),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = label,
                    Title = label,
                    Text = label,
                };
                // The data attribute is written only when Text is a StringFormatValueWrapper. Each
                // format value becomes an entry with an empty name and its value, or an empty
                // string when it has none.
                var stringFormatWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
                if (stringFormatWrapper != null)
                {
                    var sentenceValues = new List<object>();
                    foreach (var wrapper in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }
                    // The collected entries are serialized as JSON in a form fit for an HTML
                    // attribute.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click posts via AJAX to ActivateAdministrativeDocumentTemplates with the form
                // blocked. The perspective and initAction arguments are strings fixed when the
                // button is built, so later changes to the model do not reach the request.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "AdministrativeDocumentTemplateManagementBulkAction",
                        ActionName = "ActivateAdministrativeDocumentTemplates",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                        {
                            // This argument carries the rows selected in the result grid, with
                            // multi-selection allowed, under the name the server action reads.
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection =true,
                            }
                        },
                            new MVCViewArgument()
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            }
                        })
                    });
                // The service action key for activation is passed with the button so the matching
                // service configuration is applied to it.
                GetServiceActionConfiguration(new string[1] { "AdministrativeDocumentTemplateManagementBulkAction.ActivateAdministrativeDocumentTemplates" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
            }
        }
    }
}
