/*
 * Builds, on first use, the view elements for a contract's proof-of-deposit choice and the grid of
 * deposit documents under it. Each Initialize method creates its element only while the backing
 * field is still null, so repeated calls reuse one instance. Child elements take their
 * ParentElement from the parent's field when they are built, so a parent field must be set before
 * its children are initialized. Values and visibility are read through lambdas over Model, so they
 * follow the model when evaluated. Clicking the radio group posts its value by AJAX to
 * OnFinancialSettingsProofOfDepositChange, and the documents row shows only while that value is
 * true.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated

{
#pragma warning disable 1591
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.ActionFilters;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Actions;
	using Fenlalio.CommonLibrary.MvcLib.ActionResults;
	using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.Common.Logging;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Utils;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Utils;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using Fenlalio.CommonLibrary.MvcBase.Documents;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.Services.Community.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using AlneDex.Mvc.Community.Tendering.Models;
	using global::AlneDex.Mvc.Community;
	using global::AlneDex.Mvc.Community.Controllers;
	using global::AlneDex.Mvc.Community.Models;
	using System.Web.Mvc.Ajax;
	using AlneDex.CommonBusiness.Mvc;
	
	/// <summary>
	/// Class that provides a view mechanism for ContractDetail.cshtml
	/// </summary>
	public abstract partial class  ContractDetailViewControllerGenerated: CommunityControllerBase<ContractDetailViewModel>
	{
		/// <summary>
		/// Initialize Element
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeProofOfDepositContractRadioElement()
		{
			// The null check makes this method idempotent: a second call leaves the existing radio
			// group, its trigger and its item creator untouched.
			if ((_rdbgProofOfDepositContractRadio == null))
			{
				// The help text is resolved once through the Resolver. The same wrapper serves as
				// both HelpText and Title, so the tooltip and the help show identical text.
				StringValueWrapper _rdbgProofOfDepositContractRadioHelp = new StringValueWrapper(this.Resolver.Resolve("Community.Tendering.ContractDetailView.rdbgProofOfDepositContractRadioHlp"));
				
				// The constructor takes the false-text resource key, and the group starts
				// disabled. ValueNode is a lambda, so the ProofOfDeposit node is read only when
				// the element evaluates it. ParentElement copies the cell field as it is now and
				// stays null if that cell has not been initialized.
				_rdbgProofOfDepositContractRadio = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgProofOfDepositContractRadioFalseText")
				{
					Controller = this, 
					Id = "rdbgProofOfDepositContractRadio", 
					Name = "rdbgProofOfDepositContractRadio", 
					ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDeposit,
					IsEnabled = false, 
					ParentElement = _trRowProofOfDepositContractTdCell2, 
					HelpText = _rdbgProofOfDepositContractRadioHelp, 
					Title = _rdbgProofOfDepositContractRadioHelp
				};
				
				// Assigning a new collection replaces any click triggers set earlier, so this one
				// is the only click action.
				_rdbgProofOfDepositContractRadio.OnClick = new MVCViewElementTriggerCollection();
				// On click, a GET request to
				// ContractDetailView.OnFinancialSettingsProofOfDepositChange goes out over AJAX,
				// and the form is blocked while the request runs.
				_rdbgProofOfDepositContractRadio.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, 
					ControllerName = "ContractDetailView", 
					ActionName = "OnFinancialSettingsProofOfDepositChange", 
					UseAjax = true, 
					BlockForm = true, 
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
															new MVCViewArgument()
							{
								// The proofOfDeposit argument is taken from the radio group itself
								// through a lambda, so it carries the value selected at click
								// time, URI-encoded.
								Name = "proofOfDeposit", 
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = ()=>_rdbgProofOfDepositContractRadio, 
									AddEncodeUri = true
								}
							}}
					)
				});
				
				// The boolean item creator builds two items, "Yes" and "No", with the true and
				// false text keys. Unlike ValueNode, the ProofOfDeposit node passed here is read
				// immediately, through ContractDetail.Value and FinancialSettings.Value.
				_rdbgProofOfDepositContractRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgProofOfDepositContractRadio, Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDeposit, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.ContractDetailView.rdbgProofOfDepositContractRadioTrueText", "Community.Tendering.ContractDetailView.rdbgProofOfDepositContractRadioFalseText");
				
				
				// A node id is attached only when the contract detail and its financial settings
				// both have values and the ProofOfDeposit node exists and is enabled. In any other
				// case the node keeps whatever NodeId it already had.
				if ((((Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue) && (Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDeposit != null)) && Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDeposit.IsEnabled))
				{
					// The identifier wraps the model node and takes the element's name, which
					// links this node to the radio group "rdbgProofOfDepositContractRadio".
					MVCViewElementNodeIdentifier _rdbgProofOfDepositContractRadioNodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDeposit);
					_rdbgProofOfDepositContractRadioNodeId.Name = "rdbgProofOfDepositContractRadio";
					Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDeposit.NodeId = _rdbgProofOfDepositContractRadioNodeId;
				}
				
				// The key is the controller and action of the click trigger above, written as
				// "ContractDetailView.OnFinancialSettingsProofOfDepositChange", and it is passed
				// together with this radio group.
				this.GetServiceActionConfiguration(new List<String> {
						"ContractDetailView.OnFinancialSettingsProofOfDepositChange"
				}, _rdbgProofOfDepositContractRadio);
			}
		}

		/// <summary>
		/// Initialize Element
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeRowProofOfDepositContractProofOfDepositContractCell3Element()
		{
			// The third cell of the proof-of-deposit row has no children. Its parent is whatever
			// _trRowProofOfDepositContract holds when this method runs.
			if ((_trRowProofOfDepositContractTdProofOfDepositContractCell3 == null))
			{
				_trRowProofOfDepositContractTdProofOfDepositContractCell3 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trRowProofOfDepositContract_tdProofOfDepositContractCell3", 
					CssClass = "Validation", 
					ParentElement = _trRowProofOfDepositContract
				};
			}
		}

		/// <summary>
		/// Initialize Element
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeRowProofOfDepositDocumentsElement()
		{
			// Building this row also builds its single cell, and that cell builds the documents
			// grid, so one call creates the whole chain.
			if ((_trRowProofOfDepositDocuments == null))
			{
				// Visibility is computed on each evaluation. It is true only when the financial
				// settings have a value and ProofOfDeposit holds true. A null or false value hides
				// the row, and with it the grid. The delegate reads ContractDetail.Value with no
				// HasValue check.
				_trRowProofOfDepositDocuments = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "trRowProofOfDepositDocuments", 
					IsVisible = new DelegateValueWrapper<Boolean?>(()=>(Model.ContractDetail.Value.FinancialSettings.HasValue && (Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDeposit.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDeposit.Value.Value))), 
					ParentElement = _fdsFinancialSettingsProofsTblFinancialSettingsProofsTable
				};
				// The collection must exist before the Add below. The row field is already
				// assigned, so the cell initialized next can take this row as its parent.
				_trRowProofOfDepositDocuments.Cells = new MVCViewTableCellCollection();
				
				InitializeRowProofOfDepositDocumentsCell1Element();
				_trRowProofOfDepositDocuments.Cells.Add(_trRowProofOfDepositDocumentsTdCell1);
			}
		}

		/// <summary>
		/// Initialize Element
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeRowProofOfDepositDocumentsCell1Element()
		{
			if ((_trRowProofOfDepositDocumentsTdCell1 == null))
			{
				_trRowProofOfDepositDocumentsTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trRowProofOfDepositDocuments_tdCell1", 
					CssClass = "Field", 
					ParentElement = _trRowProofOfDepositDocuments, 
					ColumnSpan = new IntValueWrapper(3)
				};
				// The child collection is created before the grid is initialized. The grid reads
				// this cell's field as its parent, and that field is already set.
				_trRowProofOfDepositDocumentsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				InitializeProofOfDepositDocumentsGridElement();
				_trRowProofOfDepositDocumentsTdCell1.ChildElements.Add(_grdProofOfDepositDocumentsGrid);
				// The span is set again to 3, the same value as in the initializer, so the cell
				// spans all three columns of the grid's table row.
				_trRowProofOfDepositDocumentsTdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Initialize Element
		/// </summary>
		/// <returns>void</returns>
		public virtual void InitializeProofOfDepositDocumentsGridElement()
		{
			if ((_grdProofOfDepositDocumentsGrid == null))
			{
				// As with the radio group, one resolved help string serves as both help text and
				// title for the grid.
				StringValueWrapper _grdProofOfDepositDocumentsGridHelp = new StringValueWrapper(this.Resolver.Resolve("Community.Tendering.ContractDetailView.grdProofOfDepositDocumentsGridHlp"));
				
				// The grid is bound to the Model.ProofOfDepositDocument collection and has row
				// selection turned off.
				_grdProofOfDepositDocumentsGrid = new MVCViewGrid("Community.Tendering.ContractDetailView.grdProofOfDepositDocumentsGrid")
				{
					Controller = this, 
					Id = "grdProofOfDepositDocumentsGrid", 
					ValueNode = () => Model.ProofOfDepositDocument, 
					ParentElement = _trRowProofOfDepositDocumentsTdCell1, 
					HelpText = _grdProofOfDepositDocumentsGridHelp, 
					Title = _grdProofOfDepositDocumentsGridHelp, 
					TableCssClass = "FenlalioGrid", 
					IsSelectable = false
				};
				// The three header columns are added in the order Description, Document Name,
				// Value, none of them sortable. Their Ids are the HeaderId values that each row's
				// cells refer back to.
				MVCViewGridHeaderColumn _thDescription = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdDescriptionP2Gen@")
				{
					Id = "grdProofOfDepositDocumentsGrid_thDescription", 
					Text = new StringValueWrapper("Description"), 
					DisplayOrderBy = false
				};
				_grdProofOfDepositDocumentsGrid.HeaderColumns.Add(_thDescription);
				
				MVCViewGridHeaderColumn _thDocumentName = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdDocumentNameP2Gen@")
				{
					Id = "grdProofOfDepositDocumentsGrid_thDocumentName", 
					Text = new StringValueWrapper("Document Name"), 
					DisplayOrderBy = false
				};
				_grdProofOfDepositDocumentsGrid.HeaderColumns.Add(_thDocumentName);
				
				MVCViewGridHeaderColumn _thWarrantyValueCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdWarrantyValueCol@")
				{
					Id = "grdProofOfDepositDocumentsGrid_thWarrantyValueCol", 
					Text = new StringValueWrapper("Value"), 
					DisplayOrderBy = false
				};
				_grdProofOfDepositDocumentsGrid.HeaderColumns.Add(_thWarrantyValueCol);
				
				// The row creator is called once for each document with its row index. It builds a
				// row with one cell per header, and that row shares the grid's IsVisible wrapper,
				// so rows hide together with the grid.
				MVCViewGridRowCreator<DocumentModelValueNode> proofOfDepositDocumentsRowCreator = new MVCViewGridRowCreator<DocumentModelValueNode>((Int32 rowIdxProofOfDepositDocumentsGrid, DocumentModelValueNode item)=>{
					MVCViewGridRow _rowProofOfDepositDocumentsGrid = new MVCViewGridRow(_grdProofOfDepositDocumentsGrid, rowIdxProofOfDepositDocumentsGrid, null)
					{
						Controller = this, 
						IsVisible = _grdProofOfDepositDocumentsGrid.IsVisible
					};
					// The cell Id is the same in every row. Each element inside a cell is told
					// apart by the item and row index passed to its initializer.
					MVCViewGridColumn _tdDescriptionP2GenGen = new MVCViewGridColumn(_rowProofOfDepositDocumentsGrid, null)
					{
						Id = "grdProofOfDepositDocumentsGridtd_thDescription", 
						HeaderId = "grdProofOfDepositDocumentsGrid_thDescription"
					};
					_rowProofOfDepositDocumentsGrid.Columns.Add(_tdDescriptionP2GenGen);
				
					MVCViewSpan spanDescriptionP2GenGen = this.InitializeDescriptionSpn2GenElement(_tdDescriptionP2GenGen, item, rowIdxProofOfDepositDocumentsGrid);
					_tdDescriptionP2GenGen.Elements.Add(spanDescriptionP2GenGen);
				
					MVCViewGridColumn _tdDocumentNameP2GenGen = new MVCViewGridColumn(_rowProofOfDepositDocumentsGrid, null)
					{
						Id = "grdProofOfDepositDocumentsGridtd_thDocumentName", 
						HeaderId = "grdProofOfDepositDocumentsGrid_thDocumentName"
					};
					_rowProofOfDepositDocumentsGrid.Columns.Add(_tdDocumentNameP2GenGen);
				
					MVCViewLink lnkDocumentNameP2GenGen = this.InitializeLinkDocumentNameP2GenElement(_tdDocumentNameP2GenGen, item, rowIdxProofOfDepositDocumentsGrid);
					_tdDocumentNameP2GenGen.Elements.Add(lnkDocumentNameP2GenGen);
				
					// The document-name cell gets two elements in this order: the link to the
					// document, then the missing-name message span.
					MVCViewSpan spnMissingDocumentNameMsgP2GenGen = this.InitializeMissingDocumentNameMsg2GenElement(_tdDocumentNameP2GenGen, item, rowIdxProofOfDepositDocumentsGrid);
					_tdDocumentNameP2GenGen.Elements.Add(spnMissingDocumentNameMsgP2GenGen);
				
					MVCViewGridColumn _tdWarrantyValueCol = new MVCViewGridColumn(_rowProofOfDepositDocumentsGrid, null)
					{
						Id = "grdProofOfDepositDocumentsGridtd_thWarrantyValueCol", 
						HeaderId = "grdProofOfDepositDocumentsGrid_thWarrantyValueCol"
					};
					_rowProofOfDepositDocumentsGrid.Columns.Add(_tdWarrantyValueCol);
				
					// The value column holds a currency box for the document's warranty value,
					// built from the same item and row index.
					MvcViewCurrencyBox warrantyValueBox = this.InitializeWarrantyValueBoxElement(_tdWarrantyValueCol, item, rowIdxProofOfDepositDocumentsGrid);
					_tdWarrantyValueCol.Elements.Add(warrantyValueBox);
				
					return _rowProofOfDepositDocumentsGrid;

				});
				
				// The rows creator pairs the document collection node with the per-item creator,
				// so there is one grid row for each DocumentModelValueNode in the collection.
				_grdProofOfDepositDocumentsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>(Model.ProofOfDepositDocument, proofOfDepositDocumentsRowCreator);
				// As with the radio group, the grid's node id is attached only when the collection
				// exists and is enabled, and it takes the grid's element name.
				if (((Model.ProofOfDepositDocument != null) && Model.ProofOfDepositDocument.IsEnabled))
				{
					MVCViewElementNodeIdentifier _grdProofOfDepositDocumentsGridNodeId = new MVCViewElementNodeIdentifier(Model.ProofOfDepositDocument);
					_grdProofOfDepositDocumentsGridNodeId.Name = "grdProofOfDepositDocumentsGrid";
					Model.ProofOfDepositDocument.NodeId = _grdProofOfDepositDocumentsGridNodeId;
				}
			}
		}
	}
}
