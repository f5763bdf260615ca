/*
 * Builds the server side of a buyer dossier search and bulk-action page: a named set of view
 * arguments, the master page choice, a cached breadcrumb trail and the top of a form, table, row
 * and cell element tree. Each builder method checks its field for null and creates its element
 * only on the first call, so later calls on the same controller instance reuse the objects already
 * built. Parents are built before children: the form calls the table builder, the table calls the
 * three row builders, and the top row calls its cell builder. Each child takes the parent field
 * that is already assigned as its ParentElement. Finished elements are passed to the view through
 * ViewData under fixed keys.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Users;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.ReferenceData.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
    {
        #region MVC Initializers

        /// <summary>
        /// Pairs each argument name with one of two kinds of value: a string snapshot of the
        /// current model state, or a lambda that points to a form element field. The lambda reads
        /// its field only when it runs, so that element need not exist when the collection is
        /// built.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Model values are turned into text with ToString at this point, so later changes to
            // the model are not reflected. startIndex and startIdx both carry Model.StartIndex,
            // and endIndex and endIdx both carry Model.EndIndex, so each pair must change
            // together. displayAdvancedParams is a client-side jQuery expression kept as a literal
            // with AvoidEncode set, so it reaches the output unencoded. orderParam reads through
            // SearchCriteria.Value, which must hold a value when this runs.
            return new MVCViewArgumentCollection(
                new MVCViewArgument()
                {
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
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtAllWords2SearchAdvanced
                    }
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
                    Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
                    AvoidEncode = true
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
                    Name = "reference",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtReference
                    }
                },
                new MVCViewArgument()
                {
                    Name = "uniqueIdentifier",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtUniqueIdentifier
                    }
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
                    Name = "businessOperationId",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _hdnBusinessOperationIdHidden
                    }
                },
                new MVCViewArgument()
                {
                    Name = "businessOperationIdText",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtBusinessOperationIdText
                    }
                },
                new MVCViewArgument()
                {
                    Name = "procedureProfileType",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _selProcedureProfileType
                    }
                },
                new MVCViewArgument()
                {
                    Name = "totalReplies",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtTotalReplies
                    }
                },
                new MVCViewArgument()
                {
                    Name = "createDateFrom",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _dtmbCreateDateFrom
                    }
                },
                new MVCViewArgument()
                {
                    Name = "createDateTo",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _dtmbCreateDateTo
                    }
                },
                new MVCViewArgument()
                {
                    Name = "baseState",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _selBaseState
                    }
                }
            );
        }

            
    
        /// <summary>
        /// Overrides the base class's master page choice with the fixed name Dashboard, which is
        /// the same for every request this controller handles.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "Dashboard";
            }
        }

        #region BusinessLineDialogs

        /// <summary>
        /// Passes values straight to and from _saveSearchAjaxPopupModelKey with no checks, so any
        /// value, including null, is stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

     
        #endregion



        #region Page Template

        /// <summary>
        /// Builds the breadcrumb trail once per controller instance and adds three entries to _list
        /// in this order: a plain label for this page, a link to the Marketplace index and a link
        /// to the Common WorkArea index. Each link also registers its screen code in ScreenCodes
        /// next to its redirect trigger.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {            
            // Because of the null check, later calls do nothing, so the trail and its ViewData
            // entry are set only by the first call.
            if (_breadcrumb == null)
            {
                // The breadcrumb has no parent element and starts with an empty list, which the
                // steps below fill.
                _breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };

                   
                {


                    // The current page appears as a label with no click trigger, and it adds no
                    // screen code of its own.
                    MVCViewLabel lblbreadCrumb_BusinessLine_Tendering_BuyerDossierManagementBulkAction_BreadCrumb = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.BreadCrumb");
                    lblbreadCrumb_BusinessLine_Tendering_BuyerDossierManagementBulkAction_BreadCrumb.Controller = this;
                    lblbreadCrumb_BusinessLine_Tendering_BuyerDossierManagementBulkAction_BreadCrumb.CssClass = "BreadCrumbLabel";
                    lblbreadCrumb_BusinessLine_Tendering_BuyerDossierManagementBulkAction_BreadCrumb.Text = new StringValueWrapper("Buyer Dossier Management");
                    _breadcrumb._list.Add(lblbreadCrumb_BusinessLine_Tendering_BuyerDossierManagementBulkAction_BreadCrumb);

                    MVCViewLink lnkbreadCrumb_BusinessLine_Tendering_Marketplace_BreadCrumb = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                    lnkbreadCrumb_BusinessLine_Tendering_Marketplace_BreadCrumb.Controller = this;
                    lnkbreadCrumb_BusinessLine_Tendering_Marketplace_BreadCrumb.Text = new StringValueWrapper("Configuration Manager");
                    lnkbreadCrumb_BusinessLine_Tendering_Marketplace_BreadCrumb.CssClass = "BreadCrumbLink";                            
                    _breadcrumb._list.Add(lnkbreadCrumb_BusinessLine_Tendering_Marketplace_BreadCrumb);
                    // A click redirects to Marketplace Index in the area given by AREA_NAME, with
                    // release BusinessLine.
                    lnkbreadCrumb_BusinessLine_Tendering_Marketplace_BreadCrumb.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "Marketplace", ReleaseName = "BusinessLine" });
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                    {


                        {


                            {


                                // The work area link targets the fixed Common area and the
                                // Marketplace release, not AREA_NAME.
                                MVCViewLink lnkTreeModelCommonWorkAreaTemplateLinkToRootNode = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                                lnkTreeModelCommonWorkAreaTemplateLinkToRootNode.Controller = this;
                                lnkTreeModelCommonWorkAreaTemplateLinkToRootNode.Text = new StringValueWrapper(" Work Area");
                                lnkTreeModelCommonWorkAreaTemplateLinkToRootNode.CssClass = "BreadCrumbLink";
                                _breadcrumb._list.Add(lnkTreeModelCommonWorkAreaTemplateLinkToRootNode);
                                lnkTreeModelCommonWorkAreaTemplateLinkToRootNode.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace" });
                                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

                                // The view receives the trail under breadcrumbKey only after all
                                // three entries are in the list.
                                ViewData["breadcrumbKey"] = _breadcrumb;
                            }

                        }
                    }

                }
            }
            
        }   
        
        /// <summary>
        /// Returns the cached list of screen codes the breadcrumb may show and builds it on the
        /// first call with three codes. Two of them, the Marketplace and WorkArea codes, are also
        /// registered by InitializeBreadCrumbElement. The third,
        /// BusinessLine.Tendering.BuyerDossierManagement, is not registered by the breadcrumb
        /// itself.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();        
                 
                {


                    availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                    {


                        {


                            {




                                availableScreenCodes.Add("Marketplace.Common.WorkArea");



                            }

                        }
                    }
                    availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierManagement");                    

                }
            }
            // The same list instance is returned on every call, so a caller that adds or removes
            // codes changes what every later call sees.
            return availableScreenCodes;
        }

        /// <summary>
        /// Builds the main form on the first call and hands it to the view under frmMainForm.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                { Controller = this, Id = "frmMainForm" };

                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The form is assigned before this call because the table takes _frmMainForm as
                // its ParentElement. If the table builder ran first, that parent would still be
                // null.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);

                ViewData["frmMainForm"] = _frmMainForm;
                // An Enter key press in the form is tied to the element whose id GetId derives
                // from btnSearchButton.
                _frmMainForm.OnKeyPress.Add(
                    new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Builds the main table once and fills it with the top, middle and bottom rows, in that
        /// order, which is the order ChildElements holds them.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable(null)
                        { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm };

                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Each row builder reads _tblMainTable for its parent, so the table is assigned
                // first. If a row builder has already run, it keeps its existing row, and that row
                // is added here as it is.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
                
            }
        }

        /// <summary>
        /// Builds the top row with a single cell. The row's parent is _tblMainTable, so the table
        /// must already be built.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow(null)
                { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable };

                _tblMainTableTrRowTop.Cells =
                        new MVCViewTableCellCollection();
                                
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
                
            }
        }

        /// <summary>
        /// Builds the first cell of the top row, whose parent is _tblMainTableTrRowTop and whose
        /// only child is _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop };

                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child builder runs after the cell is assigned, following the same
                // parent-first rule as the rest of the tree.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                
            }
        }
        #endregion
                    
        #endregion


    }

}
