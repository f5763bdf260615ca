/*
 * These methods build, on first call, part of the view-element tree for an annual purchasing plan
 * edit form. One part is a header cell holding a nested table whose single row has three cells:
 * two context-menu buttons with a 5px spacer between them. The other is a scrolling div that wraps
 * a one-cell grid table, and that cell holds the temporary needs grid. Each method creates its
 * element only while its field is null, sets Controller, Id and ParentElement, runs each child's
 * initializer before adding the child, and then registers the element with the base class under a
 * name. The parent field is always assigned before any child initializer runs, so a child reading
 * that field for its ParentElement sees the new parent.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.BI.MvcLib;
using AlneDex.Mvc.Community;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	///<summary>
	///Class AnnualPurchasingPlanEditControllerGenerated. This class is the generated part of the AnnualPurchasingPlanEditController controller.
	///</summary>
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		///<summary>
		///Initializes the NeedsHeaderGridRow1Cell12Element ViewElement.
		///</summary>
		public virtual void InitializeNeedsHeaderGridRow1Cell12Element()
		{
			// The null check makes repeated calls no-ops, so each element is created and
			// registered at most once however many parents or callers trigger it.
			if(_tblNeedsHeaderGridTrRow1TdCell12 == null)
			{
				// The field is assigned here, before InitializeTblSubNeedsHeaderGridElement runs,
				// because that method copies this field into its ParentElement; if the order were
				// swapped, the sub-table would get a null parent on first build.
				_tblNeedsHeaderGridTrRow1TdCell12 = new MVCViewTableCell();
				_tblNeedsHeaderGridTrRow1TdCell12.Controller = this;
				_tblNeedsHeaderGridTrRow1TdCell12.Id =  "tblNeedsHeaderGrid_trRow1_tdCell12";
				// A 1% width keeps this outer cell as narrow as the browser allows, so it shrinks
				// to fit the nested menu table.
				_tblNeedsHeaderGridTrRow1TdCell12.Width =  new Unit("1%");
				_tblNeedsHeaderGridTrRow1TdCell12.ParentElement = _tblNeedsHeaderGridTrRow1;
				_tblNeedsHeaderGridTrRow1TdCell12.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The initializer must run before the Add below, since it is what fills
				// _tblTblSubNeedsHeaderGrid; adding first would put null into the collection. If
				// the sub-table already exists, the call does nothing and the existing instance is
				// added.
				this.InitializeTblSubNeedsHeaderGridElement();
				_tblNeedsHeaderGridTrRow1TdCell12.ChildElements.Add(_tblTblSubNeedsHeaderGrid);
				// The registration key differs from the Id string ("NeedsHeaderGridRow1Cell12"
				// versus "tblNeedsHeaderGrid_trRow1_tdCell12"), so renaming one does not rename
				// the other.
				base.AddViewElementInstance("NeedsHeaderGridRow1Cell12" , _tblNeedsHeaderGridTrRow1TdCell12);
			}
		}	
		///<summary>
		///Initializes the TblSubNeedsHeaderGridElement ViewElement.
		///</summary>
		public virtual void InitializeTblSubNeedsHeaderGridElement()
		{
			if(_tblTblSubNeedsHeaderGrid == null)
			{
				_tblTblSubNeedsHeaderGrid = new MVCViewTable();
				_tblTblSubNeedsHeaderGrid.Controller = this;
				_tblTblSubNeedsHeaderGrid.Id =  "tblTblSubNeedsHeaderGrid";
				_tblTblSubNeedsHeaderGrid.ParentElement = _tblNeedsHeaderGridTrRow1TdCell12;
				_tblTblSubNeedsHeaderGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Same build-then-add order as above: the row initializer reads
				// _tblTblSubNeedsHeaderGrid, which is already set by this point, as the row's
				// parent.
				this.InitializeTblSubNeedsHeaderGridRow1Element();
				_tblTblSubNeedsHeaderGrid.ChildElements.Add(_tblTblSubNeedsHeaderGridTrRow1);
				base.AddViewElementInstance("TblSubNeedsHeaderGrid" , _tblTblSubNeedsHeaderGrid);
			}
		}	
		///<summary>
		///Initializes the TblSubNeedsHeaderGridRow1Element ViewElement.
		///</summary>
		public virtual void InitializeTblSubNeedsHeaderGridRow1Element()
		{
			if(_tblTblSubNeedsHeaderGridTrRow1 == null)
			{
				_tblTblSubNeedsHeaderGridTrRow1 = new MVCViewTableRow();
				_tblTblSubNeedsHeaderGridTrRow1.Controller = this;
				_tblTblSubNeedsHeaderGridTrRow1.Id =  "tblTblSubNeedsHeaderGrid_trRow1";
				_tblTblSubNeedsHeaderGridTrRow1.ParentElement = _tblTblSubNeedsHeaderGrid;
				// Rows keep their cells in a Cells collection rather than ChildElements. The three
				// cells are added in the order 11, 12, 13, which is their order in the collection.
				_tblTblSubNeedsHeaderGridTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeTblSubNeedsHeaderGridRow1Cell11Element();
				_tblTblSubNeedsHeaderGridTrRow1.Cells.Add(_tblTblSubNeedsHeaderGridTrRow1TdCell11);
				this.InitializeTblSubNeedsHeaderGridRow1Cell12Element();
				_tblTblSubNeedsHeaderGridTrRow1.Cells.Add(_tblTblSubNeedsHeaderGridTrRow1TdCell12);
				this.InitializeTblSubNeedsHeaderGridRow1Cell13Element();
				_tblTblSubNeedsHeaderGridTrRow1.Cells.Add(_tblTblSubNeedsHeaderGridTrRow1TdCell13);
				base.AddViewElementInstance("TblSubNeedsHeaderGridRow1" , _tblTblSubNeedsHeaderGridTrRow1);
			}
		}	
		///<summary>
		///Initializes the TblSubNeedsHeaderGridRow1Cell11Element ViewElement.
		///</summary>
		public virtual void InitializeTblSubNeedsHeaderGridRow1Cell11Element()
		{
			if(_tblTblSubNeedsHeaderGridTrRow1TdCell11 == null)
			{
				_tblTblSubNeedsHeaderGridTrRow1TdCell11 = new MVCViewTableCell();
				_tblTblSubNeedsHeaderGridTrRow1TdCell11.Controller = this;
				_tblTblSubNeedsHeaderGridTrRow1TdCell11.Id =  "tblTblSubNeedsHeaderGrid_trRow1_tdCell11";
				_tblTblSubNeedsHeaderGridTrRow1TdCell11.ParentElement = _tblTblSubNeedsHeaderGridTrRow1;
				_tblTblSubNeedsHeaderGridTrRow1TdCell11.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This cell's only child is the additional-needs context menu, built before it is
				// added so the Add never receives null.
				this.InitializeAdditionalNeedsContextMenuElement();
				_tblTblSubNeedsHeaderGridTrRow1TdCell11.ChildElements.Add(_cmAdditionalNeedsContextMenu);
				base.AddViewElementInstance("TblSubNeedsHeaderGridRow1Cell11" , _tblTblSubNeedsHeaderGridTrRow1TdCell11);
			}
		}	
		///<summary>
		///Initializes the AdditionalNeedsContextMenuElement ViewElement.
		///</summary>
		public virtual void InitializeAdditionalNeedsContextMenuElement()
		{
			if(_cmAdditionalNeedsContextMenu == null)
			{
				_cmAdditionalNeedsContextMenu = new MVCViewContextMenu();
				_cmAdditionalNeedsContextMenu.Controller = this;
				_cmAdditionalNeedsContextMenu.Id =  "cmAdditionalNeedsContextMenu";
				_cmAdditionalNeedsContextMenu.CssClass =  "ContextMenuButton_6";
				// Visibility is wrapped in a delegate, so it is evaluated each time the wrapper is
				// read, not once at build time. Only a true value of InAnAdministratorMode hides
				// the menu. For example, true gives true == true, which is negated to false, so
				// the menu is hidden. A false value (or null, if the property is nullable) makes
				// the comparison false and the menu visible.
				_cmAdditionalNeedsContextMenu.IsVisible = new DelegateValueWrapper<bool?>((delegate()  
				{
					return !(UserContext.CurrentUserContext.InAnAdministratorMode == true);
				}));
				_cmAdditionalNeedsContextMenu.ParentElement = _tblTblSubNeedsHeaderGridTrRow1TdCell11;
				base.AddViewElementInstance("AdditionalNeedsContextMenu" , _cmAdditionalNeedsContextMenu);
			}
		}	
		///<summary>
		///Initializes the TblSubNeedsHeaderGridRow1Cell12Element ViewElement.
		///</summary>
		public virtual void InitializeTblSubNeedsHeaderGridRow1Cell12Element()
		{
			if(_tblTblSubNeedsHeaderGridTrRow1TdCell12 == null)
			{
				_tblTblSubNeedsHeaderGridTrRow1TdCell12 = new MVCViewTableCell();
				_tblTblSubNeedsHeaderGridTrRow1TdCell12.Controller = this;
				_tblTblSubNeedsHeaderGridTrRow1TdCell12.Id =  "tblTblSubNeedsHeaderGrid_trRow1_tdCell12";
				// This spacer is the only cell of the row that gets no ChildElements collection.
				// It exists just to hold a fixed 5px gap between the two menu cells.
				_tblTblSubNeedsHeaderGridTrRow1TdCell12.Width =  new Unit("5px");
				_tblTblSubNeedsHeaderGridTrRow1TdCell12.ParentElement = _tblTblSubNeedsHeaderGridTrRow1;
				base.AddViewElementInstance("TblSubNeedsHeaderGridRow1Cell12" , _tblTblSubNeedsHeaderGridTrRow1TdCell12);
			}
		}	
		///<summary>
		///Initializes the TblSubNeedsHeaderGridRow1Cell13Element ViewElement.
		///</summary>
		public virtual void InitializeTblSubNeedsHeaderGridRow1Cell13Element()
		{
			if(_tblTblSubNeedsHeaderGridTrRow1TdCell13 == null)
			{
				_tblTblSubNeedsHeaderGridTrRow1TdCell13 = new MVCViewTableCell();
				_tblTblSubNeedsHeaderGridTrRow1TdCell13.Controller = this;
				_tblTblSubNeedsHeaderGridTrRow1TdCell13.Id =  "tblTblSubNeedsHeaderGrid_trRow1_tdCell13";
				_tblTblSubNeedsHeaderGridTrRow1TdCell13.ParentElement = _tblTblSubNeedsHeaderGridTrRow1;
				_tblTblSubNeedsHeaderGridTrRow1TdCell13.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The Excel menu is built exactly like the first menu, with the same CSS class and
				// the same administrator-mode visibility rule, so changes to one usually belong in
				// both.
				this.InitializeAdditionalNeedsExcelContextMenuElement();
				_tblTblSubNeedsHeaderGridTrRow1TdCell13.ChildElements.Add(_cmAdditionalNeedsExcelContextMenu);
				base.AddViewElementInstance("TblSubNeedsHeaderGridRow1Cell13" , _tblTblSubNeedsHeaderGridTrRow1TdCell13);
			}
		}	
		///<summary>
		///Initializes the AdditionalNeedsExcelContextMenuElement ViewElement.
		///</summary>
		public virtual void InitializeAdditionalNeedsExcelContextMenuElement()
		{
			if(_cmAdditionalNeedsExcelContextMenu == null)
			{
				_cmAdditionalNeedsExcelContextMenu = new MVCViewContextMenu();
				_cmAdditionalNeedsExcelContextMenu.Controller = this;
				_cmAdditionalNeedsExcelContextMenu.Id =  "cmAdditionalNeedsExcelContextMenu";
				_cmAdditionalNeedsExcelContextMenu.CssClass =  "ContextMenuButton_6";
				// The same negated administrator check as the other menu. Both delegates read
				// UserContext.CurrentUserContext at evaluation time, so they follow whichever user
				// context is current then.
				_cmAdditionalNeedsExcelContextMenu.IsVisible = new DelegateValueWrapper<bool?>((delegate()  
				{
					return !(UserContext.CurrentUserContext.InAnAdministratorMode == true);
				}));
				_cmAdditionalNeedsExcelContextMenu.ParentElement = _tblTblSubNeedsHeaderGridTrRow1TdCell13;
				base.AddViewElementInstance("AdditionalNeedsExcelContextMenu" , _cmAdditionalNeedsExcelContextMenu);
			}
		}	
		///<summary>
		///Initializes the NeedOverElement ViewElement.
		///</summary>
		public virtual void InitializeNeedOverElement()
		{
			if(_divNeedOver == null)
			{
				_divNeedOver = new MVCViewDiv();
				_divNeedOver.Controller = this;
				_divNeedOver.Id =  "divNeedOver";
				// ParentElement takes whatever _fdsfdsAdditionalNeeds holds at the moment of this
				// call; the value is copied once and not tracked afterwards.
				_divNeedOver.ParentElement = _fdsfdsAdditionalNeeds;
				// The inline overflow:auto style lets this div scroll when the grid inside is
				// larger than the space it is given.
				_divNeedOver.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow:auto;");
				_divNeedOver.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// _divNeedOver is already assigned, so InitializeNeedGridElement can use it as the
				// table's parent.
				this.InitializeNeedGridElement();
				_divNeedOver.ChildElements.Add(_tblNeedGrid);
				base.AddViewElementInstance("NeedOver" , _divNeedOver);
			}
		}	
		///<summary>
		///Initializes the NeedGridElement ViewElement.
		///</summary>
		public virtual void InitializeNeedGridElement()
		{
			if(_tblNeedGrid == null)
			{
				_tblNeedGrid = new MVCViewTable();
				_tblNeedGrid.Controller = this;
				_tblNeedGrid.Id =  "tblNeedGrid";
				_tblNeedGrid.ParentElement = _divNeedOver;
				// With table-layout:fixed, column widths come from the table width and set widths
				// rather than from cell content, so long grid content cannot widen the 100%-wide
				// table; the wrapping div scrolls instead.
				_tblNeedGrid.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width: 100%; height:100%; table-layout:fixed");
				_tblNeedGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeNeedGridrow1Element();
				_tblNeedGrid.ChildElements.Add(_tblNeedGridTrrow1);
				base.AddViewElementInstance("NeedGrid" , _tblNeedGrid);
			}
		}	
		///<summary>
		///Initializes the NeedGridrow1Element ViewElement.
		///</summary>
		public virtual void InitializeNeedGridrow1Element()
		{
			if(_tblNeedGridTrrow1 == null)
			{
				_tblNeedGridTrrow1 = new MVCViewTableRow();
				_tblNeedGridTrrow1.Controller = this;
				_tblNeedGridTrrow1.Id =  "tblNeedGrid_trrow1";
				_tblNeedGridTrrow1.ParentElement = _tblNeedGrid;
				// This grid row holds a single cell, which wraps the whole temporary needs grid.
				_tblNeedGridTrrow1.Cells = new MVCViewTableCellCollection();
				this.InitializeNeedGridrow1cell1Element();
				_tblNeedGridTrrow1.Cells.Add(_tblNeedGridTrrow1Tdcell1);
				base.AddViewElementInstance("NeedGridrow1" , _tblNeedGridTrrow1);
			}
		}	
		///<summary>
		///Initializes the NeedGridrow1cell1Element ViewElement.
		///</summary>
		public virtual void InitializeNeedGridrow1cell1Element()
		{
			if(_tblNeedGridTrrow1Tdcell1 == null)
			{
				_tblNeedGridTrrow1Tdcell1 = new MVCViewTableCell();
				_tblNeedGridTrrow1Tdcell1.Controller = this;
				_tblNeedGridTrrow1Tdcell1.Id =  "tblNeedGrid_trrow1_tdcell1";
				_tblNeedGridTrrow1Tdcell1.ParentElement = _tblNeedGridTrrow1;
				// The cell also scrolls on overflow, giving a second scroll layer inside the div
				// for content wider than the fixed-layout column.
				_tblNeedGridTrrow1Tdcell1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto;");
				_tblNeedGridTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid initializer runs before the Add so that _grdTempNeedsGrid is non-null
				// when it is put into this cell's children.
				this.InitializeTempNeedsGridElement();
				_tblNeedGridTrrow1Tdcell1.ChildElements.Add(_grdTempNeedsGrid);
				base.AddViewElementInstance("NeedGridrow1cell1" , _tblNeedGridTrrow1Tdcell1);
			}
		}	
	}
}
