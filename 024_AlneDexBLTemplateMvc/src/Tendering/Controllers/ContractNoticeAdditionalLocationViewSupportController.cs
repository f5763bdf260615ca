/*
 * Resets the current-location form on the view model, then, when an additional-location identifier
 * is supplied, finds the matching entry in the model's additional-locations list and copies it
 * into the current location. For that entry it also fills the selected country, state and province
 * names. It gets each name by walking the reference-data location hierarchy upward from the
 * entry's selected location code until it reaches a location at level 1, 2 or 3. The base view
 * action then runs on the populated model.
 */
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Newtonsoft.Json;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Controls;
using Fenlalio.CommonLibrary.Cache;
using AlneDex.Mvc.Common.Helpers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using System.Web.Mvc;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Common.Models;
// TenderingListViewSupportController: start includes
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Helpers;
using Fenlalio.CommonLibrary.Diagnostics;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
// TenderingListViewSupportController: end includes
// TenderingSearchController: start includes
using Fenlalio.CommonLibrary.Common.Session;
using Microsoft.Ajax.Utilities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
// TenderingSearchController: end includes
// ContractNoticeViewController: start includes
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
// ContractNoticeViewController: end includes
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// Class that represents a support controller for View action of ContractNoticeAdditionalLocationViewController.
    /// </summary>
    public class ContractNoticeAdditionalLocationViewSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated {
        /// <summary>
        /// The reset comes before the lookup, so a missing or unmatched identifier leaves an empty
        /// location instead of whatever the model held before.
        /// </summary>
        protected override ActionResult ViewInternal() {
            // reset form
            Model.CurrentLocation.Value = new LocationModel();

            // get current location data for selected item
            LocationModelValueNode valueNode = null;
            // The lookup is skipped when the identifier is null, empty or whitespace, or when the
            // list is absent, has no value or has no child nodes; in those cases the selected
            // country, state and province fields are left as they were.
            if (!string.IsNullOrWhiteSpace(ViewAdditionalLocationUniqueIdentifier) && Model.AdditionalLocationsList != null && Model.AdditionalLocationsList.HasValue && Model.AdditionalLocationsList.Value.ChildNodesCount > 0) {
                var nodes = Model.AdditionalLocationsList.Value;
                // Nodes without a value or without a unique identifier are passed over, and the
                // first node whose identifier matches wins, so any later duplicates are ignored.
                valueNode = nodes.FirstOrDefault(p_locationValueNode => p_locationValueNode.HasValue && p_locationValueNode.Value.UniqueIdentifier != null && p_locationValueNode.Value.UniqueIdentifier.Value == ViewAdditionalLocationUniqueIdentifier);
                if (valueNode != null) {
                    Model.CurrentLocation.Value = valueNode.Value;
                    // Level 1 fills the country, level 2 the state and level 3 the province.
                    Model.AdditionalLocationSelectedCountry.Value = GetLocationName(1, valueNode);
                    Model.AdditionalLocationSelectedState.Value = GetLocationName(2, valueNode);
                    Model.AdditionalLocationSelectedProvince.Value = GetLocationName(3, valueNode);
                }
            }

            return base.ViewInternal();
        }

        /// <summary>
        /// Starts from the cached reference entry for the item's selected location code and follows
        /// ParentLocation links upward, returning the description of the first location whose level
        /// equals the requested one. For example, if the code names a level-3 location whose parent
        /// is level 2 and whose grandparent is level 1, a request for level 1 climbs two steps and
        /// returns the grandparent's description.
        /// </summary>
        private string GetLocationName(int level, LocationModelValueNode item) {
            if (!string.IsNullOrEmpty(item.Value.SelectedLocationCode.Value)) {
                // An unknown code gives null here, so the loop does not run and the method falls
                // through to the empty result.
                LocationRefDataModel upperLocation = LocationRefDataCache.Instance.Get(item.Value.SelectedLocationCode.Value);
                while (upperLocation != null) {
                    if (upperLocation.Level.Value.Value == level) {
                        return upperLocation.Description.Value;
                    }
                    upperLocation = upperLocation.ParentLocation.Value;
                }
            }

            // An empty string is returned when no code is selected, the code is not cached, or no
            // ancestor sits at the requested level.
            return string.Empty;
        }
    }
}
