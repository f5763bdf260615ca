/*
 * Lazily builds part of the view element tree for the public annual purchasing plan edit page: a
 * "Clear Filters" button that posts back by Ajax, and a "Planned Acquisitions" fieldset holding a
 * header span with a count, a scrolling div and a one-row, one-cell table around a grid. Each
 * Initialize method builds its element only while its backing field is null. Calling it again
 * therefore keeps the existing element and adds no duplicate children. A parent assigns its own
 * field before calling its children's initializers, because each child reads ParentElement from
 * that field when it is constructed.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models;
using ModelClass = AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<ModelClass>
	{
		/// <summary>
		/// Builds the clear-filters button once, using the search table's row 3, cell 3 field as
		/// its parent, and wires its click to the CleanAcquisitionsFilter action.
		/// </summary>
		public virtual void InitializeCleanAcquisitionsFilterButtonElement()
		{
			if (_btnCleanAcquisitionsFilterButton == null)
			{	
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				StringValueWrapper tmp = new  StringValueWrapper("Clear Filters");
				_btnCleanAcquisitionsFilterButton = new MVCViewButton("Community.App.AnnualPurchasingPlanEditPublic.btnCleanAcquisitionsFilterButton") {Controller = this,Id="btnCleanAcquisitionsFilterButton", CssClass="btn btn-sm", ParentElement = _tblSearchAcquisitionTableTrRow3TdCell3, HelpText=tmp, Title=tmp, Text=tmp};
				// Format-string texts also pass their arguments to the client: each value becomes
				// an object with an empty messageName and the value as messageText, or an empty
				// string when it has none, and the list is serialized into data-sentencevalues.
				if (_btnCleanAcquisitionsFilterButton.Text is StringFormatValueWrapper)
				{
					List<object> valuesList = new List<object>();
					StringFormatValueWrapper currVal = _btnCleanAcquisitionsFilterButton.Text as StringFormatValueWrapper;
					foreach (var arrItem in currVal.Values)
					{
						valuesList.Add(new { messageName = "", messageText = arrItem.HasValue ? arrItem.Value : "" });
					}
					_btnCleanAcquisitionsFilterButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
					// The trigger submits the form (BypassFormSubmit is false) over Ajax and
					// blocks the form while the request runs.
					_btnCleanAcquisitionsFilterButton.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName="CleanAcquisitionsFilter", UseAjax=true, BlockForm=true});
					// The key joins the page name with the same action name that the click trigger
					// uses.
					GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanEditPublic.CleanAcquisitionsFilter" }, _btnCleanAcquisitionsFilterButton);
				
						}
					}
		
		
		public virtual void InitializefdsPlannedAcquisitionsElement()
		{
			if (_fdsfdsPlannedAcquisitions == null)
			{	
				StringValueWrapper tmp = new  StringValueWrapper("Planned Acquisitions");
				_fdsfdsPlannedAcquisitions = new MVCViewFieldSet("Community.App.AnnualPurchasingPlanEditPublic.fdsfdsPlannedAcquisitions") {Controller = this,Id="fdsfdsPlannedAcquisitions", ParentElement = _stpAcquisitions, SentenceCode="Community.App.AnnualPurchasingPlanEditPublic.fdsfdsPlannedAcquisitions"};
				_fdsfdsPlannedAcquisitions.Legend = new StringValueWrapper("Planned Acquisitions");
				// Children are added in this order: the header span, the scrolling acquisitions
				// div and the export div.
				_fdsfdsPlannedAcquisitions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeGridAcquisitionsHeaderTitleSpanElement();
				_fdsfdsPlannedAcquisitions.ChildElements.Add(_spnGridAcquisitionsHeaderTitleSpan);
				
				InitializeAcqOverElement();
				_fdsfdsPlannedAcquisitions.ChildElements.Add(_divAcqOver);
				
				InitializeDivExportAcqElement();
				_fdsfdsPlannedAcquisitions.ChildElements.Add(_divDivExportAcq);
            }
		}
		
		public virtual void InitializeGridAcquisitionsHeaderTitleSpanElement()
		{
			if (_spnGridAcquisitionsHeaderTitleSpan == null)
			{	
				// The count is read from the model when the span is first built. For example, a
				// PlanedAcquisitionCurrentCount of 12 gives "Planned acquisitions (12)". The model
				// must be filled before this runs.
				StringFormatValueWrapper tmp = new StringFormatValueWrapper() 
					{ 
						FormatString = new StringValueWrapper("Planned acquisitions ({0})"),
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
						{
							 base.Model.PlanedAcquisitionCurrentCount					})
					};
				// HelpText and Title share tmp, while Text gets its own wrapper built from the
				// same format string and the same count.
				_spnGridAcquisitionsHeaderTitleSpan = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcquisitionsHeaderTitleSpan") {Controller = this,Id="spnGridAcquisitionsHeaderTitleSpan", ParentElement = _fdsfdsPlannedAcquisitions, HelpText=tmp, Title=tmp, Text=new StringFormatValueWrapper() 
					{ 
						FormatString = new StringValueWrapper("Planned acquisitions ({0})"),
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
						{
							 base.Model.PlanedAcquisitionCurrentCount					})
					}
						};
				if (_spnGridAcquisitionsHeaderTitleSpan.Text is StringFormatValueWrapper)
				{
					List<object> valuesList = new List<object>();
					{valuesList.Add(new { messageName = "", messageText = Model.PlanedAcquisitionCurrentCount.HasValue ? Model.PlanedAcquisitionCurrentCount.Value.ToString() : "" });}
					_spnGridAcquisitionsHeaderTitleSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
            }
		}
		
		public virtual void InitializeAcqOverElement()
		{
			if (_divAcqOver == null)
			{	
				// No sentence code is passed because this div has no text of its own.
				_divAcqOver = new MVCViewDiv(null) {Controller = this,Id="divAcqOver", ParentElement = _fdsfdsPlannedAcquisitions};
				// The inline overflow:auto lets a wide grid scroll inside the fieldset instead of
				// stretching the page.
				_divAcqOver.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow:auto;");
				_divAcqOver.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeAcqGridElement();
				_divAcqOver.ChildElements.Add(_tblAcqGrid);
            }
		}
		
		public virtual void InitializeAcqGridElement()
		{
			if (_tblAcqGrid == null)
			{	
				_tblAcqGrid = new MVCViewTable(null) {Controller = this,Id="tblAcqGrid", ParentElement = _divAcqOver};
				// With a fixed table layout, column widths come from the table width and not from
				// the cell contents, so long grid content does not widen the table.
				_tblAcqGrid.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width: 100%; height:100%; table-layout:fixed");
				_tblAcqGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
					InitializeAcqGridrow1Element();
					_tblAcqGrid.ChildElements.Add(_tblAcqGridTrrow1);
            }
		}
		
			public virtual void InitializeAcqGridrow1Element()
			{
				if (_tblAcqGridTrrow1 == null)
				{	
					// The table has exactly one row, and that row has exactly one cell, which
					// exists only to host the grid.
					_tblAcqGridTrrow1 = new MVCViewTableRow  (null) {Controller = this,Id="tblAcqGrid_trrow1", ParentElement = _tblAcqGrid};
					_tblAcqGridTrrow1.Cells = new MVCViewTableCellCollection();
				
						InitializeAcqGridrow1cell1Element();
						_tblAcqGridTrrow1.Cells.Add(_tblAcqGridTrrow1Tdcell1);
            }
			}
		
				public virtual void InitializeAcqGridrow1cell1Element()
				{
					if (_tblAcqGridTrrow1Tdcell1 == null)
					{	
						_tblAcqGridTrrow1Tdcell1 = new MVCViewTableCell(null) {Controller = this,Id="tblAcqGrid_trrow1_tdcell1", ParentElement = _tblAcqGridTrrow1};
						_tblAcqGridTrrow1Tdcell1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto;");
						_tblAcqGridTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						
							// The grid is built last, after this cell's field is assigned, so the
							// grid's initializer can use the cell as its parent.
							InitializeTempAcqGridElement();
							_tblAcqGridTrrow1Tdcell1.ChildElements.Add(_grdTempAcqGrid);
            }
				}
}
}
