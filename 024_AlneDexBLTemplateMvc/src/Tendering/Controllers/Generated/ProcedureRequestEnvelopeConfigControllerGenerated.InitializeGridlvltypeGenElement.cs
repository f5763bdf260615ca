/*
 * Builds the rows of the nested content-list grid that belongs to one envelope row. Each content
 * item gets a row with three columns: a selection cell with a checkbox and a hidden field carrying
 * the item's Id, a type column, and a restriction column filled by six helper initializers. Every
 * id and name embeds the envelope row index, so each envelope's nested grid has its own set. Rows
 * are numbered from 1 and added in list order.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureRequestEnvelopeConfigControllerGenerated : ProcedureDocumentControllerBase<ProcedureRequestEnvelopeConfigModel>
	{
		/// <summary>
		/// rowIdxEnvelopes is the outer envelope row's index; it is used only to build ids and
		/// names and is passed on to every helper initializer.
		/// </summary>
		protected override void InitializeGridlvltypeGenElement(MVCViewGrid grdContentList, ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			Func<int, ProcedureRequestEnvelopeContentModelValueNode, MVCViewGridRow> initializeRow = (rowIdxContentList, contentListItem) =>
			{
				MVCViewGridRow gridRowGrdContentList = new MVCViewGridRow(grdContentList, rowIdxContentList) { Controller = this };
                {
				// The row takes the grid's visibility as it is when the row is built.
				gridRowGrdContentList.IsVisible = grdContentList.IsVisible;
var _col = new MVCViewGridColumn(gridRowGrdContentList) { Id = String.Format("grdContentList_{0}", rowIdxEnvelopes) + "_tdCheck", HeaderId = String.Format("grdContentList_{0}", rowIdxEnvelopes) + "_thCheck", CssClass = "GridSelectionCell" };
					gridRowGrdContentList.Columns.Add(_col); 
					{
						// Checked only when the envelope's Selection has a value and one of its
						// entries' Value equals this item's Id value. Example: envelope row 2 and
						// content row 3 give the id "grdContentList_2_chkCheck_3". The name has no
						// row index, so every checkbox in one nested grid shares it.
						var _currElement = new MVCViewCheckBox() { Id = String.Format(String.Format("grdContentList_{0}", rowIdxEnvelopes) + "_chkCheck_{0}", rowIdxContentList), IsVisible = BooleanValueWrapper.TRUE, Name = String.Format("grdContentList_{0}", rowIdxEnvelopes) + "_chkCheck", IsChecked = item.Value.Selection.HasValue && item.Value.Selection.Value.Any(obj => obj.Value.Equals(contentListItem.Value.Id.Value)) };
						_currElement.Controller = this;
						_col.Elements.Add(_currElement);
					}
					{
						// Holds the row's Id under a name shared by all rows of this nested grid,
						// beside the checkbox in the same cell.
						var _currElement = new MVCViewHidden() { Id = String.Format(String.Format("grdContentList_{0}", rowIdxEnvelopes) + "_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxContentList), Name = String.Format("grdContentList_{0}", rowIdxEnvelopes) + "_hdfRowValue", Value = contentListItem.Value.Id };
						_currElement.Controller = this;
						_col.Elements.Add(_currElement);
					}
var _col1 = new MVCViewGridColumn(gridRowGrdContentList) { Id = String.Format("grdContentList_{0}", rowIdxEnvelopes) + "td_thTypeCol", HeaderId = String.Format("grdContentList_{0}", rowIdxEnvelopes) + "_thTypeCol", Width = new Unit("50%") };
					gridRowGrdContentList.Columns.Add(_col1); 
					{
						// The type helper gets both row indexes and both model nodes, so it can
						// build ids and read data at either level.
						var _currElement = InitializeTypeColP2GenTypeElement(_col1, contentListItem, rowIdxContentList, item, rowIdxEnvelopes);
						_col1.Elements.Add(_currElement);
					}
var _col2 = new MVCViewGridColumn(gridRowGrdContentList) { Id = String.Format("grdContentList_{0}", rowIdxEnvelopes) + "td_thRestrictionCol", HeaderId = String.Format("grdContentList_{0}", rowIdxEnvelopes) + "_thRestrictionCol", Width = new Unit("50%") };
					gridRowGrdContentList.Columns.Add(_col2); 
					{
						// The order of these six calls fixes the order of the elements in the
						// restriction column.
						var _currElement = InitializeDocument0GenElement(_col2, contentListItem, rowIdxContentList, item, rowIdxEnvelopes);
						_col2.Elements.Add(_currElement);
					}
					{
						var _currElement = InitializeRestrictionColP2Genbr1Element(_col2, contentListItem, rowIdxContentList, item, rowIdxEnvelopes);
						_col2.Elements.Add(_currElement);
					}
					{
						var _currElement = InitializeSection0GenElement(_col2, contentListItem, rowIdxContentList, item, rowIdxEnvelopes);
						_col2.Elements.Add(_currElement);
					}
					{
						var _currElement = InitializeRestrictionColP2Genbr2Element(_col2, contentListItem, rowIdxContentList, item, rowIdxEnvelopes);
						_col2.Elements.Add(_currElement);
					}
					{
						var _currElement = InitializeLot0GenElement(_col2, contentListItem, rowIdxContentList, item, rowIdxEnvelopes);
						_col2.Elements.Add(_currElement);
					}
					{
						var _currElement = InitializeRestrictionColP2Genbr3Element(_col2, contentListItem, rowIdxContentList, item, rowIdxEnvelopes);
						_col2.Elements.Add(_currElement);
					}
				}
				return gridRowGrdContentList;
			};

			// The row index runs from 1, so the list is read at index minus one; an empty list
			// adds no rows.
			for (var rowIdxContentList = 1; rowIdxContentList <= item.Value.ContentList.Count; rowIdxContentList++ )
			{
			    var contentListItem = item.Value.ContentList[rowIdxContentList-1]; 
				grdContentList.Rows.Add(initializeRow(rowIdxContentList, contentListItem));
			}
		}
	}
}
