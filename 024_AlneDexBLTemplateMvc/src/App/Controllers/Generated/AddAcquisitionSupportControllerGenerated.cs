/*
 * Builds the server-side element tree of an acquisition-entry form for a procedure document
 * controller over an annual purchasing plan edit model, and supplies the names and screen code the
 * base controller uses to identify this screen. InitializeFormElement is the entry point: it
 * creates the form, then calls each child's initializer, which initializes its own children before
 * it is added, so the tree is built top-down in one pass. Each initializer is guarded by a null
 * check on its field, so the tree is built once per controller instance and later calls change
 * nothing. Each element gets this controller, an Id and its parent, and is registered by name
 * through AddViewElementInstance; of the shown elements, only the form is also placed in ViewData.
 */
using System.Collections.Generic;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Data;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        #region Properties

        /// <summary>
        /// Fixed release name reported to the base controller; unlike the area, controller and view
        /// names, it is a literal here rather than a constant.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }

        /// <summary>
        /// AreaName, ControllerName and ViewName each return a constant, so the values cannot
        /// change between requests or instances.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen code that identifies this screen; the breadcrumb list below holds codes of the
        /// same dotted form.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.App.AddAcquisition";
            }
        }

        /// <summary>
        /// This and the following properties are plain pass-through accessors over backing fields,
        /// with no validation, defaulting or change notification, so whatever is assigned is
        /// returned unchanged, including null.
        /// </summary>
        public string GetBusinessOperationsInputText
        {
            get
            {
                return _getBusinessOperationsInputText;
            }
            set
            {
                _getBusinessOperationsInputText = value;
            }
	    }
	
        public string RefreshOperationLookupPopUpModelKey
        {
            get
            {
                return _refreshOperationLookupPopUpModelKey;
            }
            set
            {
                _refreshOperationLookupPopUpModelKey = value;
            }
	    }
	
        /// <summary>
        /// Nullable, so an unset id reads as null rather than zero.
        /// </summary>
        public long? RefreshOperationLookupAutoCompleteOperationId
        {
            get
            {
                return _refreshOperationLookupAutoCompleteOperationId;
            }
            set
            {
                _refreshOperationLookupAutoCompleteOperationId = value;
            }
	    }
	
        public string RefreshOperationLookupAutoCompleteName
        {
            get
            {
                return _refreshOperationLookupAutoCompleteName;
            }
            set
            {
                _refreshOperationLookupAutoCompleteName = value;
            }
	    }
	
        public string OnLocationSelectedPopupModelKey
        {
            get
            {
                return _onLocationSelectedPopupModelKey;
            }
            set
            {
                _onLocationSelectedPopupModelKey = value;
            }
	    }
	
        public string DeleteLocationTagSelected
        {
            get
            {
                return _deleteLocationTagSelected;
            }
            set
            {
                _deleteLocationTagSelected = value;
            }
	    }
	
        public string SelectCategoryPopupModelKey
        {
            get
            {
                return _selectCategoryPopupModelKey;
            }
            set
            {
                _selectCategoryPopupModelKey = value;
            }
	    }
	
        public string DeleteCategoryTagSelected
        {
            get
            {
                return _deleteCategoryTagSelected;
            }
            set
            {
                _deleteCategoryTagSelected = value;
            }
	    }
	
        /// <summary>
        /// Nullable bool, so three states are possible: true, false, or null when nothing was
        /// assigned.
        /// </summary>
        public bool? OnChangeComplyWithMinimalPurchaseValue
        {
            get
            {
                return _onChangeComplyWithMinimalPurchaseValue;
            }
            set
            {
                _onChangeComplyWithMinimalPurchaseValue = value;
            }
	    }
	
        #endregion

        #region Methods

        /// <summary>
        /// Returns the screen codes for which a breadcrumb is offered, building the list on the
        /// first call and caching it in availableScreenCodes for later calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The null check makes the build happen once; later calls return the same list without
            // re-adding, so no duplicate codes build up.
            if (availableScreenCodes == null)
            {
                // The four codes are added in a fixed order, so the list always holds them as plan
                // management, tendering marketplace, common work area, then plan edit.
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.App.AnnualPurchasingPlanManagement");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.App.AnnualPurchasingPlanEdit");
            }
            // The cached instance itself is returned, so a caller that adds to or removes from it
            // changes what every later call sees.
            return availableScreenCodes;
        }

        /// <summary>
        /// Always returns true, whatever the request or user, so the base class is told to disable
        /// its access validation for this controller.
        /// </summary>
        protected override bool DisableAccessValidation()
		{
			return true;	
		}

        /// <summary>
        /// Entry point of the form tree; calling it again after the first build does nothing
        /// because _frmForm is no longer null.
        /// </summary>
        public virtual void InitializeFormElement()
        {
            if (_frmForm == null)
            {
                // _frmForm is assigned before any child initializer runs, because the field-set
                // initializer reads _frmForm as its ParentElement; built in the other order, the
                // field set would keep a null parent, since its own null guard would stop it from
                // being rebuilt later.
                _frmForm = new MVCViewForm();
                _frmForm.Controller = this;
                _frmForm.Id = "frmForm";
                // The child collection must exist before the Add calls below; the three children
                // are added in this order: general info field set, contacts field set, then the
                // button container.
                _frmForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAcquisitionsGeneralInfoFieldSetElement();
                _frmForm.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSet);
                InitializeAcquisitionsContactsFieldSetElement();
                _frmForm.ChildElements.Add(_fdsAcquisitionsContactsFieldSet);
                InitializeAcquisitionButtonsElement();
                _frmForm.ChildElements.Add(_divAcquisitionButtons);
                // The form is exposed to the view under the key "frmForm", while
                // AddViewElementInstance registers the same instance under the different name
                // "Form".
                ViewData["frmForm"] = _frmForm;
                AddViewElementInstance("Form", _frmForm);
            }
        }

        /// <summary>
        /// Creates the general info field set with a single child, the general table; like the
        /// form, it is assigned before its child is initialized so the table can take it as its
        /// parent.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetElement()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSet == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSet = new MVCViewFieldSet();
                _fdsAcquisitionsGeneralInfoFieldSet.Controller = this;
                _fdsAcquisitionsGeneralInfoFieldSet.Id = "fdsAcquisitionsGeneralInfoFieldSet";
                // The parent link is read from _frmForm at this moment, so this method relies on
                // InitializeFormElement having assigned the form first.
                _fdsAcquisitionsGeneralInfoFieldSet.ParentElement = _frmForm;
                _fdsAcquisitionsGeneralInfoFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableElement();
                _fdsAcquisitionsGeneralInfoFieldSet.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable);
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSet", _fdsAcquisitionsGeneralInfoFieldSet);
            }
        }

        /// <summary>
        /// Builds the general table and adds its rows; counting the Add calls gives 19 rows, and
        /// the order of the calls below is the order of the rows in the table's child collection.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableElement()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable = new MVCViewTable();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.Controller = this;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable";
                // The "Form" CSS class is the only styling set on the table here; the rows and
                // cells carry their own settings.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.CssClass = "Form";
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ParentElement = _fdsAcquisitionsGeneralInfoFieldSet;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5);
                // The procedure type and sub-procedure type rows are placed between numbered rows
                // 5 and 6, so the numbers in the row names do not match positions: for example,
                // Row6 is the ninth row added.
                InitializeProcedureTypeRowElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_trProcedureTypeRow);
                InitializeSubProcedureTypeRowElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_trSubProcedureTypeRow);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow6Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow7Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow8Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow9Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow10Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow11Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12);
                // The last four rows are named by purpose rather than number and follow Row12 in
                // this order: SME tender, SME lots, minimal purchase compliance, then items not
                // related.
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseRowElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRow);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow);
                // Registered only after all 19 rows are added, so the instance registered under
                // this name already holds its full set of rows.
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTable", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable);
            }
        }

        /// <summary>
        /// Builds the first row of the general table with three cells, each initialized and then
        /// added in order.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0 = new MVCViewTableRow();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0.Controller = this;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow0";
                // Visibility is given as a delegate rather than a value, so the model chain is not
                // read while the tree is built; it is read only when the wrapper is evaluated, and
                // the row then follows the current IsVisible flag of the plan's categories.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentAnnualPurchasingPlanA.Value.Categories.IsVisible; });
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;
                // Rows hold cells in a Cells collection rather than the ChildElements collection
                // used by the form, field set and table.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell1Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell2Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell3Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3);
                // The registered name drops the "Tr" prefix used in the field name, so lookups
                // must use this shorter form.
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow0", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0);
            }
        }

        /// <summary>
        /// Builds the first cell of row 0, which serves as the label column for the category entry.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell1Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1 = new MVCViewTableCell();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1.Controller = this;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow0_tdCell1";
                // The "Label" CSS class and the width together mark this cell as the caption
                // column of the row.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1.CssClass = "Label";
                // Unit parses the string as a percentage, so the cell takes 35 percent of the row
                // width rather than a fixed pixel size.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1.Width = new Unit("35%");
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The category label is initialized before it is added, following the same
                // child-then-add order as every other element in the tree.
                InitializeCategoryLabelElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1.ChildElements.Add(_lblCategoryLabel);
                // The cell is registered under a name built from the row and cell numbers,
                // matching the naming used for its parent row.
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell1", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1);
            }
        }
		#endregion
    }
}
