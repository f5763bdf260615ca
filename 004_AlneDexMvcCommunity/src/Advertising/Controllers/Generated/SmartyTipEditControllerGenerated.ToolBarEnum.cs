/*
 * Copies a service init response into the SmartyTip edit controller's Model and fills the init
 * request message sent to that service. FillModel converts each response section through the
 * Advertising, Companies, Resources and Administration model adapters, stores the result as the
 * property's Value and records it as OriginalValue. It turns the three selection lists into trees
 * of string nodes, then calls the base OnAfterFillModel hook once every section is copied.
 * FillInitModelRequestMessage writes the name of the Model's init action onto the request.
 */
using AlneDex.CommonBusiness.Mvc.Resources.Models;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Advertising.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipEditControllerGenerated
                                : CommunityControllerBase<SmartyTipEditModel>
    {
        /// <summary>
        /// Toolbar commands of the edit view, protected so that derived controllers can refer to
        /// them.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            Save,
            Edit,
            ClosePopUp
        }

        //*************************************************************
        // Fill Model
        //*************************************************************

        protected virtual void FillModel(InitSmartyTipEditModelResponseMessage resp)
        {
            // Only a null check guards this section; each section below also requires a non-empty
            // list, and a skipped section leaves the model property exactly as it was.
            if (resp.CurrentSmartyTip != null)
            {
                // The adapter receives the model's current value as well as the response data, and
                // its result replaces Value.
                Model.CurrentSmartyTip.Value = AdvertisingModelsAdapter.Transform(Model.CurrentSmartyTip.Value, resp.CurrentSmartyTip);
                // Taking OriginalValue right after loading makes the freshly loaded data the
                // baseline for this property.
                Model.CurrentSmartyTip.OriginalValue = Model.CurrentSmartyTip.Value;
            }

            // A null or empty ActiveCompanies list in the response keeps the existing model value
            // and its OriginalValue.
            if (resp.ActiveCompanies != null && resp.ActiveCompanies.Count > 0)
            {
                Model.ActiveCompanies.Value = CompaniesModelsAdapter.Transform(Model.ActiveCompanies.Value, resp.ActiveCompanies);
                Model.ActiveCompanies.OriginalValue = Model.ActiveCompanies.Value;
            }

            if (resp.Resources != null && resp.Resources.Count > 0)
            {
                Model.Resources.Value = ResourcesModelsAdapter.Transform(Model.Resources.Value, resp.Resources);
                Model.Resources.OriginalValue = Model.Resources.Value;
            }

            if (resp.GridSearchMarketplaceConfiguration != null && resp.GridSearchMarketplaceConfiguration.Count > 0)
            {
                Model.GridSearchMarketplaceConfiguration.Value = AdministrationModelsAdapter.Transform(Model.GridSearchMarketplaceConfiguration.Value, resp.GridSearchMarketplaceConfiguration);
                Model.GridSearchMarketplaceConfiguration.OriginalValue = Model.GridSearchMarketplaceConfiguration.Value;
            }

            if (resp.AvailableMarketplaceConfiguration != null && resp.AvailableMarketplaceConfiguration.Count > 0)
            {
                Model.AvailableMarketplaceConfiguration.Value = AdministrationModelsAdapter.Transform(Model.AvailableMarketplaceConfiguration.Value, resp.AvailableMarketplaceConfiguration);
                Model.AvailableMarketplaceConfiguration.OriginalValue = Model.AvailableMarketplaceConfiguration.Value;
            }

            if (resp.MarketplaceConfigurations != null && resp.MarketplaceConfigurations.Count > 0)
            {
                Model.MarketplaceConfigurations.Value = AdministrationModelsAdapter.Transform(Model.MarketplaceConfigurations.Value, resp.MarketplaceConfigurations);
                Model.MarketplaceConfigurations.OriginalValue = Model.MarketplaceConfigurations.Value;
            }

            if (resp.SelectedResources != null && resp.SelectedResources.Count > 0)
            {
                // The selection is rebuilt from a new root node rather than added to the previous
                // tree.
                Model.SelectedResources.Value = new NodeBase<StringValueNode>();
                // OriginalValue is taken from the new root before the loop below adds any
                // children.
                Model.SelectedResources.OriginalValue = Model.SelectedResources.Value;

                // Each string in the response becomes one StringValueNode child, in the response's
                // order, for example two ids give a root with two children.
                foreach (string itemSelectedResources in resp.SelectedResources.Items)
                {
                    Model.SelectedResources.Value.AddChildNode(new StringValueNode(itemSelectedResources));
                }
            }

            if (resp.SelectedCompanies != null && resp.SelectedCompanies.Count > 0)
            {
                Model.SelectedCompanies.Value = new NodeBase<StringValueNode>();
                Model.SelectedCompanies.OriginalValue = Model.SelectedCompanies.Value;

                foreach (string itemSelectedCompanies in resp.SelectedCompanies.Items)
                {
                    Model.SelectedCompanies.Value.AddChildNode(new StringValueNode(itemSelectedCompanies));
                }
            }

            if (resp.SelectedMarketplaceConfigurations != null && resp.SelectedMarketplaceConfigurations.Count > 0)
            {
                Model.SelectedMarketplaceConfigurations.Value = new NodeBase<StringValueNode>();
                Model.SelectedMarketplaceConfigurations.OriginalValue = Model.SelectedMarketplaceConfigurations.Value;

                foreach (string itemSelectedMarketplaceConfigurations in resp.SelectedMarketplaceConfigurations.Items)
                {
                    Model.SelectedMarketplaceConfigurations.Value.AddChildNode(new StringValueNode(itemSelectedMarketplaceConfigurations));
                }
            }


            // Runs the base post-fill hook only after every section, including the selection
            // trees, has been copied.
            base.OnAfterFillModel();
        }

        //*************************************************************
        // Fill InitModelRequestMessage
        //*************************************************************

        protected virtual void FillInitModelRequestMessage(InitSmartyTipEditModelRequestMessage req)
        {
            // Only the Update and Display actions set a name; the two checks cannot both match,
            // and any other InitAction leaves ControllerInitActionName unchanged on the request.
            if (Model.InitAction == SmartyTipEditInitActionEnum.Update)
            {
                req.ControllerInitActionName = SmartyTipEditInitActionEnum.Update.ToString();
            }

            // The name sent is the enum member's name as produced by ToString, here "Display".
            if (Model.InitAction == SmartyTipEditInitActionEnum.Display)
            {
                req.ControllerInitActionName = SmartyTipEditInitActionEnum.Display.ToString();
            }


        }


    }
}
