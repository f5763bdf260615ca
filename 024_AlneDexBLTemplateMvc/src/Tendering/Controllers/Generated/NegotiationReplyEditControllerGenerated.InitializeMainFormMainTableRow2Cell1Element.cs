/*
 * Lazily builds part of the controller's view-element tree. Cell 1 of main-table row 2 holds a
 * nested table styled "Form", whose first row shows a title span and whose second row hosts a
 * steps placeholder. Row 4 has one cell that holds the toolbar placeholder. Each Initialize method
 * builds its element only while the backing field is null: it sets Controller, Id and
 * ParentElement, runs each child's initializer before adding that child's field, and then
 * registers the element under a key with AddViewElementInstance. Calling a method again leaves
 * everything unchanged. Fields for ancestors outside this branch, such as row 2 and the main
 * table, are only read here, so if they are still null then ParentElement is stored as null.
 */
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Security;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Archive;
using Fenlalio.CommonLibrary.Common.Notification;
using Fenlalio.CommonLibrary.Common.ReferenceData;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.CommonBusiness;
using AlneDex.CommonBusiness.Services.Contracts.Community;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;

//Additional imports go here
using ViewElements = AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Filters;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class NegotiationReplyEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel>
	{	
		/// <summary>
		/// Builds the row 2 cell and, through the content-table initializer, everything beneath it,
		/// so this one call produces the whole subtree down to the title span and the steps
		/// placeholder.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1Element()
		{
			// Because of this null guard, a second call neither adds the child again nor registers
			// the element twice. It also means an element already assigned to the field is kept
			// exactly as it is.
			if (this._frmMainFormTblMainTableTrRow2TdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				// Each element keeps a back-reference to this controller.
				this._frmMainFormTblMainTableTrRow2TdCell1.Controller = this;
				this._frmMainFormTblMainTableTrRow2TdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1";
				// The parent link is read from the row 2 field at this moment, so row 2 must
				// already exist for the link to be non-null.
				this._frmMainFormTblMainTableTrRow2TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow2;
				// A fresh collection is created before any child is added, so the Add below always
				// targets this cell's own list.
				this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// The child initializer has to run first: it assigns the content-table field, and
				// without it the next line would read a null field.
				this.InitializeMainFormMainTableRow2Cell1ContentElement();
				this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContent);
				// The registration key is a short logical name, while the Id above is the full
				// underscore-joined path of ancestors. The two are kept separately and do not have
				// to match.
				this.AddViewElementInstance("MainFormMainTableRow2Cell1", this._frmMainFormTblMainTableTrRow2TdCell1);
			}
			return;
		}
		
		public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
		{
			if (this._frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
			{
				// The nested table groups the title row and the main row inside the row 2 cell.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContent.Controller = this;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContent.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent";
				// The "Form" CSS class applies to this inner table only, not to the cell that
				// contains it.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContent.CssClass = "Form";
				this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// Row 1 is initialized and added before the main row, so in the child collection
				// the title row always comes before the steps row.
				this.InitializeMainFormMainTableRow2Cell1ContentRow1Element();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
				this.InitializeMainFormMainTableRow2Cell1ContentMainElement();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1Content", this._frmMainFormTblMainTableTrRow2TdCell1TblContent);
			}
			return;
		}
		
		/// <summary>
		/// Builds the title row of the nested table and its single cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element()
		{
			if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Controller = this;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1";
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContent;
				// Rows keep their children in a Cells collection of type
				// MVCViewTableCellCollection, unlike cells and tables, which use ChildElements.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell initializer runs before Add for the same reason as in the other
				// methods: the cell field must be assigned before it is read.
				this.InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
			}
			return;
		}
		
		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.Controller = this;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1";
				// The "PageTitle" class is set on the cell, and the span inside it inherits
				// whatever styling that class gives.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.CssClass = "PageTitle";
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1Cell1", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
			}
			return;
		}
		
		/// <summary>
		/// The title span is a leaf. It has no child collection, and its content comes from
		/// perspective placeholders.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement()
		{
			if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle == null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Controller = this;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_spnActionTitle";
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
				// The same placeholder key "Title" feeds the tooltip, the help text and the
				// displayed text. Renaming the key in one place without the others would split
				// those three sources.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Title = InitializePerspectivePlaceholderToolTip("Title");
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.HelpText = InitializePerspectivePlaceholderHelpText("Title");
				// The span itself is passed in along with the key, so the value lookup can work on
				// the element it is filling.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
				InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1Cell1ActionTitle", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
			}
			return;
		}
		
		/// <summary>
		/// Builds the main row of the nested table, which holds the cell containing the steps
		/// placeholder.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
		{
			if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Controller = this;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain";
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContent;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMain", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
			}
			return;
		}
		
		/// <summary>
		/// Builds the single cell of the main row and fills it with the steps placeholder.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.Controller = this;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1";
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// The placeholder is the only child of this cell, and it is added under the field
				// name with the Stph prefix.
				this.InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
			}
			return;
		}
		
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement()
		{
			if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace == null)
			{
				// The steps placeholder is a leaf element that marks where step content belongs in
				// the layout.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepsPlaceHolder();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.Controller = this;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_stphStepPlace";
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
				// The placeholder refers to its step manager by the string Id "StepManager", not
				// through an object reference. That string has to stay equal to the manager's Id.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.AssociatedStepManagerId = "StepManager";
				
				// The object link in the other direction is made only when the step manager field
				// is already set. If the manager is created after this method has run, this method
				// does not set its PostElement. The placeholder is still registered either way.
				if(this._stpmStepManager != null)
					this._stpmStepManager.PostElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
				
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1StepPlace", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);
			}
			return;
		}
		
		/// <summary>
		/// Builds row 4 of the main table, whose single cell hosts the toolbar.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow4Element()
		{
			if (this._frmMainFormTblMainTableTrRow4 == null)
			{
				this._frmMainFormTblMainTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				this._frmMainFormTblMainTableTrRow4.Controller = this;
				this._frmMainFormTblMainTableTrRow4.Id = "frmMainForm_tblMainTable_trRow4";
				// As with row 2's cell, the parent comes from the main-table field as it stands
				// now, and is null if that table has not been built yet.
				this._frmMainFormTblMainTableTrRow4.ParentElement = this._frmMainFormTblMainTable;
				this._frmMainFormTblMainTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell's initializer runs before Add so the cell field is non-null when it is
				// added.
				this.InitializeMainFormMainTableRow4Cell1Element();
				this._frmMainFormTblMainTableTrRow4.Cells.Add(this._frmMainFormTblMainTableTrRow4TdCell1);
				this.AddViewElementInstance("MainFormMainTableRow4", this._frmMainFormTblMainTableTrRow4);
			}
			return;
		}
		
		public virtual void InitializeMainFormMainTableRow4Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow4TdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._frmMainFormTblMainTableTrRow4TdCell1.Controller = this;
				this._frmMainFormTblMainTableTrRow4TdCell1.Id = "frmMainForm_tblMainTable_trRow4_tdCell1";
				this._frmMainFormTblMainTableTrRow4TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow4;
				this._frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// The toolbar placeholder lives in a field of its own, named outside this nested
				// naming scheme. Because it is lazily built behind its own initializer, the same
				// instance is added here no matter which caller created it first.
				this.InitializeToolBarPlaceHolderElement();
				this._frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(this._tbToolBarPlaceHolder);
				// Registration happens only after the toolbar is attached, so the registered cell
				// already contains its child.
				this.AddViewElementInstance("MainFormMainTableRow4Cell1", this._frmMainFormTblMainTableTrRow4TdCell1);
			}
			return;
		}
		
	}
	
}
