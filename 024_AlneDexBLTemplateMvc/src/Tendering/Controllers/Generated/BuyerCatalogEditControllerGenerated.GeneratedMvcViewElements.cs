/*
 * Builds, on demand, one part of the edit screen's element tree: row 1 of the qualified contract
 * authorities main table, whose cell holds a button bar, and row 2, whose cell holds the contract
 * authorities grid. Every Initialize method creates its element only while the backing field is
 * still null, wires Controller, Id and ParentElement, then calls the initializers of its children
 * and adds them in order. Because a parent is stored in its field before its children are built,
 * each child's ParentElement points at the live parent. The Remove Selected button reads its
 * selection from the grid that row 2 creates.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ClientScripts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogEditControllerGenerated: BusinessLineControllerBase<BuyerCatalogEditModel>
	{
		#region Generated MVC View Elements

		/// <summary>
		/// Creates and initializes MVCViewTableCell viewElement in the code-behind
		/// </summary>
		public virtual void InitializeQualifiedCntAuthsMainTableRow1Cell1Element()
		{
			// Runs only while the field is null, so repeated calls are no-ops and return the same
			// cell. The row field must already be set, or ParentElement below would be null.
			if (this._tblQualifiedCntAuthsMainTableTrRow1TdCell1 == null)
			{
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1 = new MVCViewTableCell(null);
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1.Controller = this;
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1.Id = "tblQualifiedCntAuthsMainTable_trRow1_tdCell1";
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1.ParentElement = this._tblQualifiedCntAuthsMainTableTrRow1;
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child is initialized after this cell is stored in its field, so the div's
				// ParentElement resolves to this cell rather than null.
				this.InitializeQualifiedCntAuthsMainTableRow1Cell1QualifiedCntAuthsTopButtonLineElement();
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1.ChildElements.Add(this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine);
			}
		}
		/// <summary>
		/// Creates and initializes MVCViewDiv viewElement in the code-behind
		/// </summary>
		public virtual void InitializeQualifiedCntAuthsMainTableRow1Cell1QualifiedCntAuthsTopButtonLineElement()
		{
			// If this method runs before the cell initializer, ParentElement is set to null. The
			// cell initializer would then skip rebuilding the div, because the field is already
			// set.
			if (this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine == null)
			{
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine = new MVCViewDiv(null);
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine.Controller = this;
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine.Id = "tblQualifiedCntAuthsMainTable_trRow1_tdCell1_divQualifiedCntAuthsTopButtonLine";
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine.CssClass = "VortalButtonLine";
				// Hides the whole button bar in the ViewBuyerCatalog perspective and shows it in
				// every other one. Because the check sits in a delegate, it reads
				// base.Model.CurrentPerspective when the wrapper is evaluated, not when the tree
				// is built. Object.Equals also copes with a null perspective, which counts as
				// visible.
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine.IsVisible = new DelegateValueWrapper<bool?>(() => !Object.Equals(base.Model.CurrentPerspective, BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)); ;
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine.ParentElement = this._tblQualifiedCntAuthsMainTableTrRow1TdCell1;
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The buttons are added in this order, Remove Selected, Add Contract Authorities,
				// then Import List, and that order is how they appear in ChildElements.
				this.InitializeRemoveSelected2GenElement();
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine.ChildElements.Add(this._btnRemoveSelected2Gen);
				this.InitializeAddContractAuthoritiesGenElement();
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine.ChildElements.Add(this._btnAddContractAuthoritiesGen);
				this.InitializeImportList1GenElement();
				this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine.ChildElements.Add(this._btnImportList1Gen);
			}
		}
		/// <summary>
		/// Creates and initializes MVCViewButton viewElement in the code-behind
		/// </summary>
		public virtual void InitializeRemoveSelected2GenElement()
		{
			if (this._btnRemoveSelected2Gen == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same fallback caption.
				StringValueWrapper defaultTitle = new StringValueWrapper("Remove Selected");
				// The dotted string passed to the constructor is the button's resource key; the
				// literal caption above is only its default.
				this._btnRemoveSelected2Gen = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.btnRemoveSelected2Gen");
				this._btnRemoveSelected2Gen.Controller = this;
				this._btnRemoveSelected2Gen.Id = "btnRemoveSelected2Gen";
				this._btnRemoveSelected2Gen.ParentElement = this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine;
				this._btnRemoveSelected2Gen.HelpText = defaultTitle;
				this._btnRemoveSelected2Gen.Title = defaultTitle;
				this._btnRemoveSelected2Gen.Text = defaultTitle;
				// Only runs when Text is a format wrapper. It serializes the format's values into
				// a data attribute on the button, so its placeholders can be filled in on the
				// client.
				if (this._btnRemoveSelected2Gen.Text is StringFormatValueWrapper)
				{
					List<object> stringFormatValues = new List<object>();
					StringFormatValueWrapper sValueWrapper = this._btnRemoveSelected2Gen.Text as StringFormatValueWrapper;
					foreach (var cValue in sValueWrapper.Values)
					{
						// Each value becomes an object with an empty title, and any value without
						// a value becomes an empty string. For example, values "A" and an empty
						// one give [{title:"",value:"A"},{title:"",value:""}].
						stringFormatValues.Add(new { title = string.Empty, value = cValue.HasValue ? cValue.Value : string.Empty });
					}

					this._btnRemoveSelected2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringFormatValues);
				}

					// Clicking posts to the RemoveSelectedCntAuthorities action of the
					// BuyerCatalogEdit controller in this area. The request goes by AJAX, and
					// BlockForm is set on the trigger.
					MVCViewElementCallActionTrigger trigger11a3b0c62_7923_4f0c_a21c_0b960b423213 = new MVCViewElementCallActionTrigger();
					trigger11a3b0c62_7923_4f0c_a21c_0b960b423213.AreaName = AREA_NAME;
					trigger11a3b0c62_7923_4f0c_a21c_0b960b423213.ControllerName = "BuyerCatalogEdit";
					trigger11a3b0c62_7923_4f0c_a21c_0b960b423213.ActionName = "RemoveSelectedCntAuthorities";
					trigger11a3b0c62_7923_4f0c_a21c_0b960b423213.UseAjax = true;
					trigger11a3b0c62_7923_4f0c_a21c_0b960b423213.BlockForm = true;
					trigger11a3b0c62_7923_4f0c_a21c_0b960b423213.Method = HttpVerbs.Post;
				// Sends the rows chosen in the contract authorities grid as the argument
				// grdContractAuthsGridSelection. MultiSelection lets several rows go in one
				// request. The grid id comes from base.GetId, so it must match the id the grid
				// built in row 2 is rendered with.
				trigger11a3b0c62_7923_4f0c_a21c_0b960b423213.Arguments = new MVCViewArgumentCollection(new[] {new MVCViewArgument() {Name = "grdContractAuthsGridSelection", Value = new MVCViewSelectionArgumentValue() { GridId = base.GetId("grdContractAuthsGrid"), MultiSelection = true } }});
				this._btnRemoveSelected2Gen.OnClick.Add(trigger11a3b0c62_7923_4f0c_a21c_0b960b423213);
				// Passes the button with the service action key that matches the action the
				// trigger calls. The Add and Import buttons make no such call.
				this.GetServiceActionConfiguration(new[] { "BuyerCatalogEdit.RemoveSelectedCntAuthorities" }, this._btnRemoveSelected2Gen);
			}
		}
		/// <summary>
		/// Creates and initializes MVCViewButton viewElement in the code-behind
		/// </summary>
		public virtual void InitializeAddContractAuthoritiesGenElement()
		{
			if (this._btnAddContractAuthoritiesGen == null)
			{
				// Same caption setup as Remove Selected: one wrapper shared by help text, title
				// and text, with the resource key in the constructor.
				StringValueWrapper defaultTitle = new StringValueWrapper("Add Contract Authorities");
				this._btnAddContractAuthoritiesGen = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.btnAddContractAuthoritiesGen");
				this._btnAddContractAuthoritiesGen.Controller = this;
				this._btnAddContractAuthoritiesGen.Id = "btnAddContractAuthoritiesGen";
				this._btnAddContractAuthoritiesGen.ParentElement = this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine;
				this._btnAddContractAuthoritiesGen.HelpText = defaultTitle;
				this._btnAddContractAuthoritiesGen.Title = defaultTitle;
				this._btnAddContractAuthoritiesGen.Text = defaultTitle;
				if (this._btnAddContractAuthoritiesGen.Text is StringFormatValueWrapper)
				{
					List<object> stringFormatValues = new List<object>();
					StringFormatValueWrapper sValueWrapper = this._btnAddContractAuthoritiesGen.Text as StringFormatValueWrapper;
					foreach (var cValue in sValueWrapper.Values)
					{
						stringFormatValues.Add(new { title = string.Empty, value = cValue.HasValue ? cValue.Value : string.Empty });
					}

					this._btnAddContractAuthoritiesGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringFormatValues);
				}

					// Clicking opens the modal AddQualifiedEntityModal, loaded from the
					// IndexQualified action of AddQualifiedEntitySupport in this area. Unlike
					// Remove Selected, no arguments or grid selection are passed.
					MVCViewElementOpenNewModalSupportViewTrigger triggerf2b9b19d_6663_4ba8_8211_bd353fc2e485 = new MVCViewElementOpenNewModalSupportViewTrigger();
					triggerf2b9b19d_6663_4ba8_8211_bd353fc2e485.ModalDialogId = "AddQualifiedEntityModal";
					triggerf2b9b19d_6663_4ba8_8211_bd353fc2e485.ScrollBar = false;
					// Escape does not close the dialog, but ModalClose is set, so it has its own
					// close control. The outer scrollbar is off and the iframe's is on, leaving
					// scrolling to the loaded content.
					triggerf2b9b19d_6663_4ba8_8211_bd353fc2e485.EscClose = false;
					triggerf2b9b19d_6663_4ba8_8211_bd353fc2e485.ModalClose = true;
					triggerf2b9b19d_6663_4ba8_8211_bd353fc2e485.ShowTitle = true;
					triggerf2b9b19d_6663_4ba8_8211_bd353fc2e485.IframeScrollBar = true;
					triggerf2b9b19d_6663_4ba8_8211_bd353fc2e485.AreaName = AREA_NAME;
					triggerf2b9b19d_6663_4ba8_8211_bd353fc2e485.ControllerName = "AddQualifiedEntitySupport";
					triggerf2b9b19d_6663_4ba8_8211_bd353fc2e485.ActionName = "IndexQualified";
				this._btnAddContractAuthoritiesGen.OnClick.Add(triggerf2b9b19d_6663_4ba8_8211_bd353fc2e485);
			}
		}
		/// <summary>
		/// Creates and initializes MVCViewButton viewElement in the code-behind
		/// </summary>
		public virtual void InitializeImportList1GenElement()
		{
			if (this._btnImportList1Gen == null)
			{
				StringValueWrapper defaultTitle = new StringValueWrapper("Import List");
				this._btnImportList1Gen = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.btnImportList1Gen");
				this._btnImportList1Gen.Controller = this;
				this._btnImportList1Gen.Id = "btnImportList1Gen";
				// The delegate always returns false, so this button is never visible. It is still
				// built and added to the bar, and no click trigger is attached.
				this._btnImportList1Gen.IsVisible = new DelegateValueWrapper<bool?>(() => false); ;
				this._btnImportList1Gen.ParentElement = this._tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine;
				this._btnImportList1Gen.HelpText = defaultTitle;
				this._btnImportList1Gen.Title = defaultTitle;
				this._btnImportList1Gen.Text = defaultTitle;
				if (this._btnImportList1Gen.Text is StringFormatValueWrapper)
				{
					List<object> stringFormatValues = new List<object>();
					StringFormatValueWrapper sValueWrapper = this._btnImportList1Gen.Text as StringFormatValueWrapper;
					foreach (var cValue in sValueWrapper.Values)
					{
						stringFormatValues.Add(new { title = string.Empty, value = cValue.HasValue ? cValue.Value : string.Empty });
					}

					this._btnImportList1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(stringFormatValues);
				}
			}
		}
		/// <summary>
		/// Creates and initializes MVCViewTableRow viewElement in the code-behind
		/// </summary>
		public virtual void InitializeQualifiedCntAuthsMainTableRow2Element()
		{
			// Row 2 follows the same lazy rule. Its parent is the main table field, which must
			// already be set for ParentElement to be non-null.
			if (this._tblQualifiedCntAuthsMainTableTrRow2 == null)
			{
				this._tblQualifiedCntAuthsMainTableTrRow2 = new MVCViewTableRow(null);
				this._tblQualifiedCntAuthsMainTableTrRow2.Controller = this;
				this._tblQualifiedCntAuthsMainTableTrRow2.Id = "tblQualifiedCntAuthsMainTable_trRow2";
				this._tblQualifiedCntAuthsMainTableTrRow2.ParentElement = this._tblQualifiedCntAuthsMainTable;
				// A row holds its children in a cell collection rather than ChildElements, unlike
				// the cell and the div.
				this._tblQualifiedCntAuthsMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				this.InitializeQualifiedCntAuthsMainTableRow2Cell1Element();
				this._tblQualifiedCntAuthsMainTableTrRow2.Cells.Add(this._tblQualifiedCntAuthsMainTableTrRow2TdCell1);
			}
		}
		/// <summary>
		/// Creates and initializes MVCViewTableCell viewElement in the code-behind
		/// </summary>
		public virtual void InitializeQualifiedCntAuthsMainTableRow2Cell1Element()
		{
			if (this._tblQualifiedCntAuthsMainTableTrRow2TdCell1 == null)
			{
				this._tblQualifiedCntAuthsMainTableTrRow2TdCell1 = new MVCViewTableCell(null);
				this._tblQualifiedCntAuthsMainTableTrRow2TdCell1.Controller = this;
				this._tblQualifiedCntAuthsMainTableTrRow2TdCell1.Id = "tblQualifiedCntAuthsMainTable_trRow2_tdCell1";
				this._tblQualifiedCntAuthsMainTableTrRow2TdCell1.ParentElement = this._tblQualifiedCntAuthsMainTableTrRow2;
				this._tblQualifiedCntAuthsMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This builds the grid whose id the Remove Selected button passes to base.GetId.
				// Its initializer runs after this cell is stored, so the grid can take this cell
				// as its parent.
				this.InitializeContractAuthsGridElement();
				this._tblQualifiedCntAuthsMainTableTrRow2TdCell1.ChildElements.Add(this._grdContractAuthsGrid);
			}
		}

		#endregion
	}
}
