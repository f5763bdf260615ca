/*
 * Builds the grid that lists the current negotiation request's ordered invited parties, with one
 * row per party showing its order, its bidder name and a pair of move up/down links. The grid
 * initializer creates the grid only once, defines three header columns and hands the grid a
 * row-creator delegate. For each item, that delegate builds a row whose cells are filled by the
 * span and link initializers, which receive the item and its row index. The grid hangs under the
 * table-cell field as it stands when the grid is built, and it is registered as a named
 * view-element instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<Models.NegotiationRequestEditModel>
	{
		#region Control Methods

		#region Table ViewElements Controls Create Method

		#region TableReplyOrder TableRow ViewElements

				#region TableReplyOrderTrRow3 TableRow ViewElements

		#region FdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell2 TableCell ViewElements

		#region Grids Elements ViewElements

		#region GridPartyOrderingP2Gen Grid ViewElements
		/// <summary>
		/// Does nothing if the grid field is already set, so repeated calls keep the first grid and
		/// its settings.
		/// </summary>
		public virtual void InitializeGridPartyOrderingP2GenElement()
		{
			// Declare placeholders

			StringValueWrapper defaultHelpText = new StringValueWrapper("");

			// Set up

			if (_grdGridPartyOrderingP2Gen == null)
			{
				// The local grid variable below has the same name as the field and hides it, so
				// the field can only be reached through this alias.
				NegotiationRequestEditControllerGenerated that = this;

				MVCViewGrid _grdGridPartyOrderingP2Gen = new MVCViewGrid("BusinessLine.Tendering.NegotiationRequestEdit.grdGridPartyOrderingP2Gen");
				_grdGridPartyOrderingP2Gen.Controller = this;
				_grdGridPartyOrderingP2Gen.Id = "grdGridPartyOrderingP2Gen";
				// A lambda, so the ordered-parties node is looked up on the Model each time the
				// grid asks for it, not fixed now.
				_grdGridPartyOrderingP2Gen.ValueNode = () => Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties;
				_grdGridPartyOrderingP2Gen.ParentElement = _fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell2;
				// One empty wrapper instance is shared by both the help text and the title.
				_grdGridPartyOrderingP2Gen.HelpText = defaultHelpText;
				_grdGridPartyOrderingP2Gen.Title = defaultHelpText;
				_grdGridPartyOrderingP2Gen.TableCssClass = "FenlalioGrid";
				_grdGridPartyOrderingP2Gen.IsSelectable = false;
				// The field is stored before the header columns and row creator are added, so it
				// already points at the same grid object that the remaining lines fill in.
				that._grdGridPartyOrderingP2Gen = _grdGridPartyOrderingP2Gen;
				// The header Id set on the next line is the value that each row cell's HeaderId
				// must match.
				MVCViewGridHeaderColumn _grdGridPartyOrderingP2Gen_thOrder = new MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdOrderP2Gen@");
				_grdGridPartyOrderingP2Gen_thOrder.Id = "grdGridPartyOrderingP2Gen_thOrder";
				_grdGridPartyOrderingP2Gen_thOrder.Text = new StringValueWrapper("Replying Order");
				_grdGridPartyOrderingP2Gen_thOrder.DisplayOrderBy = false;
				_grdGridPartyOrderingP2Gen.HeaderColumns.Add(_grdGridPartyOrderingP2Gen_thOrder);
				MVCViewGridHeaderColumn _grdGridPartyOrderingP2Gen_thCompanyName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdCompanyNameP2Gen@");
				_grdGridPartyOrderingP2Gen_thCompanyName.Id = "grdGridPartyOrderingP2Gen_thCompanyName";
				_grdGridPartyOrderingP2Gen_thCompanyName.Text = new StringValueWrapper("Bidder Name");
				_grdGridPartyOrderingP2Gen_thCompanyName.DisplayOrderBy = false;
				_grdGridPartyOrderingP2Gen.HeaderColumns.Add(_grdGridPartyOrderingP2Gen_thCompanyName);
				// The links column has no key and empty text, so its header shows nothing above
				// the move links.
				MVCViewGridHeaderColumn _grdGridPartyOrderingP2Gen_thLinks = new MVCViewGridHeaderColumn(null);
				_grdGridPartyOrderingP2Gen_thLinks.Id = "grdGridPartyOrderingP2Gen_thLinks";
				_grdGridPartyOrderingP2Gen_thLinks.Text = new StringValueWrapper(string.Empty);
				_grdGridPartyOrderingP2Gen_thLinks.DisplayOrderBy = false;
				_grdGridPartyOrderingP2Gen.HeaderColumns.Add(_grdGridPartyOrderingP2Gen_thLinks);
				// The delegate is called once per item with that item's row index, and it returns
				// a fully built row.
				var rGridPartyOrdering = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationOrderItemModelValueNode>(
						(rowIdxGridPartyOrdering, item) =>
						{
							MVCViewGridRow rowBinder = new MVCViewGridRow(_grdGridPartyOrderingP2Gen, rowIdxGridPartyOrdering);
							rowBinder.Controller = this;
							// Set up visibility from the grid
							rowBinder.IsVisible = _grdGridPartyOrderingP2Gen.IsVisible;

							// ---------------- BEGIN Column BEGIN ---------------- 
							MVCViewGridColumn c_grdGridPartyOrderingP2Gen_thOrder = new MVCViewGridColumn(rowBinder, null);
							(c_grdGridPartyOrderingP2Gen_thOrder as MVCViewElement).Id = "grdGridPartyOrderingP2Gentd_thOrder";
							// Matches the header Id given to the "Replying Order" column, which
							// ties this cell to that header.
							c_grdGridPartyOrderingP2Gen_thOrder.HeaderId = "grdGridPartyOrderingP2Gen_thOrder";
							rowBinder.Columns.Add(c_grdGridPartyOrderingP2Gen_thOrder);
							// The row index goes into the span Id, so row 2 gets
							// "tdOrderP2Gen_spnOrder_2" and each row's span Id differs.
							MVCViewSpan _spnMVCViewSpan_p2gen_2_grdOrderP2Gen_Order = InitializeOrderP2GenOrderElement(c_grdGridPartyOrderingP2Gen_thOrder, item, rowIdxGridPartyOrdering);
							c_grdGridPartyOrderingP2Gen_thOrder.Elements.Add(_spnMVCViewSpan_p2gen_2_grdOrderP2Gen_Order);

							// ---------------- END Column END ---------------- 
							// ---------------- BEGIN Column BEGIN ---------------- 
							MVCViewGridColumn c_grdGridPartyOrderingP2Gen_thCompanyName = new MVCViewGridColumn(rowBinder, null);
							(c_grdGridPartyOrderingP2Gen_thCompanyName as MVCViewElement).Id = "grdGridPartyOrderingP2Gentd_thCompanyName";
							c_grdGridPartyOrderingP2Gen_thCompanyName.HeaderId = "grdGridPartyOrderingP2Gen_thCompanyName";
							rowBinder.Columns.Add(c_grdGridPartyOrderingP2Gen_thCompanyName);
							// The company-name span follows the same Id pattern with its own
							// prefix, for example "tdCompanyNameP2Gen_spnCompanyName_0" for the
							// first row.
							MVCViewSpan _spnMVCViewSpan_p2gen_2_grdCompanyNameP2Gen_CompanyName = InitializeCompanyNameP2GenCompanyNameElement(c_grdGridPartyOrderingP2Gen_thCompanyName, item, rowIdxGridPartyOrdering);
							c_grdGridPartyOrderingP2Gen_thCompanyName.Elements.Add(_spnMVCViewSpan_p2gen_2_grdCompanyNameP2Gen_CompanyName);

							// ---------------- END Column END ---------------- 
							// ---------------- BEGIN Column BEGIN ---------------- 
							MVCViewGridColumn c_grdGridPartyOrderingP2Gen_thLinks = new MVCViewGridColumn(rowBinder, null);
							(c_grdGridPartyOrderingP2Gen_thLinks as MVCViewElement).Id = "grdGridPartyOrderingP2Gentd_thLinks";
							c_grdGridPartyOrderingP2Gen_thLinks.HeaderId = "grdGridPartyOrderingP2Gen_thLinks";
							rowBinder.Columns.Add(c_grdGridPartyOrderingP2Gen_thLinks);
							// Both links go into the same cell, with move-up added before
							// move-down, which sets their order in the cell.
							MVCViewLink l_lnkMoveUpP3Gen = InitializeMoveUpP3GenElement(c_grdGridPartyOrderingP2Gen_thLinks, item, rowIdxGridPartyOrdering);
							c_grdGridPartyOrderingP2Gen_thLinks.Elements.Add(l_lnkMoveUpP3Gen);
							MVCViewLink l_lnkMoveDownP3Gen = InitializeMoveDownP3GenElement(c_grdGridPartyOrderingP2Gen_thLinks, item, rowIdxGridPartyOrdering);
							c_grdGridPartyOrderingP2Gen_thLinks.Elements.Add(l_lnkMoveDownP3Gen);

							// ---------------- END Column END ---------------- 
							return rowBinder;
						});
				// Unlike the ValueNode lambda, this argument reads the ordered-parties collection
				// right now, when the grid is first built.
				_grdGridPartyOrderingP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationOrderItemModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationOrderItemModel>(Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties, rGridPartyOrdering);

				// The ordered-parties node gets an identifier only when the request and its
				// invitations have values and the collection exists and is enabled; otherwise its
				// NodeId is left as it was.
				if (this.Model.CurrentNegotiationRequest.HasValue && Model.CurrentNegotiationRequest.Value.Invitations.HasValue && this.Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties != null && this.Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.IsEnabled)
				{
					MVCViewElementNodeIdentifier GridGridPartyOrderingP2GenIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties);
					// The identifier takes the grid's own Id as its name, which links the model
					// node to this grid element.
					GridGridPartyOrderingP2GenIdentifier.Name = "grdGridPartyOrderingP2Gen";
					Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.NodeId = GridGridPartyOrderingP2GenIdentifier;
				}

				// Registered under a name without the "grd" prefix, which differs from the grid's
				// Id.
				AddViewElementInstance("GridPartyOrderingP2Gen", _grdGridPartyOrderingP2Gen);
			}
		}
		#endregion
		#endregion
		#endregion

		#region OrderP2Gen MVCViewSpan ViewElements
		/// <summary>
		/// Gives the span a null text when the row item or its Order has no value; otherwise the
		/// text is the item's Order value.
		/// </summary>
		public virtual MVCViewSpan InitializeOrderP2GenOrderElement(MVCViewElement orderColumn, AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationOrderItemModelValueNode item, int rowIdxGridPartyOrdering)
		{
			MVCViewSpan _spnOrder = new MVCViewSpan();
			_spnOrder.Controller = this;
			_spnOrder.Id = String.Format(@"tdOrderP2Gen_spnOrder_{0}", rowIdxGridPartyOrdering);
			_spnOrder.ParentElement = orderColumn;
			_spnOrder.Text = ((!item.HasValue || !item.Value.Order.HasValue) ? null : item.Value.Order);
			// Only text of the format-wrapper kind gets the extra attribute; plain text and null
			// skip this block.
			if (_spnOrder.Text is StringFormatValueWrapper)
			{
				List<Object> valuesWrappersOrder = new List<Object>();
				StringFormatValueWrapper _spnOrderValue = (StringFormatValueWrapper) (_spnOrder.Text as StringFormatValueWrapper);
				foreach (var valsOrder in _spnOrderValue.Values)
				{
					// Each format value becomes an object with an empty displayText and its value,
					// or an empty string when that value is missing.
					valuesWrappersOrder.Add(new {
						displayText = String.Empty,  
						value = valsOrder.HasValue ? valsOrder.Value : String.Empty
					});
				}
				// The list is serialized as one JSON array into the data-sentencevalues attribute,
				// in the same order as the wrapper's values.
				_spnOrder.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesWrappersOrder);
			}
			return _spnOrder;
		}
		#endregion

		#region CompanyNameP2Gen MVCViewSpan ViewElements
		/// <summary>
		/// Works like the order span but reads CompanyName, and gives a null text when the item or
		/// its name has no value.
		/// </summary>
		public virtual MVCViewSpan InitializeCompanyNameP2GenCompanyNameElement(MVCViewElement companyNameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationOrderItemModelValueNode item, int rowIdxGridPartyOrdering)
		{
			MVCViewSpan _spnCompanyName = new MVCViewSpan();
			_spnCompanyName.Controller = this;
			_spnCompanyName.Id = String.Format(@"tdCompanyNameP2Gen_spnCompanyName_{0}", rowIdxGridPartyOrdering);
			_spnCompanyName.ParentElement = companyNameColumn;
			_spnCompanyName.Text = ((!item.HasValue || !item.Value.CompanyName.HasValue) ? null : item.Value.CompanyName);
			// As with the order span, only format-wrapper text gets the data-sentencevalues
			// attribute.
			if (_spnCompanyName.Text is StringFormatValueWrapper)
			{
				List<Object> valuesWrappersCompanyName = new List<Object>();
				StringFormatValueWrapper _spnCompanyNameValue = (StringFormatValueWrapper) (_spnCompanyName.Text as StringFormatValueWrapper);
				foreach (var valsCompanyName in _spnCompanyNameValue.Values)
				{
					valuesWrappersCompanyName.Add(new {
						displayText = String.Empty,  
						value = valsCompanyName.HasValue ? valsCompanyName.Value : String.Empty
					});
				}
				// The JSON array holds one entry per format value, in order, and values that are
				// missing are written as empty strings.
				_spnCompanyName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesWrappersCompanyName);
			}
			return _spnCompanyName;
		}
		#endregion
		#endregion

		#endregion

		#endregion

		#endregion
	}
}
