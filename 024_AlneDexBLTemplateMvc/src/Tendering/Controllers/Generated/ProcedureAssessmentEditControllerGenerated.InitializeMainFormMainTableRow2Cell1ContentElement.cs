/*
 * Builds one branch of the controller's view-element tree on demand. A content table inside a
 * main-table cell holds a title row and a main row, and the main row leads through a container
 * cell and two nested divs to a summary widget holding a bids table and its row. Each Initialize
 * method creates its element only while its backing field is null. It stores the element in that
 * field, sets Controller and ParentElement, runs each child's initializer and then adds the child,
 * read back from the child's field, to its own collection. Elements are registered by name through
 * AddViewElementInstance only after their subtree is built, so children are registered before
 * their parents, and repeat calls leave the tree unchanged.
 */
using System.Web;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using BL=AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// The pgTendering.ProcedureAssessmentEdit business line tab controller
	/// </summary>
	public abstract partial class ProcedureAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureAssessmentEditModel>
	{		
		public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
		{
			
			
			// The null guard makes repeat calls no-ops, so any initializer in the chain can be
			// called directly or more than once without building duplicate elements.
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContent==null)
			{
				MVCViewTable res=new MVCViewTable();
				res.Controller=this;
				res.Id="frmMainForm_tblMainTable_trRow2_tdCell1_tblContent";
				res.CssClass="Form";
				// Reads the parent cell's field as it is now; that cell is not created here, so
				// the link is only right if the cell's initializer has already run.
				res.ParentElement=this._frmMainFormTblMainTableTrRow2TdCell1;
				// The field is set before the children are built because the row initializers read
				// this field for their own ParentElement; setting it later would leave them
				// pointing at null.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContent=res;
				((MVCViewTable)this._frmMainFormTblMainTableTrRow2TdCell1TblContent).ChildElements=new MVCViewElementCollection<MVCViewElement>();
				// Call order fixes child order: the title row is added first and the main row
				// second, so ChildElements holds them in that order.
				this.InitializeMainFormMainTableRow2Cell1ContentRow1Element();
				((MVCViewTable)this._frmMainFormTblMainTableTrRow2TdCell1TblContent).ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
				this.InitializeMainFormMainTableRow2Cell1ContentMainElement();
				((MVCViewTable)this._frmMainFormTblMainTableTrRow2TdCell1TblContent).ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
				
				
				
				// Registered only after both rows and their subtrees, so the registry holds every
				// descendant before this table appears under its key.
				this.AddViewElementInstance("MainFormMainTableRow2Cell1Content",res);
			}
			
		}
	
		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element()
		{
			
			
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1==null)
			{
				MVCViewTableRow res=new MVCViewTableRow();
				res.Controller=this;
				res.Id="frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1";
				res.ParentElement=this._frmMainFormTblMainTableTrRow2TdCell1TblContent;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1=res;
				// Rows keep their children in a Cells collection rather than ChildElements, so
				// cells are added through Cells.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells=new MVCViewTableCellCollection();
				this.InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
				// Adds whatever the cell field holds after the initializer call; if the cell had
				// already been built, the guard skips creation and that earlier instance is added
				// instead.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
				
				
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1",res);
			}
			
		}
	
		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
		{
			
			
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1==null)
			{
				MVCViewTableCell res=new MVCViewTableCell();
				res.Controller=this;
				res.Id="frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1";
				// PageTitle styling marks this cell as the heading slot that holds the action
				// title span.
				res.CssClass="PageTitle";
				res.ParentElement=this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1=res;
				((MVCViewTableCell)this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1).ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement();
				((MVCViewTableCell)this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1).ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
				
				
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1Cell1",res);
			}
			
		}
	
		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement()
		{
			
			
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle==null)
			{
				MVCViewSpan res=new MVCViewSpan();
				res.Controller=this;
				res.Id="frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_spnActionTitle";
				res.ParentElement=this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
				// HelpText, Title and Text are all resolved from the same "Title" placeholder key,
				// through the help-text, tooltip and value lookups respectively.
				res.HelpText=InitializePerspectivePlaceholderHelpText("Title");
				res.Title=InitializePerspectivePlaceholderToolTip("Title");
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle=res;
				// The value lookup also receives the span itself, unlike the help-text and tooltip
				// lookups, so it can act on the element as well as return the text.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Text=InitializePerspectivePlaceholderValue("Title",this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
				InitializePerspectivePlaceholderValue("Title",this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
				
				
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1Cell1ActionTitle",res);
			}
			
		}
	
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
		{
			
			
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain==null)
			{
				MVCViewTableRow res=new MVCViewTableRow();
				res.Controller=this;
				res.Id="frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain";
				// Same parent as the title row, making this the second row of the content table.
				res.ParentElement=this._frmMainFormTblMainTableTrRow2TdCell1TblContent;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain=res;
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells=new MVCViewTableCellCollection();
				this.InitializeMainContentContainerElement();
				// The main row's single cell is the content container, stored in a field with a
				// short name and a short id of its own.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_tdMainContentContainer);
				
				
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMain",res);
			}
			
		}
	
		public virtual void InitializeMainContentContainerElement()
		{
			
			
			if(_tdMainContentContainer==null)
			{
				MVCViewTableCell res=new MVCViewTableCell();
				res.Controller=this;
				res.Id="tdMainContentContainer";
				// Unlike the sibling cells, this container is styled InboxMainContent, not Form or
				// PageTitle.
				res.CssClass="InboxMainContent";
				res.ParentElement=this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
				this._tdMainContentContainer=res;
				((MVCViewTableCell)this._tdMainContentContainer).ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSinglePhaseViewElement();
				((MVCViewTableCell)this._tdMainContentContainer).ChildElements.Add(this._divSinglePhaseView);
				
				
				this.AddViewElementInstance("MainContentContainer",res);
			}
			
		}
	
		public virtual void InitializeSinglePhaseViewElement()
		{
			
			
			if(_divSinglePhaseView==null)
			{
				MVCViewDiv res=new MVCViewDiv();
				res.Controller=this;
				res.Id="divSinglePhaseView";
				res.CssClass="SinglePhaseView";
				// Display is set explicitly to AUTO here, while the other elements in this branch
				// keep whatever default the element type gives.
				res.Display=MVCViewElementDisplay.AUTO;
				res.ParentElement=this._tdMainContentContainer;
				this._divSinglePhaseView=res;
				((MVCViewDiv)this._divSinglePhaseView).ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSinglePhaseViewTableSinglePhaseElement();
				((MVCViewDiv)this._divSinglePhaseView).ChildElements.Add(this._divSinglePhaseViewDivTableSinglePhase);
				
				
				this.AddViewElementInstance("SinglePhaseView",res);
			}
			
		}
	
		public virtual void InitializeSinglePhaseViewTableSinglePhaseElement()
		{
			
			
			if(_divSinglePhaseViewDivTableSinglePhase==null)
			{
				MVCViewDiv res=new MVCViewDiv();
				res.Controller=this;
				res.Id="divSinglePhaseView_divTableSinglePhase";
				res.CssClass="Form";
				// Nested directly under the single-phase view div, giving the path container cell,
				// outer div, inner div, summary widget.
				res.ParentElement=this._divSinglePhaseView;
				this._divSinglePhaseViewDivTableSinglePhase=res;
				((MVCViewDiv)this._divSinglePhaseViewDivTableSinglePhase).ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionElement();
				((MVCViewDiv)this._divSinglePhaseViewDivTableSinglePhase).ChildElements.Add(this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegion);
				
				
				this.AddViewElementInstance("SinglePhaseViewTableSinglePhase",res);
			}
			
		}
	
		public virtual void InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionElement()
		{
			
			
			if(_divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegion==null)
			{
				if (1==1)
				{
					// One wrapper instance is shared by HelpText and Title, so both show the same
					// fixed text.
					StringValueWrapper wrapper=new StringValueWrapper("BIDS UNDER ASSESSMENT");
					// The widget key is the business line, the page and the element id joined by
					// dots; the Id set below equals its last segment.
					MVCViewSummaryWidget res=new MVCViewSummaryWidget("BusinessLine.Tendering.ProcedureAssessmentEdit.divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion");
					res.Controller=this;
					res.Id="divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion";
					res.ParentElement=this._divSinglePhaseViewDivTableSinglePhase;
					res.HelpText=wrapper;
					res.Title=wrapper;
					this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegion=res;
					this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegion.ChildElements=new MVCViewElementCollection<MVCViewElement>();
					// WidgetTitle gets its own wrapper with the same text, separate from the one
					// shared by HelpText and Title.
					this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegion.WidgetTitle=new StringValueWrapper("BIDS UNDER ASSESSMENT");
					// With the elevator off and the title shown, the widget displays its heading,
					// and opened content is placed after it.
					this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegion.UseElevator=BooleanValueWrapper.FALSE;
					this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegion.ShowTitle=BooleanValueWrapper.TRUE;
					this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegion.OpenContentPosition=SummaryWidgetOpenContentPosition.AFTER;
					// The bids table is this widget's only child; its initializer reads this
					// widget's field, which was set just above.
					this.InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentElement();
					this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegion.ChildElements.Add(this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContent);
					
					
					this.AddViewElementInstance("SinglePhaseViewTableSinglePhaseSinglePhaseRegion",res);
				}
			}
			
		}
	
		public virtual void InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentElement()
		{
			
			
			if(_divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContent==null)
			{
				MVCViewTable res=new MVCViewTable();
				res.Controller=this;
				res.Id="divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent";
				res.CssClass="Form";
				res.ParentElement=this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegion;
				// Assigned before building the row so the row's ParentElement resolves to this
				// table.
				this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContent=res;
				((MVCViewTable)this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContent).ChildElements=new MVCViewElementCollection<MVCViewElement>();
				// Only row2 is added, so the bids table has a single row.
				this.InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2Element();
				((MVCViewTable)this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContent).ChildElements.Add(this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2);
				
				
				this.AddViewElementInstance("SinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContent",res);
			}
			
		}
	
		public virtual void InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2Element()
		{
			
			
			if(_divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2==null)
			{
				MVCViewTableRow res=new MVCViewTableRow();
				res.Controller=this;
				res.Id="divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2";
				// RowEnvelopes styling distinguishes this row from the Form-styled containers
				// above it.
				res.CssClass="RowEnvelopes";
				res.ParentElement=this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContent;
				this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2=res;
				this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2.Cells=new MVCViewTableCellCollection();
				// The row gets one cell, taken from its field after the cell's initializer has
				// run, following the same add-after-initialize pattern as every other level.
				this.InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1Element();
				this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2.Cells.Add(_divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1);
				
				
				// The last registration in this branch; by now the row's cell subtree is already
				// built.
				this.AddViewElementInstance("SinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2",res);
			}
			
		}
	
	}
}
