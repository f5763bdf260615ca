/*
 * Builds, on first use, the view-element tree for the qualified-suppliers part of the buyer
 * catalog edit page: a full-width table whose first row holds a button bar and whose second row
 * holds the suppliers grid. Each Initialize method creates its element only while its backing
 * field is null, sets its parent, then calls the child initializers and adds the child fields to
 * its own collection. Calling the table initializer therefore builds the subtree top-down. Each
 * child reads its parent from a field the caller has already assigned, so the parent's initializer
 * has to run first.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogEditControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel>
	{
		#region InterfaceMethods
		/// <summary>
		/// Entry point for this subtree. The null guard makes repeated calls no-ops, so the tree is
		/// built once per controller instance. Rows are appended in the order 1, 2, 3.
		/// </summary>
		public virtual void InitializeQualifiedSuppliersMainTableElement()
		{
			if (_tblQualifiedSuppliersMainTable == null)
			{
				#region _tblQualifiedSuppliersMainTable
				// ParentElement takes whatever the fieldset field holds at this moment. If this
				// runs before the fieldset is created, the link stays null, because the guarded
				// block never runs again.
				_tblQualifiedSuppliersMainTable = new MVCViewTable()
				{
				    Controller = this,
				    Id = "tblQualifiedSuppliersMainTable",
				    Width = new System.Web.UI.WebControls.Unit("100%")  ,
				    ParentElement=_fdsQualifiedSuppliersFieldset
				};
		        // The table field is assigned just above, before any row initializer runs, so each
		        // row can take it as its ParentElement.
		        _tblQualifiedSuppliersMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeQualifiedSuppliersMainTableRow1Element();
		        _tblQualifiedSuppliersMainTable.ChildElements.Add(_tblQualifiedSuppliersMainTableTrRow1);
		        InitializeQualifiedSuppliersMainTableRow2Element();
		        _tblQualifiedSuppliersMainTable.ChildElements.Add(_tblQualifiedSuppliersMainTableTrRow2);
		        InitializeQualifiedSuppliersMainTableRow3Element();
		        _tblQualifiedSuppliersMainTable.ChildElements.Add(_tblQualifiedSuppliersMainTableTrRow3);
		        #endregion
		    }
	    }
		/// <summary>
		/// Creates the first row, which holds one cell with the button bar.
		/// </summary>
		public virtual void InitializeQualifiedSuppliersMainTableRow1Element()
		{
			if (_tblQualifiedSuppliersMainTableTrRow1 == null)
			{
				#region _tblQualifiedSuppliersMainTableTrRow1
				// Row ids append a suffix to the table id, e.g. "tblQualifiedSuppliersMainTable"
				// plus "_trRow1"; cells and divs extend the id the same way.
				_tblQualifiedSuppliersMainTableTrRow1 = new MVCViewTableRow()
				{
				    Controller = this,
				    Id = "tblQualifiedSuppliersMainTable_trRow1",
				    ParentElement=_tblQualifiedSuppliersMainTable
				};
		        // Rows keep their children in Cells, not in ChildElements as the table, cells and
		        // div do.
		        _tblQualifiedSuppliersMainTableTrRow1.Cells = new MVCViewTableCellCollection();
		        InitializeQualifiedSuppliersMainTableRow1Cell1Element();
		        _tblQualifiedSuppliersMainTableTrRow1.Cells.Add(_tblQualifiedSuppliersMainTableTrRow1TdCell1);
		        #endregion
		    }
	    }
		public virtual void InitializeQualifiedSuppliersMainTableRow1Cell1Element()
		{
			if (_tblQualifiedSuppliersMainTableTrRow1TdCell1 == null)
			{
				#region _tblQualifiedSuppliersMainTableTrRow1TdCell1
				_tblQualifiedSuppliersMainTableTrRow1TdCell1 = new MVCViewTableCell()
				{
				    Controller = this,
				    Id = "tblQualifiedSuppliersMainTable_trRow1_tdCell1",
				    ParentElement=_tblQualifiedSuppliersMainTableTrRow1
				};
		        _tblQualifiedSuppliersMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeQualifiedSuppliersMainTableRow1Cell1QualifiedSuppliersTopButtonLineElement();
		        _tblQualifiedSuppliersMainTableTrRow1TdCell1.ChildElements.Add(_tblQualifiedSuppliersMainTableTrRow1TdCell1DivQualifiedSuppliersTopButtonLine);
		        #endregion
		    }
	    }
		public virtual void InitializeQualifiedSuppliersMainTableRow1Cell1QualifiedSuppliersTopButtonLineElement()
		{
			if (_tblQualifiedSuppliersMainTableTrRow1TdCell1DivQualifiedSuppliersTopButtonLine == null)
			{
				#region _tblQualifiedSuppliersMainTableTrRow1TdCell1DivQualifiedSuppliersTopButtonLine
				// The div is created before its buttons are initialized, so each button can take
				// this field as its parent.
				_tblQualifiedSuppliersMainTableTrRow1TdCell1DivQualifiedSuppliersTopButtonLine = new MVCViewDiv()
				{
				    Controller = this,
				    Id = "tblQualifiedSuppliersMainTable_trRow1_tdCell1_divQualifiedSuppliersTopButtonLine",
				    CssClass = "VortalButtonLine",
				    IsVisible=new DelegateValueWrapper<bool?>(() => !Object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog) ),
				    ParentElement=_tblQualifiedSuppliersMainTableTrRow1TdCell1
				};
		        // Buttons are added in the order Remove Selected, Add Supplier, Import List.
		        _tblQualifiedSuppliersMainTableTrRow1TdCell1DivQualifiedSuppliersTopButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeRemoveSelected1GenElement();
		        _tblQualifiedSuppliersMainTableTrRow1TdCell1DivQualifiedSuppliersTopButtonLine.ChildElements.Add(_btnRemoveSelected1Gen);
		        InitializeAddSupplierGenElement();
		        _tblQualifiedSuppliersMainTableTrRow1TdCell1DivQualifiedSuppliersTopButtonLine.ChildElements.Add(_btnAddSupplierGen);
		        InitializeImportListGenElement();
		        _tblQualifiedSuppliersMainTableTrRow1TdCell1DivQualifiedSuppliersTopButtonLine.ChildElements.Add(_btnImportListGen);
		        #endregion
		    }
	    }
		public virtual void InitializeRemoveSelected1GenElement()
		{
			if (_btnRemoveSelected1Gen == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same text.
				StringValueWrapper helpTextRemoveSelected1GenGenar = new StringValueWrapper("Remove Selected");
				
				#region _btnRemoveSelected1Gen
				_btnRemoveSelected1Gen = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.btnRemoveSelected1Gen")
				{
				    Controller = this,
				    Id = "btnRemoveSelected1Gen",
				    ParentElement=_tblQualifiedSuppliersMainTableTrRow1TdCell1DivQualifiedSuppliersTopButtonLine,
				    HelpText = helpTextRemoveSelected1GenGenar,
                    Title = helpTextRemoveSelected1GenGenar,
				    Text = helpTextRemoveSelected1GenGenar
				};
		        // This runs only when Text is a StringFormatValueWrapper. It turns each format
		        // value into an entry with an empty name and the value, or an empty string where
		        // the value has none, and stores the list as JSON in the data-sentencevalues
		        // attribute.
		        if (_btnRemoveSelected1Gen.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    var stringWrapper = _btnRemoveSelected1Gen.Text as StringFormatValueWrapper;
                    foreach (var val in stringWrapper.Values)
                    {
                        dataSentenceValues.Add(new {name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _btnRemoveSelected1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
				 // A click posts through Ajax to RemoveSelectedSuppliers on BuyerCatalogEdit in
				 // this area and blocks the form while the request runs.
				 _btnRemoveSelected1Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                     
                    AreaName = AREA_NAME,
                  
                    ControllerName = "BuyerCatalogEdit",
                     
                    ActionName = "RemoveSelectedSuppliers" ,
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments =   new MVCViewArgumentCollection(new MVCViewArgument[] { 
                         
                           new MVCViewArgument { 
                               // The action receives the grid's current selection under this
                               // argument name. MultiSelection lets several rows go in one
                               // request, and GetId resolves the grid's element id.
                               Name = "grdQualifiedSuppliersGridSelection" , 
                               Value = new MVCViewSelectionArgumentValue { 
                                       GridId = GetId("grdQualifiedSuppliersGrid") ,
                                       MultiSelection = true
                                       }
                            }
                    })
                });
                // This passes the service action key, which matches the controller and action
                // posted to above, together with the button to the base class.
                base.GetServiceActionConfiguration(new string[] {"BuyerCatalogEdit.RemoveSelectedSuppliers"} , _btnRemoveSelected1Gen);
				#endregion
		    }
	    }
		/// <summary>
		/// Add Supplier opens a modal instead of posting back.
		/// </summary>
		public virtual void InitializeAddSupplierGenElement()
		{
			if (_btnAddSupplierGen == null)
			{
				StringValueWrapper helpTextAddSupplierGenGenar = new StringValueWrapper("Add Supplier");
				
				#region _btnAddSupplierGen
				_btnAddSupplierGen = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.btnAddSupplierGen")
				{
				    Controller = this,
				    Id = "btnAddSupplierGen",
				    ParentElement=_tblQualifiedSuppliersMainTableTrRow1TdCell1DivQualifiedSuppliersTopButtonLine,
				    HelpText = helpTextAddSupplierGenGenar,
                    Title = helpTextAddSupplierGenGenar,
				    Text = helpTextAddSupplierGenGenar
				};
		        if (_btnAddSupplierGen.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    var stringWrapper = _btnAddSupplierGen.Text as StringFormatValueWrapper;
                    foreach (var val in stringWrapper.Values)
                    {
                        dataSentenceValues.Add(new {name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _btnAddSupplierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
				 // A click opens the AddQualifiedEntityModal dialog, loaded from
				 // AddQualifiedEntitySupport/IndexSupplier. Esc does not close it, while
				 // ModalClose is set to true.
				 _btnAddSupplierGen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
                {
                     
                    ModalDialogId = "AddQualifiedEntityModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                     
                    AreaName = AREA_NAME,
                  
                    ControllerName = "AddQualifiedEntitySupport",
                     
                    ActionName = "IndexSupplier" 
                });
				#endregion
		    }
	    }
		public virtual void InitializeImportListGenElement()
		{
			if (_btnImportListGen == null)
			{
				// The same shared-wrapper pattern as the other buttons: one instance feeds
				// HelpText, Title and Text.
				StringValueWrapper helpTextImportListGenGenar = new StringValueWrapper("Import List");
				
				#region _btnImportListGen
				_btnImportListGen = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.btnImportListGen")
				{
				    Controller = this,
				    Id = "btnImportListGen",
				    IsVisible=new DelegateValueWrapper<bool?>(() => false) ,
				    ParentElement=_tblQualifiedSuppliersMainTableTrRow1TdCell1DivQualifiedSuppliersTopButtonLine,
				    HelpText = helpTextImportListGenGenar,
                    Title = helpTextImportListGenGenar,
				    Text = helpTextImportListGenGenar
				};
		        // The same data-sentencevalues step as the other buttons; it only runs when Text
		        // is a StringFormatValueWrapper.
		        if (_btnImportListGen.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    var stringWrapper = _btnImportListGen.Text as StringFormatValueWrapper;
                    foreach (var val in stringWrapper.Values)
                    {
                        dataSentenceValues.Add(new {name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _btnImportListGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
				#endregion
		    }
	    }
		/// <summary>
		/// Creates the second row, which holds a single cell containing the suppliers grid.
		/// </summary>
		public virtual void InitializeQualifiedSuppliersMainTableRow2Element()
		{
			if (_tblQualifiedSuppliersMainTableTrRow2 == null)
			{
				#region _tblQualifiedSuppliersMainTableTrRow2
				// This row is a child of the table and follows the same id suffix scheme
				// ("_trRow2").
				_tblQualifiedSuppliersMainTableTrRow2 = new MVCViewTableRow()
				{
				    Controller = this,
				    Id = "tblQualifiedSuppliersMainTable_trRow2",
				    ParentElement=_tblQualifiedSuppliersMainTable
				};
		        // The cell collection is created before the cell initializer runs, and the
		        // returned cell is added afterwards.
		        _tblQualifiedSuppliersMainTableTrRow2.Cells = new MVCViewTableCellCollection();
		        InitializeQualifiedSuppliersMainTableRow2Cell1Element();
		        _tblQualifiedSuppliersMainTableTrRow2.Cells.Add(_tblQualifiedSuppliersMainTableTrRow2TdCell1);
		        #endregion
		    }
	    }
		public virtual void InitializeQualifiedSuppliersMainTableRow2Cell1Element()
		{
			if (_tblQualifiedSuppliersMainTableTrRow2TdCell1 == null)
			{
				#region _tblQualifiedSuppliersMainTableTrRow2TdCell1
				// The cell field is set before the grid initializer runs, so the grid can take
				// this cell as its parent.
				_tblQualifiedSuppliersMainTableTrRow2TdCell1 = new MVCViewTableCell()
				{
				    Controller = this,
				    Id = "tblQualifiedSuppliersMainTable_trRow2_tdCell1",
				    ParentElement=_tblQualifiedSuppliersMainTableTrRow2
				};
		        _tblQualifiedSuppliersMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        // The grid initialized here is the element whose selection the Remove Selected
		        // trigger reads through GetId("grdQualifiedSuppliersGrid").
		        InitializeQualifiedSuppliersGridElement();
		        _tblQualifiedSuppliersMainTableTrRow2TdCell1.ChildElements.Add(_grdQualifiedSuppliersGrid);
		        #endregion
		    }
	    }
		#endregion
	}
}
