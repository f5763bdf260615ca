/*
 * Builds the view element tree for the procedure request management screen and publishes its roots
 * into ViewData. InitializeBreadCrumbElement assembles the breadcrumb: a title label first, then
 * perspective links whose set depends on whether the model carries a DocUniqueIdentifier, each
 * link paired with a redirect trigger and a screen code. BreadCrumbAvailabledScreenCodes returns
 * the union of those codes. The form initializers work top-down from form to table, rows and the
 * top row's cell: each creates its element once, stores it in a field, then calls the child
 * initializer and adds that child. A parent must be in its field before its children are
 * initialized, because each child copies its parent's field into ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Presenters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Translation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
using AlneDex.BLTemplate.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Util;
using AlneDex.Mvc.Marketplace.Controllers.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {
        /// <summary>
        /// Builds the breadcrumb only once per controller instance and exposes it to views under
        /// the "breadcrumbKey" entry.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // A non-null field means the breadcrumb was already built, so a repeat call does
            // nothing and adds no duplicate links or screen codes.
            if (_breadcrumb == null)
            {
                // Bread crumb
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                // Body title/heading label
                MVCViewLabel _breadcrumbLblTitle = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                    Text = new StringValueWrapper("Procedure Request Management")
                };
                // The title label goes in first, so it stays ahead of every link whichever branch
                // runs below.
                _breadcrumb._list.Add(_breadcrumbLblTitle);

                // With an identifier present, four links are added: Buyer Work Area, Buyer Dossier
                // Workspace, Configuration Manager and Work Area. Without one, the branch further
                // down adds the same links minus Buyer Work Area, which is the only link that
                // forwards the identifier.
                if (this.Model.DocUniqueIdentifier.HasValue)
                {
                    // Buyer Work Area perspective link
                    MVCViewLink _breadcrumbLnkBuyerWorkArea = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Buyer Work Area"),
                        CssClass = "BreadCrumbLink"
                    };
                    // Links appear in the order they are added, so this link comes right after the
                    // title.
                    _breadcrumb._list.Add(_breadcrumbLnkBuyerWorkArea);
                    // Redirects to the Index action of BuyerWorkArea in this controller's area,
                    // passing the document identifier as an argument.
                    MVCViewElementRedirectToActionTrigger _breadcrumbLnkBuyerWorkAreaTriggerRedirect = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerWorkArea",
                        ReleaseName = "BusinessLine",
                        Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>()
                        {
                            new MVCViewArgument()
                            {
                                // The lambda reads the identifier when the argument is evaluated,
                                // not when the link is built, so a value changed later on the
                                // model is still picked up.
                                Name = "DocUniqueIdentifier",
                                Value = new DelegateValueNode<StringValueNode>(() => this.Model.DocUniqueIdentifier)
                            }
                        })
                    };
                    // Clicking the link runs this redirect trigger.
                    _breadcrumbLnkBuyerWorkArea.OnClick.Add(_breadcrumbLnkBuyerWorkAreaTriggerRedirect);
                    // Each link also registers its screen code on the breadcrumb. In this branch
                    // four codes end up registered, matching all four in
                    // BreadCrumbAvailabledScreenCodes.
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");

                    // Buyer Dossier Workspace perspective link
                    MVCViewLink _breadcrumbLnkBuyerDossierWorkspace = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Buyer Dossier Workspace"),
                        CssClass = "BreadCrumbLink"
                    };
                    _breadcrumb._list.Add(_breadcrumbLnkBuyerDossierWorkspace);
                    // This redirect carries no arguments, unlike the Buyer Work Area one.
                    MVCViewElementRedirectToActionTrigger _breadcrumbLnkBuyerDossierWorkspaceTriggerRedirect = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerDossierWorkspace",
                        ReleaseName = "BusinessLine"
                    };
                    _breadcrumbLnkBuyerDossierWorkspace.OnClick.Add(_breadcrumbLnkBuyerDossierWorkspaceTriggerRedirect);
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");

                    // Configuration Manager perspective link
                    MVCViewLink _breadcrumbLnkMarketplace = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Configuration Manager"),
                        CssClass = "BreadCrumbLink"
                    };
                    _breadcrumb._list.Add(_breadcrumbLnkMarketplace);
                    // The link's text reads "Configuration Manager", but its target is the
                    // Marketplace controller and the BusinessLine.Tendering.Marketplace screen
                    // code.
                    MVCViewElementRedirectToActionTrigger _breadcrumbLnkMarketplaceTriggerRedirect = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "Marketplace",
                        ReleaseName = "BusinessLine"
                    };
                    _breadcrumbLnkMarketplace.OnClick.Add(_breadcrumbLnkMarketplaceTriggerRedirect);
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                    // Work Area perspective link
                    MVCViewLink _breadcrumbLnkWorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper(" Work Area"),
                        CssClass = "BreadCrumbLink"
                    };
                    _breadcrumb._list.Add(_breadcrumbLnkWorkArea);
                    // The Work Area target sits in the fixed "Common" area under the "Marketplace"
                    // release, not in AREA_NAME.
                    MVCViewElementRedirectToActionTrigger _breadcrumbLnkWorkAreaTriggerRedirect = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Common",
                        ControllerName = "WorkArea",
                        ReleaseName = "Marketplace"
                    };
                    _breadcrumbLnkWorkArea.OnClick.Add(_breadcrumbLnkWorkAreaTriggerRedirect);
                    // This is the last link of the identifier branch, so Work Area always ends
                    // that trail.
                    _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                }
                // This condition is the exact negation of the one above, so exactly one of the two
                // branches runs on each build.
                if (!this.Model.DocUniqueIdentifier.HasValue)
                {
                    // Buyer Dossier Workspace perspective link
                    MVCViewLink _breadcrumbLnkBuyerDossierWorkspace = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Buyer Dossier Workspace"),
                        CssClass = "BreadCrumbLink"
                    };
                    // Here the first link after the title is Buyer Dossier Workspace, because the
                    // Buyer Work Area link needs the missing identifier.
                    _breadcrumb._list.Add(_breadcrumbLnkBuyerDossierWorkspace);
                    MVCViewElementRedirectToActionTrigger _breadcrumbLnkBuyerDossierWorkspaceTriggerRedirect = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerDossierWorkspace",
                        ReleaseName = "BusinessLine"
                    };
                    _breadcrumbLnkBuyerDossierWorkspace.OnClick.Add(_breadcrumbLnkBuyerDossierWorkspaceTriggerRedirect);
                    // Only three screen codes get registered in this branch. BuyerWorkArea stays
                    // out of the breadcrumb's ScreenCodes even though
                    // BreadCrumbAvailabledScreenCodes still lists it.
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");

                    // Configuration Manager perspective link
                    MVCViewLink _breadcrumbLnkMarketplace = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Configuration Manager"),
                        CssClass = "BreadCrumbLink"
                    };
                    _breadcrumb._list.Add(_breadcrumbLnkMarketplace);
                    MVCViewElementRedirectToActionTrigger _breadcrumbLnkMarketplaceTriggerRedirect = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "Marketplace",
                        ReleaseName = "BusinessLine"
                    };
                    _breadcrumbLnkMarketplace.OnClick.Add(_breadcrumbLnkMarketplaceTriggerRedirect);
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                    // Work Area perspective link
                    MVCViewLink _breadcrumbLnkWorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper(" Work Area"),
                        CssClass = "BreadCrumbLink"
                    };
                    _breadcrumb._list.Add(_breadcrumbLnkWorkArea);
                    // Same target as the Work Area trigger in the other branch: Index on WorkArea
                    // in area "Common", release "Marketplace".
                    MVCViewElementRedirectToActionTrigger _breadcrumbLnkWorkAreaTriggerRedirect = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Common",
                        ControllerName = "WorkArea",
                        ReleaseName = "Marketplace"
                    };
                    _breadcrumbLnkWorkArea.OnClick.Add(_breadcrumbLnkWorkAreaTriggerRedirect);
                    _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                }
                // The assignment is inside the null check, so it happens only on the call that
                // builds the breadcrumb.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Returns every screen code the breadcrumb can register, in whichever branch, building the
        /// list on the first call.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created once and the same instance is returned on every later call, so a
            // caller that changes it changes what all later calls see.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // These four codes match, in order, the ones the identifier branch of
                // InitializeBreadCrumbElement adds.
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Overrides the base hook with a constant true, so the answer does not depend on the model
        /// or the request.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }


        /// <summary>
        /// Root of the form tree: it creates the form and then builds the main table underneath it.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                // The form must be stored in its field before InitializeMainTableElement runs,
                // because the table copies this field into its ParentElement.
                this._frmMainForm = new MVCViewForm(null)
                {
                    #region assignments

                    Controller = this, Id = "frmMainForm"

                    #endregion assignments
                };

                #region child_elements

                // The collection is created fresh just before the single child, the main table, is
                // added to it.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableElement();
                // Adds the field that InitializeMainTableElement has just filled in, or left as it
                // was if it already existed.
                this._frmMainForm.ChildElements.Add(this._tblMainTable);

                #endregion child_elements

                // Published after its children are attached and before the enter-key trigger is
                // added.
                this.ViewData["frmMainForm"] = this._frmMainForm;

                #region triggers

                // Action to perform when the enter key is pressed in this form.
                this._frmMainForm.OnKeyPress.Add(
                    new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));

                #endregion triggers
            }
        }

        /// <summary>
        /// Its ParentElement is taken from _frmMainForm. If this runs on its own before the form
        /// exists, the parent is null, and because of the null check it is never rebuilt to pick up
        /// the form later.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (this._tblMainTable == null)
            {
                // Must be stored before the row initializers run, since each row copies this field
                // as its parent.
                this._tblMainTable = new MVCViewTable(null)
                {
                    #region assignments

                    Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = this._frmMainForm

                    #endregion assignments
                };

                #region child_elements

                // Children are added in the order top, middle, bottom, and that order is the row
                // order of the table.
                this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer fills its own field, and the next line adds that field.
                this.InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);

                this.InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);

                this.InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);

                #endregion child_elements
            }
        }

        /// <summary>
        /// Builds the top row with one cell and links it to the main table as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (this._tblMainTableTrRowTop == null)
            {
                // The row is stored before its cell is initialized, because the cell reads this
                // field as its ParentElement.
                this._tblMainTableTrRowTop = new MVCViewTableRow(null)
                {
                    #region assignments

                    Controller = this, Id = "tblMainTable_trRowTop", ParentElement = this._tblMainTable

                    #endregion assignments
                };

                #region child_elements

                // A row holds its children in Cells, a table cell collection, not in the
                // ChildElements collection the form and table use.
                this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowTopCell1Element();
                this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);

                #endregion child_elements
            }
        }

        /// <summary>
        /// Builds the single cell of the top row and places the perspective folders element inside
        /// it.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (this._tblMainTableTrRowTopTdCell1 == null)
            {
                // Stored before InitializeMainTableRowTopCell1PerpectiveFoldersElement runs, so
                // that element can refer to this cell.
                this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                {
                    #region assignments

                    Controller = this, Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = this._tblMainTableTrRowTop

                    #endregion assignments
                };

                #region child_elements

                this._tblMainTableTrRowTopTdCell1.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                // Adds the field set by the call just above. Because the add sits inside the
                // cell's null check, the folders element is added to this cell only once.
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add(
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

                #endregion child_elements
            }
        }
    }
}
