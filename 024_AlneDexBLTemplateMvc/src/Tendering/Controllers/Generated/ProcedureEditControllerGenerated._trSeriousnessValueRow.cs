#pragma warning disable 108, 114
using System;
using System.Web;
using System.Linq;
using System.Linq.Expressions;
using System.Linq.Dynamic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    	/// <summary>
	/// This type is intended for MVC internal use. 
	/// It provides properties and methods that can be used to initiate, call and serve the "ProcedureEditControllerGenerated" controller action.
	/// This portion of the controller class is generated from the "ProcedureEdit.mvc" file under the "Environment/Views/Generated" source code folder.
	/// It is initialized and maintained from the "ProcedureEditController" type and shouldn't be changed manually unless absolutely necessary.
	/// Be aware that all changes made manually may be overriden without any further information or warning.
	/// Use the "Partial" source code files provided with the dedicated controller type for additional implementation and overrides.
	/// </summary>	
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
		/// Gets or sets the template view engine element instance with identifier "trSeriousnessValueRow", which is available for the controller within the "ProcedureEdit" source view.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trSeriousnessValueRow;
		/// <summary>
		/// Gets or sets the template view engine element instance with identifier "SeriousnessValueFieldCell", which is available for the controller within the "ProcedureEdit" source view.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdSeriousnessValueFieldCell;
		/// <summary>
		/// Gets or sets the template view engine element instance with identifier "SeriousnessValueFieldCellSeriousnessValueTable", which is available for the controller within the "ProcedureEdit" source view.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdSeriousnessValueFieldCellTblSeriousnessValueTable;
		/// <summary>
		/// Gets or sets the template view engine element instance with identifier "SeriousnessValueFieldCellSeriousnessValueTableRow1", which is available for the controller within the "ProcedureEdit" source view.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1;
		/// <summary>
		/// Gets or sets the template view engine element instance with identifier "SeriousnessValueFieldCellSeriousnessValueTableRow1Cell1", which is available for the controller within the "ProcedureEdit" source view.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1;
		/// <summary>
		/// Gets or sets the template view engine element instance with identifier "SeriousnessValueField", which is available for the controller within the "ProcedureEdit" source view.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxSeriousnessValueField;
		/// <summary>
		/// Gets or sets the template view engine element instance with identifier "SeriousnessValueFieldCellSeriousnessValueTableRow1Cell2", which is available for the controller within the "ProcedureEdit" source view.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2;

		/// <summary>
		/// This method initializes the templated view engine element instance with identifier "SeriousnessValueFieldCell", which is available for the controller within the "ProcedureEdit" source view.
		/// Only element instances that are active and visible are going to be initialized in the memory.
		/// </summary>
        public virtual void InitializeSeriousnessValueFieldCellElement()
        {
            // The null check makes the method idempotent: a second call reuses the existing cell
            // and registers nothing again, so the element is added to the view instances at most
            // once.
            if (_tdSeriousnessValueFieldCell == null)
            {
            	
            	_tdSeriousnessValueFieldCell = new MVCViewTableCell();
            	
            	_tdSeriousnessValueFieldCell.Controller = this;
            	_tdSeriousnessValueFieldCell.Id = "tdSeriousnessValueFieldCell";
            	// The parent row must already be assigned when this runs, since a null row leaves
            	// the cell with no parent and nothing here checks for it.
            	_tdSeriousnessValueFieldCell.ParentElement = _trSeriousnessValueRow;
            	// ColumnSpan is set to 3 here and set again to the same value after the children
            	// are built, so the cell spans three columns whichever assignment a later edit
            	// keeps.
            	_tdSeriousnessValueFieldCell.ColumnSpan = new IntValueWrapper(3);
            	
            	
            	_tdSeriousnessValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            	
            	// The child table must be initialized before it is added, because the Add call
            	// below takes the field as it stands; adding first would insert a null element.
            	InitializeSeriousnessValueFieldCellSeriousnessValueTableElement();
            	_tdSeriousnessValueFieldCell.ChildElements.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTable);
            	
            	// Repeats the three-column span set above; removing one of the two assignments
            	// leaves the span unchanged.
            	_tdSeriousnessValueFieldCell.ColumnSpan = new IntValueWrapper(3);
            	
                // Registration comes last, after the children and column span are set, so whatever
                // is looked up under this identifier is already complete.
                AddViewElementInstance("SeriousnessValueFieldCell", _tdSeriousnessValueFieldCell);
            
            }
        }
		
		/// <summary>
		/// This method initializes the templated view engine element instance with identifier "SeriousnessValueFieldCellSeriousnessValueTable", which is available for the controller within the "ProcedureEdit" source view.
		/// Only element instances that are active and visible are going to be initialized in the memory.
		/// </summary>
		public virtual void InitializeSeriousnessValueFieldCellSeriousnessValueTableElement()
		{
		    
		    // Guarded like the cell above; because the cell's initializer calls this one, calling
		    // it directly first means the cell later adds this same table instance instead of
		    // building a new one.
		    if (_tdSeriousnessValueFieldCellTblSeriousnessValueTable == null)
		    {
		    	
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTable = new MVCViewTable();
		    	
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTable.Controller = this;
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTable.Id = "tdSeriousnessValueFieldCell_tblSeriousnessValueTable";
		    	// The nested table shows only when SeriousnessValueCheck is non-null, has a value
		    	// and that value is true; a null or false check hides it. The delegate is
		    	// evaluated when visibility is read, not here, so it follows later changes to the
		    	// financial settings rather than the state at initialization.
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTable.IsVisible = new DelegateValueWrapper<Nullable<bool>>(()=> { return Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck != null && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.SeriousnessValueCheck.Value.Value; });
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTable.ParentElement = _tdSeriousnessValueFieldCell;
		    	
		    	
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    	
		    	InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Element();
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTable.ChildElements.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1);
		    	
		        // The table is registered only after its row is attached, so the registered
		        // instance already holds its full child structure.
		        AddViewElementInstance("SeriousnessValueFieldCellSeriousnessValueTable", _tdSeriousnessValueFieldCellTblSeriousnessValueTable);
		    
		    }
		}
		
		/// <summary>
		/// This method initializes the templated view engine element instance with identifier "SeriousnessValueFieldCellSeriousnessValueTableRow1", which is available for the controller within the "ProcedureEdit" source view.
		/// Only element instances that are active and visible are going to be initialized in the memory.
		/// </summary>
		public virtual void InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Element()
		{
		    
		    // The row is created once and then reused, so its two cells are added only on the
		    // first call and the row never collects duplicate cells.
		    if (_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1 == null)
		    {
		    	
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1 = new MVCViewTableRow();
		    	
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Controller = this;
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Id = "tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1";
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTable;
		    	
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Cells = new MVCViewTableCellCollection();
		    	
		    	// Cells are added in this order, the numeric box cell first and the second cell
		    	// after it, and that sequence sets their order in the row.
		    	InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell1Element();
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Cells.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1);
		    	
		    	// The second cell's initializer is not part of this portion of the class; this
		    	// line depends on it leaving the field assigned before the Add below.
		    	InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell2Element();
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Cells.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2);
		    	
		        AddViewElementInstance("SeriousnessValueFieldCellSeriousnessValueTableRow1", _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1);
		    
		    }
		}

		/// <summary>
		/// This method initializes the templated view engine element instance with identifier "SeriousnessValueFieldCellSeriousnessValueTableRow1Cell1", which is available for the controller within the "ProcedureEdit" source view.
		/// Only element instances that are active and visible are going to be initialized in the memory.
		/// </summary>
		public virtual void InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell1Element()
		{
		    
		    // The first cell is built only once; later calls keep the same instance and the
		    // numeric box added to it.
		    if (_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1 == null)
		    {
		    	
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1 = new MVCViewTableCell();
		    	
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1.Controller = this;
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1.Id = "tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1_tdCell1";
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1.ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1;
		    	
		    	
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    	
		    	// The numeric box must exist before it is added as the only child of this cell, or
		    	// the collection would receive a null element.
		    	InitializeSeriousnessValueFieldElement();
		    	_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1.ChildElements.Add(_nbxSeriousnessValueField);
		    	
		        AddViewElementInstance("SeriousnessValueFieldCellSeriousnessValueTableRow1Cell1", _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1);
		    
		    }
		}
    }
}
