/*
 * Builds the view-element tree for the second row of the main form's main table, which holds a
 * title row, a cloning row, an importing row and a main row inside a nested content table. Each
 * Initialize method creates its element only while its backing field is null, points ParentElement
 * at the parent's field, calls the child initializers and adds their fields to its own child
 * collection, then registers the element through AddViewElementInstance under a name. A parent
 * assigns its field before calling its children, because each child reads that field as its
 * ParentElement. The cloning row holds an auto-refresh element bound to the model's
 * HasAppCloningFinished node that calls the CheckAppCloneState action on this controller.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.Enums;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Modules;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Delegates;
    using Fenlalio.CommonLibrary.MvcLib.EventHandlers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using global::System.Xml.Serialization;
    using global::System.Xml;
    using global::System.Xml.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Converters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Bson;
    using FENLALIO = Fenlalio.CommonLibrary;
    using NW = AlneDex;
    using AlneDex.ReferenceData.Mvc;
    using AlneDex.ReferenceData.Services.Contracts;
    using AlneDex.ReferenceData;
    using AlneDex.DataSheetManager;
    using System.ServiceModel;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.Storage;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
    using AlneDex;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile;
    
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Runs its body only on the first call for this controller instance; later calls find the
        /// field set and return without adding cells or registering again.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
        	if (_frmMainFormTblMainTableTrRow2 == null)
            {
				// ParentElement is read from _frmMainFormTblMainTable at this moment, so the main
				// table must already be assigned for the row to get its parent link.
				_frmMainFormTblMainTableTrRow2 = new MVCViewTableRow() 
		        {
                     Controller = this 
                     ,Id = @"frmMainForm_tblMainTable_trRow2" 
		        	// Parent Element
                     ,ParentElement = _frmMainFormTblMainTable
		         };
        		// The collection has to exist before the Add below, because the new row starts
        		// with no Cells collection set here.
        		_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();

        		// The cell initializer reads _frmMainFormTblMainTableTrRow2 as its parent, which
        		// is why the field is assigned above before this call.
        		InitializeMainFormMainTableRow2Cell1Element();
        				
		        // If the cell field was already set by an earlier call, the initializer skips
		        // creation and that existing cell is the one added here.
		        _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
				// Registration comes last, so the row is registered with its cell already
				// attached.
				this.AddViewElementInstance("MainFormMainTableRow2", _frmMainFormTblMainTableTrRow2);
            }
        }

        /// <summary>
        /// Same lazy pattern as the row: create once, attach the content table as the only child,
        /// then register.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
        	if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
            {
				_frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell() 
		        {
                     Controller = this 
                     ,Id = @"frmMainForm_tblMainTable_trRow2_tdCell1" 
		        	// Parent Element
                     ,ParentElement = _frmMainFormTblMainTableTrRow2
		         };
        		// Table cells hold general child elements, unlike rows, which use a Cells
        		// collection.
        		_frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        		InitializeMainFormMainTableRow2Cell1ContentElement();
        				
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1", _frmMainFormTblMainTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// The content table gets CssClass Form, and its four rows enter ChildElements in call
        /// order: title row, cloning row, importing row, main row.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
        {
        	if (_frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
            {
				_frmMainFormTblMainTableTrRow2TdCell1TblContent = new MVCViewTable() 
		        {
                     Controller = this 
                     ,Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent" 
                     ,CssClass = @"Form"
		        	// Parent Element
                     ,ParentElement = _frmMainFormTblMainTableTrRow2TdCell1
		         };
        		_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        		// Each row initializer is called just before its Add, so the field holds a created
        		// row, not null, when it is added.
        		InitializeMainFormMainTableRow2Cell1ContentRow1Element();
        				
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
        		// The cloning row is placed second, between the title row and the importing row.
        		InitializeMainFormMainTableRow2Cell1ContentCloningRowElement();
        				
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRow);
        		InitializeMainFormMainTableRow2Cell1ContentImportingRowElement();
        				
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRow);
        		InitializeMainFormMainTableRow2Cell1ContentMainElement();
        				
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1Content", _frmMainFormTblMainTableTrRow2TdCell1TblContent);
            }
        }

        /// <summary>
        /// Single-cell row that carries the page title.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element()
        {
        	if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null)
            {
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = new MVCViewTableRow() 
		        {
                     Controller = this 
                     ,Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1" 
		        	// Parent Element
                     ,ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent
		         };
        		_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells = new MVCViewTableCellCollection();

        		InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
        				
		        _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
            }
        }

        /// <summary>
        /// Wraps the title element so it sits inside the row's one cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
        {
        	if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null)
            {
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = new MVCViewTableCell() 
		        {
                     Controller = this 
                     ,Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1" 
		        	// Parent Element
                     ,ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1
		         };
        		_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        		InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement();
        				
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1Cell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
            }
        }

        /// <summary>
        /// The page title takes its help text, tooltip and text from the perspective placeholder
        /// keyed Title.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement()
        {
        	if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle == null)
            {
				// HelpText and Title are computed inside the initializer, so both placeholder
				// calls run before the field is assigned.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = new MVCViewPageTitle() 
		        {
                     Controller = this 
                     ,Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_spnActionTitle" 
		        	// Parent Element
                     ,ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1,HelpText = InitializePerspectivePlaceholderHelpText(@"Title") , Title = InitializePerspectivePlaceholderToolTip(@"Title")

		         };
				// The element is passed as the second argument after it has been assigned to the
				// field, so the call receives the fully built title element.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Text = InitializePerspectivePlaceholderValue(@"Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
				InitializePerspectivePlaceholderValue(@"Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1Cell1ActionTitle", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
            }
        }

        /// <summary>
        /// Row holding one cell for the cloning auto-refresh element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentCloningRowElement()
        {
        	if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRow == null)
            {
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRow = new MVCViewTableRow() 
		        {
                     Controller = this 
                     ,Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trCloningRow" 
		        	// Parent Element
                     ,ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent
		         };
        		_frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRow.Cells = new MVCViewTableCellCollection();

        		InitializeMainFormMainTableRow2Cell1ContentCloningRowCloningCellElement();
        				
		        _frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRow.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRowTdCloningCell);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentCloningRow", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRow);
            }
        }

        /// <summary>
        /// The cell's only child is the auto-refresh element, created by the call below.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentCloningRowCloningCellElement()
        {
        	if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRowTdCloningCell == null)
            {
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRowTdCloningCell = new MVCViewTableCell() 
		        {
                     Controller = this 
                     ,Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trCloningRow_tdCloningCell" 
		        	// Parent Element
                     ,ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRow
		         };
        		_frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRowTdCloningCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        		InitializeAppCloningAutoRefreshElement();
        				
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRowTdCloningCell.ChildElements.Add(_arfAppCloningAutoRefresh);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentCloningRowCloningCell", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRowTdCloningCell);
            }
        }

        /// <summary>
        /// Creates the auto-refresh element that polls for the end of app cloning; this.Model must
        /// be set before the first call, because ModelKey and the node check read it directly.
        /// </summary>
        public virtual void InitializeAppCloningAutoRefreshElement()
        {
        	if (_arfAppCloningAutoRefresh == null)
            {
				// ValueNode is a lambda, so HasAppCloningFinished is read each time the node is
				// requested, not once here.
				_arfAppCloningAutoRefresh= new MVCViewAutoRefresh() 
		        {
                     Controller = this 
                     ,Id = @"arfAppCloningAutoRefresh" 
                     ,ValueNode = () => this.Model.HasAppCloningFinished
		        	// Parent Element
                     ,ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrCloningRowTdCloningCell
		         };
				// OnAutoRefresh is set to false on the new element before its instruction is
				// attached.
				_arfAppCloningAutoRefresh.OnAutoRefresh = false;

        		// The instruction targets the CheckAppCloneState action in this controller's own
        		// AreaName and ControllerName, carries the ModelKey read now, and uses an Interval
        		// of 5000.
        		_arfAppCloningAutoRefresh.AutoRefreshInstruction = new MVCViewAutoRefreshInstruction
        		{
                     Controller = this
                     ,ActionName = new StringValueWrapper(@"CheckAppCloneState")
                     ,AreaName = new StringValueWrapper(AreaName)
                     ,ControllerName = new StringValueWrapper(ControllerName)
                     ,ModelKey = this.Model.ModelKey
                     ,Interval = 5000
        			,AutoRefreshElement = _arfAppCloningAutoRefresh
        			,JSMethodName = new StringValueWrapper(@"CheckAppStateMethod_"+_arfAppCloningAutoRefresh.Id)
        		};

        		// InitialElements gets the cloning div, while SuccessElements below gets only the
        		// space span.
        		_arfAppCloningAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();

        		InitializeCloningAppDivElement();
        				
				_arfAppCloningAutoRefresh.InitialElements.Add(_divCloningAppDiv);
        		// This collection is created after the initial content is added; the two
        		// collections are separate instances.
        		_arfAppCloningAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();

        		InitializeSpaceElement();
        				
				_arfAppCloningAutoRefresh.SuccessElements.Add(_spnSpace);
                        		// The node identifier is set only when the node exists and is
                        		// enabled; a null or disabled node keeps whatever NodeId it had.
                        		if(this.Model.HasAppCloningFinished != null && this.Model.HasAppCloningFinished.IsEnabled) 
                		{
                        	// Naming the identifier with the element Id ties the
                        	// HasAppCloningFinished model node to arfAppCloningAutoRefresh.
                        	this.Model.HasAppCloningFinished.NodeId = new MVCViewElementNodeIdentifier(this.Model.HasAppCloningFinished) { Name = _arfAppCloningAutoRefresh.Id };
                		}
				this.AddViewElementInstance("AppCloningAutoRefresh", _arfAppCloningAutoRefresh);
            }
        }

        /// <summary>
        /// The div's parent is the auto-refresh element itself, not a table cell, since it is
        /// placed in that element's InitialElements.
        /// </summary>
        public virtual void InitializeCloningAppDivElement()
        {
        	if (_divCloningAppDiv == null)
            {
				_divCloningAppDiv = new MVCViewDiv() 
		        {
                     Controller = this 
                     ,Id = @"divCloningAppDiv" 
		        	// Parent Element
                     ,ParentElement = _arfAppCloningAutoRefresh
		         };
        		_divCloningAppDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        		// The table initializer reads _divCloningAppDiv as its parent, so the div field
        		// must be assigned before this call, as it is above.
        		InitializeTableCloningAppGenElement();
        				
				_divCloningAppDiv.ChildElements.Add(_tblTableCloningAppGen);
				this.AddViewElementInstance("CloningAppDiv", _divCloningAppDiv);
            }
        }

        /// <summary>
        /// Table inside the cloning div with a single row added from _tblTableCloningAppGenTrRow1;
        /// unlike the content table it sets no CssClass.
        /// </summary>
        public virtual void InitializeTableCloningAppGenElement()
        {
        	if (_tblTableCloningAppGen == null)
            {
				_tblTableCloningAppGen = new MVCViewTable() 
		        {
                     Controller = this 
                     ,Id = @"tblTableCloningAppGen" 
		        	// Parent Element
                     ,ParentElement = _divCloningAppDiv
		         };
        		_tblTableCloningAppGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        		// The row initializer runs first so that _tblTableCloningAppGenTrRow1 is set when
        		// the Add below reads it.
        		InitializeTableCloningAppGenRow1Element();
        				
				_tblTableCloningAppGen.ChildElements.Add(_tblTableCloningAppGenTrRow1);
				this.AddViewElementInstance("TableCloningAppGen", _tblTableCloningAppGen);
            }
        }
    }
}
