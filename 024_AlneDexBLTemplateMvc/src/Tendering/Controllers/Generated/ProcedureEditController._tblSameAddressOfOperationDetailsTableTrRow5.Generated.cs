/*
 * Builds, on demand, one branch of the ProcedureEdit view tree: a table cell holding an Additional
 * Locations field set, which holds a full-width table whose first row's cell holds a multi-select
 * grid over Model.AdditionalLocationsList. Each Initialize method works the same way: it creates
 * its element only while the backing field is null, sets Controller, Id and ParentElement, calls
 * the child's initializer, adds the child, and finally registers the element with
 * AddViewElementInstance under a name. Calling the top cell's initializer therefore builds the
 * whole subtree in order, and later calls return without rebuilding. A separate method creates a
 * fresh numbered span for the X-Ref column of each grid row.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.BI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Managers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Validations;
    using Fenlalio.ReferenceData.Common;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ValidationAttributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.ComponentModel.DataAnnotations;
    using System.Web.UI.WebControls;
    using X = System.Int32;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Archive;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.DataSheetManager;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.Mvc.Community.Common.Models;





    /// <summary>
    /// Controller-klass för formuläret ProcedureEdit.
    /// </summary>
    /// <remarks>Auto-genererad kod.</remarks>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Backing fields for the elements of this branch. Each one stays null until its Initialize
        /// method runs, and that null check is what turns repeated Initialize calls into no-ops
        /// instead of rebuilding the element.
        /// </summary>
        protected MVCViewTableRow _tblSameAddressOfOperationDetailsTableTrRow5;
        protected MVCViewTableCell _tblSameAddressOfOperationDetailsTableTrRow5TdCell1;
        protected MVCViewFieldSet _fdsAdditionalLocation;
        protected MVCViewTable _fdsAdditionalLocationTblAdditionalLocationsTable;
        protected MVCViewTableRow _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1;
        protected MVCViewTableCell _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1;
        protected MVCViewGrid _grdAdditionalLocationsGrid;
        protected MVCViewTableRow _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2;

		/// <summary>
		/// Creates the cell that spans three columns of the surrounding row and puts the Additional
		/// Locations field set inside it. Nothing happens if the cell already exists.
		/// </summary>
		public virtual void InitializeSameAddressOfOperationDetailsTableRow5Cell1Element()
		{
			if (_tblSameAddressOfOperationDetailsTableTrRow5TdCell1 == null)
			{
				    _tblSameAddressOfOperationDetailsTableTrRow5TdCell1 = new MVCViewTableCell();
					_tblSameAddressOfOperationDetailsTableTrRow5TdCell1.Controller = this;
					_tblSameAddressOfOperationDetailsTableTrRow5TdCell1.Id	= "tblSameAddressOfOperationDetailsTable_trRow5_tdCell1";
					// The parent row is read from its field at this moment, so if that row has not
					// been initialized yet this link stays null.
					_tblSameAddressOfOperationDetailsTableTrRow5TdCell1.ParentElement	= _tblSameAddressOfOperationDetailsTableTrRow5;
					_tblSameAddressOfOperationDetailsTableTrRow5TdCell1.ColumnSpan	= new IntValueWrapper(3);

				// Non-ChildElement Properties
				// Child Collection Properties

				_tblSameAddressOfOperationDetailsTableTrRow5TdCell1.ChildElements	= new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already assigned at this point, so the field set built here
				// picks this cell up as its ParentElement. That call in turn builds the inner
				// table, its rows and the grid before control returns and the field set is added.
				InitializeAdditionalLocationElement();
				_tblSameAddressOfOperationDetailsTableTrRow5TdCell1.ChildElements.Add(_fdsAdditionalLocation);




				// After Access
				_tblSameAddressOfOperationDetailsTableTrRow5TdCell1.ColumnSpan = new IntValueWrapper(3);
				// Registration comes only after every child has been built and attached, so the
				// element stored under this name already contains its complete subtree.
				this.AddViewElementInstance("SameAddressOfOperationDetailsTableRow5Cell1", _tblSameAddressOfOperationDetailsTableTrRow5TdCell1);
			}
		}
		/// <summary>
		/// Creates the field set titled Additional Locations. One StringValueWrapper instance is
		/// shared as help text, title and legend, so all three always carry the same text.
		/// </summary>
		public virtual void InitializeAdditionalLocationElement()
		{
			if (_fdsAdditionalLocation == null)
			{
				var helpTextOrTitle = new StringValueWrapper("Additional Locations");
				    _fdsAdditionalLocation = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsAdditionalLocation");
					_fdsAdditionalLocation.Controller = this;
					_fdsAdditionalLocation.Id	= "fdsAdditionalLocation";
					_fdsAdditionalLocation.ParentElement	= _tblSameAddressOfOperationDetailsTableTrRow5TdCell1;
					_fdsAdditionalLocation.HelpText = helpTextOrTitle;
					_fdsAdditionalLocation.Title = helpTextOrTitle;

				// Non-ChildElement Properties
				_fdsAdditionalLocation.Legend	= helpTextOrTitle;
				// SentenceCode uses the same key that is passed to the constructor, followed by
				// the ScreenElementHelpText suffix.
				_fdsAdditionalLocation.SentenceCode =
						"BusinessLine.Tendering.ProcedureEdit.fdsAdditionalLocation.ScreenElementHelpText";
				// Child Collection Properties

				_fdsAdditionalLocation.ChildElements	= new MVCViewElementCollection<MVCViewElement>();
				// The table is built before it is added, and this field set is assigned beforehand
				// so that it becomes the table's parent.
				InitializeAdditionalLocationAdditionalLocationsTableElement();
				_fdsAdditionalLocation.ChildElements.Add(_fdsAdditionalLocationTblAdditionalLocationsTable);




				AddViewElementInstance("AdditionalLocation", _fdsAdditionalLocation);
			}
		}

		/// <summary>
		/// Creates the full-width table inside the field set. It adds Row1, which holds the grid,
		/// before Row2, so that order is the order of the table's children.
		/// </summary>
		public virtual void InitializeAdditionalLocationAdditionalLocationsTableElement()
		{
			if (_fdsAdditionalLocationTblAdditionalLocationsTable == null)
			{
				    _fdsAdditionalLocationTblAdditionalLocationsTable = new MVCViewTable();
					_fdsAdditionalLocationTblAdditionalLocationsTable.Controller = this;
					_fdsAdditionalLocationTblAdditionalLocationsTable.Id	= "fdsAdditionalLocation_tblAdditionalLocationsTable";
					_fdsAdditionalLocationTblAdditionalLocationsTable.Width = new Unit(100, UnitType.Percentage);
					_fdsAdditionalLocationTblAdditionalLocationsTable.ParentElement	= _fdsAdditionalLocation;

				// Non-ChildElement Properties
				// Child Collection Properties

				_fdsAdditionalLocationTblAdditionalLocationsTable.ChildElements	= new MVCViewElementCollection<MVCViewElement>();
				InitializeAdditionalLocationAdditionalLocationsTableRow1Element();
				_fdsAdditionalLocationTblAdditionalLocationsTable.ChildElements.Add(_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1);

				InitializeAdditionalLocationAdditionalLocationsTableRow2Element();
				_fdsAdditionalLocationTblAdditionalLocationsTable.ChildElements.Add(_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2);



				AddViewElementInstance("AdditionalLocationAdditionalLocationsTable", _fdsAdditionalLocationTblAdditionalLocationsTable);
			}
		}

		/// <summary>
		/// Unlike the other containers here, a row keeps its children in Cells, an
		/// MVCViewTableCellCollection, rather than in ChildElements.
		/// </summary>
		public virtual void InitializeAdditionalLocationAdditionalLocationsTableRow1Element()
		{
			if (_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1 == null)
			{
				    _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1 = new MVCViewTableRow();
					_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1.Controller = this;
					_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1.Id	= "fdsAdditionalLocation_tblAdditionalLocationsTable_trRow1";
					_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1.ParentElement	= _fdsAdditionalLocationTblAdditionalLocationsTable;

				// Non-ChildElement Properties
				// Child Collection Properties

				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1.Cells	= new MVCViewTableCellCollection();
				InitializeAdditionalLocationAdditionalLocationsTableRow1Cell1Element();
				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1.Cells.Add(_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1);



				AddViewElementInstance("AdditionalLocationAdditionalLocationsTableRow1", _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1);
			}
		}

		/// <summary>
		/// Creates the single cell of Row1 and places the additional-locations grid in it.
		/// </summary>
		public virtual void InitializeAdditionalLocationAdditionalLocationsTableRow1Cell1Element()
		{
			if (_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1 == null)
			{
				    _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1 = new MVCViewTableCell();
					_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1.Controller = this;
					_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1.Id	= "fdsAdditionalLocation_tblAdditionalLocationsTable_trRow1_tdCell1";
					_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1.ParentElement	= _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1;

				// Non-ChildElement Properties
				// Child Collection Properties

				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1.ChildElements	= new MVCViewElementCollection<MVCViewElement>();
				InitializeAdditionalLocationsGridElement();
				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1.ChildElements.Add(_grdAdditionalLocationsGrid);




				// After Access
				this.AddViewElementInstance("AdditionalLocationAdditionalLocationsTableRow1Cell1", _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1);
			}
		}

		/// <summary>
		/// Configures the grid over Model.AdditionalLocationsList. ValueNode is a lambda, so it
		/// reads the list from Model each time it is invoked. The row creator below, by contrast,
		/// is handed the list instance that Model holds while this method runs.
		/// </summary>
		public virtual void InitializeAdditionalLocationsGridElement()
		{
			if (_grdAdditionalLocationsGrid == null)
			{
				var helpTextOrTitle = new StringValueWrapper("");
					_grdAdditionalLocationsGrid = new MVCViewGrid("BusinessLine.Tendering.ProcedureEdit.grdAdditionalLocationsGrid");
					_grdAdditionalLocationsGrid.Controller = this;
					_grdAdditionalLocationsGrid.Id	= "grdAdditionalLocationsGrid";
					_grdAdditionalLocationsGrid.ValueNode = () => { return Model.AdditionalLocationsList; };
					_grdAdditionalLocationsGrid.CssClass = "FenlalioGrid";
					_grdAdditionalLocationsGrid.Width = new Unit(100, UnitType.Percentage);
					_grdAdditionalLocationsGrid.ParentElement	= _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1;
					_grdAdditionalLocationsGrid.HelpText = helpTextOrTitle;
					_grdAdditionalLocationsGrid.Title = helpTextOrTitle;

				// Non-ChildElement Properties
				_grdAdditionalLocationsGrid.TableCssClass	 = "FenlalioGrid";
				// IsSelectable together with IsMultiSelection lets more than one row be selected
				// at a time.
				_grdAdditionalLocationsGrid.IsSelectable	 = true ;
				_grdAdditionalLocationsGrid.IsMultiSelection	 = true ;
				// Child Collection Properties
				var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
				checkHeaderColumn.Id	= "grdAdditionalLocationsGrid_thCheck";
				checkHeaderColumn.Text	= new StringValueWrapper(string.Empty);
				checkHeaderColumn.DisplayOrderBy	 = false ;
				checkHeaderColumn.Width = new Unit(5, UnitType.Percentage);
				_grdAdditionalLocationsGrid.HeaderColumns.Add(checkHeaderColumn);

				var orderColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdOrderColumnP2Gen@");
				orderColumnColumn.Id	= "grdAdditionalLocationsGrid_thOrderColumn";
				orderColumnColumn.Text	= new StringValueWrapper("X-Ref");
				orderColumnColumn.DisplayOrderBy	 = false ;
				_grdAdditionalLocationsGrid.HeaderColumns.Add(orderColumnColumn);

				var addressColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdAddressColumnP2Gen@");
				addressColumnColumn.Id	= "grdAdditionalLocationsGrid_thAddressColumn";
				addressColumnColumn.Text	= new StringValueWrapper("Address");
				addressColumnColumn.DisplayOrderBy	 = false ;
				_grdAdditionalLocationsGrid.HeaderColumns.Add(addressColumnColumn);

				var countryColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdCountryColumnP2Gen@");
				countryColumnColumn.Id	= "grdAdditionalLocationsGrid_thCountryColumn";
				countryColumnColumn.Text	= new StringValueWrapper("Country");
				countryColumnColumn.DisplayOrderBy	 = false ;
				_grdAdditionalLocationsGrid.HeaderColumns.Add(countryColumnColumn);

				// This column uses the parameterless constructor, so unlike the other four it is
				// given no key string.
				var detailsColumnColumn = new MVCViewGridHeaderColumn();
				detailsColumnColumn.Id	= "grdAdditionalLocationsGrid_thDetailsColumn";
				detailsColumnColumn.Text	= new StringValueWrapper("");
				detailsColumnColumn.DisplayOrderBy	 = false ;
				_grdAdditionalLocationsGrid.HeaderColumns.Add(detailsColumnColumn);


				// After Access
				_grdAdditionalLocationsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<
					LocationModelValueNode, LocationModel>(Model.AdditionalLocationsList, new MVCViewGridRowCreator<LocationModelValueNode>(
						CreateAdditionalLocationsGridRow));
				// The node id, named after the grid, is set only when the list exists and
				// IsEnabled is true. The null test comes first, so IsEnabled is never read on a
				// null list.
				if(!ReferenceEquals(Model.AdditionalLocationsList, null) && Model.AdditionalLocationsList.IsEnabled)
				{
					Model.AdditionalLocationsList.NodeId = new MVCViewElementNodeIdentifier(Model.AdditionalLocationsList) { Name = "grdAdditionalLocationsGrid" };
				}
				this.AddViewElementInstance("AdditionalLocationsGrid", _grdAdditionalLocationsGrid);
			}
		}

		/// <summary>
		/// Builds a new span for the X-Ref cell of one grid row on every call, with no cached
		/// field, so each row gets its own element. The row index is zero-based: for example, index
		/// 2 gives the Id tdOrderColumnP2Gen_spnOrder_2 and the displayed text 3.
		/// </summary>
		public virtual MVCViewSpan InitializeOrderColumnP2GenOrderElement(MVCViewElement orderColumnColumn, AlneDex.Mvc.Community.Common.Models.LocationModelValueNode item, int rowIdxAdditionalLocationsGrid)
		{
				MVCViewSpan _orderColumnP2GenOrder = new MVCViewSpan();
				_orderColumnP2GenOrder.Controller = this;
				_orderColumnP2GenOrder.Id	= string.Format("tdOrderColumnP2Gen_spnOrder_{0}", rowIdxAdditionalLocationsGrid);
				// The parent is the column element passed in by the caller, not a field of this
				// class, so the span is linked to whichever element the caller supplies.
				_orderColumnP2GenOrder.ParentElement	= orderColumnColumn;

			// Non-ChildElement Properties
			_orderColumnP2GenOrder.Text = new IntValueWrapper(rowIdxAdditionalLocationsGrid+1);
				if(_orderColumnP2GenOrder.Text is StringFormatValueWrapper)
				{
					// When Text is a StringFormatValueWrapper, each of its values becomes, in
					// order, an object holding an empty MergeFiledField and the value, or an empty
					// string when the value has none.
					var mergeFieldsStringFormatValueWrapper = new List<object>();
					var stringFormatValueWrapper = _orderColumnP2GenOrder.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						mergeFieldsStringFormatValueWrapper.Add(new { MergeFiledField = string.Empty, MergeFiledValue = (value.HasValue ? value.Value : string.Empty)});
					}
					// The collected merge fields are serialized into the data-sentencevalues
					// attribute, so the rendered span carries them alongside its text.
					_orderColumnP2GenOrder.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(mergeFieldsStringFormatValueWrapper);
				}
			// Child Collection Properties





			// After Access
			return _orderColumnP2GenOrder;
		}
    }
}
