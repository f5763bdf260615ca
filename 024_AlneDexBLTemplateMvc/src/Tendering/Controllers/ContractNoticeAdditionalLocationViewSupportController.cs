using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.EntityFramework.Db;
using Fenlalio.CommonLibrary.MvcLib;
using Newtonsoft.Json;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Controls;
using Fenlalio.CommonLibrary.Cache;
using AlneDex.Mvc.Common.Helpers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controls.Buttons;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Descriptions;
using Fenlalio.CommonLibrary.Common.Descriptions.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Controls.Echarts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Client.Controls;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Common.Models;
// TenderingListViewSupportController: start includes
using AlneDex.Mvc.Common.Providers.EntityTypes;
using AlneDex.Mvc.Common.Managers;
using Fenlalio.CommonLibrary.Search.Facets;
using AlneDex.BLTemplate.Mvc.Tendering.Manager;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.RegisteredEntities.Models;
using AlneDex.Mvc.Community.ItemBrowser.Common.Helpers;
using AlneDex.Mvc.Community.ItemBrowser.Common.Models;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Basket;
using AlneDex.Mvc.Community.ItemBrowser.Controls;
using AlneDex.BLTemplate.Mvc.Tendering.Helpers;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.ReferenceData.Services.Contracts.Resources;
using AlneDex.BLTemplate.Mvc.Assets.Controls.Catalogue;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Common.Models.Entities;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.Mvc.Common.Models.Bases;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.RegisteredEntities.Models.Generated;
using AlneDex.Mvc.Community.ItemBrowser.Common.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Helpers.Generated;
using AlneDex.Mvc.Community.Basket.Generated;
using AlneDex.Mvc.Community.Basket.Helpers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts.ItemBrowser.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Assets.Models;
using AlneDex.Services.Common.Contracts.Generated;
using AlneDex.Mvc.Common.Managers.Generated;
// TenderingListViewSupportController: end includes
// TenderingSearchController: start includes
using AlneDex.Mvc.Common.GtmEvent;
using AlneDex.Mvc.Community.Controls.Search;
using Fenlalio.CommonLibrary.Common.Controls;
using AlneDex.Services.Marketplace.Contracts.Controls;
using Fenlalio.CommonLibrary.Common.Session;
using AlneDex.Mvc.Common.Controls;
using AlneDex.Mvc.Community.Search.Models;
using Microsoft.Ajax.Utilities;
using AlneDex.Mvc.Community.Search.Helpers;
using AlneDex.Mvc.Community.Common.Managers;
using AlneDex.Mvc.Community.ItemBrowser.Controls.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ItemBrowser.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ItemBrowser.Controls;
using AlneDex.Mvc.Community.ItemBrowser.Controls;
using AlneDex.BLTemplate.Mvc.Tendering.ItemBrowser.Controls;
using AlneDex.Mvc.Community.Search.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.ItemBrowser.Common.Models.Generated;
using AlneDex.Mvc.Community.Search.Helpers.Generated;
using AlneDex.Mvc.Community.Search.Models;
using Fenlalio.CommonLibrary.MvcLib.Services.Search;
using Fenlalio.CommonLibrary.MvcLib.Services.Search.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
// TenderingSearchController: end includes
// ContractNoticeViewController: start includes
using AlneDex.Services.Community.Contracts.Fulfillment;
using AlneDex.Services.Community.Contracts.Ordering;
using AlneDex.Services.Community.Contracts.Monitoring;
using AlneDex.Services.Community.Contracts.Evaluation;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Helpers.Cache;
using AlneDex.Mvc.Community.Tendering.Controls;
using AlneDex.Mvc.Community.Tendering.Controls.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controls.Payments;
using Fenlalio.CommonLibrary.Common.EventLog.MessageEventLog;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Web.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Utils;
using AlneDex.Mvc.Community.Tendering.Controls.Views;
using Fenlalio.CommonLibrary.MvcLib.Controls.Files;
// ContractNoticeViewController: end includes
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// Class that represents a support controller for View action of ContractNoticeAdditionalLocationViewController.
    /// </summary>
    public class ContractNoticeAdditionalLocationViewSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeAdditionalLocationViewSupportControllerGenerated {
        /// <summary>
        /// Clears the current location before the lookup, so when no identifier is given, the list
        /// is empty or no node matches, the view renders an empty location form and not whatever
        /// was shown before.
        /// </summary>
        protected override ActionResult ViewInternal() {
            // reset form
            Model.CurrentLocation.Value = new LocationModel();

            // get current location data for selected item
            LocationModelValueNode valueNode = null;
            // Every guard must pass before searching: a blank identifier, a missing or empty list,
            // or a list with no child nodes leaves the form in its reset state.
            if (!string.IsNullOrWhiteSpace(ViewAdditionalLocationUniqueIdentifier) && Model.AdditionalLocationsList != null && Model.AdditionalLocationsList.HasValue && Model.AdditionalLocationsList.Value.ChildNodesCount > 0) {
                var nodes = Model.AdditionalLocationsList.Value;
                // Nodes without a value or without a unique identifier are skipped. The match is
                // an exact, case-sensitive string comparison, and if several nodes share the
                // identifier only the first is used.
                valueNode = nodes.FirstOrDefault(p_locationValueNode => p_locationValueNode.HasValue && p_locationValueNode.Value.UniqueIdentifier != null && p_locationValueNode.Value.UniqueIdentifier.Value == ViewAdditionalLocationUniqueIdentifier);
                // The selected country, state and province are set only on a match. With no match
                // they are not written here and keep whatever the model already holds.
                if (valueNode != null) {
                    Model.CurrentLocation.Value = valueNode.Value;
                    // Levels 1, 2 and 3 are read as country, state and province. All three names
                    // come from the one selected code by walking up its ancestors, so each call
                    // repeats the cache lookup.
                    Model.AdditionalLocationSelectedCountry.Value = GetLocationName(1, valueNode);
                    Model.AdditionalLocationSelectedState.Value = GetLocationName(2, valueNode);
                    Model.AdditionalLocationSelectedProvince.Value = GetLocationName(3, valueNode);
                }
            }

            return base.ViewInternal();
        }

        /// <summary>
        /// Returns the description of the ancestor (or the location itself) whose level equals the
        /// given level. It returns an empty string when no code is selected, the code is not in the
        /// cache, or no location on the chain has that level.
        /// </summary>
        private string GetLocationName(int level, LocationModelValueNode item) {
            // Only SelectedLocationCode.Value is checked for empty. item.Value and
            // SelectedLocationCode must already be non-null, which holds for nodes picked in
            // ViewInternal because only nodes with a value are matched.
            if (!string.IsNullOrEmpty(item.Value.SelectedLocationCode.Value)) {
                LocationRefDataModel upperLocation = LocationRefDataCache.Instance.Get(item.Value.SelectedLocationCode.Value);
                // The walk starts at the selected location itself, so if a province is selected,
                // asking for level 3 returns the province's own name without moving up.
                while (upperLocation != null) {
                    // Level.Value.Value is dereferenced directly, so every location on the chain
                    // must carry a level.
                    if (upperLocation.Level.Value.Value == level) {
                        return upperLocation.Description.Value;
                    }
                    // Ends when the top-level location has no parent. If a level is missing from
                    // the chain, for example a code selected at level 2 asked for level 3, the
                    // loop runs to the root and falls through to the empty string.
                    upperLocation = upperLocation.ParentLocation.Value;
                }
            }

            // An empty string, not null, so the view shows a blank name for any level that cannot
            // be resolved.
            return string.Empty;
        }
    }
}
