/*
 * Builds, on demand, the awarded-contestants part of the receipt display screen as a chain of
 * nested view elements: a table row holding a cell, which holds a fieldset, which holds a one-row
 * table, whose cell holds a grid bound to the model's AwardedContestants node. Each Initialize
 * method creates its element only while its backing field is null, stores it in that field, then
 * calls the next method down and adds the result to its own cell or child collection. One call at
 * the top therefore builds the whole chain, and repeated calls add nothing. Every child reads its
 * ParentElement from its parent's field, so each parent must be stored before its child is built.
 * The grid gets header columns and a row creator whose delegate turns an item and its index into a
 * row of two columns.
 */
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ModelValidators;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Entities;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MetaModels.Conditions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Common.Utilities;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        

        /// <summary>
        /// Outermost element of this section. It stays null until the first method below runs, and
        /// that null is the only guard against building the chain twice.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AC;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ACTdTableActionAndDocumentInformationRow10Cell1AC;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsACFSP2Gen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsACFSP2GenTblACFST;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsACFSP2GenTblACFSTTrACFSTR1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsACFSP2GenTblACFSTTrACFSTR1TdACFSTC1;

        /// <summary>
        /// Grid at the bottom of the chain. Its rows come from the RowCreator assigned in its
        /// initializer, not from child elements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdACGP2Gen;

        /// <summary>
        /// Entry point for the section. It builds the row and, through the calls below it, every
        /// element down to the grid.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11ACElement()
        {
            // Building happens only when the field is null. A second call does nothing, so no
            // second cell is added to Cells.
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AC == null))
            {
				ReceiptDisplayControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow temp;
				temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				temp.Controller = controller;
				temp.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11AC";
				// The delegate is stored, not run, so visibility is read from
				// Model.HasAwardedContestants whenever the wrapper is evaluated rather than fixed
				// at construction time.
				temp.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate() 
						{
							return Model.HasAwardedContestants.Value.Value;
						});
				// This reads a table field set elsewhere in the class. If that table is not
				// initialized before this method runs, the row is built with a null ParentElement.
				temp.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;
				// The row is stored before its cell is built because the cell initializer reads
				// this field for its own ParentElement.
				controller._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AC = temp;
				// Cells must exist before the cell is added two steps below, otherwise the Add
				// call dereferences null.
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AC.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// After this call the cell field is set, unless it was already built by an earlier
				// direct call, in which case the existing cell is reused as it stands.
				this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11ACTableActionAndDocumentInformationRow10Cell1ACElement();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AC.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ACTdTableActionAndDocumentInformationRow10Cell1AC);
            }
        }

        /// <summary>
        /// Builds the single cell of the outer row and places the fieldset inside it.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11ACTableActionAndDocumentInformationRow10Cell1ACElement()
        {
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ACTdTableActionAndDocumentInformationRow10Cell1AC == null))
            {
				ReceiptDisplayControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell temp;
				temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				temp.Controller = controller;
				temp.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11AC_tdTableActionAndDocumentInformationRow10Cell1AC";
				temp.CssClass = "Field";
				temp.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AC;
				// The cell spans two columns of the enclosing table.
				temp.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
				controller._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ACTdTableActionAndDocumentInformationRow10Cell1AC = temp;
				// The child collection is created before the fieldset is built so the Add that
				// follows has a target.
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ACTdTableActionAndDocumentInformationRow10Cell1AC.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeACFSP2GenElement();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ACTdTableActionAndDocumentInformationRow10Cell1AC.ChildElements.Add(this._fdsACFSP2Gen);
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ACTdTableActionAndDocumentInformationRow10Cell1AC.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Builds the fieldset that frames the grid and gives the section its visible label.
        /// </summary>
        public virtual void InitializeACFSP2GenElement()
        {
            if ((this._fdsACFSP2Gen == null))
            {
				// A single wrapper instance is shared by HelpText, Title and Legend, so all three
				// show the same text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementSentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Awarded Contestants");
				ReceiptDisplayControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet temp;
				// The string passed to the constructor follows the same key pattern as
				// SentenceCode below, with the element id as the last segment.
				temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsACFSP2Gen");
				temp.Controller = controller;
				temp.Id = "fdsACFSP2Gen";
				temp.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ACTdTableActionAndDocumentInformationRow10Cell1AC;
				temp.HelpText = elementSentence;
				temp.Title = elementSentence;
				temp.Legend = elementSentence;
				// This key extends the constructor's key with ScreenElementHelpText and is kept
				// separate from the literal text held in elementSentence.
				temp.SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsACFSP2Gen.ScreenElementHelpText";
				// The fieldset is stored before the inner table is built, because the table takes
				// this field as its ParentElement.
				controller._fdsACFSP2Gen = temp;
				this._fdsACFSP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeACFSP2GenACFSTElement();
				this._fdsACFSP2Gen.ChildElements.Add(this._fdsACFSP2GenTblACFST);
            }
        }

        /// <summary>
        /// Builds the table inside the fieldset, styled with the Form class, holding one row.
        /// </summary>
        public virtual void InitializeACFSP2GenACFSTElement()
        {
            if ((this._fdsACFSP2GenTblACFST == null))
            {
				ReceiptDisplayControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable temp;
				temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				temp.Controller = controller;
				temp.Id = "fdsACFSP2Gen_tblACFST";
				temp.CssClass = "Form";
				temp.ParentElement = this._fdsACFSP2Gen;
				// The table is assigned first so the row built next can point back to it.
				controller._fdsACFSP2GenTblACFST = temp;
				this._fdsACFSP2GenTblACFST.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeACFSP2GenACFSTACFSTR1Element();
				this._fdsACFSP2GenTblACFST.ChildElements.Add(this._fdsACFSP2GenTblACFSTTrACFSTR1);
            }
        }

        /// <summary>
        /// Builds the inner row. It sets no IsVisible of its own, unlike the outer row, whose
        /// visibility depends on HasAwardedContestants.
        /// </summary>
        public virtual void InitializeACFSP2GenACFSTACFSTR1Element()
        {
            if ((this._fdsACFSP2GenTblACFSTTrACFSTR1 == null))
            {
				ReceiptDisplayControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow temp;
				temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				temp.Controller = controller;
				temp.Id = "fdsACFSP2Gen_tblACFST_trACFSTR1";
				temp.ParentElement = this._fdsACFSP2GenTblACFST;
				controller._fdsACFSP2GenTblACFSTTrACFSTR1 = temp;
				// Cells is created before the cell initializer runs so the single cell can be
				// added after it.
				this._fdsACFSP2GenTblACFSTTrACFSTR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeACFSP2GenACFSTACFSTR1ACFSTC1Element();
				this._fdsACFSP2GenTblACFSTTrACFSTR1.Cells.Add(this._fdsACFSP2GenTblACFSTTrACFSTR1TdACFSTC1);
            }
        }

        /// <summary>
        /// Builds the inner cell, spanning two columns, that holds the grid.
        /// </summary>
        public virtual void InitializeACFSP2GenACFSTACFSTR1ACFSTC1Element()
        {
            if ((this._fdsACFSP2GenTblACFSTTrACFSTR1TdACFSTC1 == null))
            {
				ReceiptDisplayControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell temp;
				temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				temp.Controller = controller;
				temp.Id = "fdsACFSP2Gen_tblACFST_trACFSTR1_tdACFSTC1";
				temp.CssClass = "Field";
				temp.ParentElement = this._fdsACFSP2GenTblACFSTTrACFSTR1;
				temp.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
				// The cell is stored before the grid is built so the grid's ParentElement is this
				// cell.
				controller._fdsACFSP2GenTblACFSTTrACFSTR1TdACFSTC1 = temp;
				this._fdsACFSP2GenTblACFSTTrACFSTR1TdACFSTC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeACGP2GenElement();
				this._fdsACFSP2GenTblACFSTTrACFSTR1TdACFSTC1.ChildElements.Add(this._grdACGP2Gen);
				_fdsACFSP2GenTblACFSTTrACFSTR1TdACFSTC1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Configures the grid: its data source, two header columns, the row creator that turns
        /// each item into a row, and the node identifier on the model.
        /// </summary>
        public virtual void InitializeACGP2GenElement()
        {
            if ((this._grdACGP2Gen == null))
            {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementSentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				ReceiptDisplayControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid temp;
				// As with the fieldset, the constructor key ends with the element id.
				temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.ReceiptDisplay.grdACGP2Gen");
				temp.Controller = controller;
				temp.Id = "grdACGP2Gen";
				// ValueNode is a delegate, so the grid reads Model.AwardedContestants when it
				// evaluates the delegate, not at this point.
				temp.ValueNode = delegate() 
						{
					return Model.AwardedContestants;;
						};
				temp.ParentElement = this._fdsACFSP2GenTblACFSTTrACFSTR1TdACFSTC1;
				temp.HelpText = elementSentence;
				temp.Title = elementSentence;
				temp.TableCssClass = "FenlalioGrid";
				// Rows cannot be selected.
				temp.IsSelectable = false;
				// The grid is stored before the columns and row creator are attached, and the row
				// delegate reads this field for each row it builds.
				controller._grdACGP2Gen = temp;
				#region Columns
				// Column Companyname
				// Value node of the grid
				var valueNode_1_attachmentslist_list = Model.AwardedContestants.Value;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headerColumn_1_company_name;
				// The header keys end in @, and the same ending is used for the second column
				// below.
				headerColumn_1_company_name = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdACNameColP2Gen@");
				// This Id is matched by HeaderId on the first data column in each row. Changing
				// one without the other breaks the link between header and data.
				headerColumn_1_company_name.Id = "grdACGP2Gen_thACNameCol";
				headerColumn_1_company_name.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company Name");
				headerColumn_1_company_name.DisplayOrderBy = false;
				// Headers are added in display order: Company Name first, Country second.
				this._grdACGP2Gen.HeaderColumns.Add(headerColumn_1_company_name);

				// Column Country
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headerColumn_2_city;
				// The Country header uses the thACDescriptionCol ids. The data column for Country
				// must carry the same id in its HeaderId.
				headerColumn_2_city = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdACDescriptionColP2Gen@");
				headerColumn_2_city.Id = "grdACGP2Gen_thACDescriptionCol";
				headerColumn_2_city.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Country");
				// DisplayOrderBy is off for this header as well as the first.
				headerColumn_2_city.DisplayOrderBy = false;
				this._grdACGP2Gen.HeaderColumns.Add(headerColumn_2_city);
				#endregion Columns



				// The row creator is typed on the attachment value node type. Each call receives a
				// row index and one item of that type.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode> fetchGridElementsDelegateParamACG;
				fetchGridElementsDelegateParamACG = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode>((rowIdxACG, item) => 
						{
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow tableRow;
							// Each row is tied to the grid and to its index. The index is passed
							// on to the span initializers so each row's spans are built for that
							// row.
							tableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdACGP2Gen, rowIdxACG);
							tableRow.Controller = this;
							// Rows take the grid's IsVisible setting instead of having their own
							// condition.
							tableRow.IsVisible = _grdACGP2Gen.IsVisible;
							#region Columns
							// Company_name
							// Company_name Block

							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn temp_column_1;
							temp_column_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tableRow);
							temp_column_1.Id = "grdACGP2Gentd_thACNameCol";
							// HeaderId links this data column to the Company Name header declared
							// above.
							temp_column_1.HeaderId = "grdACGP2Gen_thACNameCol";
							tableRow.Columns.Add(temp_column_1);
							// Company_name content
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tableColumn_1_forloopnoblockspan;
							// The span initializers receive the column as well as the item and
							// index, so each span is created for this column.
							tableColumn_1_forloopnoblockspan = this.InitializeACNameColP2GenACNameElement(temp_column_1, item, rowIdxACG);
							temp_column_1.Elements.Add(tableColumn_1_forloopnoblockspan);

							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tableColumn_1_forloopnoblockspanempty;
							// A second span goes into the same column, built by the Empty variant
							// of the name initializer. The first column therefore holds two spans
							// and the second holds one.
							tableColumn_1_forloopnoblockspanempty = this.InitializeACNameColP2GenACNameEmptyElement(temp_column_1, item, rowIdxACG);
							temp_column_1.Elements.Add(tableColumn_1_forloopnoblockspanempty);

							// Country
							// Country Block

							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn temp_column_2;
							temp_column_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(tableRow);
							// The data column's Id and HeaderId both use the thACDescriptionCol
							// name, matching the Country header.
							temp_column_2.Id = "grdACGP2Gentd_thACDescriptionCol";
							temp_column_2.HeaderId = "grdACGP2Gen_thACDescriptionCol";
							tableRow.Columns.Add(temp_column_2);
							// Country content
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tableColumn_2_forloopnoblockspan;
							// For example, one run of the delegate yields a row with two columns
							// and three spans in total. Running it for four items yields eight
							// columns and twelve spans.
							tableColumn_2_forloopnoblockspan = this.InitializeACDescriptionColP2GenACDescriptionElement(temp_column_2, item, rowIdxACG);
							temp_column_2.Elements.Add(tableColumn_2_forloopnoblockspan);



							#endregion Columns
							// The finished row goes back to the row creator. Nothing here adds it
							// to the grid directly.
							return tableRow;
						});
				// Unlike ValueNode, the collection node is read from the model here, at
				// initialization, and handed to the row creator together with the delegate.
				_grdACGP2Gen.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModel>(Model.AwardedContestants, fetchGridElementsDelegateParamACG);
				// The node identifier is attached only when the collection node exists and is
				// enabled. Otherwise NodeId is left untouched.
				if (((Model.AwardedContestants != null) 
							&& Model.AwardedContestants.IsEnabled))
				{
					// The identifier is named after the grid id, so the model node carries the
					// same name as the grid element bound to it.
					var metaData = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.AwardedContestants);
					metaData.Name = "grdACGP2Gen";
					Model.AwardedContestants.NodeId = metaData;
				}
            }
        }
    }
}
