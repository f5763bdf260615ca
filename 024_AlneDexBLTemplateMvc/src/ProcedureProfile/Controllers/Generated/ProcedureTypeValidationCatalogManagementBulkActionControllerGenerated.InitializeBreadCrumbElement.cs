/*
 * Builds, on first call only, the view-element tree for the bulk-action screen of procedure type
 * validation catalogs, keeping each element in a controller field that is reused once set. The
 * breadcrumb holds a static label plus two links that redirect to the Marketplace and Work Area
 * index actions. The main form nests a table of top, middle and bottom rows; each initializer
 * creates its element, calls the initializers of its children and then adds the child fields to
 * its own collections. The top row holds a toolbar with a back link, an activate button that posts
 * the grid selection by Ajax, and a close-popup button.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the breadcrumb once and publishes it in ViewData. Its entries appear in the order
        /// they are added: the screen label, then the Configuration Manager link, then the Work
        /// Area link.
        /// </summary>
        [NonAction]
        public override void InitializeBreadCrumbElement()
        {
            // The null check makes later calls in the same controller instance do nothing, so
            // ViewData is only written on the first call.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(sentenceCode: null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                MVCViewLabel breadCrumbScreenCode = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                breadCrumbScreenCode.Text = new StringValueWrapper("Procedure Profile Validation Catalog Management");
                _breadcrumb._list.Add(breadCrumbScreenCode);
                MVCViewLink breadCrumbScreenCodeLink = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Configuration Manager"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(breadCrumbScreenCodeLink);
                // The trigger names its target by action, controller, area and release, so
                // clicking the link redirects to the Marketplace index.
                MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Tendering",
                    ControllerName = "Marketplace",
                    ReleaseName = "BusinessLine"
                };
                breadCrumbScreenCodeLink.OnClick.Add(trigger);
                // Each link's screen code is recorded next to its element, so ScreenCodes lists
                // the linked screens in the same order as the links.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                MVCViewLink workAreaBreadCrumbLink = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper(" Work Area"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(workAreaBreadCrumbLink);
                MVCViewElementRedirectToActionTrigger workAreaTrigger = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "WorkArea",
                    ReleaseName = "Marketplace"
                };
                workAreaBreadCrumbLink.OnClick.Add(workAreaTrigger);
                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        
        /// <summary>
        /// Returns a list built on first call and cached in availableScreenCodes, so every later
        /// call returns the same instance and changes made by a caller persist.
        /// </summary>
        [NonAction]
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                // This code names the parent catalog management screen, which has no entry in the
                // breadcrumb built above.
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement");
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Root of the form tree, which must be built before the table because the table reads
        /// _frmMainForm as its ParentElement when it is created.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(sentenceCode: null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer runs after _frmMainForm is assigned, so the table gets
                // this form as its parent rather than null.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter in the form fires the element whose id GetId derives from
                // "btnSearchButton".
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
        
        /// <summary>
        /// The rows are added in top, middle, bottom order, which is their order in ChildElements.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable(sentenceCode: null)
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer is called just before its field is added, so the field is
                // never null when it is added.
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
                _tblMainTableTrRowTop = new MVCViewTableRow(sentenceCode: null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable
                };
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(sentenceCode: null)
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
        
        /// <summary>
        /// Builds the toolbar widget, fills its left side with the back link and its right side
        /// with the activate and close buttons, then hands the finished toolbar to
        /// OnPageToolBarInitialize.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // Selected is a delegate, so the current folder is read when the widget evaluates
                // it, not when it is built; Back is the DefaultSelected folder.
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
                        return new StringValueWrapper(folderLabel);
                    }
                };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // When the browser history holds a single entry there is no page to go back to, so
                // the script hides the back link; the selector embeds the toolbar's Id, so the two
                // strings must change together.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Called last, so an override sees both element collections already filled.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
                // One wrapper serves as the button's text, title and help text.
                StringValueWrapper ajaxBlockedMessage = new StringValueWrapper("Activate Catalog");
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.CurrentPerspective,ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate)),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = ajaxBlockedMessage,
                    Title = ajaxBlockedMessage,
                    Text = ajaxBlockedMessage
                };
                // Only a format-style text has substitution values. Each one is written as a
                // key/value pair with an empty key, and an unset value becomes an empty string;
                // values "A" and unset give [{key:"",value:"A"},{key:"",value:""}], stored in the
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<Object> attributeSentenceValues = new System.Collections.Generic.List<Object>();
                    StringFormatValueWrapper stringFormatText = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> stringValue in stringFormatText.Values)
                    {
                        attributeSentenceValues.Add(new { key = string.Empty, value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeSentenceValues);
                }
                // Clicking sends an Ajax POST to ActivateProcedureTypeValidationCatalogs in this
                // controller's area and blocks the form until the call returns.
                MVCViewElementCallActionTrigger activateProcedureTypeValidationCatalogs = new MVCViewElementCallActionTrigger();
                activateProcedureTypeValidationCatalogs.AreaName = AREA_NAME;
                activateProcedureTypeValidationCatalogs.ControllerName = "ProcedureTypeValidationCatalogManagementBulkAction";
                activateProcedureTypeValidationCatalogs.ActionName = "ActivateProcedureTypeValidationCatalogs";
                activateProcedureTypeValidationCatalogs.UseAjax = true;
                activateProcedureTypeValidationCatalogs.BlockForm = true;
                activateProcedureTypeValidationCatalogs.Method = HttpVerbs.Post;
                // The grid argument sends the rows selected in the result grid, with
                // multi-selection allowed. Perspective and initAction are wrapped as plain strings
                // here, so they carry the model's values as they were when the button was built.
                activateProcedureTypeValidationCatalogs.Arguments = new MVCViewArgumentCollection(new[] {
                            new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }},
                            new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) } });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(activateProcedureTypeValidationCatalogs);
                // The button is passed with its service action key,
                // "ProcedureTypeValidationCatalogManagementBulkAction.ActivateProcedureTypeValidationCatalogs",
                // which ties it to the same action its trigger calls.
                GetServiceActionConfiguration(new List<string> { "ProcedureTypeValidationCatalogManagementBulkAction.ActivateProcedureTypeValidationCatalogs" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
            }
        }
    }
}
