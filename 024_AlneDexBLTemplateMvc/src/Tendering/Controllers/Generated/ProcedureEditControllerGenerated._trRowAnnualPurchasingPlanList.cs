/*
 * Builds, on demand, the annual purchasing plan part of the procedure edit view. It is a table row
 * whose single cell holds a two-row table: the first row shows a header span with the planned
 * acquisition count, and the second holds the planned acquisitions grid followed by the
 * acquisition actions div. Each Initialize method creates its element only while its field is
 * still null, sets controller, id and parent, stores the element in its field, then initializes
 * each child and appends it, and finally registers itself by name through AddViewElementInstance.
 * Calling InitializeRowAnnualPurchasingPlanListElement builds the whole subtree top-down, while
 * registration runs bottom-up because children register before their parents return.
 */
using System.Collections.Generic;
using System.IO.Compression;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Plugins;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// These fields hold the built elements of this subtree; a null field means that element
		/// has not been created yet, and each initializer uses that as its guard.
		/// </summary>
		protected MVCViewTableRow _trRowAnnualPurchasingPlanList;
		protected MVCViewTableCell _trRowAnnualPurchasingPlanListTdCell1;
		protected MVCViewTable _tblAnnualPurchasingPlanList;
		protected MVCViewTableRow _tblAnnualPurchasingPlanListTrRow1;
		protected MVCViewTableCell _tblAnnualPurchasingPlanListTrRow1TdCell1;
		protected MVCViewSpan _spnGridAcquisitionsHeaderTitleSpan;
		protected MVCViewTableRow _tblAnnualPurchasingPlanListTrRow2;
		protected MVCViewGrid _grdProcedurePlannedAcquisitionsGrid;
		/// <summary>
		/// Constructs and initializes a virtual view element instance of type
		/// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow.
		/// </summary>
		public virtual void InitializeRowAnnualPurchasingPlanListElement()
		{
			// The null guard makes repeated calls do nothing, so the first instance and its
			// children are kept for the controller's lifetime.
			if (_trRowAnnualPurchasingPlanList == null)
			{
				MVCViewTableRow ___new_viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				___new_viewElement.Controller = this;
				___new_viewElement.Id = @"trRowAnnualPurchasingPlanList";
				// Visibility is a delegate, so it is evaluated each time it is read rather than
				// once here; the row shows only when AcquisitionFromAnnualPurchasingPlan is
				// visible and its value is true, and the && stops before reading the value when it
				// is hidden.
				___new_viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsVisible && this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value; });
				// The details table field is read at this moment, so the parent link is set only
				// if that table element was built before this row.
				___new_viewElement.ParentElement = this._fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails;
				// The row is stored before its cell is initialized because the cell's initializer
				// reads this field to set its ParentElement; reversing the order would leave the
				// cell's parent null.
				this._trRowAnnualPurchasingPlanList = ___new_viewElement;
				this._trRowAnnualPurchasingPlanList.Cells = new MVCViewTableCellCollection();
				this.InitializeRowAnnualPurchasingPlanListCell1Element();
				this._trRowAnnualPurchasingPlanList.Cells.Add(this._trRowAnnualPurchasingPlanListTdCell1);
				// Registration comes after the cell, so by this point the cell and everything
				// below it are already registered.
				this.AddViewElementInstance("RowAnnualPurchasingPlanList", this._trRowAnnualPurchasingPlanList);
			}
		}
		/// <summary>
		/// Constructs and initializes a virtual view element instance of type
		/// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell.
		/// </summary>
		public virtual void InitializeRowAnnualPurchasingPlanListCell1Element()
		{
			if (_trRowAnnualPurchasingPlanListTdCell1 == null)
			{
				MVCViewTableCell ___new_viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				___new_viewElement.Controller = this;
				___new_viewElement.Id = @"trRowAnnualPurchasingPlanList_tdCell1";
				___new_viewElement.ParentElement = this._trRowAnnualPurchasingPlanList;
				// The single cell spans three columns, so the nested list occupies the full width
				// of the row it sits in.
				___new_viewElement.ColumnSpan = new IntValueWrapper(3);
				this._trRowAnnualPurchasingPlanListTdCell1 = ___new_viewElement;
				this._trRowAnnualPurchasingPlanListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAnnualPurchasingPlanListElement();
				this._trRowAnnualPurchasingPlanListTdCell1.ChildElements.Add(this._tblAnnualPurchasingPlanList);
				// This assigns a new wrapper with the same span of 3, so the cell's span is
				// unchanged.
				this._trRowAnnualPurchasingPlanListTdCell1.ColumnSpan = new IntValueWrapper(3);
				this.AddViewElementInstance("RowAnnualPurchasingPlanListCell1", this._trRowAnnualPurchasingPlanListTdCell1);
			}
		}
		/// <summary>
		/// Constructs and initializes a virtual view element instance of type
		/// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable.
		/// </summary>
		public virtual void InitializeAnnualPurchasingPlanListElement()
		{
			if (_tblAnnualPurchasingPlanList == null)
			{
				MVCViewTable ___new_viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				___new_viewElement.Controller = this;
				___new_viewElement.Id = @"tblAnnualPurchasingPlanList";
				// The nested table fills the whole width of its containing cell.
				___new_viewElement.Width = new System.Web.UI.WebControls.Unit(@"100%");
				___new_viewElement.ParentElement = this._trRowAnnualPurchasingPlanListTdCell1;
				this._tblAnnualPurchasingPlanList = ___new_viewElement;
				this._tblAnnualPurchasingPlanList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are appended in this order, the header row before the grid row, which fixes
				// their order in ChildElements.
				this.InitializeAnnualPurchasingPlanListRow1Element();
				this._tblAnnualPurchasingPlanList.ChildElements.Add(this._tblAnnualPurchasingPlanListTrRow1);
				this.InitializeAnnualPurchasingPlanListRow2Element();
				this._tblAnnualPurchasingPlanList.ChildElements.Add(this._tblAnnualPurchasingPlanListTrRow2);
				this.AddViewElementInstance("AnnualPurchasingPlanList", this._tblAnnualPurchasingPlanList);
			}
		}
		/// <summary>
		/// Constructs and initializes a virtual view element instance of type
		/// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow.
		/// </summary>
		public virtual void InitializeAnnualPurchasingPlanListRow1Element()
		{
			if (_tblAnnualPurchasingPlanListTrRow1 == null)
			{
				MVCViewTableRow ___new_viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				___new_viewElement.Controller = this;
				___new_viewElement.Id = @"tblAnnualPurchasingPlanList_trRow1";
				___new_viewElement.ParentElement = this._tblAnnualPurchasingPlanList;
				this._tblAnnualPurchasingPlanListTrRow1 = ___new_viewElement;
				this._tblAnnualPurchasingPlanListTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeAnnualPurchasingPlanListRow1Cell1Element();
				this._tblAnnualPurchasingPlanListTrRow1.Cells.Add(this._tblAnnualPurchasingPlanListTrRow1TdCell1);
				this.AddViewElementInstance("AnnualPurchasingPlanListRow1", this._tblAnnualPurchasingPlanListTrRow1);
			}
		}
		/// <summary>
		/// Constructs and initializes a virtual view element instance of type
		/// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell.
		/// </summary>
		public virtual void InitializeAnnualPurchasingPlanListRow1Cell1Element()
		{
			// Guarded like the others, so the header cell and its span are created once.
			if (_tblAnnualPurchasingPlanListTrRow1TdCell1 == null)
			{
				MVCViewTableCell ___new_viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				___new_viewElement.Controller = this;
				___new_viewElement.Id = @"tblAnnualPurchasingPlanList_trRow1_tdCell1";
				___new_viewElement.ParentElement = this._tblAnnualPurchasingPlanListTrRow1;
				this._tblAnnualPurchasingPlanListTrRow1TdCell1 = ___new_viewElement;
				this._tblAnnualPurchasingPlanListTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeGridAcquisitionsHeaderTitleSpanElement();
				this._tblAnnualPurchasingPlanListTrRow1TdCell1.ChildElements.Add(this._spnGridAcquisitionsHeaderTitleSpan);
				this.AddViewElementInstance("AnnualPurchasingPlanListRow1Cell1", this._tblAnnualPurchasingPlanListTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Constructs and initializes a virtual view element instance of type
		/// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan.
		/// </summary>
		public virtual void InitializeGridAcquisitionsHeaderTitleSpanElement()
		{
			if (_spnGridAcquisitionsHeaderTitleSpan == null)
			{
				// The format string has a single {0} placeholder that pairs with the one entry in
				// Values, the model's PlanedAcquisitionCount wrapper, which is held by reference
				// and not read here.
				StringFormatValueWrapper ___HelpTextFormatStringValueWrapper = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("Planned acquisitions ({0})"),
					Values = new CustomList<IValueWrapper<string>>(
					new IValueWrapper<string>[]
					{
						this.Model.PlanedAcquisitionCount
					}
					)
				};
				// Unlike the structural elements, which pass null, the span is constructed with a
				// key string naming this view element.
				MVCViewSpan ___new_viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.ProcedureEdit.spnGridAcquisitionsHeaderTitleSpan");
				___new_viewElement.Controller = this;
				___new_viewElement.Id = @"spnGridAcquisitionsHeaderTitleSpan";
				___new_viewElement.ParentElement = this._tblAnnualPurchasingPlanListTrRow1TdCell1;
				// HelpText and Title share the same wrapper instance, so both resolve from the
				// same format string and count.
				___new_viewElement.HelpText = ___HelpTextFormatStringValueWrapper;
				___new_viewElement.Title = ___HelpTextFormatStringValueWrapper;
				// Text gets its own wrapper with the same format string and value, separate from
				// the one used for HelpText and Title.
				StringFormatValueWrapper ___TextFormatStringValueWrapper = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("Planned acquisitions ({0})"),
					Values = new CustomList<IValueWrapper<string>>(
					new IValueWrapper<string>[]
					{
						this.Model.PlanedAcquisitionCount
					}
					)
				};
				___new_viewElement.Text = ___TextFormatStringValueWrapper;
				// The field is assigned before the attribute block because that block reads the
				// span through the field.
				this._spnGridAcquisitionsHeaderTitleSpan = ___new_viewElement;
				// Text was just given a StringFormatValueWrapper, so in this method the branch
				// always runs.
				if (this._spnGridAcquisitionsHeaderTitleSpan.Text is StringFormatValueWrapper)
				{
					// A list with a single entry is built to describe the sentence values for the
					// client side of the span.
					List<object> ___sentenceValuesAttribute = new List<object>
					{
						new
						{
							// Unlike the wrappers, the count is read now, at build time; with a
							// count of 12 Values becomes "12", and with no value it becomes an
							// empty string.
							FormatStringValue = string.Empty,
							Values = (this.Model.PlanedAcquisitionCount.HasValue) ? (this.Model.PlanedAcquisitionCount.Value.ToString()) : (string.Empty)
						}
					};
					// The list is serialized with the shared JSON helper and stored in the
					// data-sentencevalues HTML attribute, so the attribute keeps the count from
					// the moment the span was built.
					this._spnGridAcquisitionsHeaderTitleSpan.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(___sentenceValuesAttribute);
				}
				// The span has no children, so it registers right after its attribute is set.
				this.AddViewElementInstance("GridAcquisitionsHeaderTitleSpan", this._spnGridAcquisitionsHeaderTitleSpan);
			}
		}
		/// <summary>
		/// Constructs and initializes a virtual view element instance of type
		/// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow.
		/// </summary>
		public virtual void InitializeAnnualPurchasingPlanListRow2Element()
		{
			// The second row is guarded and built like the first, with its single cell as the only
			// entry in Cells.
			if (_tblAnnualPurchasingPlanListTrRow2 == null)
			{
				MVCViewTableRow ___new_viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				___new_viewElement.Controller = this;
				___new_viewElement.Id = @"tblAnnualPurchasingPlanList_trRow2";
				___new_viewElement.ParentElement = this._tblAnnualPurchasingPlanList;
				// Stored before its cell is created so that the cell's ParentElement picks up this
				// row.
				this._tblAnnualPurchasingPlanListTrRow2 = ___new_viewElement;
				this._tblAnnualPurchasingPlanListTrRow2.Cells = new MVCViewTableCellCollection();
				this.InitializeAnnualPurchasingPlanListRow2Cell1Element();
				this._tblAnnualPurchasingPlanListTrRow2.Cells.Add(this._tblAnnualPurchasingPlanListTrRow2TdCell1);
				this.AddViewElementInstance("AnnualPurchasingPlanListRow2", this._tblAnnualPurchasingPlanListTrRow2);
			}
		}
		/// <summary>
		/// Constructs and initializes a virtual view element instance of type
		/// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell.
		/// </summary>
		public virtual void InitializeAnnualPurchasingPlanListRow2Cell1Element()
		{
			// The grid cell is built once; later calls leave the existing grid and actions div in
			// place.
			if (_tblAnnualPurchasingPlanListTrRow2TdCell1 == null)
			{
				MVCViewTableCell ___new_viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				___new_viewElement.Controller = this;
				___new_viewElement.Id = @"tblAnnualPurchasingPlanList_trRow2_tdCell1";
				___new_viewElement.ParentElement = this._tblAnnualPurchasingPlanListTrRow2;
				// The cell is stored before the grid and actions div are initialized so that they
				// can use it as their parent.
				this._tblAnnualPurchasingPlanListTrRow2TdCell1 = ___new_viewElement;
				this._tblAnnualPurchasingPlanListTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid is built and appended first, then the actions div, so the actions div
				// follows the grid in ChildElements.
				this.InitializeProcedurePlannedAcquisitionsGridElement();
				this._tblAnnualPurchasingPlanListTrRow2TdCell1.ChildElements.Add(this._grdProcedurePlannedAcquisitionsGrid);
				this.InitializeAcqActionsDivElement();
				this._tblAnnualPurchasingPlanListTrRow2TdCell1.ChildElements.Add(this._divAcqActionsDiv);
				// Registering this cell completes the bottom-up registration of the grid row's
				// contents.
				this.AddViewElementInstance("AnnualPurchasingPlanListRow2Cell1", this._tblAnnualPurchasingPlanListTrRow2TdCell1);
			}
		}
	}
}
