/*
 * Lazily builds two view elements for a budget settings table: a row whose visibility is worked
 * out from the current amendment, and that row's single cell, which holds a grid and an actions
 * div. The row initializer stores the row in its field before it builds the cell, so the cell can
 * name the row as its parent. Each element is then registered under a short name through
 * AddViewElementInstance. Both methods return at once when their field is already set, so repeated
 * calls reuse the same instances.
 */
#region Using Directives

using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Mvc;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resolvers;


#endregion;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>{
        #region Code to initialize the BPINTableRow element.
    	
    	public virtual void InitializeBPINTableRowElement() {
    		if (_trBPINTableRow == null) {
            var controller = this;
            var instance = new MVCViewTableRow();
            instance.Controller = this;
            instance.Id = "trBPINTableRow";
            // The lambda runs each time IsVisible is read, so it reflects the model at render
            // time. The row shows only if BPINItems is visible, the expense type is NoFunding, and
            // at least one of the four budget amounts has a value above zero. A null amount counts
            // as not positive. Example: NoFunding, GeneralNationalBudget 0 and
            // GeneralRoyaltySystem 500 gives true.
            instance.IsVisible = new DelegateValueWrapper<bool?>(
                () => {
                        return ((((((Model.CurrentAmendment.Value.BPINItems.IsVisible && (Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.NoFunding))) && ((Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value > 0) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value > 0) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value > 0) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value > 0))) ? true : false)) ? true : false);
                }
            );
            instance.ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable;
            // This assignment must come before InitializeBPINTableRowCell1Element. The cell reads
            // _trBPINTableRow as its ParentElement and would otherwise get null.
            _trBPINTableRow = instance;
            _trBPINTableRow.Cells = new MVCViewTableCellCollection();
            InitializeBPINTableRowCell1Element();
				_trBPINTableRow.Cells.Add(_trBPINTableRowTdCell1);

            // The registration key "BPINTableRow" differs from the element Id "trBPINTableRow".
            AddViewElementInstance("BPINTableRow", _trBPINTableRow);
        }
    	}
    	#endregion
    	
    	
    	#region Code to initialize the BPINTableRowCell1 element.
    	
    	public virtual void InitializeBPINTableRowCell1Element() {
    		if (_trBPINTableRowTdCell1 == null) {
            var controller = this;
            // The cell spans three columns and carries the "Label" CSS class.
            MVCViewTableCell instance = new MVCViewTableCell();
            instance.Controller = this;
            instance.Id = "trBPINTableRow_tdCell1";
            instance.CssClass = "Label";
            instance.ParentElement = _trBPINTableRow;
            instance.ColumnSpan = new IntValueWrapper(3);
            _trBPINTableRowTdCell1 = instance;
            // The children are added to this collection in call order, so the grid precedes the
            // actions div.
            _trBPINTableRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeBPINGridElement();
				_trBPINTableRowTdCell1.ChildElements.Add(_grdBPINGrid);
          InitializeBPINActionsDivElement();
				_trBPINTableRowTdCell1.ChildElements.Add(_divBPINActionsDiv);
				_trBPINTableRowTdCell1.ColumnSpan = new IntValueWrapper(3);

            // The cell is registered only after both children are attached.
            AddViewElementInstance("BPINTableRowCell1", _trBPINTableRowTdCell1);
        }
    	}
    	#endregion
    }
}
