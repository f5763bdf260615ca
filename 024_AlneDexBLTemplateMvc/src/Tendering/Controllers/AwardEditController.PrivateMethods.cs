/*
 * Keeps the current award's SIIF integration item list and the list of selected item identifiers
 * in step, then redraws the CDP vigencias futuras grid from the model. One method merges an item
 * returned from an edit popup into the award's items, adding it or replacing a match, and saves.
 * The other toggles one item's selection when the identifier in
 * UpdateSelectedSIIFIntegrationItemsItemUI is clicked. Both methods call
 * InitializeCDPVigenciasFuturasGridElement before rendering the grid through the writer from
 * CreateHtmlTextWriter, and both return an EmptyResult.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ValidationModel;
using System.Web.UI;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Web.Controllers;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using System.Web.Routing;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{	
	/// <summary>
	/// An <see cref="AwardEditController"/> controller, which ties togheter presentation tier For more information, check the online documentation.
	/// </summary>	
	public partial class AwardEditController : AwardEditControllerGenerated,  IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
	{
		
		#region  Private methods
		/// <summary>
		/// Invoked from AddSIIFIntegrationItem's OnEdit method, once user modifies popups
		/// </summary>
		/// <returns></returns>
		protected override ActionResult OnSIIFIntegrationItemAddedInternal()
		{
			// The popup's model is read back under OnSIIFIntegrationItemAddedPopupModelKey, which
			// is the key its edit step stored it under.
			var siifModel = GetModelInstance<SIIFIntegrationItemEditModel>(OnSIIFIntegrationItemAddedPopupModelKey);
			if(siifModel != null && siifModel.CurrentSIIFIntegrationItem != null && siifModel.CurrentSIIFIntegrationItem.Value != null)
            {
				// An award with no item list gets an empty node list here, so the lookup and add
				// below have a list to work on.
				if(Model.CurrentAward.Value.SIIFIntegration.Value.Items == null || Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value == null)
				{
					Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value = new NodeBase<SIIFIntegrationItemModelValueNode>();
				}
				
				var items = Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value;
				// Items match on both Code and ItemType. An incoming Code "A" with type 1 replaces
				// an existing "A"/1, but "A" with type 2 is added as a separate item.
				var existingSIFFIntegrationItem = items.FirstOrDefault(o => o.Value.Code.Value == siifModel.CurrentSIIFIntegrationItem.Value.Code.Value && o.Value.ItemType.Value.Value == siifModel.CurrentSIIFIntegrationItem.Value.ItemType.Value.Value);				
				if(existingSIFFIntegrationItem == null)
				{					
					// A new item clears every item's IsSelected flag and empties the selected
					// identifier list, so after an add nothing is selected.
					Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value.AddChildNode(siifModel.CurrentSIIFIntegrationItem);
					foreach(var item in Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value)
					{
						item.Value.IsSelected.Value = null;
					}

					Model.SelectedSIIFIntegrationItems.Value = new NodeBase<StringValueNode>();
				}
				else
				{
					// When a matching item is replaced, the incoming item is flagged selected only
					// if its UniqueIdentifier is already in the selected list, so the edit keeps
					// its selection.
					if(Model.SelectedSIIFIntegrationItems.Value != null && Model.SelectedSIIFIntegrationItems.Value.FirstOrDefault(o => o.Value == siifModel.CurrentSIIFIntegrationItem.Value.UniqueIdentifier.Value) != null)
					{
						siifModel.CurrentSIIFIntegrationItem.Value.IsSelected.Value = true;
					}

					// The old node is removed before the edited one is added, so the list never
					// holds two items with the same Code and ItemType.
					Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value.RemoveChildNode(existingSIFFIntegrationItem);
					Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value.AddChildNode(siifModel.CurrentSIIFIntegrationItem);					
				}

				// The merged list is saved before the grid is rebuilt from the model.
				Save(false, null, true);

				InitializeCDPVigenciasFuturasGridElement();

				using (var htmlWriter = CreateHtmlTextWriter())
				{
					this._grdCDPVigenciasFuturasGrid.Render(htmlWriter);
					return new EmptyResult();
				}
			}
			
			// If the popup returned no model or no current item, the award is left unchanged and
			// nothing is rendered.
			return new EmptyResult();
		}

		/// <summary>
		/// Updates selected SIIF Integration items
		/// </summary>
		/// <returns></returns>
		protected override ActionResult UpdateSelectedSIIFIntegrationItemsInternal()
		{
			//Null Check
			if(Model.SelectedSIIFIntegrationItems == null || Model.SelectedSIIFIntegrationItems.Value == null)
			{
				Model.SelectedSIIFIntegrationItems.Value = new NodeBase<StringValueNode>();
			}

			// Clicking an identifier that is not in the list makes it the only selection. Clicking
			// one that is already listed deselects it.
			var item = Model.SelectedSIIFIntegrationItems.Value.FirstOrDefault(o => o.Value == UpdateSelectedSIIFIntegrationItemsItemUI);
			if(item == null)
			{
				Model.SelectedSIIFIntegrationItems.Value = new NodeBase<StringValueNode>();
				Model.SelectedSIIFIntegrationItems.Value.AddChildNode(new StringValueNode(UpdateSelectedSIIFIntegrationItemsItemUI));
				// Only the clicked item is flagged true and all others false, matching the single
				// identifier left in the list.
				foreach(var siifItem in Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value)
				{
					if(siifItem.Value.UniqueIdentifier.Value == UpdateSelectedSIIFIntegrationItemsItemUI)
					{
						siifItem.Value.IsSelected.Value = true;
					}
					else
					{
						siifItem.Value.IsSelected.Value = false;
					}					
				}
			}
			else
			{
				// Once the clicked identifier is removed, every item's IsSelected is set to null
				// rather than false, which leaves all items unmarked.
				Model.SelectedSIIFIntegrationItems.Value.RemoveChildNode(item);
				foreach(var siifItem in Model.CurrentAward.Value.SIIFIntegration.Value.Items.Value)
				{
					siifItem.Value.IsSelected.Value = null;
				}
			}

			// The grid is rebuilt after the flags change so that the rendered rows show the new
			// selection state.
			InitializeCDPVigenciasFuturasGridElement();

			using (var htmlWriter = CreateHtmlTextWriter())
			{
				this._grdCDPVigenciasFuturasGrid.Render(htmlWriter);
				return new EmptyResult();
			}
		}
		#endregion
	} //end AwardEditController
} //end namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
