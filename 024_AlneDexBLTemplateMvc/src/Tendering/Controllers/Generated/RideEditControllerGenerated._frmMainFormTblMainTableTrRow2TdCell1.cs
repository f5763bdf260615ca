/*
 * Builds, on demand, two branches of the RideEdit screen's element tree. One is the field cell
 * that holds the ride authorization radio group. The other is the Buyers Waiting Authorization
 * fieldset, which wraps a table, a row and a cell around the ride requests grid. Each initializer
 * creates its element only while its field is null, then calls its child's initializer and adds
 * that child, so one call on a container builds the whole branch below it. The two branch roots
 * take _frmMainFormTblMainTableTrRow2TdCell1 and _trRideAuthorizationTypeRow as parents, reading
 * those fields as they stand when the initializers run.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Session;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Mvc.Community.Users;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Rides;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base GENERATED partial class for the RideEdit Container Page Object.
	/// </summary>
	/// <remarks>
	/// This file is generated to handle the declarative controllable aspects of the RideEdit screen.
	/// Business related processing should be added to the RideEditController.cs file,
	///   and event handler partial methods should be added to ALL OF:
	/// 
	/// - the RideEditController.cs file for container events
	/// 
	/// </remarks>
	public abstract partial class RideEditControllerGenerated : BusinessLineControllerBase<RideEditModel>
	{
		#region Element Declarations

		//----------------------------------
		// Object declarations for tag : cell
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;

		// Object declarations for tag : row
		protected MVCViewTableRow _trRideAuthorizationTypeRow;

		// Object declarations for tag : cell
		protected MVCViewTableCell _trRideAuthorizationTypeRowTdRideAuthorizationTypeFieldCell;

		// Object declarations for tag : radioButton
		protected MVCViewRadioButtonGroup _rdbgRideAuthorizationType;

		// Object declarations for tag : fieldset
		protected MVCViewFieldSet _fdsBuyersWaitingAuthorizationP2Gen;

		// Object declarations for tag : table
		protected MVCViewTable _fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTable;

		// Object declarations for tag : row
		protected MVCViewTableRow _fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1;

		// Object declarations for tag : cell
		protected MVCViewTableCell _fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1TdCell1;

		// Object declarations for tag : grid
		protected MVCViewGrid _grdgrdRideRequests;
		#endregion // Element Declarations

		#region Container creators

		//----------------------------------
		// Write the code to build the tag : rideAuthorizationTypeRow_tdRideAuthorizationTypeFieldCell
		public virtual void InitializeRideAuthorizationTypeRowRideAuthorizationTypeFieldCellElement()
		{
			// The null guard makes repeated calls harmless: a second call neither rebuilds the
			// cell nor adds the radio group to it again.
			if (_trRideAuthorizationTypeRowTdRideAuthorizationTypeFieldCell == null)
			{
				// ParentElement copies the row reference at this moment, so
				// _trRideAuthorizationTypeRow must already be set or the cell keeps a null parent.
				this._trRideAuthorizationTypeRowTdRideAuthorizationTypeFieldCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id="trRideAuthorizationTypeRow_tdRideAuthorizationTypeFieldCell",
					CssClass="Field",
					ParentElement=_trRideAuthorizationTypeRow,
				};
				// The collection is created before the child initializer runs, so the Add below
				// always has a target.
				this._trRideAuthorizationTypeRowTdRideAuthorizationTypeFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is assigned before this call, so the radio group built here
				// records this cell as its parent; a radio group built earlier keeps whatever
				// parent it had then.
				InitializeRideAuthorizationTypeElement();
				_trRideAuthorizationTypeRowTdRideAuthorizationTypeFieldCell.ChildElements.Add(_rdbgRideAuthorizationType);
			}
		}


		// Write the code to build the tag : rdbgRideAuthorizationType
		public virtual void InitializeRideAuthorizationTypeElement()
		{
			// A radio group that already exists is left as is, including its item creator and node
			// binding.
			if (_rdbgRideAuthorizationType == null)
			{
				this._rdbgRideAuthorizationType = new MVCViewRadioButtonGroup(null)
				{
					Controller = this,
					Id="rdbgRideAuthorizationType",
					Name="rdbgRideAuthorizationType",
					ValueNode = ()=> Model.RideToEdit.Value.RideAuthorizationType,
					ParentElement=_trRideAuthorizationTypeRowTdRideAuthorizationTypeFieldCell,
				};
				// For each value node in Model.RideAuthorizationTypes, this makes one radio
				// button. Its screen code and text come from the value's name, and its submitted
				// Value is the value's integer, so a value whose underlying integer is 2 posts
				// "2". A button is checked only when the edited ride has a type and that type
				// equals the item's value. The lambda reads Model each time it runs, not when it
				// is created.
				this._rdbgRideAuthorizationType.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<RideAuthorizationTypeValueNode, RideAuthorizationTypeDataContract?>(Model.RideAuthorizationTypes, (itemRideAuthorizationType) => 
					new MVCViewRadioButton("Community.Rides.RideAuthorizationType."+itemRideAuthorizationType.Value.ToString()){Text = new StringValueWrapper(itemRideAuthorizationType.Value.ToString()), Value = new StringValueWrapper(((int)itemRideAuthorizationType.Value).ToString()), Checked = (Model.RideToEdit.Value.RideAuthorizationType.HasValue && Model.RideToEdit.Value.RideAuthorizationType.Value.Equals(itemRideAuthorizationType.Value))}
				);
				// The radio button codes above all start with this prefix. AddIfNew keeps it
				// listed once however often the group is built.
				IncludedScreenCodes.AddIfNew("Community.Rides.RideAuthorizationType");
				// The node is bound only when a ride is being edited, its authorization type node
				// exists and that node is enabled; otherwise NodeId is left untouched.
				if (this.Model.RideToEdit.HasValue && Model.RideToEdit.Value.RideAuthorizationType != null && Model.RideToEdit.Value.RideAuthorizationType.IsEnabled )
				{
					// The identifier wraps the same value node that the group's ValueNode lambda
					// returns.
					var curNode = new MVCViewElementNodeIdentifier(Model.RideToEdit.Value.RideAuthorizationType);
					// Uses the group's Name, so the identifier and the rendered radio group share
					// one name.
					curNode.Name="rdbgRideAuthorizationType";
					Model.RideToEdit.Value.RideAuthorizationType.NodeId=curNode;
				}
			}
		}


		// Write the code to build the tag : fdsBuyersWaitingAuthorizationP2Gen
		public virtual void InitializeBuyersWaitingAuthorizationP2GenElement()
		{
			if (_fdsBuyersWaitingAuthorizationP2Gen == null)
			{
				// One wrapper serves as help text, title and legend, so all three show the same
				// default text.
				var stringWrapper0 = new StringValueWrapper("Buyers Waiting Authorization");
				// The screen code passed to the constructor is the one that SentenceCode extends
				// with ".ScreenElementHelpText" for the help text.
				this._fdsBuyersWaitingAuthorizationP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.RideEdit.fdsBuyersWaitingAuthorizationP2Gen")
				{
					Controller = this,
					Id="fdsBuyersWaitingAuthorizationP2Gen",
					ParentElement=_frmMainFormTblMainTableTrRow2TdCell1,
					HelpText = stringWrapper0,
					Title = stringWrapper0,
					Legend = stringWrapper0,
					SentenceCode="BusinessLine.Tendering.RideEdit.fdsBuyersWaitingAuthorizationP2Gen.ScreenElementHelpText",
				};
				this._fdsBuyersWaitingAuthorizationP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset is already in its field, so the table built here takes it as
				// parent.
				InitializeBuyersWaitingAuthorizationP2GenBuyersWaitingAuthorizationTableElement();
				_fdsBuyersWaitingAuthorizationP2Gen.ChildElements.Add(_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTable);
			}
		}


		// Write the code to build the tag : tblBuyersWaitingAuthorizationTable
		public virtual void InitializeBuyersWaitingAuthorizationP2GenBuyersWaitingAuthorizationTableElement()
		{
			// The guard keeps the table and its single row from being created or added twice.
			if (_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTable == null)
			{
				this._fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTable = new MVCViewTable(null)
				{
					Controller = this,
					Id="fdsBuyersWaitingAuthorizationP2Gen_tblBuyersWaitingAuthorizationTable",
					CssClass="Form",
					ParentElement=_fdsBuyersWaitingAuthorizationP2Gen,
				};
				this._fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the row, which in turn builds its cell and the grid, completing the
				// branch in one call.
				InitializeBuyersWaitingAuthorizationP2GenBuyersWaitingAuthorizationTableRow1Element();
				_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTable.ChildElements.Add(_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1);
			}
		}


		// Write the code to build the tag : row
		public virtual void InitializeBuyersWaitingAuthorizationP2GenBuyersWaitingAuthorizationTableRow1Element()
		{
			if (_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1 == null)
			{
				// Unlike the other containers, a row keeps its children in Cells rather than
				// ChildElements.
				this._fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id="fdsBuyersWaitingAuthorizationP2Gen_tblBuyersWaitingAuthorizationTable_trRow1",
					ParentElement=_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTable,
				};
				// Cells must exist before the cell initializer's result is added below.
				_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeBuyersWaitingAuthorizationP2GenBuyersWaitingAuthorizationTableRow1Cell1Element();
				_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1.Cells.Add(_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1TdCell1);
			}
		}


		// Write the code to build the tag : cell
		public virtual void InitializeBuyersWaitingAuthorizationP2GenBuyersWaitingAuthorizationTableRow1Cell1Element()
		{
			// As with the other elements, an existing cell is reused and the grid is not added to
			// it again.
			if (_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1TdCell1 == null)
			{
				this._fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id="fdsBuyersWaitingAuthorizationP2Gen_tblBuyersWaitingAuthorizationTable_trRow1_tdCell1",
					ParentElement=_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1,
				};
				this._fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Fills _grdgrdRideRequests, which is then added as the cell's only child. The
				// cell is set first so it can serve as the grid's parent.
				InitializegrdRideRequestsElement();
				_fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1TdCell1.ChildElements.Add(_grdgrdRideRequests);
			}
		}
		#endregion // Container Creators
	}
}
