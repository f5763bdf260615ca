/*
 * Builds a read-only buyer catalog summary in which each lot gets a nested multi-select grid of
 * the suppliers linked to that lot. AddSuppliersToGrid reads the lot from the zone's value node.
 * GetCatalogSuppliersByLot then filters the current catalog's supplier data by that lot's
 * identifier. A row creator turns each matching party into one name link. For each row, a
 * references service lookup by the owner's code decides whether the link also gets a hover preview
 * and a click redirect to the company profile.
 */
#region

using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.References;
using PartyModel = AlneDex.Mvc.Marketplace.Tendering.Models.PartyModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerCatalogSummaryController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerCatalogSummaryControllerGenerated
    {
        public override void InitializeElements()
        {
            base.InitializeElements();
            // Assigned after base.InitializeElements so it takes precedence over any value the
            // base set during initialization.
            Model.IsEnabled = false;
        }
		
		protected override void AddSuppliersToGrid(MVCViewContentZone element)
		{
			var lot = (LotModelValueNode)element.ValueNode(); 
			// Both early returns leave the zone's existing child elements untouched.
			if (!lot.HasValue)
            {
                return;
            }

            var suppliers = GetCatalogSuppliersByLot(lot.Value.Identifier.Value); 
			// Null only when the catalog has no supplier data at all; an empty collection still
			// produces a grid showing just the header.
			if (suppliers == null)
			{
				return;
			}

			// Dots in the lot identifier become underscores, so lot "A.1" yields the id
			// "grdLotSuppliers_A_1", keeping each lot's grid id distinct.
			var suppliersGrid = new MVCViewGrid()
			{
				Id = $"grdLotSuppliers_{lot.Value.Identifier.Value.Replace(".", "_")}",
				Controller = this,
				CssClass = "FenlalioGrid",
				ParentElement = _grdSummaryLotsGrid,
				IsSelectable = true,
				IsMultiSelection = true
			};
			var header_0 = new MVCViewGridHeaderColumn()
			{
				Id = "grdSupplierLotsGrid_thSupplierNameColumn",
				Text = TenderingMessages.BuyerCatalogSummaryLotSupplierColumn,
				DisplayOrderBy = false
			};

			suppliersGrid.HeaderColumns.Add(header_0);

			MVCViewGridRowCreator<PartyModelValueNode> supplierRow = new MVCViewGridRowCreator<PartyModelValueNode>((rowIdxSupplierLotsGrid, item) =>
			{
				var row = new MVCViewGridRow(suppliersGrid, rowIdxSupplierLotsGrid)
				{
					Controller = this
				};


				// Combining the lot identifier and the row index keeps cell ids unique across the
				// grids of different lots, since every grid shares the same header id.
				var column = new MVCViewGridColumn(row)
				{
					Id = $"grdSupplierLotsGrid_thSupplierNameColumn_{lot.Value.Identifier.Value.Replace(".", "_")}_{rowIdxSupplierLotsGrid}",
					HeaderId = "grdSupplierLotsGrid_thSupplierNameColumn"
				};

				row.Columns.Add(column);

				var tdSupplierCompanyLabel = new MVCViewLink()
				{
					Id = $"grdSupplierLotsGrid_tdSupplierNameColumn_lnkLotSupplierNameLink_{lot.Value.Identifier.Value.Replace(".", "_")}_{rowIdxSupplierLotsGrid}",
					Controller = this,
					ParentElement = column,
					Text = new StringValueWrapper(item.Value.Name.Value)
				};

				CompanyRefDataContract company = null;
				// One service call is made for every supplier row, and the client is disposed
				// after each lookup.
				using(var client = new ReferencesServiceClient())
				{
					company = client.GetCompanyRefByCode(new GetCompanyRefByCodeRequestMessage(CurrentUserContext) { Code = item.Value.Owner.Value.Code.Value }).QueryResult;
				} 

				// Without a matching company reference the link shows only the supplier name, with
				// no preview or redirect.
				if(company != null)
				{
					tdSupplierCompanyLabel.OnMouseHover.Add(new MVCViewQuickPreviewTrigger
					{
						Controller = this,
						ApplicationName = "Marketplace",
						ActionName = "Index",
						AreaName = "Companies",
						ControllerName ="CompanyQuickPreview",
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument{ Name="code", Value = item.Value.Owner.Value.Code })
					});

					tdSupplierCompanyLabel.OnClick.Add(new MVCViewElementRedirectToActionTrigger
					{
							Controller = this,
							AreaName = "CompanyProfiles",
							ControllerName = "DynamicMyCompanyProfile",
							ActionName = "ViewProfile",
							ReleaseName = "Directory",
							Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument{ Name="companyCode", Value = new StringValueWrapper(company.Code) }, 
							new MVCViewArgument{ Name="prevCtxUrl", Value = Model.CurrentUrl }, 
							new MVCViewArgument{ Name="prevCtxLbl", Value = Model.CurrentPageName })
					});

					GetServiceActionConfiguration(new List<string>()
					{
						$@"DynamicMyCompanyProfile.ViewProfile", 
					}, tdSupplierCompanyLabel);
				}

                column.Elements.Add(tdSupplierCompanyLabel);
				return row;
			});

		// Rows are produced from the filtered supplier collection through the supplierRow
		// delegate.
		suppliersGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PartyModelValueNode, PartyModel>(suppliers, supplierRow);
			// Replaces any child elements the zone already had, so only the supplier grid remains.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>
			{
				suppliersGrid
			};
		}

		private PartyModelValueNodeCollectionValueNode GetCatalogSuppliersByLot(string lotUniqueIdentifier) 
        {
			PartyModelValueNodeCollectionValueNode result = null;

			if(Model.CurrentCatalog.Value.CatalogSupplierData.HasValue)
			{
				result = new PartyModelValueNodeCollectionValueNode();
				result.Value = new NodeBase<PartyModelValueNode>();
				PartyModel party = null;
				foreach( var catalogSupplier in Model.CurrentCatalog.Value.CatalogSupplierData.Value)
				{
					// A supplier is included only when its lots data source contains a lot whose
					// identifier equals the requested one.
					if(catalogSupplier.Value.LotsDataSource.HasValue && catalogSupplier.Value.LotsDataSource.Value.Exists(item => item.Value.Identifier.Value == lotUniqueIdentifier))
					{
						party = PartyModel.GetById(catalogSupplier.Value.SupplierPartyId.Value.Value);
                        // Suppliers whose party cannot be loaded are skipped, so the collection
                        // may end up empty.
                        if (party != null)
                        {
						    result.Value.AddChildNode(new PartyModelValueNode(party));
                        }
					}
				}
			}

			return result;
        }
    }
}
