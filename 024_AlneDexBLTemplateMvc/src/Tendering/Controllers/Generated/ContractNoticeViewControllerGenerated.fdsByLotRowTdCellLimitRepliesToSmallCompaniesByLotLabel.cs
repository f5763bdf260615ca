using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Tracing;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Sessions;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Models;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.Translator.Services.Contracts.Client;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Services.Community.Proxies;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Client;
using AlneDex.Mvc.Marketplace;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.CommonBusiness;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Client;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Controllers.Generated;
using AlneDex.BLTemplate.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		
		/// <summary>
		/// Keeps a connection between the view HTML id 'fdsObjectOfTheContractP2Gen_tblDetail_trLimitRepliesToSmallCompaniesByLotRow_tdCellLimitRepliesToSmallCompaniesByLotLabel' and its related model element (<see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/>)
		/// </summary>		
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotLabel;
		
		/// <summary>
		/// Keeps a connection between the view HTML id 'lblLimitRepliesToSmallCompaniesByLotLabel' and its related model element (<see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel"/>)
		/// </summary>		
		protected MVCViewLabel _lblLimitRepliesToSmallCompaniesByLotLabel;
		
		/// <summary>
		/// Keeps a connection between the view HTML id 'fdsObjectOfTheContractP2Gen_tblDetail_trLimitRepliesToSmallCompaniesByLotRow_tdCellLimitRepliesToSmallCompaniesByLotRadio' and its related model element (<see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/>)
		/// </summary>		
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotRadio;
		
		/// <summary>
		/// Keeps a connection between the view HTML id 'rdbgLimitRepliesToSmallCompaniesByLotRadio' and its related model element (<see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup"/>)
		/// </summary>		
		protected MVCViewRadioButtonGroup _rdbgLimitRepliesToSmallCompaniesByLotRadio;
		
		/// <summary>
		/// Keeps a connection between the view HTML id 'fdsObjectOfTheContractP2Gen_tblDetail_trRowLotsList_tdCellLotsListLabel' and its related model element (<see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/>)
		/// </summary>		
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRowLotsListTdCellLotsListLabel;
		
		/// <summary>
		/// Keeps a connection between the view HTML id 'fdsObjectOfTheContractP2Gen_tblDetail_trRowLotsList_tdCellLotsListTable' and its related model element (<see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/>)
		/// </summary>		
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRowLotsListTdCellLotsListTable;
		
		/// <summary>
		/// Keeps a connection between the view HTML id 'tblLotsListTable' and its related model element (<see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable"/>)
		/// </summary>		
		protected MVCViewTable _tblLotsListTable;
		
		
		/// <summary>
		/// Creates and initializes the view element 'fdsObjectOfTheContractP2Gen_tblDetail_trLimitRepliesToSmallCompaniesByLotRow_tdCellLimitRepliesToSmallCompaniesByLotLabel' with its sub-elements.
		/// 'fdsObjectOfTheContractP2Gen_tblDetail_trLimitRepliesToSmallCompaniesByLotRow_tdCellLimitRepliesToSmallCompaniesByLotLabel' is a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> and initialized in the method <see cref="ContractNoticeViewControllerGenerated.InitializeObjectOfTheContractP2GenDetailLimitRepliesToSmallCompaniesByLotRowCellLimitRepliesToSmallCompaniesByLotLabelElement"/>.
		/// </summary>
		/// <returns>MVCViewTableCell</returns>
		/// <remarks>This method should be overridden in subclasses in order to inject code BEFORE this element (and its sub-elements) are initialized</remarks>
		public virtual void InitializeObjectOfTheContractP2GenDetailLimitRepliesToSmallCompaniesByLotRowCellLimitRepliesToSmallCompaniesByLotLabelElement()
		{
			// Every initializer checks its field first, so calling it twice, or from an override
			// that already built the element, keeps the first instance and does not add duplicate
			// children.
			if (this._fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotLabel == null)
			{
				
				// The parent row field is read as it is now; if the row has not been built yet,
				// ParentElement is left null, so the row must be initialized before its cells.
				_fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotLabel = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsObjectOfTheContractP2Gen_tblDetail_trLimitRepliesToSmallCompaniesByLotRow_tdCellLimitRepliesToSmallCompaniesByLotLabel",
					CssClass = "Label",
					ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRow
				};

				
				// The child collection is created before the child initializer runs, so the child
				// can be added right after; swapping these steps would add to a null collection.
				_fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize and add child elements of object fdsObjectOfTheContractP2Gen_tblDetail_trLimitRepliesToSmallCompaniesByLotRow_tdCellLimitRepliesToSmallCompaniesByLotLabel
				InitializeLimitRepliesToSmallCompaniesByLotLabelElement();
				// The label field is added after its initializer has set it; an override that
				// skips building the label would add null here.
				_fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotLabel.ChildElements.Add( _lblLimitRepliesToSmallCompaniesByLotLabel);
			}
		}
		
		/// <summary>
		/// Initializes the element 'lblLimitRepliesToSmallCompaniesByLotLabel'
		/// 'lblLimitRepliesToSmallCompaniesByLotLabel' is a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel"/> and initialized in the method <see cref="ContractNoticeViewControllerGenerated.InitializeLimitRepliesToSmallCompaniesByLotLabelElement"/>.
		/// </summary>
		/// <returns>MVCViewLabel</returns>
		/// <remarks>This method should be overridden in subclasses in order to inject code BEFORE this element is initialized</remarks>		
		public virtual void InitializeLimitRepliesToSmallCompaniesByLotLabelElement()
		{
			if (this._lblLimitRepliesToSmallCompaniesByLotLabel == null)
			{
				
				// One wrapper is shared by help text, title and text, so all three show the same
				// default sentence unless the translation key replaces it.
				var _lblLimitRepliesToSmallCompaniesByLotLabelTextValueWrapper = new StringValueWrapper(@"Are the lots associated to mipymes?" );
				// The constructor argument is the translation key; the wrapper text is only the
				// default used with it.
				_lblLimitRepliesToSmallCompaniesByLotLabel = new MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeView.lblLimitRepliesToSmallCompaniesByLotLabel")
				{
					Controller = this,
					Id = @"lblLimitRepliesToSmallCompaniesByLotLabel",
					ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotLabel,
					HelpText = _lblLimitRepliesToSmallCompaniesByLotLabelTextValueWrapper, 
					Title = _lblLimitRepliesToSmallCompaniesByLotLabelTextValueWrapper, 
					Text = _lblLimitRepliesToSmallCompaniesByLotLabelTextValueWrapper, 
				};
				// The label text is set above to a plain StringValueWrapper, so this branch is
				// skipped unless an override or the wrapper's own type makes Text a
				// StringFormatValueWrapper.
				if(_lblLimitRepliesToSmallCompaniesByLotLabel.Text is StringFormatValueWrapper)
                {                
					List<object> sentenceValues = new List<object>();                                   
					StringFormatValueWrapper sentence = _lblLimitRepliesToSmallCompaniesByLotLabel.Text as StringFormatValueWrapper;                                                                                                              
					
					foreach(IValueWrapper<string> item in sentence.Values)
					{
						// Each format argument becomes an object with an empty From and its value,
						// and a value that is not set is written as an empty string, so the
						// attribute never holds a null entry.
						sentenceValues.Add(new{  From = string.Empty, 
					                             Value = item.HasValue ? item.Value : string.Empty 
											  });
					}	
						                                
					// The list is serialized for an HTML attribute, so the client side can rebuild
					// the formatted sentence from data-sentencevalues; with no format values the
					// attribute holds an empty list.
					_lblLimitRepliesToSmallCompaniesByLotLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);                                         
				}
			}  		
		}
		
		/// <summary>
		/// Creates and initializes the view element 'fdsObjectOfTheContractP2Gen_tblDetail_trLimitRepliesToSmallCompaniesByLotRow_tdCellLimitRepliesToSmallCompaniesByLotRadio' with its sub-elements.
		/// 'fdsObjectOfTheContractP2Gen_tblDetail_trLimitRepliesToSmallCompaniesByLotRow_tdCellLimitRepliesToSmallCompaniesByLotRadio' is a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> and initialized in the method <see cref="ContractNoticeViewControllerGenerated.InitializeObjectOfTheContractP2GenDetailLimitRepliesToSmallCompaniesByLotRowCellLimitRepliesToSmallCompaniesByLotRadioElement"/>.
		/// </summary>
		/// <returns>MVCViewTableCell</returns>
		/// <remarks>This method should be overridden in subclasses in order to inject code BEFORE this element (and its sub-elements) are initialized</remarks>
		public virtual void InitializeObjectOfTheContractP2GenDetailLimitRepliesToSmallCompaniesByLotRowCellLimitRepliesToSmallCompaniesByLotRadioElement()
		{
			// Same guard as the other cells: the radio cell is built once and later calls leave it
			// as it is.
			if (this._fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotRadio == null)
			{
				
				// This cell has no CssClass, unlike the label cell in the same row, which is given
				// the "Label" class.
				_fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotRadio = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsObjectOfTheContractP2Gen_tblDetail_trLimitRepliesToSmallCompaniesByLotRow_tdCellLimitRepliesToSmallCompaniesByLotRadio",
					ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRow
				};

				
				_fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotRadio.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize and add child elements of object fdsObjectOfTheContractP2Gen_tblDetail_trLimitRepliesToSmallCompaniesByLotRow_tdCellLimitRepliesToSmallCompaniesByLotRadio
				InitializeLimitRepliesToSmallCompaniesByLotRadioElement();
				// The radio group is added as the cell's only child, after its initializer has
				// run.
				_fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotRadio.ChildElements.Add( _rdbgLimitRepliesToSmallCompaniesByLotRadio);
			}
		}
		
		/// <summary>
		/// Initializes the element 'rdbgLimitRepliesToSmallCompaniesByLotRadio'
		/// 'rdbgLimitRepliesToSmallCompaniesByLotRadio' is a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup"/> and initialized in the method <see cref="ContractNoticeViewControllerGenerated.InitializeLimitRepliesToSmallCompaniesByLotRadioElement"/>.
		/// </summary>
		/// <returns>MVCViewRadioButtonGroup</returns>
		/// <remarks>This method should be overridden in subclasses in order to inject code BEFORE this element is initialized</remarks>		
		public virtual void InitializeLimitRepliesToSmallCompaniesByLotRadioElement()
		{
			// The group and its item creator are built once; a second call does not read the model
			// again.
			if (this._rdbgLimitRepliesToSmallCompaniesByLotRadio == null)
			{
				
				// The help text and title share one wrapper holding an empty string, so the group
				// shows no tooltip of its own beyond what the translation key gives.
				var _rdbgLimitRepliesToSmallCompaniesByLotRadioTextValueWrapper = new StringValueWrapper(@"" );
				_rdbgLimitRepliesToSmallCompaniesByLotRadio = new MVCViewRadioButtonGroup(@"BusinessLine.Tendering.ContractNoticeView.rdbgLimitRepliesToSmallCompaniesByLotRadioFalseText")
				{
					Controller = this,
					Id = @"rdbgLimitRepliesToSmallCompaniesByLotRadio",
					Name = @"rdbgLimitRepliesToSmallCompaniesByLotRadio",
					ValueNode = ()=> { return base.Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot; },
					IsEnabled = false,
					ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrLimitRepliesToSmallCompaniesByLotRowTdCellLimitRepliesToSmallCompaniesByLotRadio,
					HelpText = _rdbgLimitRepliesToSmallCompaniesByLotRadioTextValueWrapper, 
					Title = _rdbgLimitRepliesToSmallCompaniesByLotRadioTextValueWrapper, 
				};




				// The item creator reads the model node once, at build time, so the current notice
				// must already hold a value here; unlike the check below, nothing on this line
				// guards against a notice without a value.
				_rdbgLimitRepliesToSmallCompaniesByLotRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgLimitRepliesToSmallCompaniesByLotRadio, base.Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot,new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), @"BusinessLine.Tendering.ContractNoticeView.rdbgLimitRepliesToSmallCompaniesByLotRadioTrueText", @"BusinessLine.Tendering.ContractNoticeView.rdbgLimitRepliesToSmallCompaniesByLotRadioFalseText");
				
				// The node id is attached only when a current notice exists, its reserved-lots
				// node is not null and that node is enabled; otherwise the node keeps whatever id
				// it already had and no binding name is set here.
				if (base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot != null && base.Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot.IsEnabled)
				{
				    // The identifier wraps the model node itself, and its Name must match the
				    // radio group's Id and Name so the rendered control and the model node refer
				    // to one another.
				    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot);
					nodeId.Name = @"rdbgLimitRepliesToSmallCompaniesByLotRadio";
					
					base.Model.CurrentNotice.Value.LimitRepliesToSmallCompaniesByLot.NodeId = nodeId;
				}                
			}
		}
		
		/// <summary>
		/// Creates and initializes the view element 'fdsObjectOfTheContractP2Gen_tblDetail_trRowLotsList' with its sub-elements.
		/// 'fdsObjectOfTheContractP2Gen_tblDetail_trRowLotsList' is a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow"/> and initialized in the method <see cref="ContractNoticeViewControllerGenerated.InitializeObjectOfTheContractP2GenDetailRowLotsListElement"/>.
		/// </summary>
		/// <returns>MVCViewTableRow</returns>
		/// <remarks>This method should be overridden in subclasses in order to inject code BEFORE this element (and its sub-elements) are initialized</remarks>
		public virtual void InitializeObjectOfTheContractP2GenDetailRowLotsListElement()
		{
			// The lots row is built once; its two cells are made and added in a fixed order, label
			// first, then table.
			if (this._fdsObjectOfTheContractP2GenTblDetailTrRowLotsList == null)
			{
				
				_fdsObjectOfTheContractP2GenTblDetailTrRowLotsList = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"fdsObjectOfTheContractP2Gen_tblDetail_trRowLotsList",
					ParentElement = _fdsObjectOfTheContractP2GenTblDetail
				};

				// The cell collection must exist before the cell initializers' results are added
				// below.
				_fdsObjectOfTheContractP2GenTblDetailTrRowLotsList.Cells = new MVCViewTableCellCollection();
				// Initialize and add child elements of object fdsObjectOfTheContractP2Gen_tblDetail_trRowLotsList
				InitializeObjectOfTheContractP2GenDetailRowLotsListCellLotsListLabelElement();
				// Cell order in the collection sets the column order in the row: label on the
				// left, lots table on the right.
				_fdsObjectOfTheContractP2GenTblDetailTrRowLotsList.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRowLotsListTdCellLotsListLabel);
				InitializeObjectOfTheContractP2GenDetailRowLotsListCellLotsListTableElement();
				_fdsObjectOfTheContractP2GenTblDetailTrRowLotsList.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRowLotsListTdCellLotsListTable);
			}
		}
		
		/// <summary>
		/// Creates and initializes the view element 'fdsObjectOfTheContractP2Gen_tblDetail_trRowLotsList_tdCellLotsListLabel' with its sub-elements.
		/// 'fdsObjectOfTheContractP2Gen_tblDetail_trRowLotsList_tdCellLotsListLabel' is a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> and initialized in the method <see cref="ContractNoticeViewControllerGenerated.InitializeObjectOfTheContractP2GenDetailRowLotsListCellLotsListLabelElement"/>.
		/// </summary>
		/// <returns>MVCViewTableCell</returns>
		/// <remarks>This method should be overridden in subclasses in order to inject code BEFORE this element (and its sub-elements) are initialized</remarks>
		public virtual void InitializeObjectOfTheContractP2GenDetailRowLotsListCellLotsListLabelElement()
		{
			// This label cell gets no child elements, so it is rendered empty.
			if (this._fdsObjectOfTheContractP2GenTblDetailTrRowLotsListTdCellLotsListLabel == null)
			{
				
				_fdsObjectOfTheContractP2GenTblDetailTrRowLotsListTdCellLotsListLabel = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsObjectOfTheContractP2Gen_tblDetail_trRowLotsList_tdCellLotsListLabel",
					ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRowLotsList
				};
			}
		}
		
		/// <summary>
		/// Creates and initializes the view element 'fdsObjectOfTheContractP2Gen_tblDetail_trRowLotsList_tdCellLotsListTable' with its sub-elements.
		/// 'fdsObjectOfTheContractP2Gen_tblDetail_trRowLotsList_tdCellLotsListTable' is a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> and initialized in the method <see cref="ContractNoticeViewControllerGenerated.InitializeObjectOfTheContractP2GenDetailRowLotsListCellLotsListTableElement"/>.
		/// </summary>
		/// <returns>MVCViewTableCell</returns>
		/// <remarks>This method should be overridden in subclasses in order to inject code BEFORE this element (and its sub-elements) are initialized</remarks>
		public virtual void InitializeObjectOfTheContractP2GenDetailRowLotsListCellLotsListTableElement()
		{
			// The cell that holds the lots table is built once and gets the table as its only
			// child.
			if (this._fdsObjectOfTheContractP2GenTblDetailTrRowLotsListTdCellLotsListTable == null)
			{
				
				_fdsObjectOfTheContractP2GenTblDetailTrRowLotsListTdCellLotsListTable = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsObjectOfTheContractP2Gen_tblDetail_trRowLotsList_tdCellLotsListTable",
					ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRowLotsList
				};

				
				// The child collection is created before the table is built and added.
				_fdsObjectOfTheContractP2GenTblDetailTrRowLotsListTdCellLotsListTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize and add child elements of object fdsObjectOfTheContractP2Gen_tblDetail_trRowLotsList_tdCellLotsListTable
				InitializeLotsListTableElement();
				_fdsObjectOfTheContractP2GenTblDetailTrRowLotsListTdCellLotsListTable.ChildElements.Add( _tblLotsListTable);
			}
		}
		
		/// <summary>
		/// Creates and initializes the view element 'tblLotsListTable' with its sub-elements.
		/// 'tblLotsListTable' is a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable"/> and initialized in the method <see cref="ContractNoticeViewControllerGenerated.InitializeLotsListTableElement"/>.
		/// </summary>
		/// <returns>MVCViewTable</returns>
		/// <remarks>This method should be overridden in subclasses in order to inject code BEFORE this element (and its sub-elements) are initialized</remarks>
		public virtual void InitializeLotsListTableElement()
		{
			// The nested lots table is built once, inside the table cell of the lots row.
			if (this._tblLotsListTable == null)
			{
				
				// Its parent is the table cell field, which must already be set by the caller for
				// the link to hold.
				_tblLotsListTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = @"tblLotsListTable",
					ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRowLotsListTdCellLotsListTable
				};

				// Spacing is set as an inline style attribute on the table rather than through a
				// CSS class, so it applies wherever the table is rendered.
				_tblLotsListTable.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"border-spacing:10px");
				
				// The collection is created before the repeater row is built and added.
				_tblLotsListTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize and add child elements of object tblLotsListTable
				InitializeLotsListTableLotsRepeaterRowElement();
				_tblLotsListTable.ChildElements.Add( _tblLotsListTableTrLotsRepeaterRow);
			}
		}
		
		/// <summary>
		/// Creates and initializes the view element 'tblLotsListTable_trLotsRepeaterRow' with its sub-elements.
		/// 'tblLotsListTable_trLotsRepeaterRow' is a <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow"/> and initialized in the method <see cref="ContractNoticeViewControllerGenerated.InitializeLotsListTableLotsRepeaterRowElement"/>.
		/// </summary>
		/// <returns>MVCViewTableRow</returns>
		/// <remarks>This method should be overridden in subclasses in order to inject code BEFORE this element (and its sub-elements) are initialized</remarks>
		public virtual void InitializeLotsListTableLotsRepeaterRowElement()
		{
			// The repeater row is built once and holds the repeater that lists the notice's lots.
			if (this._tblLotsListTableTrLotsRepeaterRow == null)
			{
				
				// The child collection is created on this row before the repeater is built and
				// added below.
				_tblLotsListTableTrLotsRepeaterRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"tblLotsListTable_trLotsRepeaterRow",
					ParentElement = _tblLotsListTable
				};
				
				_tblLotsListTableTrLotsRepeaterRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize and add child elements of object tblLotsListTable_trLotsRepeaterRow
				InitializeLotsListTableLotsRepeaterRowLotsRepeaterElement();
				// The repeater field is added after its initializer runs; if that initializer
				// leaves it null, null is added here.
				_tblLotsListTableTrLotsRepeaterRow.ChildElements.Add( _tblLotsListTableTrLotsRepeaterRowRptLotsRepeater);
			}
		}
	}
}
