/*
 * Builds the grid that lists the ride requests of the ride being edited, together with the spans
 * that show each request's company name and VAT. InitializegrdRideRequestsElement builds the grid
 * once and caches it in _grdgrdRideRequests. It then adds a numbered paginator that posts back to
 * the grdRideRequestsGoToPage action, defines three header columns and installs a row-creator
 * delegate. That delegate builds a row for each request item and links each cell to its header by
 * id. It fills the cells through the two span initializers below and
 * InitializeddlRideRequestStatusElement, passing the row index so each span's id and model node
 * name are unique per row.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base controller that controls the generated code and handles the request for the BusinessLine.Tendering.RideEdit
	/// View.
	/// </summary>
	public abstract partial class RideEditControllerGenerated : global::AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.RideEditModel>
	{
		
		/// <summary>
		/// Initializes the grdRideRequests element.
		/// </summary>
		public virtual void InitializegrdRideRequestsElement()
		{
			// Because of this guard, later calls do nothing, so the cached grid, its paginator and
			// the node identifier are built only on the first call.
			if ((this._grdgrdRideRequests == null))
			{
				StringValueWrapper controlText = new StringValueWrapper("");
				MVCViewGrid grd = new MVCViewGrid("BusinessLine.Tendering.RideEdit.grdgrdRideRequests");
				grd.Controller = this;
				grd.Id = "grdgrdRideRequests";
				// The collection is fetched through a delegate each time the grid asks for it, not
				// captured now; it reads RideToEdit.Value without a HasValue check.
				grd.ValueNode = delegate()
				{
					global::AlneDex.Mvc.Community.Rides.Models.Generated.RideModelGenerated storyModel = this.Model.RideToEdit.Value;
					return storyModel.RideRequests;
				};
				// The parent cell is read from its field at this moment, not lazily, so that
				// element has to be initialized first for the grid to get a non-null parent.
				grd.ParentElement = this._fdsBuyersWaitingAuthorizationP2GenTblBuyersWaitingAuthorizationTableTrRow1TdCell1;
				// One wrapper instance serves as both the help text and the title.
				grd.HelpText = controlText;
				grd.Title = controlText;
				grd.TableCssClass = "VortalGrid";
				grd.IsSelectable = false;
				// The grid is cached before the paginator is built because the paginator
				// constructor and the later column setup read it through this field.
				this._grdgrdRideRequests = grd;
				// Paging is added only when the collection value exists; otherwise the grid has no
				// paginator at all. The paginator is sized from ChildNodesCount and told through
				// HasMoreChildNodes whether more items remain.
				if ((this.Model.RideToEdit.Value.RideRequests.Value != null))
				{
					MVCViewNumberedPaginatorGrid pagingOption = new MVCViewNumberedPaginatorGrid(this.Model.RideToEdit.Value.RideRequests.Value.ChildNodesCount, this.Model.RideToEdit.Value.RideRequests.Value.HasMoreChildNodes, this._grdgrdRideRequests);
					// Page changes post back to the grdRideRequestsGoToPage action of the RideEdit
					// controller in this area.
					pagingOption.PostBackTrigger = new MVCViewElementPostBackTrigger();
					pagingOption.PostBackTrigger.AreaName = AREA_NAME;
					pagingOption.PostBackTrigger.ActionName = "grdRideRequestsGoToPage";
					pagingOption.PostBackTrigger.ControllerName = "RideEdit";
					this._grdgrdRideRequests.Paginators.Add(pagingOption);
					// The paginator is both registered and made active, so it is the one the grid
					// uses.
					this._grdgrdRideRequests.ActivePaginator = pagingOption;
				}
				MVCViewGridHeaderColumn colCompanyName;
				colCompanyName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RideEdit.tdCompanyNameP2Gen@");
				// Each row's column carries this exact value as its HeaderId, so renaming it here
				// requires the same change in the row creator. Each of the three columns takes
				// 25%, so together they span 75% of the table.
				colCompanyName.Id = "grdgrdRideRequests_thCompanyName";
				colCompanyName.Text = new StringValueWrapper("Company Name");
				colCompanyName.DisplayOrderBy = false;
				colCompanyName.Width = new System.Web.UI.WebControls.Unit("25%");
				this._grdgrdRideRequests.HeaderColumns.Add(colCompanyName);
				MVCViewGridHeaderColumn colCompanyVAT;
				colCompanyVAT = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RideEdit.tdCompanyVATP2Gen@");
				colCompanyVAT.Id = "grdgrdRideRequests_thCompanyVAT";
				colCompanyVAT.Text = new StringValueWrapper("Company VAT");
				colCompanyVAT.DisplayOrderBy = false;
				colCompanyVAT.Width = new System.Web.UI.WebControls.Unit("25%");
				this._grdgrdRideRequests.HeaderColumns.Add(colCompanyVAT);
				MVCViewGridHeaderColumn colRideRequestStatus;
				colRideRequestStatus = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RideEdit.tdRideRequestStatusP2Gen@");
				colRideRequestStatus.Id = "grdgrdRideRequests_thcolRideRequestStatus";
				colRideRequestStatus.Text = new StringValueWrapper("Ride Request Status");
				colRideRequestStatus.DisplayOrderBy = false;
				colRideRequestStatus.Width = new System.Web.UI.WebControls.Unit("25%");
				this._grdgrdRideRequests.HeaderColumns.Add(colRideRequestStatus);
				System.Func<int, global::AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode, MVCViewGridRow> gridRowCreator;
				// Called with the item's row index and the item itself; the index flows into the
				// span ids, so row 2 yields "tdCompanyNameP2Gen_spnCompanyName_2".
				gridRowCreator = delegate(System.Int32 rowIdxgrdRideRequests, global::AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode item)
				{
					MVCViewGridRow row;
					row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdgrdRideRequests, rowIdxgrdRideRequests);
					row.Controller = this;
					// Visibility is copied from the grid when the row is created, so a later
					// change to the grid's visibility does not reach rows already built.
					row.IsVisible = this._grdgrdRideRequests.IsVisible;
					MVCViewGridColumn colCompanyName;
					colCompanyName = new MVCViewGridColumn(row);
					// The column id is the same in every row; only the elements inside the column
					// carry the row index.
					colCompanyName.Id = "grdgrdRideRequeststd_thCompanyName";
					colCompanyName.HeaderId = "grdgrdRideRequests_thCompanyName";
					colCompanyName.Width = new System.Web.UI.WebControls.Unit("25%");
					row.Columns.Add(colCompanyName);
					MVCViewSpan tdCompanyNameP2Gen;
					tdCompanyNameP2Gen = this.InitializeCompanyNameP2GenCompanyNameElement(colCompanyName, item, rowIdxgrdRideRequests);
					colCompanyName.Elements.Add(tdCompanyNameP2Gen);
					MVCViewGridColumn colCompanyVAT;
					colCompanyVAT = new MVCViewGridColumn(row);
					colCompanyVAT.Id = "grdgrdRideRequeststd_thCompanyVAT";
					colCompanyVAT.HeaderId = "grdgrdRideRequests_thCompanyVAT";
					colCompanyVAT.Width = new System.Web.UI.WebControls.Unit("25%");
					row.Columns.Add(colCompanyVAT);
					MVCViewSpan tdCompanyVATP2Gen;
					tdCompanyVATP2Gen = this.InitializeCompanyVATP2GenCompanyVATElement(colCompanyVAT, item, rowIdxgrdRideRequests);
					colCompanyVAT.Elements.Add(tdCompanyVATP2Gen);
					MVCViewGridColumn colRideRequestStatus;
					colRideRequestStatus = new MVCViewGridColumn(row);
					colRideRequestStatus.Id = "grdgrdRideRequeststd_thcolRideRequestStatus";
					colRideRequestStatus.HeaderId = "grdgrdRideRequests_thcolRideRequestStatus";
					colRideRequestStatus.Width = new System.Web.UI.WebControls.Unit("25%");
					row.Columns.Add(colRideRequestStatus);
					MVCViewSelect ddlRideRequestStatus;
					// The status dropdown receives the same column, item and index as the two
					// spans.
					ddlRideRequestStatus = this.InitializeddlRideRequestStatusElement(colRideRequestStatus, item, rowIdxgrdRideRequests);
					colRideRequestStatus.Elements.Add(ddlRideRequestStatus);
					return row;
				}
				;
				// The row creator receives the RideRequests node itself, not its value, together
				// with the delegate that turns each item into a row.
				this._grdgrdRideRequests.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<global::AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode, global::AlneDex.Mvc.Community.Rides.Models.RideRequestsModel>(this.Model.RideToEdit.Value.RideRequests, gridRowCreator);
				// The identifier is attached only when a ride is present, its request collection
				// exists and is enabled; its name equals the grid's Id.
				if (((this.Model.RideToEdit.HasValue && (this.Model.RideToEdit.Value.RideRequests != null)) 
							&& this.Model.RideToEdit.Value.RideRequests.IsEnabled))
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.RideToEdit.Value.RideRequests);
					nodeIdentifier.Name = "grdgrdRideRequests";
					this.Model.RideToEdit.Value.RideRequests.NodeId = nodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Initializes the tdCompanyNameP2Gen element.
		/// </summary>
		public virtual MVCViewSpan InitializeCompanyNameP2GenCompanyNameElement(MVCViewElement companyNameColumn, global::AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode item, int rowIdxgrdRideRequests)
		{
			MVCViewSpan tdCompanyNameP2Gen;
			tdCompanyNameP2Gen = new MVCViewSpan();
			tdCompanyNameP2Gen.Controller = this;
			// Appending the row index keeps the id unique across rows, for example
			// "tdCompanyNameP2Gen_spnCompanyName_0" for the first row.
			tdCompanyNameP2Gen.Id = string.Format("tdCompanyNameP2Gen_spnCompanyName_{0}", rowIdxgrdRideRequests);
			// The delegate captures this row's item, so each span resolves its own request's
			// company name.
			tdCompanyNameP2Gen.ValueNode = delegate()
			{
				return item.Value.CompanyName;
			}
			;
			tdCompanyNameP2Gen.ParentElement = companyNameColumn;
			// Text is left null when the item has no value or the company name has none.
			tdCompanyNameP2Gen.Text = (((item.HasValue && item.Value.CompanyName.HasValue)) ? item.Value.CompanyName : null);
			// For a format wrapper, each of its values becomes an object with n set to an empty
			// string and v set to the value, or an empty string when the value is missing. The
			// list is serialized into the data-sentencevalues attribute.
			if ((tdCompanyNameP2Gen.Text is StringFormatValueWrapper))
			{
				List<Object> attributeValuesBuilder = new List<Object>();
				StringFormatValueWrapper stringValueWrapper = (tdCompanyNameP2Gen.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> data in stringValueWrapper.Values)
				{
					attributeValuesBuilder.Add(new
					{
						n = string.Empty, v = ((data.HasValue ? data.Value : string.Empty))});
				}
				tdCompanyNameP2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValuesBuilder);
			}
			// The model node gets the same name as the span's id, which ties the company name node
			// to this row's span; nothing is attached when the item is empty or the node is
			// missing or disabled.
			if ((item.HasValue && ((item.Value.CompanyName != null) 
						&& item.Value.CompanyName.IsEnabled)))
			{
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.CompanyName);
				nodeIdentifier.Name = string.Format("tdCompanyNameP2Gen_spnCompanyName_{0}", rowIdxgrdRideRequests);
				item.Value.CompanyName.NodeId = nodeIdentifier;
			}
			return tdCompanyNameP2Gen;
		}
		
		/// <summary>
		/// Initializes the tdCompanyVATP2Gen element.
		/// </summary>
		public virtual MVCViewSpan InitializeCompanyVATP2GenCompanyVATElement(MVCViewElement companyVATColumn, global::AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode item, int rowIdxgrdRideRequests)
		{
			MVCViewSpan tdCompanyVATP2Gen;
			tdCompanyVATP2Gen = new MVCViewSpan();
			tdCompanyVATP2Gen.Controller = this;
			// This method repeats the company name initializer with CompanyVAT and the
			// spnCompanyVAT prefix, so the id and the node name below stay equal for the same row.
			tdCompanyVATP2Gen.Id = string.Format("tdCompanyVATP2Gen_spnCompanyVAT_{0}", rowIdxgrdRideRequests);
			tdCompanyVATP2Gen.ValueNode = delegate()
			{
				return item.Value.CompanyVAT;
			}
			;
			tdCompanyVATP2Gen.ParentElement = companyVATColumn;
			// Text is left null when the item has no value or the VAT has none.
			tdCompanyVATP2Gen.Text = (((item.HasValue && item.Value.CompanyVAT.HasValue)) ? item.Value.CompanyVAT : null);
			if ((tdCompanyVATP2Gen.Text is StringFormatValueWrapper))
			{
				List<Object> attributeValuesBuilder = new List<Object>();
				StringFormatValueWrapper stringValueWrapper = (tdCompanyVATP2Gen.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> data in stringValueWrapper.Values)
				{
					attributeValuesBuilder.Add(new
					{
						n = string.Empty, v = ((data.HasValue ? data.Value : string.Empty))});
				}
				tdCompanyVATP2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValuesBuilder);
			}
			// The node identifier is set only for a present item whose VAT node exists and is
			// enabled.
			if ((item.HasValue && ((item.Value.CompanyVAT != null) 
						&& item.Value.CompanyVAT.IsEnabled)))
			{
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.CompanyVAT);
				nodeIdentifier.Name = string.Format("tdCompanyVATP2Gen_spnCompanyVAT_{0}", rowIdxgrdRideRequests);
				item.Value.CompanyVAT.NodeId = nodeIdentifier;
			}
			return tdCompanyVATP2Gen;
		}
	}
}
