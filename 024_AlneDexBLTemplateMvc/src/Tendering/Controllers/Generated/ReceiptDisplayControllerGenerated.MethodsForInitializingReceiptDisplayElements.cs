/*
 * Builds, on first use, part of the receipt display's element tree: a table row holding one cell
 * that spans two columns, and in that cell a grid bound to the model's Reports collection. Each
 * initializer fills its controller field only while that field is null and assigns it before
 * calling the next initializer down, so each child's ParentElement refers to the parent created
 * just before it. The grid gets no rows here; it is given a row creator that builds one row per
 * report attachment, with name and description spans made by the per-row methods at the end.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReceiptDisplayControllerGenerated:AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
	{
		#region Methods for initializing ReceiptDisplay elements
		/// <summary>
		/// Later calls return without change once the row field is set, so the row and its cell
		/// collection are built once per controller instance.
		/// </summary>
		public virtual void InitializeRFSP2GenRFSTRFSTR1Element()
		{
			if (this._fdsRFSP2GenTblRFSTTrRFSTR1 == null)
			{
				this._fdsRFSP2GenTblRFSTTrRFSTR1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsRFSP2Gen_tblRFST_trRFSTR1",
					ParentElement = _fdsRFSP2GenTblRFST,
				};
				// The cell collection must exist before the cell is added, and the cell
				// initializer must run after the row field is assigned so that the cell's
				// ParentElement is this row rather than null.
				_fdsRFSP2GenTblRFSTTrRFSTR1.Cells = new MVCViewTableCellCollection();
				InitializeRFSP2GenRFSTRFSTR1RFSTC1Element();
				_fdsRFSP2GenTblRFSTTrRFSTR1.Cells.Add(_fdsRFSP2GenTblRFSTTrRFSTR1TdRFSTC1);
			}
		}

		/// <summary>
		/// Builds the single cell of the row and places the reports grid inside it as its only
		/// child element.
		/// </summary>
		public virtual void InitializeRFSP2GenRFSTRFSTR1RFSTC1Element()
		{
			if (this._fdsRFSP2GenTblRFSTTrRFSTR1TdRFSTC1 == null)
			{
				this._fdsRFSP2GenTblRFSTTrRFSTR1TdRFSTC1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsRFSP2Gen_tblRFST_trRFSTR1_tdRFSTC1",
					CssClass = "Field",
					ParentElement = _fdsRFSP2GenTblRFSTTrRFSTR1,
					ColumnSpan = new IntValueWrapper(2),
				};
				_fdsRFSP2GenTblRFSTTrRFSTR1TdRFSTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid's ParentElement reads this cell's field, which is already assigned at
				// this point.
				InitializeRGP2GenElement();
				_fdsRFSP2GenTblRFSTTrRFSTR1TdRFSTC1.ChildElements.Add(_grdRGP2Gen);
				_fdsRFSP2GenTblRFSTTrRFSTR1TdRFSTC1.ColumnSpan = new IntValueWrapper(2);
			}
		}

		/// <summary>
		/// Configures the reports grid: three fixed header columns with sorting turned off, and a
		/// row creator that builds the matching columns for each report attachment.
		/// </summary>
		public virtual void InitializeRGP2GenElement()
		{
			if (this._grdRGP2Gen == null)
			{
				// The same wrapper instance is given to both HelpText and Title.
				StringValueWrapper helpTextAttribute = new StringValueWrapper("");
				this._grdRGP2Gen = new MVCViewGrid("BusinessLine.Tendering.ReceiptDisplay.grdRGP2Gen")
				{
					Controller = this,
					Id = "grdRGP2Gen",
					ValueNode = () => this.Model.Reports,
					ParentElement = _fdsRFSP2GenTblRFSTTrRFSTR1TdRFSTC1,
					HelpText = helpTextAttribute,
					Title = helpTextAttribute,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false,
				};
				var node = this.Model.Reports.Value;
				// Header Ids here must equal the HeaderId values of the row columns built in the
				// row creator, because that is how each cell is tied to its header.
				MVCViewGridHeaderColumn _grdRGP2GenTdRNameHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdRNameColP2Gen@")
				{
					Id = "grdRGP2Gen_thRNameCol",
					Text = new StringValueWrapper("Name"),
					DisplayOrderBy = false,
				};
				this._grdRGP2Gen.HeaderColumns.Add(_grdRGP2GenTdRNameHeader);

				MVCViewGridHeaderColumn _grdRGP2GenTdRDescriptionHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdRDescriptionColP2Gen@")
				{
					Id = "grdRGP2Gen_thRDescriptionCol",
					Text = new StringValueWrapper("Description"),
					DisplayOrderBy = false,
				};
				this._grdRGP2Gen.HeaderColumns.Add(_grdRGP2GenTdRDescriptionHeader);

				MVCViewGridHeaderColumn _grdRGP2GenTdRFileIsSignedHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdRFileIsSignedP2Gen@")
				{
					Id = "grdRGP2Gen_thRFileIsSigned",
					Text = new StringValueWrapper("Signed"),
					DisplayOrderBy = false,
				};
				this._grdRGP2Gen.HeaderColumns.Add(_grdRGP2GenTdRFileIsSignedHeader);

				// The lambda receives the row index and one attachment node. The index is passed
				// to every element initializer so that each element Id gets a per-row suffix.
				MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode> rowCreator = new MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode>((rowIdxRG, item) =>
				{
					// The row takes the grid's IsVisible value at the moment the row is created;
					// later changes to the grid do not reach rows that already exist.
					MVCViewGridRow mvcViewGridRow = new MVCViewGridRow(this._grdRGP2Gen, rowIdxRG)
					{
						Controller = this,
						IsVisible = this._grdRGP2Gen.IsVisible
					};

					MVCViewGridColumn mvcViewGridColumn_RNameColColumn = new MVCViewGridColumn(mvcViewGridRow)
					{
						Id = "grdRGP2Gentd_thRNameCol",
						HeaderId = "grdRGP2Gen_thRNameCol"
					};
					mvcViewGridRow.Columns.Add(mvcViewGridColumn_RNameColColumn);
					MVCViewSpan mvcViewSpan_RNameCol = InitializeRNameColP2GenRNameElement(mvcViewGridColumn_RNameColColumn, item, rowIdxRG);
					mvcViewGridColumn_RNameColColumn.Elements.Add(mvcViewSpan_RNameCol);

					MVCViewGridColumn mvcViewGridColumn_RDescriptionColColumn = new MVCViewGridColumn(mvcViewGridRow)
					{
						Id = "grdRGP2Gentd_thRDescriptionCol",
						HeaderId = "grdRGP2Gen_thRDescriptionCol"
					};
					mvcViewGridRow.Columns.Add(mvcViewGridColumn_RDescriptionColColumn);
					MVCViewSpan mvcViewSpan_RDescriptionCol = InitializeRDescriptionColP2GenRDescriptionElement(mvcViewGridColumn_RDescriptionColColumn, item, rowIdxRG);
					mvcViewGridColumn_RDescriptionColColumn.Elements.Add(mvcViewSpan_RDescriptionCol);

					// The Signed column holds two elements, first the signature table and then the
					// not-signed span, in that order.
					MVCViewGridColumn mvcViewGridColumn_RFileIsSignedColumn = new MVCViewGridColumn(mvcViewGridRow)
					{
						Id = "grdRGP2Gentd_thRFileIsSigned",
						HeaderId = "grdRGP2Gen_thRFileIsSigned"
					};
					mvcViewGridRow.Columns.Add(mvcViewGridColumn_RFileIsSignedColumn);
					MVCViewTable mvcViewTable_RFileIsSigned = InitializeRFileIsSignedP2GenRTableSignaturesElement(mvcViewGridColumn_RFileIsSignedColumn, item, rowIdxRG);
					mvcViewGridColumn_RFileIsSignedColumn.Elements.Add(mvcViewTable_RFileIsSigned);

					MVCViewSpan mvcViewSpan_NotSigned = InitializeNotSigned4GenElement(mvcViewGridColumn_RFileIsSignedColumn, item, rowIdxRG);
					mvcViewGridColumn_RFileIsSignedColumn.Elements.Add(mvcViewSpan_NotSigned);

					return mvcViewGridRow;
				});

				// The rows creator is given the Reports collection node and the per-item lambda,
				// so rows come from the collection's items rather than being built here.
				this._grdRGP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModel>(this.Model.Reports, rowCreator);
				// A node identifier is attached only when Reports is present and enabled, which
				// links the model node to the grid by the name "grdRGP2Gen".
				if (!object.ReferenceEquals(this.Model.Reports, null) && this.Model.Reports.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.Reports)
					{
						Name = "grdRGP2Gen"
					};
					this.Model.Reports.NodeId = nodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Creates the span that shows one attachment's name. Its Id ends with the row index, so
		/// row 3 gets "tdRNameColP2Gen_spnRName_3".
		/// </summary>
		public virtual MVCViewSpan InitializeRNameColP2GenRNameElement(MVCViewElement rNameColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxRG)
		{
			var rNameCol = new MVCViewSpan()
			{
				Controller = this,
				Id = "tdRNameColP2Gen_spnRName_" + rowIdxRG,
				ValueNode = () => item.Value.Name,
				ParentElement = rNameColColumn,
			};
			// Text is the Name wrapper only when both the item and its Name have values; otherwise
			// it stays null and nothing below changes it.
			rNameCol.Text = item.HasValue && item.Value.Name.HasValue ? (item.Value.Name) : null;

			// Only a format-string wrapper gets the sentence-values attribute. Each of its values
			// becomes an entry with an empty client expression and either the value or an empty
			// string, and the list is serialized into data-sentencevalues.
			if (rNameCol.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormatValueWrapper = rNameCol.Text as StringFormatValueWrapper;
				foreach (var valueWrapper in stringFormatValueWrapper.Values)
				{
					sentenceValues.Add(new { clientExpression = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
				}
				rNameCol.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// The node identifier name matches the span Id, so each row's Name node is keyed to
			// its own span; disabled or missing Name nodes get no identifier.
			if (item.HasValue && !Object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);

				nodeIdentifier.Name = "tdRNameColP2Gen_spnRName_" + rowIdxRG;
				item.Value.Name.NodeId = nodeIdentifier;
			}
			return rNameCol;
		}

		/// <summary>
		/// Same steps as the name span, applied to the attachment's Description. The Id suffix is
		/// again the row index, for example "tdRDescriptionColP2Gen_spnRDescription_0" for the
		/// first row.
		/// </summary>
		public virtual MVCViewSpan InitializeRDescriptionColP2GenRDescriptionElement(MVCViewElement rDescriptionColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxRG)
		{
			var rDescriptionCol = new MVCViewSpan()
			{
				Controller = this,
				Id = "tdRDescriptionColP2Gen_spnRDescription_" + rowIdxRG,
				ValueNode = () => item.Value.Description,
				ParentElement = rDescriptionColColumn,
			};
			// Text stays null unless both the item and its Description have values.
			rDescriptionCol.Text = item.HasValue && item.Value.Description.HasValue ? (item.Value.Description) : null;

			if (rDescriptionCol.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormatValueWrapper = rDescriptionCol.Text as StringFormatValueWrapper;
				foreach (var valueWrapper in stringFormatValueWrapper.Values)
				{
					sentenceValues.Add(new { clientExpression = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
				}
				rDescriptionCol.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// The identifier is set on the Description node only when the item has a value and the
			// node exists and is enabled.
			if (item.HasValue && !Object.ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);

				nodeIdentifier.Name = "tdRDescriptionColP2Gen_spnRDescription_" + rowIdxRG;
				item.Value.Description.NodeId = nodeIdentifier;
			}
			return rDescriptionCol;
		}
		#endregion
	}
}
