/*
 * Builds, on demand, one branch of a nested view-element tree for the cancel-procedure page: a
 * table holding one row and one top-aligned cell, which in turn holds an inner table of five rows
 * whose first row carries a span reading "Your request is being canceled!". Each public virtual
 * initializer creates its element only while the backing field is null, sets the controller, Id,
 * CSS class and parent link, and then calls the initializer of each child before adding that
 * child's field to its own child or cell collection. Calling the top method therefore builds the
 * whole branch depth-first, and calling it again leaves existing elements untouched. Children read
 * their parent's field while they are constructed, so each parent is stored in its field before
 * its children are built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Models = AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;


	/// <summary>
	/// Generated class for control CancelProcedureRequestAfterPublish
	/// </summary>
	/// <remarks>PLEASE NOTE: This class will be overwritten at any time, and for this reason it should never be changed. If you want to customize this class, please create a descendant.</remarks>
	public abstract partial class CancelProcedureRequestAfterPublishControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.CancelProcedureRequestAfterPublishModel>
	{
		#region Initialize RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarning element

		/// <summary>
		/// <para>Performs the initial initialization for {RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarning} element.</para>
		/// <para>Generated accordingly to element cfg.</para>
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningElement()
		{
			// The null check makes this initializer idempotent: once the table exists, a second
			// call neither rebuilds it nor adds its row a second time.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarning == null)
			{
				// ParentElement reads the enclosing cell field as it stands at this moment; this
				// method does not build that cell, so the link is only non-null if that field was
				// set before the call.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarning = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2, 
				};
				// The collection has to exist before the Add below, and it is created only here,
				// once, inside the null guard.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarning.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The row initializer runs after the table has been stored in its field, because
				// the row copies that field into its own ParentElement during construction;
				// calling it earlier would give the row a null parent on the first build.
				this.InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1Element();
				// Add receives whatever the row field holds after the call above, so an override
				// of the row initializer that leaves the field null passes null into this
				// collection.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarning.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1);
			}
		}
		#endregion

		#region Initialize RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1 element

		/// <summary>
		/// <para>Performs the initial initialization for {RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1} element.</para>
		/// <para>Generated accordingly to element cfg.</para>
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1Element()
		{
			// Guarded the same way as the table: the row is built once, and later calls skip both
			// construction and the cell Add.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1 == null)
			{
				// The Id extends the parent table's Id with "_trCancelWarningRow1", so each Id in
				// this branch spells out its path of tbl, tr, td and div steps from the render
				// element down.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarning
				};
				// Rows keep their children in a cell collection rather than the child-element
				// collection used by tables and cells, so the single cell is added to Cells below.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell is built after the row field is assigned, because the cell's
				// ParentElement initializer reads that field.
				this.InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Element();
				// Only one cell is added, so this row has exactly one column in the collection
				// built here.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1);
			}
		}
		#endregion

		#region Initialize RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1 element

		/// <summary>
		/// <para>Performs the initial initialization for {RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1} element.</para>
		/// <para>Generated accordingly to element cfg.</para>
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Element()
		{
			// The cell is created once; repeat calls return without touching its children.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1 == null)
			{
				// Besides the usual controller, Id and parent link, this cell carries the
				// "AlignTop" CSS class; for example its Id is the row Id followed by
				// "_tdCancelWarningRow1Cell1".
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1",
					CssClass = "AlignTop",
					ParentElement = 
					this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1
				};
				// The child collection is created before the inner table initializer runs so that
				// the Add that follows has a target.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The inner table is built next and copies this cell into its ParentElement, which
				// is why the cell is stored first.
				this.InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Element();
				// The inner table becomes the cell's only child in the collection built here.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1);
			}
		}
		#endregion

		#region Initialize RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1 element

		/// <summary>
		/// <para>Performs the initial initialization for {RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1} element.</para>
		/// <para>Generated accordingly to element cfg.</para>
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Element()
		{
			// Guarded like the others: the inner table and its five rows are built once, so the
			// rows are never added twice.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1 == null)
			{
				// ParentElement points at the top-aligned cell, closing the link from inner table
				// back to the outer cell.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1_tblTable1",
					ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1, 
				};
				// All five rows go into this one collection, so it must exist before the first row
				// is added.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each row below follows the same two steps, build through its initializer then
				// add its field, and the collection order matches the call order: Row1, RowGap,
				// Row2, RowGap1, Row3.
				this.InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row1Element();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1);

				// The first gap row sits between the header row and the second row, and it is the
				// one gap initializer whose body appears among these methods.
				this.InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGapElement();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap);

				// The second content row is built through its own virtual initializer, and the
				// next line adds whatever that initializer left in the Row2 field.
				this.InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row2Element();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2);

				// A second gap row, held in its own field with the suffix 1, separates the second
				// and third content rows.
				this.InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGap1Element();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1);

				// The third content row is the last child, which gives the inner table five
				// entries in total.
				this.InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row3Element();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3);
			}
		}
		#endregion

		#region Initialize RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row1 element

		/// <summary>
		/// <para>Performs the initial initialization for {RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row1} element.</para>
		/// <para>Generated accordingly to element cfg.</para>
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row1Element()
		{
			// As with the other rows, the null check stops a second call from adding a duplicate
			// cell.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1 == null)
			{
				// The Id adds "_trTable1Row1" to the inner table's Id, keeping each Id unique
				// along the path.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1_tblTable1_trTable1Row1",
					ParentElement = 
					this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1
				};
				// The cell collection is created once, inside the guard, before its single cell is
				// added.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The header cell initializer reads this row's field for its parent link, so it
				// has to run after the assignment above.
				this.InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row1Table1Row1Cell1Element();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1);
			}
		}
		#endregion

		#region Initialize RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row1Table1Row1Cell1 element

		/// <summary>
		/// <para>Performs the initial initialization for {RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row1Table1Row1Cell1} element.</para>
		/// <para>Generated accordingly to element cfg.</para>
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row1Table1Row1Cell1Element()
		{
			// The header cell, and with it the span, is built only on the first call.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1 == null)
			{
				// The cell uses the "CancelRequestWarningSubHeader" class, while the span inside
				// it uses "CancelRequestWarningHeader", so the cell and its text take separate
				// styles.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1_tblTable1_trTable1Row1_tdTable1Row1Cell1",
					CssClass = "CancelRequestWarningSubHeader",
					ParentElement = 
					this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1
				};
				// The child collection is created before the span initializer so that the span can
				// be added directly after it.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The span initializer copies this cell into its ParentElement, so this cell field
				// must already be assigned.
				this.InitializeYourRequestIsBeingCanceledGenElement();
				// The span is the cell's only child here, which makes it the leaf of the header
				// row.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1.ChildElements.Add(this._spnYourRequestIsBeingCanceledGen);
			}
		}
		#endregion

		#region Initialize YourRequestIsBeingCanceledGen element

		/// <summary>
		/// <para>Performs the initial initialization for {YourRequestIsBeingCanceledGen} element.</para>
		/// <para>Generated accordingly to element cfg.</para>
		/// </summary>
		public virtual void InitializeYourRequestIsBeingCanceledGenElement()
		{
			// The span is created at most once, so the help text, title, text and any data
			// attribute are set only on the first build.
			if (this._spnYourRequestIsBeingCanceledGen == null)
			{
				// One wrapper instance holds the fixed English sentence and is shared by HelpText,
				// Title and Text, so all three carry the same text.
				var yourRequestIsBeingCanceledGenStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Your request is being canceled!");
				// The string given to the constructor is separate from the Id set below; the Id is
				// the short "spnYourRequestIsBeingCanceledGen" rather than a path-style Id like
				// the table elements.
				this._spnYourRequestIsBeingCanceledGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.CancelProcedureRequestAfterPublish.spnYourRequestIsBeingCanceledGen")
				{
					Controller = this,
					Id = "spnYourRequestIsBeingCanceledGen",
					CssClass = "CancelRequestWarningHeader",
					ParentElement =
						this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1,
					HelpText = yourRequestIsBeingCanceledGenStringValueWrapper,
					Title = yourRequestIsBeingCanceledGenStringValueWrapper,
					Text = yourRequestIsBeingCanceledGenStringValueWrapper
				};
				// The cast test decides whether any data attribute is written: only when Text
				// holds a StringFormatValueWrapper are its values serialized, and in every other
				// case the span keeps no "data-sentencevalues" attribute.
				if ((this._spnYourRequestIsBeingCanceledGen.Text as StringFormatValueWrapper) != null)
				{
					// Each entry in this list is an anonymous object with a key and a value, built
					// one per format value in the order they are enumerated.
					var yourRequestIsBeingCanceledGenValues = new List<object>();
					// The same cast is repeated to get a typed reference to the format wrapper
					// whose Values are read below.
					var yourRequestIsBeingCanceledGentmpStringFormatValue = this._spnYourRequestIsBeingCanceledGen.Text as StringFormatValueWrapper;
					// An empty Values sequence leaves the list empty, and that empty list is still
					// serialized into the attribute.
					foreach (var yourRequestIsBeingCanceledGentmpStringValueWrapper in yourRequestIsBeingCanceledGentmpStringFormatValue.Values)
					{
						// The key is left empty for every entry, and a value without HasValue
						// becomes an empty string, so values "A" and unset give entries with
						// values "A" and "" in that order.
						yourRequestIsBeingCanceledGenValues.Add(new {
							key = string.Empty,
							value = (yourRequestIsBeingCanceledGentmpStringValueWrapper.HasValue ? yourRequestIsBeingCanceledGentmpStringValueWrapper.Value : string.Empty)
						});
					}
					// JsonHelper turns the list into a string suited to an HTML attribute, which
					// is stored under "data-sentencevalues" on the span's Attributes.
					this._spnYourRequestIsBeingCanceledGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(yourRequestIsBeingCanceledGenValues);
				}
			}
		}
		#endregion

		#region Initialize RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGap element

		/// <summary>
		/// <para>Performs the initial initialization for {RenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGap} element.</para>
		/// <para>Generated accordingly to element cfg.</para>
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGapElement()
		{
			// The gap row is built once, so repeat calls leave its single cell in place.
			if (this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap == null)
			{
				// The Id ends in "_trTable1RowGap", which keeps it distinct from the
				// "_trTable1RowGap1" row added later to the same inner table.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
				{
					Controller = this,
					Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1_tblTable1_trTable1RowGap",
					ParentElement = 
					this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1
				};
				// Like the content rows, the gap row holds its child in a cell collection, which
				// must exist before the Add below.
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The gap cell initializer runs after this row is stored, following the same order
				// of parent before child as every other element here, and its field is added next.
				this.InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1RowGapTable1RowGapCell1Element();
				this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGapTdTable1RowGapCell1);
			}
		}

		#endregion
	}
}
