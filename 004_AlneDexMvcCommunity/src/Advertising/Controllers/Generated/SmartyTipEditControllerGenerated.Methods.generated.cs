/*
 * Builds, once per controller instance, the view elements for the target-company part of a
 * tip-editing screen: a remove button, a multi-select grid of active companies, and the
 * company-name span in each grid row. The button and grid initializers return early when their
 * backing field is already set, while the span initializer builds a new span on every call. The
 * button takes the grid's id from the grid field when the button is built, so the order of those
 * two initializers decides which id it captures. For each company, a row-creator lambda builds a
 * row and calls the per-cell initializers. Node identifiers then tie model nodes to the element
 * ids.
 */
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Companies.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditModel>
	{
		#region Methods

		public virtual void InitializeRemoveGenElement()
		{
			// The null check makes repeated calls reuse the first button rather than rebuilding it
			// and its click trigger.
			if (_btnRemoveGen == null)
			{
				// One wrapper is shared by help text, title and text, so all three show the same
				// "Remove" label.
				StringValueWrapper buttonText = new StringValueWrapper("Remove");
				this._btnRemoveGen = new MVCViewButton("Community.Advertising.SmartyTipEdit.btnRemoveGen")
				{
					Controller = this,
					Id = "btnRemoveGen",
					ParentElement = this._tdCompanyCellDivSpecifyCompanyToolbar,
					HelpText = buttonText,
					Title = buttonText,
					Text = buttonText
				};
				// For a format wrapper, each placeholder value is written as an id/value pair into
				// data-sentencevalues, and values without HasValue become empty strings.
				if (this._btnRemoveGen.Text is StringFormatValueWrapper)
				{
					var vars = new List<Object>();
					var val = (StringFormatValueWrapper)this._btnRemoveGen.Text;
					foreach (var item in val.Values)
					{
						vars.Add(new
						{
							id = String.Empty,
							value = item.HasValue ? item.Value : String.Empty
						});
					}
					this._btnRemoveGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(vars);
				}
				// A click posts by Ajax, blocking the form, to SmartyRemoveTargetCompany. It sends
				// the grid's current multi-selection under the argument name
				// grdTargetCompaniesGridSelection.
				this._btnRemoveGen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "SmartyTipEdit",
					ActionName = "SmartyRemoveTargetCompany",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Name = "grdTargetCompaniesGridSelection",
							Value = new MVCViewSelectionArgumentValue()
							{
								GridId = this.GetId(this._grdTargetCompaniesGrid),
								MultiSelection = true
							}
						})
				});
				// Binds the button to the service action configuration keyed by the same
				// controller and action pair as the trigger.
				this.GetServiceActionConfiguration(new string[] { "SmartyTipEdit.SmartyRemoveTargetCompany" }, this._btnRemoveGen);
			}

		}

		public virtual void InitializeTargetCompaniesGridElement()
		{
			if (this._grdTargetCompaniesGrid == null)
			{
				var emptyText = new StringValueWrapper("");
				// Captured so that rows and row elements built later inside the row lambda get
				// this controller.
				var vm = this;
				this._grdTargetCompaniesGrid = new MVCViewGrid("Community.Advertising.SmartyTipEdit.grdTargetCompaniesGrid")
				{
					Controller = this,
					Id = "grdTargetCompaniesGrid",
					ValueNode = new Func<INode>(() => this.Model.ActiveCompanies),
					Width = new Unit("50%"),
					ParentElement = this._tdCompanyCell,
					HelpText = emptyText,
					Title = emptyText,
					TableCssClass = "FenlalioGrid",
					IsSelectable = true,
					IsMultiSelection = true
				};

				// Row cells point back to these header columns by HeaderId, so the header Id
				// strings and the cell HeaderId strings must match exactly.
				var thGrdTargetCompaniesGrid_check = new MVCViewGridHeaderColumn("checkHeaderColumn")
				{
					Id = "grdTargetCompaniesGrid_thCheck",
					Text = new StringValueWrapper(String.Empty),
					DisplayOrderBy = false,
					Width = new Unit("5%")
				};
				this._grdTargetCompaniesGrid.HeaderColumns.Add(thGrdTargetCompaniesGrid_check);

				var thGrdTargetCompaniesGrid_companyNameColumn = new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipEdit.tdCompanyNameColumnP2Gen@")
				{
					Id = "grdTargetCompaniesGrid_thCompanyNameColumn",
					Text = new StringValueWrapper("Name"),
					DisplayOrderBy = false
				};
				this._grdTargetCompaniesGrid.HeaderColumns.Add(thGrdTargetCompaniesGrid_companyNameColumn);

				var thGrdTargetCompaniesGrid_companyVATColumn = new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipEdit.tdCompanyVATColumnP2Gen@")
				{
					Id = "grdTargetCompaniesGrid_thCompanyVATColumn",
					Text = new StringValueWrapper("VAT"),
					DisplayOrderBy = false
				};
				this._grdTargetCompaniesGrid.HeaderColumns.Add(thGrdTargetCompaniesGrid_companyVATColumn);

				// Runs once per company with its row index and builds three cells: a selection
				// checkbox with a hidden row value, the name, and the VAT number.
				var tdGrdTargetCompaniesGridRowsCreator = new MVCViewGridRowCreator<CompanyModelValueNode>((rowIdxTargetCompaniesGrid, item) =>
				{
					var vmRow = new MVCViewGridRow(this._grdTargetCompaniesGrid, rowIdxTargetCompaniesGrid)
					{
						Controller = (vm)
					};
					// Rows copy the grid's visibility when they are created and do not track later
					// changes to it.
					vmRow.IsVisible = this._grdTargetCompaniesGrid.IsVisible;
					var vmCell = new MVCViewGridColumn(vmRow)
					{
						Id = "grdTargetCompaniesGrid_tdCheck",
						HeaderId = "grdTargetCompaniesGrid_thCheck",
						CssClass = "GridSelectionCell"
					};
					vmRow.Columns.Add(vmCell);
					var elCheck = new
						MVCViewCheckBox()
					{
						Id = String.Format("grdTargetCompaniesGrid_chkCheck_{0}", rowIdxTargetCompaniesGrid),
						IsVisible = BooleanValueWrapper.TRUE,
						Name = "grdTargetCompaniesGrid_chkCheck",
						IsChecked = ((Model.SelectedCompanies.HasValue && Model.SelectedCompanies.Value.Any((StringValueNode obj) => obj.Value.Equals(item.Value.Id.Value.ToString())))),
						Controller = (vm)
					};
					vmCell.Elements.Add(elCheck);
					var _hdfGrdTargetCompaniesGrid_checkRowValue = new
						MVCViewHidden()
					{
						// All rows share the Name, and only the Id carries the row index; for row
						// 3 it is grdTargetCompaniesGrid_tdCheck_3_chkCheck_hdfRowValue. The
						// hidden field holds the company Id so a checked row maps back to its
						// company.
						Id = String.Format("grdTargetCompaniesGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxTargetCompaniesGrid),
						Name = "grdTargetCompaniesGrid_hdfRowValue",
						Value = item.Value.Id,
						Controller = (vm)
					};
					vmCell.Elements.Add(_hdfGrdTargetCompaniesGrid_checkRowValue);
					var vmCell1 = new MVCViewGridColumn(vmRow)
					{
						Id = "grdTargetCompaniesGridtd_thCompanyNameColumn",
						HeaderId = "grdTargetCompaniesGrid_thCompanyNameColumn"
					};
					vmRow.Columns.Add(vmCell1);
					var spnTdCompanyNameColumnP2GenCompanyName = InitializeCompanyNameColumnP2GenCompanyNameElement(vmCell1, item,rowIdxTargetCompaniesGrid);
					vmCell1.Elements.Add(spnTdCompanyNameColumnP2GenCompanyName);
					var vmCell2 = new MVCViewGridColumn(vmRow)
					{
						Id = "grdTargetCompaniesGridtd_thCompanyVATColumn",
						HeaderId = "grdTargetCompaniesGrid_thCompanyVATColumn"
					};
					vmRow.Columns.Add(vmCell2);
					var spnTdCompanyVATColumnP2GenCompanyVAT = InitializeCompanyVATColumnP2GenCompanyVATElement(vmCell2, item,rowIdxTargetCompaniesGrid);
					vmCell2.Elements.Add(spnTdCompanyVATColumnP2GenCompanyVAT);

					return vmRow;
				});
				// Unlike the grid's ValueNode lambda, this passes the ActiveCompanies node held at
				// this moment.
				this._grdTargetCompaniesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyModelValueNode, CompanyModel>(this.Model.ActiveCompanies, tdGrdTargetCompaniesGridRowsCreator);
				// Only a present, enabled ActiveCompanies node gets an identifier named after the
				// grid, which links that model node to the grid element.
				if (!object.ReferenceEquals(this.Model.ActiveCompanies, null) && this.Model.ActiveCompanies.IsEnabled)
				{
					var truthyId = new MVCViewElementNodeIdentifier(this.Model.ActiveCompanies);
					truthyId.Name = "grdTargetCompaniesGrid";
					this.Model.ActiveCompanies.NodeId = truthyId;
				}
			}
		}

		/// <summary>
		/// No caching here, so each row gets its own span, with the row index making its id unique.
		/// </summary>
		public virtual MVCViewSpan InitializeCompanyNameColumnP2GenCompanyNameElement(MVCViewElement companyNameColumnColumn,CompanyModelValueNode item,int rowIdxTargetCompaniesGrid)
		{
			var spnTdCompanyNameColumnP2GenCompanyName = new MVCViewSpan()
			{
				Controller = this,
				Id = String.Format("tdCompanyNameColumnP2Gen_spnCompanyName_{0}", rowIdxTargetCompaniesGrid),
				ValueNode = new Func<INode>(() => item.Value.Name),
				ParentElement = companyNameColumnColumn,
				Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null)
			};
			if (spnTdCompanyNameColumnP2GenCompanyName.Text is StringFormatValueWrapper)
			{
				var vars = new List<Object>();
				var val = (StringFormatValueWrapper)spnTdCompanyNameColumnP2GenCompanyName.Text;
				foreach (var item1 in val.Values)
				{
					vars.Add(new
					{
						id = String.Empty,
						value = item1.HasValue ? item1.Value : String.Empty
					});
				}
				spnTdCompanyNameColumnP2GenCompanyName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(vars);
			}
			// The name node gets the same id string as its span; for row 0 that is
			// tdCompanyNameColumnP2Gen_spnCompanyName_0.
			if (item.HasValue && !object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
			{
				var id = new MVCViewElementNodeIdentifier(item.Value.Name);
				id.Name = String.Format("tdCompanyNameColumnP2Gen_spnCompanyName_{0}", rowIdxTargetCompaniesGrid);
				item.Value.Name.NodeId = id;
			}
			return spnTdCompanyNameColumnP2GenCompanyName;
		}
		#endregion
	}
}
