/*
 * Builds part of the view element tree for the ObjectContextEdit screen: an Edit button made for
 * each row of an attribute grid, and a chain of containers that ends in a grid of the model's page
 * identifications. Each container initializer returns early if its field is already set. Otherwise
 * it creates the element, giving it the previous link's field as parent, then calls the next
 * initializer and adds the returned child to its own collection. The result is a nested tree of
 * table row, cell, field set, inner table, row, cell and grid. The grid gets its rows from a
 * delegate that builds four columns for each item in PageIdentificationList.
 */
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	/// <summary>
	/// <para>Backing Controller class of the Screen ObjectContextEdit of the Area CommonBusiness.Common. The Area CommonBusiness.Common&#x2028;.</para>
	/// <para>&#x2028;Routing URI: &quot;/CommonBusiness/Common/ObjectContextEdit&quot;&#x2028;.</para>
	/// <para>&#x2028;Allowed HTTP methods: GET, POST&#x2028;.</para>
	/// </summary>
	/// 
	public abstract partial class ObjectContextEditControllerGenerated : CommonBusinessControllerBase<ObjectContextEditModel>
	{
		#region VISUAL ELEMENTS

		/// <summary>
		/// Creates the Edit button for one row of the attribute grid. The row index goes into the
		/// Id, so row 3 gets "btnEditGen_3", which keeps the ids distinct across rows. The button's
		/// parent is the options column passed in, and item supplies the attribute that the click
		/// opens.
		/// </summary>
		public virtual MVCViewButton InitializeEditGenElement(MVCViewElement colOptionsColumn, MetaUserAttributeModelValueNode item, Int32 rowIdxGridFields)
		{
			// One wrapper is shared by HelpText, Title and Text, so all three show the same "Edit"
			// string.
			StringValueWrapper helpTextValueNode3 = new StringValueWrapper("Edit");
			MVCViewButton result = new MVCViewButton("CommonBusiness.Common.ObjectContextEdit.btnEditGen@")
			{
				Controller = this,
				Id = string.Format("btnEditGen_{0}", rowIdxGridFields),
				ParentElement = colOptionsColumn,
				HelpText = helpTextValueNode3,
				Title = helpTextValueNode3,
				Text = helpTextValueNode3
			};
			// Runs only when the button text is a format wrapper. Each format value becomes an
			// object with an empty value and its sentence, using string.Empty when the wrapper has
			// no value. The list is serialized into the data-sentencevalues attribute.
			if (result.Text is StringFormatValueWrapper)
			{
				List<Object> valuesObj = new List<Object>();
				StringFormatValueWrapper val = (StringFormatValueWrapper)result.Text;
				foreach (IValueWrapper<String> valueItem in val.Values)
				{
					valuesObj.Add(new
					{
						value = "",
						sentence = valueItem.HasValue ? valueItem.Value : string.Empty
					});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(valuesObj);
			}
			#region BEGIN EVENTS HANDLING

			#region Event onClick
			// On click, opens the modal "AttributeEditModal2" on the AttributeEditSupport
			// controller's Edit action in this area. The argument item.Value.Id is read while the
			// button is being built, so the id is fixed per row and not looked up at click time.
			result.OnClick.Add(
				new MVCViewElementOpenNewModalSupportViewTrigger
				{
					ModalDialogId = "AttributeEditModal2",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "AttributeEditSupport",
					ActionName = "Edit",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
					{
						new MVCViewArgument {
							Name = "attributeId",
							Value = item.Value.Id }
					})
				});
			#endregion


			#endregion END EVENTS HANDLING
			return result;
		}

		/// <summary>
		/// Builds the outer table row that holds the context availability field set. The null check
		/// makes repeated calls return the existing row. The parent is read from
		/// _frmMainFormTblMainTable as it stands when this runs.
		/// </summary>
		public virtual void InitializeMainFormMainTableContextAvalilabilityRowElement()
		{
			if (_frmMainFormTblMainTableTrContextAvalilabilityRow != null)
				return;
			_frmMainFormTblMainTableTrContextAvalilabilityRow													= new MVCViewTableRow(null)
																						{
																							Controller = this,
																							Id = "frmMainForm_tblMainTable_trContextAvalilabilityRow",
																							ParentElement = _frmMainFormTblMainTable,
																						};
			// The row field is assigned before the child initializer is called, because the child
			// sets this field as its ParentElement. Calling the child first would give it a null
			// parent.
			_frmMainFormTblMainTableTrContextAvalilabilityRow.Cells 											= new MVCViewTableCellCollection();
			// The cell initializer fills _frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1,
			// which the next line adds. On a repeat call it keeps the existing cell.
			InitializeMainFormMainTableContextAvalilabilityRowCell1Element();
			_frmMainFormTblMainTableTrContextAvalilabilityRow.Cells.Add(_frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1);
		}

		/// <summary>
		/// Builds the single cell of the outer row and nests the field set inside it. It uses the
		/// same order of steps: assign the field, create the collection, build the child, add it.
		/// </summary>
		public virtual void InitializeMainFormMainTableContextAvalilabilityRowCell1Element()
		{
			if (_frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1 != null)
				return;
			_frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1											= new MVCViewTableCell(null)
																						{
																							Controller = this,
																							Id = "frmMainForm_tblMainTable_trContextAvalilabilityRow_tdCell1",
																							ParentElement = _frmMainFormTblMainTableTrContextAvalilabilityRow,
																						};
			_frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1.ChildElements 								= new MVCViewElementCollection<MVCViewElement>();
			InitializeFieldSet2P2GenElement();
			_frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1.ChildElements.Add(_fdsFieldSet2P2Gen);
		}

		/// <summary>
		/// Builds the field set whose legend, title and help text all come from one wrapper.
		/// SentenceCode names the help text sentence for the field set.
		/// </summary>
		public virtual void InitializeFieldSet2P2GenElement()
		{
			if (_fdsFieldSet2P2Gen != null)
				return;
			StringValueWrapper helpTextValueNode16 = new StringValueWrapper("Apply this context extended fields on these screens");
			_fdsFieldSet2P2Gen																					= new MVCViewFieldSet("CommonBusiness.Common.ObjectContextEdit.fdsFieldSet2P2Gen")
																						{
																							Controller = this,
																							Id = "fdsFieldSet2P2Gen",
																							ParentElement = _frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1,
																							HelpText = helpTextValueNode16,
																							Title = helpTextValueNode16,
																							Legend = helpTextValueNode16,
																							SentenceCode = "CommonBusiness.Common.ObjectContextEdit.fdsFieldSet2P2Gen.ScreenElementHelpText",
																						};
			_fdsFieldSet2P2Gen.ChildElements 																	= new MVCViewElementCollection<MVCViewElement>();
			InitializeFieldSet2P2GenTab3Element();
			_fdsFieldSet2P2Gen.ChildElements.Add(_fdsFieldSet2P2GenTblTab3);
		}

		/// <summary>
		/// Builds the inner "Form" table inside the field set, with one row.
		/// </summary>
		public virtual void InitializeFieldSet2P2GenTab3Element()
		{
			if (_fdsFieldSet2P2GenTblTab3 != null)
				return;
			_fdsFieldSet2P2GenTblTab3																			= new MVCViewTable(null)
																						{
																							Controller = this,
																							Id = "fdsFieldSet2P2Gen_tblTab3",
																							CssClass = "Form",
																							ParentElement = _fdsFieldSet2P2Gen,
																						};
			_fdsFieldSet2P2GenTblTab3.ChildElements 															= new MVCViewElementCollection<MVCViewElement>();
			InitializeFieldSet2P2GenTab3Row1Element();
			_fdsFieldSet2P2GenTblTab3.ChildElements.Add(_fdsFieldSet2P2GenTblTab3TrRow1);
		}

		/// <summary>
		/// Builds row 1 of the inner table. Like the outer row, it fills Cells and not
		/// ChildElements.
		/// </summary>
		public virtual void InitializeFieldSet2P2GenTab3Row1Element()
		{
			if (_fdsFieldSet2P2GenTblTab3TrRow1 != null)
				return;
			_fdsFieldSet2P2GenTblTab3TrRow1																		= new MVCViewTableRow(null)
																						{
																							Controller = this,
																							Id = "fdsFieldSet2P2Gen_tblTab3_trRow1",
																							ParentElement = _fdsFieldSet2P2GenTblTab3,
																						};
			_fdsFieldSet2P2GenTblTab3TrRow1.Cells 																= new MVCViewTableCellCollection();
			InitializeFieldSet2P2GenTab3Row1Cell1Element();
			_fdsFieldSet2P2GenTblTab3TrRow1.Cells.Add(_fdsFieldSet2P2GenTblTab3TrRow1TdCell1);
		}

		/// <summary>
		/// Builds the cell that hosts the page identification grid.
		/// </summary>
		public virtual void InitializeFieldSet2P2GenTab3Row1Cell1Element()
		{
			if (_fdsFieldSet2P2GenTblTab3TrRow1TdCell1 != null)
				return;
			_fdsFieldSet2P2GenTblTab3TrRow1TdCell1																= new MVCViewTableCell(null)
																						{
																							Controller = this,
																							Id = "fdsFieldSet2P2Gen_tblTab3_trRow1_tdCell1",
																							ParentElement = _fdsFieldSet2P2GenTblTab3TrRow1,
																						};
			_fdsFieldSet2P2GenTblTab3TrRow1TdCell1.ChildElements												= new MVCViewElementCollection<MVCViewElement>();
			InitializeGridPageIdsP2GenElement();
			_fdsFieldSet2P2GenTblTab3TrRow1TdCell1.ChildElements.Add(_grdGridPageIdsP2Gen);
		}

		/// <summary>
		/// Builds the page identification grid. It has four header columns: selection, page ID,
		/// name and description. Rows are created per item through a row-creator delegate.
		/// Selection is left off the grid itself (IsSelectable false), and a checkbox is placed in
		/// each row instead.
		/// </summary>
		public virtual void InitializeGridPageIdsP2GenElement()
		{
			if (_grdGridPageIdsP2Gen != null)
				return;
			// An empty wrapper, so the grid's title and help text are blank.
			StringValueWrapper helpTextValueNode20 = new StringValueWrapper("");
			{
			#region Grid paging variable declarations.
			MVCViewGridHeaderColumn 													headerColumns21 = null;
			MVCViewGridHeaderColumn 													headerColumns22 = null;
			MVCViewGridHeaderColumn 													headerColumns23 = null;
			MVCViewGridHeaderColumn 													headerColumns24 = null;
			System.Func<int, PageIdentificationModelValueNode, MVCViewGridRow> rowsCreator25 = null;
			#endregion
			_grdGridPageIdsP2Gen = new MVCViewGrid("CommonBusiness.Common.ObjectContextEdit.grdGridPageIdsP2Gen")
			{
				Controller = this,
				Id = "grdGridPageIdsP2Gen",
				ValueNode = () =>
				{
					return this.Model.PageIdentificationList;
				},
				ParentElement = _fdsFieldSet2P2GenTblTab3TrRow1TdCell1,
				HelpText = helpTextValueNode20,
				Title = helpTextValueNode20,
				TableCssClass = "FenlalioGrid",
				IsSelectable = false,
			};
			#region Grid header
			// The first header has no sentence code and empty text. It heads the checkbox column,
			// and ordering is turned off for it as for every header here.
			headerColumns21 =  new MVCViewGridHeaderColumn(null)
				{
					Id = "grdGridPageIdsP2Gen_thColSelected",
					Text = new StringValueWrapper(""),
					DisplayOrderBy = false,
				};
			this._grdGridPageIdsP2Gen.HeaderColumns.Add(headerColumns21);
			headerColumns22 =  new MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextEdit.tdColPageIdP2Gen@")
				{
					Id = "grdGridPageIdsP2Gen_thColPageId",
					Text = new StringValueWrapper("Page ID"),
					DisplayOrderBy = false,
				};
			this._grdGridPageIdsP2Gen.HeaderColumns.Add(headerColumns22);
			headerColumns23 =  new MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextEdit.tdColName1P2Gen@")
				{
					Id = "grdGridPageIdsP2Gen_thColName",
					Text = new StringValueWrapper("Page Name"),
					DisplayOrderBy = false,
				};
			this._grdGridPageIdsP2Gen.HeaderColumns.Add(headerColumns23);
			headerColumns24 =  new MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextEdit.tdColDescriptionP2Gen@")
				{
					Id = "grdGridPageIdsP2Gen_thColDescription",
					Text = new StringValueWrapper("Page Description"),
					DisplayOrderBy = false,
				};
			this._grdGridPageIdsP2Gen.HeaderColumns.Add(headerColumns24);
			#endregion Grid header

			#region Data rows.
			// Called once for each item, with its row index. The four columns are added in the
			// same order as the headers, and each column's HeaderId equals a header Id so it lines
			// up beneath that header. Column Ids are identical in every row. The row index is
			// passed to each cell initializer so the elements inside the cells can differ by row.
			rowsCreator25 = (rowIdxGridPageIds, item) =>
			{
				MVCViewGridRow gridRow = new MVCViewGridRow(this._grdGridPageIdsP2Gen, rowIdxGridPageIds, null)
				{
					Controller = this,
					IsVisible = this._grdGridPageIdsP2Gen.IsVisible,
				};

				MVCViewGridColumn selectedColumn = new MVCViewGridColumn(gridRow, null)
				{
					Id = "grdGridPageIdsP2Gentd_thColSelected",
					HeaderId = "grdGridPageIdsP2Gen_thColSelected",
				};
				gridRow.Columns.Add(selectedColumn);
				// Adds the checkbox element for this item to the selection column.
				selectedColumn.Elements.Add(InitializeChkSelectedP3GenElement(selectedColumn, item, rowIdxGridPageIds));

				MVCViewGridColumn pageIdColumn = new MVCViewGridColumn(gridRow, null)
				{
					Id = "grdGridPageIdsP2Gentd_thColPageId",
					HeaderId = "grdGridPageIdsP2Gen_thColPageId",
				};
				gridRow.Columns.Add(pageIdColumn);
				// The page id, name and description cells each get one span element, built from
				// the same item and row index.
				pageIdColumn.Elements.Add(InitializeColPageIdP2GenPageIdSpanElement(pageIdColumn, item, rowIdxGridPageIds));

				MVCViewGridColumn nameColumn = new MVCViewGridColumn(gridRow, null)
				{
					Id = "grdGridPageIdsP2Gentd_thColName",
					HeaderId = "grdGridPageIdsP2Gen_thColName",
				};
				gridRow.Columns.Add(nameColumn);
				nameColumn.Elements.Add(InitializeColName1P2GenNameSpanElement(nameColumn, item, rowIdxGridPageIds));

				MVCViewGridColumn descriptionColumn = new MVCViewGridColumn(gridRow, null)
				{
					Id = "grdGridPageIdsP2Gentd_thColDescription",
					HeaderId = "grdGridPageIdsP2Gen_thColDescription",
				};
				gridRow.Columns.Add(descriptionColumn);
				descriptionColumn.Elements.Add(InitializeColDescriptionP2GenDescriptionSpanElement(descriptionColumn, item, rowIdxGridPageIds));

				return gridRow;
			};
			// Here the list is passed as a value, not through a lambda. The row creator therefore
			// keeps the instance the model held when this method ran.
			this._grdGridPageIdsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PageIdentificationModelValueNode, PageIdentificationModel>(
				this.Model.PageIdentificationList, 
				rowsCreator25);
			// The list node is tagged with an identifier named after the grid's Id, but only when
			// the list is non-null and enabled. If the list is null, the NodeId assignment is
			// skipped.
			if (!ReferenceEquals(this.Model.PageIdentificationList, null)
				&& this.Model.PageIdentificationList.IsEnabled)
			{
				this.Model.PageIdentificationList.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.PageIdentificationList)
				{
					Name = "grdGridPageIdsP2Gen",
				};
			}
			#endregion
		}
		}
		#endregion
	}
}
