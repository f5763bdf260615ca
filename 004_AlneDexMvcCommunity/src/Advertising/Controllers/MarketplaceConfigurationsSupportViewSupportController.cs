/*
 * Serves a modal picker of marketplace configurations for the model's CurrentSmartyTip.
 * IndexInternal creates empty node collections where none exist. SearchInternal fills the search
 * grid with matching available configurations and writes the grid's HTML straight to the response.
 * SelectSingleInternal adds the chosen configuration to the model and its Id to the tip, then
 * closes the modal and asks the SmartyTipEdit opener to refresh its grid.
 */
using AlneDex.Mvc.Community.Administration.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    public class MarketplaceConfigurationsSupportViewSupportController : AlneDex.Mvc.Community.Advertising.Controllers.Generated.MarketplaceConfigurationsSupportViewSupportControllerGenerated
    {

        protected override ActionResult IndexInternal()
        {
            // Both collections are filled later with nodes, so a missing value is replaced with an
            // empty node before the base action runs.
            if (Model.GridSearchMarketplaceConfiguration.Value == null)
            {
                Model.GridSearchMarketplaceConfiguration.Value = new NodeBase<MarketplaceConfigurationModelValueNode>();
            }

            if (Model.MarketplaceConfigurations.Value == null)
            {
                Model.MarketplaceConfigurations.Value = new NodeBase<MarketplaceConfigurationModelValueNode>();
            }

            return base.IndexInternal();
        }

        protected override ActionResult SearchInternal()
        {
            InitializeSingleSelectResultsElement();

            // The grid is cleared first so each search shows only the current matches, not those
            // of earlier searches.
            Model.GridSearchMarketplaceConfiguration.Value.ClearChildNodes();
            // String.Contains is ordinal and case-sensitive, so "ab" does not match a code of
            // "AB"; an entry is kept if either its Code or its Name contains the text.
            var inList = from _completeContextList in Model.AvailableMarketplaceConfiguration.Value.ChildNodes
                         where _completeContextList.Value.Code.Value.Contains(SearchInputText) ||
                               _completeContextList.Value.Name.Value.Contains(SearchInputText)
                         select _completeContextList;
            Model.GridSearchMarketplaceConfiguration.Value.AddChildNodes(inList);

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdSingleSelectResults.Render(writer);
            }

            // The grid HTML has already been written out, so the action returns no further
            // content.
            return new EmptyResult();
        }

        protected override ActionResult SelectSingleInternal()
        {

            // An already chosen code is skipped, so the same configuration and Id are never added
            // twice.
            var selectedItem = Model.MarketplaceConfigurations.Value.ChildNodes.FirstOrDefault(inList => inList.Value.Code.Value == SelectSingleElementCode);
            if (selectedItem == null)
            {
                // First throws if no available configuration has the selected code.
                var item = Model.AvailableMarketplaceConfiguration.Value.First(inList => inList.Value.Code.Value == SelectSingleElementCode);
                Model.MarketplaceConfigurations.Value.AddChildNode(item);
                if (Model.CurrentSmartyTip.Value.TipMarketplaceIds.Value == null)
                {
                    Model.CurrentSmartyTip.Value.TipMarketplaceIds.Value = new NodeBase<Int64ValueNode>();
                    Model.CurrentSmartyTip.Value.TipMarketplaceIds.Value.InitializeChildNodes();
                }
                Model.CurrentSmartyTip.Value.TipMarketplaceIds.Value.AddChildNode(item.Value.Id);

            }


            return CloseModalAndCallOpenerAction("SmartyTipEdit", "RefreshMarketplaceGrid");
        }

        protected override ActionResult CancelInternal()
        {
            return CloseModal();
        }

    }
}
