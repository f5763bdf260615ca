/*
 * Lazily builds the view element tree for a bulk-action screen over administrative dossier
 * templates: a breadcrumb, and a main form holding a table, its rows, a toolbar cell and an
 * Activate button. Each Initialize method creates its element only while the backing field is
 * null, then calls its children's initializers and adds the results, so starting from
 * InitializeMainFormElement builds the whole tree top-down. Children read their parent from the
 * parent's field, so the parent must be assigned before the child initializer runs. The breadcrumb
 * and the form are published through ViewData for the view to render.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Services;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Models;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
    using AlneDex.Mvc.Community.Controllers;

    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel>
    {
        public override void InitializeBreadCrumbElement()
        {
            // Builds only once; a later call finds the field set and leaves the existing
            // breadcrumb and its entries untouched.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                // The first entry is the current screen, shown as a plain label so it cannot be
                // clicked.
                MVCViewLabel control1 = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Administrative Dossier Template Management"),
                    CssClass = "BreadCrumbLabel"
                };

                _breadcrumb._list.Add(control1);

                {
                    // The second entry is a link back to the admin dashboard; the inner braces
                    // only scope its locals.
                    MVCViewLink control2 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Admin Dashboard"),
                        CssClass = "BreadCrumbLink"
                    };

                    _breadcrumb._list.Add(control2);

                    {
                        // On click, redirects to the Index action of the AdminDashboard controller
                        // in the Common area of the Community release.
                        MVCViewElementRedirectToActionTrigger click3 = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "AdminDashboard",
                            ReleaseName = "Community"
                        };

                        control2.OnClick.Add(click3);
                        // Records the dashboard's screen code on the breadcrumb alongside its
                        // link.
                        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                        // The ViewData entry is written only on the call that creates the
                        // breadcrumb; when the field is already set, nothing is stored here.
                        ViewData["breadcrumbKey"] = _breadcrumb;
                    }
                }
            }
        }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {

            // Cached after the first call; every call returns the same list instance, so a change
            // by a caller shows up in later calls.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // Two codes are listed: the dashboard and the related template management screen.
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Administrativedocuments.AdministrativeDossierTemplateManagement");
            }

            return availableScreenCodes;
        }

        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };

                // The collection must exist before the table is added; the table initializer reads
                // _frmMainForm as its parent, which is set just above.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter inside the form fires the element whose id GetId builds from
                // "btnSearchButton", rather than submitting the form directly.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                // ParentElement is taken from _frmMainForm at this moment, so calling this
                // initializer before the form exists leaves the parent null.
                _tblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",

                    ParentElement = _frmMainForm,
                };

                // The rows are added in the order top, middle, bottom, which is the order they
                // appear in the child collection.
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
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
                    ParentElement = _tblMainTable,
                };

                // The row holds a single cell, which carries the perspective toolbar.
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
                    ParentElement = _tblMainTableTrRowTop,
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
                // The toolbar is typed by PerpectiveFoldersEnum; Back is the default, and Selected
                // is a delegate, so the current folder is read when it is asked for, not now.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") 
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => { return GetPerpectiveFoldersSelectedItem(); },
                    ReleaseName = "Community",
                    
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
                };

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                // The back link goes into the left group; Activate, Deactivate and Close go into
                // the right group, in that order.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The script hides the back link when the browser history has a single entry,
                // where going back would leave the site. The selector hard-codes the link's full
                // id, so renaming the toolbar or the link means updating this string too.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });
                                
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                
                // Called after both element groups are filled, so an override of the hook sees the
                // complete toolbar.
                this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
                // One wrapper instance serves as help text, title and text, so the three always
                // show the same wording.
                StringValueWrapper text16 = new StringValueWrapper("Activate");

                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate)) ,
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = text16,
                    Title = text16,
                    Text = text16
                };

                // Runs only when Text is a StringFormatValueWrapper. Each format value is
                // serialized into the data-sentencevalues attribute with an empty otherName, and a
                // value that has none becomes an empty string; e.g. two values, "A" and an empty
                // one, give two entries with otherValue "A" and "".
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    List<object> list17 = new List<object>();
                    StringFormatValueWrapper temp18 = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value19 in temp18.Values)
                    {
                        list17.Add(new { otherName = string.Empty, otherValue = value19.HasValue ? value19.Value : string.Empty });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list17);
                }

                // Clicking posts to ActivateAdministrativeDossierTemplates by Ajax, and the form
                // is blocked while the call is pending.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdministrativeDossierTemplateManagementBulkAction",
                    ActionName = "ActivateAdministrativeDossierTemplates",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument()
                                    {
                                        // Sends the selected rows of the result grid, which allows
                                        // several rows to be selected, under this argument name.
                                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                        Value = new MVCViewSelectionArgumentValue()
                                        {
                                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                            MultiSelection = true
                                        }
                                    }, new MVCViewArgument()
                                    {
                                        Name = "perspective",
                                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                    }, new MVCViewArgument()
                                    {
                                        Name = "initAction",
                                        Value = new StringValueWrapper(Model.InitAction.ToString())
                                    } })
                });

                // Passes the button, together with the key of its service action, to the base
                // controller's configuration step.
                this.GetServiceActionConfiguration(new List<string>() { "AdministrativeDossierTemplateManagementBulkAction.ActivateAdministrativeDossierTemplates" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
            }
        }
    }
}
