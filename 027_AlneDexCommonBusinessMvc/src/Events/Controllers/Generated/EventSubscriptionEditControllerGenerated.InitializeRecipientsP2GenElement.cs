/*
 * Builds, on first call, a tree of view elements for a recipients section of the event
 * subscription edit screen. The tree is a field set holding a table whose first row has three
 * cells; the second cell nests a further table whose list row holds a multi-select grid bound to
 * the current subscription's recipients. Each Initialize method returns at once if its field is
 * already set; otherwise it creates the element with ParentElement taken from the field its caller
 * has just assigned, then calls each child's initializer and adds the child to its own collection.
 * The calls must therefore start at InitializeRecipientsP2GenElement and run downward, because a
 * child initialized before its parent would get a null ParentElement. Grid rows come from a
 * callback given to a row creator, which receives a row index and a recipient node.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc.MVC.Events.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.CommonBusiness.Mvc.Events.Views;
using AlneDex.CommonBusiness.DTO.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	/// <summary>
	/// Generated base class for EventSubscriptionEditController
	/// </summary>
	public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
	{
		/// <summary>
		/// Entry point of the tree. The null check makes repeated calls do nothing, so the elements
		/// are built once and later calls reuse them.
		/// </summary>
		public virtual void InitializeRecipientsP2GenElement()
		{
			if(_fdsRecipientsP2Gen == null)
			{
				// One wrapper is shared by help text, title and legend, so all three show the same
				// text.
				var title = new StringValueWrapper("Recipients");
				_fdsRecipientsP2Gen = new MVCViewFieldSet("CommonBusiness.Events.EventSubscriptionEdit.fdsRecipientsP2Gen") 
				{ 
					Controller = this,
					Id = "fdsRecipientsP2Gen",
					ParentElement = _divRecipientsDIV,
					HelpText = title,
					Title = title,
					Legend = title,
					SentenceCode = "CommonBusiness.Events.EventSubscriptionEdit.fdsRecipientsP2Gen.ScreenElementHelpText"
				};
				
				_fdsRecipientsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after _fdsRecipientsP2Gen is assigned, so the table's ParentElement is set
				// to the field set and not to null.
				InitializeRecipientsP2GenRecipientsTableElement();
				_fdsRecipientsP2Gen.ChildElements.Add(_fdsRecipientsP2GenTblRecipientsTable);
			}
		}

		public virtual void InitializeRecipientsP2GenRecipientsTableElement()
		{
			if(_fdsRecipientsP2GenTblRecipientsTable == null)
			{
				_fdsRecipientsP2GenTblRecipientsTable = new MVCViewTable(null) 
				{ 
					Controller = this,
					Id = "fdsRecipientsP2Gen_tblRecipientsTable",
					CssClass = "Form",
					ParentElement = _fdsRecipientsP2Gen,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// This table's field is already assigned, so the row created here takes it as its
				// parent.
				InitializeRecipientsP2GenRecipientsTableRow1Element();
				_fdsRecipientsP2GenTblRecipientsTable.ChildElements.Add(_fdsRecipientsP2GenTblRecipientsTableTrRow1);
			}
		}

		public virtual void InitializeRecipientsP2GenRecipientsTableRow1Element()
		{
			if(_fdsRecipientsP2GenTblRecipientsTableTrRow1 == null)
			{
				_fdsRecipientsP2GenTblRecipientsTableTrRow1 = new MVCViewTableRow(null) 
				{ 
					Controller = this,
					Id = "fdsRecipientsP2Gen_tblRecipientsTable_trRow1",
					ParentElement = _fdsRecipientsP2GenTblRecipientsTable
				};
				
				// Rows hold cells in a Cells collection rather than in ChildElements.
				_fdsRecipientsP2GenTblRecipientsTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Cells are added in the order Cell1, Cell2, Cell3, which is their order in the
				// row's collection.
				InitializeRecipientsP2GenRecipientsTableRow1Cell1Element();
				_fdsRecipientsP2GenTblRecipientsTableTrRow1.Cells.Add(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell1);
				InitializeRecipientsP2GenRecipientsTableRow1Cell2Element();
				_fdsRecipientsP2GenTblRecipientsTableTrRow1.Cells.Add(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2);
				InitializeRecipientsP2GenRecipientsTableRow1Cell3Element();
				_fdsRecipientsP2GenTblRecipientsTableTrRow1.Cells.Add(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell3);
			}
		}

		public virtual void InitializeRecipientsP2GenRecipientsTableRow1Cell1Element()
		{
			if(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell1 == null)
			{
				// Label-styled cell; no child collection is created and nothing is added to it
				// here.
				_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell1 = new MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = "fdsRecipientsP2Gen_tblRecipientsTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsRecipientsP2GenTblRecipientsTableTrRow1
				};
			}
		}

		public virtual void InitializeRecipientsP2GenRecipientsTableRow1Cell2Element()
		{
			if(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2 == null)
			{
				// Field-styled cell that gets a child collection, because the nested table is
				// added to it below.
				_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2 = new MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = "fdsRecipientsP2Gen_tblRecipientsTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsRecipientsP2GenTblRecipientsTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				InitializeRecipientsP2GenRecipientsTableRow1Cell2RecipientsTableElement();
				_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2.ChildElements.Add(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTable);
			}
		}

		public virtual void InitializeRecipientsP2GenRecipientsTableRow1Cell2RecipientsTableElement()
		{
			if(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTable == null)
			{
				_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTable = new MVCViewTable(null) 
				{ 
					Controller = this,
					Id = "fdsRecipientsP2Gen_tblRecipientsTable_trRow1_tdCell2_tblRecipientsTable",
					CssClass = "Form",
					ParentElement = _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// The nested table gets two rows in this order: first the recipients list row,
				// then the buttons row.
				InitializeRecipientsP2GenRecipientsTableRow1Cell2RecipientsTableRecipientsListElement();
				_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTable.ChildElements.Add(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsList);
				InitializeRecipientsP2GenRecipientsTableRow1Cell2RecipientsTableRowButtonsElement();
				_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTable.ChildElements.Add(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtons);
			}
		}

		public virtual void InitializeRecipientsP2GenRecipientsTableRow1Cell2RecipientsTableRecipientsListElement()
		{
			if(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsList == null)
			{
				_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsList = new MVCViewTableRow(null) 
				{ 
					Controller = this,
					Id = "fdsRecipientsP2Gen_tblRecipientsTable_trRow1_tdCell2_tblRecipientsTable_trRecipientsList",
					ParentElement = _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTable
				};
				
				_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsList.Cells = new MVCViewTableCellCollection();
				InitializeRecipientsP2GenRecipientsTableRow1Cell2RecipientsTableRecipientsListCell1Element();
				_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsList.Cells.Add(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsListTdCell1);
			}
		}

		public virtual void InitializeRecipientsP2GenRecipientsTableRow1Cell2RecipientsTableRecipientsListCell1Element()
		{
			if(_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsListTdCell1 == null)
			{
				_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsListTdCell1 = new MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = "fdsRecipientsP2Gen_tblRecipientsTable_trRow1_tdCell2_tblRecipientsTable_trRecipientsList_tdCell1",
					ParentElement = _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsList,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				// Creates the grid, whose ParentElement reads this cell's field, and then places
				// it in the cell.
				InitializeRecipientsListElement();
				_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsListTdCell1.ChildElements.Add(_grdRecipientsList);
			}
		}

		public virtual void InitializeRecipientsListElement()
		{
			if (_grdRecipientsList == null)
			{
				// One empty wrapper serves as both help text and title.
				var defaultStringValueWrapper = new StringValueWrapper(string.Empty);
				// ValueNode is a lambda, so the recipients are read from the model each time it is
				// called. The row creator below instead receives the recipients node evaluated
				// once, when this method runs.
				_grdRecipientsList = new MVCViewGrid("CommonBusiness.Events.EventSubscriptionEdit.grdRecipientsList")
				{
					Controller = this,
					Id = "grdRecipientsList",
					ValueNode = () => Model.CurrentEventSub.Value.Recipients,
					ParentElement = _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsListTdCell1,
					HelpText = defaultStringValueWrapper,
					Title = defaultStringValueWrapper,
					TableCssClass = "FenlalioGrid",
					IsSelectable = true,
					IsMultiSelection = true
				};

				// Header for the selection column: empty text, no ordering, and 5% of the width.
				var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") {Id = "grdRecipientsList_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("5%")};
				_grdRecipientsList.HeaderColumns.Add(checkHeaderColumn);
				// Header for the description column, whose cells point to it through HeaderId.
				var descriptionHeaderColumn = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionEdit.tdDescriptionP2Gen@") {Id = "grdRecipientsList_thDescription", Text = new StringValueWrapper("Description"), DisplayOrderBy = false};
				_grdRecipientsList.HeaderColumns.Add(descriptionHeaderColumn);

				_grdRecipientsList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<RecipientOwnerModelValueNode, RecipientOwnerModel>(Model.CurrentEventSub.Value.Recipients, (int rowIdxRecipientsList, RecipientOwnerModelValueNode item) =>
					{
						// Each row copies the grid's IsVisible value at the moment the row is
						// created.
						var row = new MVCViewGridRow(_grdRecipientsList, rowIdxRecipientsList, null) {Controller = this, IsVisible = _grdRecipientsList.IsVisible};

						// This column holds both the checkbox and the hidden value for the row.
						var tdCheckColumn = new MVCViewGridColumn(row, null) {Id = "grdRecipientsList_tdCheck", HeaderId = "grdRecipientsList_thCheck", CssClass = "GridSelectionCell"};
						row.Columns.Add(tdCheckColumn);
						// The Id includes the row index, so row 2 gets
						// "grdRecipientsList_chkCheck_2". Name is the same on every row. IsChecked
						// is true only when SelectedRecipients has a value and one of its entries
						// equals this item's Id. For example, with selected values 3 and 7 the row
						// for recipient 7 is checked, and with no SelectedRecipients value every
						// box is unchecked.
						var chkCheck = new MVCViewCheckBox(null)
						{
							Id = string.Format("grdRecipientsList_chkCheck_{0}", rowIdxRecipientsList),
							IsVisible = BooleanValueWrapper.TRUE,
							Name = "grdRecipientsList_chkCheck",
							IsChecked = Model.SelectedRecipients.HasValue && Model.SelectedRecipients.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))
						};
						chkCheck.Controller = this;

						tdCheckColumn.Elements.Add(chkCheck);
						// The hidden field carries this row's recipient Id next to its checkbox.
						// It follows the same pattern: the Id depends on the index and the Name is
						// shared.
						var hdfRowValue = new MVCViewHidden(null)
						{
							Id = string.Format("grdRecipientsList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxRecipientsList),
							Name = "grdRecipientsList_hdfRowValue",
							Value = item.Value.Id
						};
						hdfRowValue.Controller = this;

						tdCheckColumn.Elements.Add(hdfRowValue);
						// HeaderId links this cell to the description header created above.
						var tdDescriptionColumn = new MVCViewGridColumn(row, null) {Id = "grdRecipientsListtd_thDescription", HeaderId = "grdRecipientsList_thDescription"};
						row.Columns.Add(tdDescriptionColumn);
						// The description element is built by another method from the column, the
						// recipient node and the row index.
						var descriptionView = InitializeDescriptionP2GenDescriptionElement(tdDescriptionColumn, item, rowIdxRecipientsList);
						tdDescriptionColumn.Elements.Add(descriptionView);
							
						// The finished row holds two columns: selection and description.
						return row;
					});

				// A node identifier is attached only when a subscription is present, its
				// recipients are not null and they are enabled. The identifier is named after the
				// grid's Id.
				if(Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.Recipients != null && Model.CurrentEventSub.Value.Recipients.IsEnabled)
					Model.CurrentEventSub.Value.Recipients.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.Recipients){ Name = "grdRecipientsList" };
			}
		}
	}
}
