/*
 * Builds part of the controller for a buyer dossier management screen: the named arguments sent
 * with its view requests, the breadcrumb trail, and the top of the main form's element tree. Each
 * Initialize...Element method creates its element only when its field is still null, links it to
 * its parent, and calls the initializers of its children before adding them. The tree is therefore
 * built top-down from InitializeMainFormElement, and the cached fields make repeated calls
 * harmless. Some built elements are also placed in ViewData under fixed keys.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementModel>
    {
        /// <summary>
        /// Returns a new collection on every call, pairing each request parameter name with either
        /// a string snapshot of a model value or a form element reference.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Model-backed values are converted with ToString when the collection is built, so
            // later model changes are not reflected. Form element values wrap a lambda, so the
            // backing field is read only when the lambda runs and picks up elements created after
            // this call. The orderParam entry casts SearchCriteria.Value, so that value must be a
            // BuyerDossierSearchQueryParametersModelGenerated. A value of another type throws
            // InvalidCastException, and a null value throws when OrderParam is read.
            return new MVCViewArgumentCollection
            (
                new MVCViewArgument[] { 
                    new MVCViewArgument
                    {
                        // StartIndex and EndIndex are each sent under two names
                        // (startIndex/startIdx and endIndex/endIdx) carrying the same string.
                        // displayAdvancedParams is not a value but a literal script expression
                        // testing whether trAdvancedSearchParams is visible. AvoidEncode and
                        // AvoidCommas keep that expression as written.
                        Name = "perspective",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "allWords2Search",
                        Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtAllWords2SearchAdvanced; } }
                    },
                    new MVCViewArgument
                    {
                        Name = "pageNumber",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "startIndex",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "startIdx",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "endIndex",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "endIdx",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "currentPagingStyle",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "displayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
                                    {
                                        AvoidCommas = true
                                    }, AvoidEncode = true
                    },
                    new MVCViewArgument
                    {
                        Name = "orderParam",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((BuyerDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "searchExecuted",
                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "reference",
                        Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtReference; } }
                    },
                    new MVCViewArgument
                    {
                        Name = "uniqueIdentifier",
                        Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtUniqueIdentifier; } }
                    },
                    new MVCViewArgument
                    {
                        Name = "name",
                        Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtName; } }
                    },
                    new MVCViewArgument
                    {
                        Name = "description",
                        Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtDescription; } }
                    },
                    new MVCViewArgument
                    {
                        Name = "businessOperationId",
                        Value = new MVCViewFormElementArgumentValue { Element = () => { return _hdnBusinessOperationIdHidden; } }
                    },
                    new MVCViewArgument
                    {
                        Name = "businessOperationIdText",
                        Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtBusinessOperationIdText; } }
                    },
                    new MVCViewArgument
                    {
                        Name = "procedureProfileType",
                        Value = new MVCViewFormElementArgumentValue { Element = () => { return _selProcedureProfileType; } }
                    },
                    new MVCViewArgument
                    {
                        Name = "totalReplies",
                        Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtTotalReplies; } }
                    },
                    new MVCViewArgument
                    {
                        Name = "createDateFrom",
                        Value = new MVCViewFormElementArgumentValue { Element = () => { return _dtmbCreateDateFrom; } }
                    },
                    new MVCViewArgument
                    {
                        Name = "createDateTo",
                        Value = new MVCViewFormElementArgumentValue { Element = () => { return _dtmbCreateDateTo; } }
                    },
                    new MVCViewArgument
                    {
                        Name = "baseState",
                        Value = new MVCViewFormElementArgumentValue { Element = () => { return _selBaseState; } }
                    }}
                );
        }

        /// <summary>
        /// Always names the Dashboard master page, whatever the model state.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return @"Dashboard";
            }
        }

        /// <summary>
        /// This property and the five below are plain pass-throughs to their backing fields, with
        /// no validation or change notification.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey { get => _saveSearchAjaxPopupModelKey; set => _saveSearchAjaxPopupModelKey = value; }

        public string FolderFolderName { get => _folderFolderName; set => _folderFolderName = value; }

        public string FolderFolderCode { get => _folderFolderCode; set => _folderFolderCode = value; }

        public string DeleteFolderFolderName { get => _deleteFolderFolderName; set => _deleteFolderFolderName = value; }

        public string DeleteFolderFolderCode { get => _deleteFolderFolderCode; set => _deleteFolderFolderCode = value; }

        public string BusinessOperationIdAutoCompleteActionInputString { get => _businessOperationIdAutoCompleteActionInputString; set => _businessOperationIdAutoCompleteActionInputString = value; }

        /// <summary>
        /// Registers the bulk action screen code so it is included alongside this screen.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base hook runs first, so its setup is in place before the screen code is
            // registered.
            base.OnBeforeInitializeElements();
            // When this controller is embedded in a parent, the code goes on the parent's list,
            // because the parent owns the included screens. Otherwise it goes on this controller's
            // own list.
            if (ParentController != null)
            {
                // AddIfNew keeps repeated initialization from adding the same code twice.
                ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.BuyerDossierManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.BuyerDossierManagementBulkAction");
            }
        }

        /// <summary>
        /// Builds the breadcrumb once and reuses it on later calls.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                // The label for the current screen is added first, followed by the Configuration
                // Manager and Work Area links.
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                
                // The current screen is a plain label with no click trigger, unlike the two links
                // that follow.
                MVCViewLabel __tmp1 = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
                __tmp1.Text = new StringValueWrapper(@"Buyer Dossier Management");
                _breadcrumb._list.Add(__tmp1);
                MVCViewLink __tmp2 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller = this };
                __tmp2.Text = new StringValueWrapper(@"Configuration Manager");
                __tmp2.CssClass = "BreadCrumbLink";
                // A click redirects to the Index action of the Marketplace controller in this
                // controller's area, under the BusinessLine release.
                MVCViewElementRedirectToActionTrigger __otheraTrigger2 = new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = @"Index", AreaName = AREA_NAME, ControllerName = @"Marketplace", ReleaseName = @"BusinessLine" };
                __tmp2.OnClick.Add(__otheraTrigger2);
                _breadcrumb._list.Add(__tmp2);
                // Each link's screen code is recorded on the breadcrumb. These match the codes
                // listed by BreadCrumbAvailabledScreenCodes.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                
                MVCViewLink __tmp3 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this };
                // The text keeps its leading space exactly as written.
                __tmp3.Text = new StringValueWrapper(@" Work Area");
                __tmp3.CssClass = "BreadCrumbLink";
                // Unlike the previous link, this one targets the fixed Common area and the
                // Marketplace release instead of AREA_NAME.
                MVCViewElementRedirectToActionTrigger __otheraTrigger3 = new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = @"Index", AreaName = @"Common", ControllerName = @"WorkArea", ReleaseName = @"Marketplace" };
                __tmp3.OnClick.Add(__otheraTrigger3);
                _breadcrumb._list.Add(__tmp3);
                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                
                // Publishing happens only inside the null check, so ViewData is set just on the
                // call that first builds the breadcrumb.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Creates the list once and then returns the same instance, so a caller that modifies it
        /// changes the cached list seen by later callers.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Root of the form tree; building it builds the main table and, through that, its rows and
        /// cells.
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
                // The collection must exist before the table is added to it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer must run before the Add, otherwise _tblMainTable would
                // still be null.
                InitializeMainTableElement();
                // The table was created before _frmMainForm existed only if
                // InitializeMainTableElement was called earlier on its own; in that case its
                // ParentElement stays null.
                _frmMainForm.ChildElements.Add(_tblMainTable);
                
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires the search button, resolved through GetId
                // so the id matches the one the button is rendered with. Because this runs inside
                // the null check, the trigger is attached once.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(base.GetId("btnSearchButton")));
                
            }
        }

        /// <summary>
        /// Builds the main table with three rows.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                // ParentElement is captured now, so _frmMainForm must already be set for the link
                // to exist.
                _tblMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable",CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in top, middle, bottom order, and each initializer runs before
                // its Add so the field is populated.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
                
            }
        }

        /// <summary>
        /// The top row holds a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                // Parent is _tblMainTable as it stands at this moment, which is why the table
                // field is assigned before its rows are initialized.
                _tblMainTableTrRowTop = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop",
                    ParentElement = _tblMainTable
                };
                // Cells use their own collection type rather than ChildElements.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
                
                
            }
        }

        /// <summary>
        /// Builds the one cell of the top row, which contains the perspective folders element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop
                };
                // Its only child is the perspective folders element, created by the initializer
                // just before the Add so the field is not null when it is added.
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
                
                
            }
        }
    }
}
