// ----------------------------------------------------------------------------- 
// Please do not modify this file. 
// It has been automatically generated. 
// All your modifications will be retrieved if the file is regenerated. 
// -----------------------------------------------------------------------------

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for the "BuyerCatalogEdit" controller containing the automatic generated code and configurations.
    /// A "partial" class was generated containing this class that can be modified to add features and behaviours to this controller. 
    /// </summary>
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
    {
        #region Generated Routable Properties
        
        /// <summary>
        /// Simple JSON string property
        /// </summary>
        public string SaveJSONPricelistLineValues
        {
            get
            {
                // Returns the stored string as it stands. It reads null until something assigns
                // it, and neither side of this property parses or checks the JSON.
                return this._saveJSONPricelistLineValues;
            }
            set
            {
                // Any value is kept exactly as given, including null, an empty string or text that
                // is not valid JSON. A bad value only matters where it is later read.
                this._saveJSONPricelistLineValues = value;
            }
        }
        
        /// <summary>
        /// Simple JSON string property
        /// </summary>
        public string SaveJSONEvaluationData
        {
            get
            {
                // This reads the evaluation-data string for the plain save action. It has its own
                // field apart from the pricelist string above, so setting one leaves the other
                // unchanged.
                return this._saveJSONEvaluationData;
            }
            set
            {
                this._saveJSONEvaluationData = value;
            }
        }
        
        /// <summary>
        /// Simple JSON string property
        /// </summary>
        public string SaveAndReturnJSONStringBusinessItemValues
        {
            get
            {
                // The save-and-return group keeps its own three strings, separate from the plain
                // save group. A value set through one group's properties is not seen through the
                // other's.
                return this._saveAndReturnJSONStringBusinessItemValues;
            }
            set
            {
                this._saveAndReturnJSONStringBusinessItemValues = value;
            }
        }
        
        /// <summary>
        /// Simple JSON string property
        /// </summary>
        public string SaveAndReturnJSONPricelistLineValues
        {
            get
            {
                // The getter and setter only copy the reference, so the property holds whatever
                // string was assigned last.
                return this._saveAndReturnJSONPricelistLineValues;
            }
            set
            {
                this._saveAndReturnJSONPricelistLineValues = value;
            }
        }
        
        /// <summary>
        /// Simple JSON string property
        /// </summary>
        public string SaveAndReturnJSONEvaluationData
        {
            get
            {
                return this._saveAndReturnJSONEvaluationData;
            }
            set
            {
                this._saveAndReturnJSONEvaluationData = value;
            }
        }
        
        /// <summary>
        /// Simple JSON string property
        /// </summary>
        public string SaveCurrentSupplierQuotationJSONStringBusinessItemValues
        {
            get
            {
                // The current-supplier-quotation group is a third independent set of the same
                // three JSON strings: business item values, pricelist lines and evaluation data.
                return this._saveCurrentSupplierQuotationJSONStringBusinessItemValues;
            }
            set
            {
                this._saveCurrentSupplierQuotationJSONStringBusinessItemValues = value;
            }
        }
        
        /// <summary>
        /// Simple JSON string property
        /// </summary>
        public string SaveCurrentSupplierQuotationJSONPricelistLineValues
        {
            get
            {
                return this._saveCurrentSupplierQuotationJSONPricelistLineValues;
            }
            set
            {
                this._saveCurrentSupplierQuotationJSONPricelistLineValues = value;
            }
        }
        
        /// <summary>
        /// Simple JSON string property
        /// </summary>
        public string SaveCurrentSupplierQuotationJSONEvaluationData
        {
            get
            {
                // Reads back the last assigned evaluation-data string for the supplier quotation
                // save. It stays null if none was set.
                return this._saveCurrentSupplierQuotationJSONEvaluationData;
            }
            set
            {
                this._saveCurrentSupplierQuotationJSONEvaluationData = value;
            }
        }
        
        /// <summary>
        /// Simple string property
        /// </summary>
        public string SetCategorizationSystemValue
        {
            get
            {
                // This is a plain string rather than JSON. It reads null until assigned, and no
                // format is enforced here.
                return this._setCategorizationSystemValue;
            }
            set
            {
                this._setCategorizationSystemValue = value;
            }
        }
        
        /// <summary>
        /// Description param
        /// </summary>
        public Nullable<long> EditLotItemsLotId
        {
            get
            {
                // The type is nullable, so null means no lot id was supplied. Reading .Value on it
                // while HasValue is false throws InvalidOperationException, so readers must check
                // first.
                return this._editLotItemsLotId;
            }
            set
            {
                this._editLotItemsLotId = value;
            }
        }
        
        /// <summary>
        /// Simple long? property
        /// </summary>
        public Nullable<long> UpdateSupplierBusinessCardSupplierCatalogId
        {
            get
            {
                // Follows the same nullable rule as the lot id. A missing catalog id reads back as
                // null, not as zero.
                return this._updateSupplierBusinessCardSupplierCatalogId;
            }
            set
            {
                this._updateSupplierBusinessCardSupplierCatalogId = value;
            }
        }
        
        /// <summary>
        /// JSON DataSheet param
        /// </summary>
        public string StepManagerGoToStepJSONStringBusinessItemValues
        {
            get
            {
                // The step-manager go-to-step strings mirror the save groups: business item
                // values, pricelist lines and evaluation data, each in its own field.
                return this._stepManagerGoToStepJSONStringBusinessItemValues;
            }
            set
            {
                this._stepManagerGoToStepJSONStringBusinessItemValues = value;
            }
        }
        
        /// <summary>
        /// Pricelist JSON param
        /// </summary>
        public string StepManagerGoToStepJSONPricelistLineValues
        {
            get
            {
                return this._stepManagerGoToStepJSONPricelistLineValues;
            }
            set
            {
                this._stepManagerGoToStepJSONPricelistLineValues = value;
            }
        }
        
        /// <summary>
        /// EvaluationData JSON param
        /// </summary>
        public string StepManagerGoToStepJSONEvaluationData
        {
            get
            {
                return this._stepManagerGoToStepJSONEvaluationData;
            }
            set
            {
                this._stepManagerGoToStepJSONEvaluationData = value;
            }
        }
        #endregion

        /// <summary>
        /// Inflates/Initializes the BreadCrumbElement.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built once per controller instance. Later calls find _breadcrumb
            // already set and return without rebuilding it or writing ViewData again.
            if (_breadcrumb == null)
            {
                this._breadcrumb = new MVCViewBreadCrumb();
                this._breadcrumb.Id = "breadcrumb";
                this._breadcrumb.Controller = this;
                // The list starts empty and is filled in display order. The title label comes
                // first, then the navigation links of whichever branch below applies.
                this._breadcrumb._list = new List<MVCViewElement>();
                {
                    // The element id depends on the current perspective. For example, a
                    // perspective of Edit gives
                    // BusinessLine.Tendering.BuyerCatalogEdit.Edit_Title, so each perspective has
                    // its own title entry.
                    var label = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit." + Model.CurrentPerspective + "_Title");
                    label.Controller = this;
                    label.CssClass = "BreadCrumbLabel";

                    // The text is a delegate rather than a fixed string, so the Title placeholder
                    // lookup runs each time the text is read, not while the breadcrumb is built.
                    // The label itself is passed to the lookup.
                    label.Text = new DelegateValueWrapper<string>(() => { return InitializePerspectivePlaceholderValue("Title", label).Value; });
                    _breadcrumb._list.Add(label);

                }
                // Both branches test the current catalog's PPI value, one for null and one for
                // non-null. With a null PPI the breadcrumb ends up as the label plus three links,
                // eventually leading to the work area.
                if (Model.CurrentCatalog.Value.PPI.Value == null)
                {
                    // Each link id is its target screen code with .BreadCrumb appended. The bare
                    // code is what gets added to ScreenCodes after the link is wired.
                    MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.BreadCrumb");
                    link.Controller = this;
                    link.Text = new StringValueWrapper("Buyer Contract Management");
                    link.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(link);
                    // Clicking redirects to the Index action of BuyerCatalogManagement in this
                    // controller's own area under the BusinessLine release. No route arguments are
                    // passed.
                    MVCViewElementRedirectToActionTrigger goToAction_BusinessLine_Tendering_BuyerCatalogManagement = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerCatalogManagement", 
                        ReleaseName = "BusinessLine"
                    };
                    link.OnClick.Add(goToAction_BusinessLine_Tendering_BuyerCatalogManagement);
                    // Each link also records its target screen code on the breadcrumb. These are
                    // the same strings that BreadCrumbAvailabledScreenCodes returns, so the two
                    // places have to change together.
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerCatalogManagement");
                    MVCViewLink link2 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                    link2.Controller = this;
                    link2.Text = new StringValueWrapper("Configuration Manager");
                    link2.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(link2);
                    // Same redirect shape as the previous link, aimed at the Marketplace
                    // controller's Index action in this area.
                    MVCViewElementRedirectToActionTrigger goToAction_BusinessLine_Tendering_Marketplace = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "Marketplace", 
                        ReleaseName = "BusinessLine"
                    };
                    link2.OnClick.Add(goToAction_BusinessLine_Tendering_Marketplace);
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                    MVCViewLink link3 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                    link3.Controller = this;
                    link3.Text = new StringValueWrapper(" Work Area");
                    link3.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(link3);
                    // Unlike the other targets, the work area sits in the fixed Common area of the
                    // Marketplace release. That is why the area name here is a literal rather than
                    // AREA_NAME.
                    MVCViewElementRedirectToActionTrigger goToAction_Marketplace_Common_WorkArea = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Common",
                        ControllerName = "WorkArea", 
                        ReleaseName = "Marketplace"
                    };
                    link3.OnClick.Add(goToAction_Marketplace_Common_WorkArea);
                    _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                }
                // When a PPI value is present, the trail runs through the buyer work area and the
                // dossier workspace instead. That gives the label plus four links.
                if (Model.CurrentCatalog.Value.PPI.Value != null)
                {
                    MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb");
                    link.Controller = this;
                    link.Text = new StringValueWrapper("Buyer Work Area");
                    link.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(link);
                    MVCViewElementRedirectToActionTrigger goToAction_BusinessLine_Tendering_BuyerWorkArea = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerWorkArea", 
                        ReleaseName = "BusinessLine"
                    };
                    // In this document, only the buyer work area link carries a route argument.
                    // Every other redirect here is built without one.
                    List<MVCViewArgument> goToAction_BusinessLine_Tendering_BuyerWorkArea_Arguments = new List<MVCViewArgument>();
                    MVCViewArgument goToAction_BusinessLine_Tendering_BuyerWorkArea_DocUniqueIdentifier = new MVCViewArgument();
                    goToAction_BusinessLine_Tendering_BuyerWorkArea_DocUniqueIdentifier.Name = "DocUniqueIdentifier";
                    // The value is wrapped in a delegate, so Model.BuyerDossierUniqueIdentifier is
                    // read when the argument is evaluated, not when the breadcrumb is built. A
                    // dossier identifier set on the model later is still picked up.
                    goToAction_BusinessLine_Tendering_BuyerWorkArea_DocUniqueIdentifier.Value = new DelegateValueNode<StringValueNode>(() => { return Model.BuyerDossierUniqueIdentifier; });
                    goToAction_BusinessLine_Tendering_BuyerWorkArea_Arguments.Add(goToAction_BusinessLine_Tendering_BuyerWorkArea_DocUniqueIdentifier);
                    // The argument list is wrapped in a collection and attached to the trigger
                    // before the trigger is added to the link's OnClick list.
                    goToAction_BusinessLine_Tendering_BuyerWorkArea.Arguments = new MVCViewArgumentCollection(goToAction_BusinessLine_Tendering_BuyerWorkArea_Arguments);
                    link.OnClick.Add(goToAction_BusinessLine_Tendering_BuyerWorkArea);
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                    MVCViewLink link2 = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb");
                    link2.Controller = this;
                    link2.Text = new StringValueWrapper("Buyer Dossier Workspace");
                    link2.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(link2);
                    MVCViewElementRedirectToActionTrigger goToAction_BusinessLine_Tendering_BuyerDossierWorkspace = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerDossierWorkspace", 
                        ReleaseName = "BusinessLine"
                    };
                    link2.OnClick.Add(goToAction_BusinessLine_Tendering_BuyerDossierWorkspace);
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                    // From here on, this branch repeats the Configuration Manager and Work Area
                    // links of the other branch, with the same targets and screen codes.
                    MVCViewLink link3 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                    link3.Controller = this;
                    link3.Text = new StringValueWrapper("Configuration Manager");
                    link3.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(link3);
                    MVCViewElementRedirectToActionTrigger goToAction_BusinessLine_Tendering_Marketplace = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "Marketplace", 
                        ReleaseName = "BusinessLine"
                    };
                    link3.OnClick.Add(goToAction_BusinessLine_Tendering_Marketplace);
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                    MVCViewLink link4 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                    link4.Controller = this;
                    link4.Text = new StringValueWrapper(" Work Area");
                    link4.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(link4);
                    MVCViewElementRedirectToActionTrigger goToAction_Marketplace_Common_WorkArea = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Common",
                        ControllerName = "WorkArea", 
                        ReleaseName = "Marketplace"
                    };
                    link4.OnClick.Add(goToAction_Marketplace_Common_WorkArea);
                    _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                }
                // The breadcrumb is stored under breadcrumbKey. Because this assignment sits
                // inside the null check, it happens only on the call that builds the breadcrumb.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        /// <summary>
        /// Returns all screen codes the breadcrumb can navigate to.
        /// </summary>
        /// <returns>
        /// A list with the available screen codes.
        /// </returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is cached in a field and built only once. The same instance is returned
            // every time, so a caller that changes the list changes what later callers see.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // The five codes are the union of both breadcrumb branches. Marketplace and
                // WorkArea appear in both branches but are listed only once here.
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerCatalogManagement");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Inflates/Initializes the MainFormElement.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // This follows the same lazy pattern as the breadcrumb. The form and its children are
            // built on the first call only, and ViewData is written only then.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                // _frmMainForm is assigned before the table is built because the table copies this
                // field into its ParentElement. If the table were built first, its parent would be
                // null.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //FormInitialization
                InitializeMainFormMainTableElement();
                // The table initializer has already run, so the field added here is filled. The
                // table is the form's only child element.
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // The form is stored under frmMainForm, the same string as its Id.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Inflates/Initializes the MainFormMainTableElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            // The method returns at once if the table already exists. Rows are therefore appended
            // only once, and a second call cannot duplicate them in ChildElements.
            if (_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable();
                _frmMainFormTblMainTable.Controller = this;
                _frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
                _frmMainFormTblMainTable.CssClass = "FormContainer";
                // If this method is called on its own before InitializeMainFormElement,
                // _frmMainForm is still null here. The table would then keep a null parent,
                // because the form method later reuses the existing table without resetting it.
                _frmMainFormTblMainTable.ParentElement = _frmMainForm;
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //TableProxyPerspectiveInitialization
                //RowInitialization
                InitializeMainFormMainTableRow1Element();
                // Each row's initializer runs before its Add, so the field is already set.
                // Reversing the two steps would add the row field while it is still null on the
                // first build.
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                //TableProxyPerspectiveInitialization
                //RowInitialization
                InitializeMainFormMainTableRow2Element();
                // Rows are appended in call order, so ChildElements holds row 1, row 2 and row 3
                // at indexes 0, 1 and 2. Reordering these blocks reorders the rows.
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                //TableProxyPerspectiveInitialization
                //RowInitialization
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
            }
        }
        
        /// <summary>
        /// Inflates/Initializes the MainFormMainTableRow1Element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow1 == null)
            {
                // Row 1 is created with one cell, whose initializer fills it below.
                _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrRow1.Controller = this;
                _frmMainFormTblMainTableTrRow1.Id = "frmMainForm_tblMainTable_trRow1";
                // The parent points at the table field, which InitializeMainFormMainTableElement
                // has already set before calling this method.
                _frmMainFormTblMainTableTrRow1.ParentElement = _frmMainFormTblMainTable;
                // Rows keep their content in a cell collection rather than in ChildElements. The
                // cell is therefore added to Cells below.
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                //CellInitialization
                InitializeMainFormMainTableRow1Cell1Element();
                // The cell initializer runs first, so the cell added here is non-null on the first
                // build.
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Inflates/Initializes the MainFormMainTableRow1Cell1Element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
                // The cell is built once and reused on later calls, like every element in this
                // chain.
                _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow1_tdCell1";
                // The parent is the row field, which InitializeMainFormMainTableRow1Element sets
                // before calling this method. Calling this method directly before the row exists
                // would leave the parent null.
                _frmMainFormTblMainTableTrRow1TdCell1.ParentElement = _frmMainFormTblMainTableTrRow1;
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //ToolBarInitialization
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                // The toolbar initializer runs just before this Add, so the toolbar field is
                // filled. The toolbar becomes the cell's only child element.
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }
    }
}
