/*
 * Fills the skin-edition controller's model from an initialization response message. The one
 * virtual FillModel method walks the response's properties in turn. Objects and lists go through
 * the Administration, Companies or Common model adapters. Flags, strings and multi-language values
 * are copied straight across. Each node it sets gets the same object as its OriginalValue.
 * Response parts that are null or empty leave the model's current node values in place. The
 * OnAfterFillModel hook runs once, after all copying is done.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Actions;
    using Fenlalio.CommonLibrary.MvcLib;
    #region Translator  Service Imports
	using Fenlalio.Translator.Mvc;
	using Fenlalio.Translator.Services.Contracts.Translations;
	#endregion /Language Translator  Service Imports

	#region Community  Service Imports
	using AlneDex.Mvc.Community.Administration.Models;
	using AlneDex.Mvc.Community.Administration;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Mvc.Community.Companies;
	using AlneDex.Mvc.Community.Administration;
	using AlneDex.Mvc.Community.Companies;
	using AlneDex.Mvc.Community.Administration;
	using AlneDex.Mvc.Community.Companies;
	using AlneDex.Mvc.Community.Administration;
	using AlneDex.Mvc.Community.Administration;
	using AlneDex.Mvc.Community.Administration;
	using AlneDex.Mvc.Community.Administration;
	using AlneDex.Mvc.Community.Administration;
	using AlneDex.Mvc.Community.Administration;
	using AlneDex.Mvc.Community.Administration;
	using AlneDex.Mvc.Community.Administration;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Mvc.Community.Companies;
	using AlneDex.Services.Community.Contracts.Administration.Generated;
	using AlneDex.Services.Community.Contracts.Administration;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common;

    #endregion /Community Service Imports

	#region External Service Reference Imports
	#endregion /External Service Reference Imports

    /// <summary>
    /// Auto-generated version of the base the controller class that contains Show and process results actions for its correspomding model. It is not recommended to modify it, as the changes to it will be lost upon the next code generation. 
    /// </summary>
	public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
	{



		#region FillModelDataMethods

		/// <summary>
		/// Copies each populated part of the response into the matching node of this.Model, so
		/// this.Model must already hold every node used below. Because the method is virtual, a
		/// subclass can replace the whole mapping, not just the final hook.
		/// </summary>
		protected virtual void FillModel(InitSkinEditionModelResponseMessage resp) 
		{
			// A null single object is skipped, so the node keeps whatever Value it already had
			// rather than being cleared.
			if(resp.CurrentSkin != null) 
			{
				// The adapter receives the node's current Value together with the response object,
				// and its return value replaces Value.
				this.Model.CurrentSkin.Value = AdministrationModelsAdapter.Transform(this.Model.CurrentSkin.Value, resp.CurrentSkin);
				// OriginalValue is given the same reference as Value, so right after loading the
				// two match; the same pair of steps repeats for every node below.
				this.Model.CurrentSkin.OriginalValue = this.Model.CurrentSkin.Value;
			}
			// Lists need to be non-null and hold at least one entry. For example, a response with
			// CurrentSkinMenuList.Count of 0 leaves the model's existing menu list untouched
			// instead of emptying it.
			if(resp.CurrentSkinMenuList != null && resp.CurrentSkinMenuList.Count > 0) 
			{
				this.Model.CurrentSkinMenuList.Value = AdministrationModelsAdapter.Transform(this.Model.CurrentSkinMenuList.Value, resp.CurrentSkinMenuList);
				this.Model.CurrentSkinMenuList.OriginalValue = this.Model.CurrentSkinMenuList.Value;
			}
			if(resp.CurrentSkinMenuItem != null) 
			{
				this.Model.CurrentSkinMenuItem.Value = AdministrationModelsAdapter.Transform(this.Model.CurrentSkinMenuItem.Value, resp.CurrentSkinMenuItem);
				this.Model.CurrentSkinMenuItem.OriginalValue = this.Model.CurrentSkinMenuItem.Value;
			}
			if(resp.CurrentSkinFooterList != null && resp.CurrentSkinFooterList.Count > 0) 
			{
				this.Model.CurrentSkinFooterList.Value = AdministrationModelsAdapter.Transform(this.Model.CurrentSkinFooterList.Value, resp.CurrentSkinFooterList);
				this.Model.CurrentSkinFooterList.OriginalValue = this.Model.CurrentSkinFooterList.Value;
			}
			if(resp.CurrentSkinFooterItem != null) 
			{
				this.Model.CurrentSkinFooterItem.Value = AdministrationModelsAdapter.Transform(this.Model.CurrentSkinFooterItem.Value, resp.CurrentSkinFooterItem);
				this.Model.CurrentSkinFooterItem.OriginalValue = this.Model.CurrentSkinFooterItem.Value;
			}
			// Company data comes through the Companies adapter rather than the Administration one.
			if(resp.Company != null) 
			{
				this.Model.Company.Value = CompaniesModelsAdapter.Transform(this.Model.Company.Value, resp.Company);
				this.Model.Company.OriginalValue = this.Model.Company.Value;
			}
			if(resp.Companies != null && resp.Companies.Count > 0) 
			{
				this.Model.Companies.Value = CompaniesModelsAdapter.Transform(this.Model.Companies.Value, resp.Companies);
				this.Model.Companies.OriginalValue = this.Model.Companies.Value;
			}
			// The skin-to-company links go through the Common adapter. Skipping them when empty
			// keeps any links the model already had.
			if(resp.SkinCompanies != null && resp.SkinCompanies.Count > 0) 
			{
				this.Model.SkinCompanies.Value = CommonModelsAdapter.Transform(this.Model.SkinCompanies.Value, resp.SkinCompanies);
				this.Model.SkinCompanies.OriginalValue = this.Model.SkinCompanies.Value;
			}
			// The Original… lists are loaded through the same checks as the current lists, so an
			// empty original list from the response also leaves the node as it was.
			if(resp.OriginalSkinCompanies != null && resp.OriginalSkinCompanies.Count > 0) 
			{
				this.Model.OriginalSkinCompanies.Value = CommonModelsAdapter.Transform(this.Model.OriginalSkinCompanies.Value, resp.OriginalSkinCompanies);
				this.Model.OriginalSkinCompanies.OriginalValue = this.Model.OriginalSkinCompanies.Value;
			}
			if(resp.Portal != null) 
			{
				this.Model.Portal.Value = AdministrationModelsAdapter.Transform(this.Model.Portal.Value, resp.Portal);
				this.Model.Portal.OriginalValue = this.Model.Portal.Value;
			}
			if(resp.Portals != null && resp.Portals.Count > 0) 
			{
				this.Model.Portals.Value = AdministrationModelsAdapter.Transform(this.Model.Portals.Value, resp.Portals);
				this.Model.Portals.OriginalValue = this.Model.Portals.Value;
			}
			if(resp.SkinPortals != null && resp.SkinPortals.Count > 0) 
			{
				this.Model.SkinPortals.Value = CommonModelsAdapter.Transform(this.Model.SkinPortals.Value, resp.SkinPortals);
				this.Model.SkinPortals.OriginalValue = this.Model.SkinPortals.Value;
			}
			if(resp.OriginalSkinPortals != null && resp.OriginalSkinPortals.Count > 0) 
			{
				this.Model.OriginalSkinPortals.Value = CommonModelsAdapter.Transform(this.Model.OriginalSkinPortals.Value, resp.OriginalSkinPortals);
				this.Model.OriginalSkinPortals.OriginalValue = this.Model.OriginalSkinPortals.Value;
			}
			// The nullable flag is assigned only when it has a value. A response with no
			// CanEditMarket leaves the previous flag in place, not null.
			if(resp.CanEditMarket.HasValue) 
			{
				// The nullable itself is assigned, not its unwrapped bool.
				this.Model.CanEditMarket.Value = resp.CanEditMarket;
				this.Model.CanEditMarket.OriginalValue = this.Model.CanEditMarket.Value;
			}
			if(resp.Market != null) 
			{
				this.Model.Market.Value = AdministrationModelsAdapter.Transform(this.Model.Market.Value, resp.Market);
				this.Model.Market.OriginalValue = this.Model.Market.Value;
			}
			if(resp.Markets != null && resp.Markets.Count > 0) 
			{
				this.Model.Markets.Value = AdministrationModelsAdapter.Transform(this.Model.Markets.Value, resp.Markets);
				this.Model.Markets.OriginalValue = this.Model.Markets.Value;
			}
			if(resp.SkinMarkets != null && resp.SkinMarkets.Count > 0) 
			{
				this.Model.SkinMarkets.Value = CommonModelsAdapter.Transform(this.Model.SkinMarkets.Value, resp.SkinMarkets);
				this.Model.SkinMarkets.OriginalValue = this.Model.SkinMarkets.Value;
			}
			if(resp.OriginalSkinMarkets != null && resp.OriginalSkinMarkets.Count > 0) 
			{
				this.Model.OriginalSkinMarkets.Value = CommonModelsAdapter.Transform(this.Model.OriginalSkinMarkets.Value, resp.OriginalSkinMarkets);
				this.Model.OriginalSkinMarkets.OriginalValue = this.Model.OriginalSkinMarkets.Value;
			}
			// The next two values are assigned without any null check. A null from the response
			// overwrites whatever the node held before.
			this.Model.AddPhotoToolTip.Value = resp.AddPhotoToolTip;
			this.Model.AddPhotoToolTip.OriginalValue = this.Model.AddPhotoToolTip.Value;
			this.Model.TitleImageUploader.Value = resp.TitleImageUploader;
			this.Model.TitleImageUploader.OriginalValue = this.Model.TitleImageUploader.Value;
			if(resp.StylesDefinition != null && resp.StylesDefinition.Count > 0) 
			{
				this.Model.StylesDefinition.Value = CommonModelsAdapter.Transform(this.Model.StylesDefinition.Value, resp.StylesDefinition);
				this.Model.StylesDefinition.OriginalValue = this.Model.StylesDefinition.Value;
			}
			if(resp.IWantToStylesDefinition != null && resp.IWantToStylesDefinition.Count > 0) 
			{
				this.Model.IWantToStylesDefinition.Value = CommonModelsAdapter.Transform(this.Model.IWantToStylesDefinition.Value, resp.IWantToStylesDefinition);
				this.Model.IWantToStylesDefinition.OriginalValue = this.Model.IWantToStylesDefinition.Value;
			}
			if(resp.CurrentContacts != null) 
			{
				this.Model.CurrentContacts.Value = AdministrationModelsAdapter.Transform(this.Model.CurrentContacts.Value, resp.CurrentContacts);
				this.Model.CurrentContacts.OriginalValue = this.Model.CurrentContacts.Value;
			}
			// The multi-language values and STSUrl are assigned as-is, with no adapter, and only
			// when non-null.
			if(resp.MultiLanguageSelectedFooter != null) 
			{
				this.Model.MultiLanguageSelectedFooter.Value = resp.MultiLanguageSelectedFooter;
				this.Model.MultiLanguageSelectedFooter.OriginalValue = this.Model.MultiLanguageSelectedFooter.Value;
			}
			if(resp.MultiLanguageSelectedMenuOption != null) 
			{
				this.Model.MultiLanguageSelectedMenuOption.Value = resp.MultiLanguageSelectedMenuOption;
				this.Model.MultiLanguageSelectedMenuOption.OriginalValue = this.Model.MultiLanguageSelectedMenuOption.Value;
			}
			if(resp.MultiLanguageSelectedFooterOption != null) 
			{
				this.Model.MultiLanguageSelectedFooterOption.Value = resp.MultiLanguageSelectedFooterOption;
				this.Model.MultiLanguageSelectedFooterOption.OriginalValue = this.Model.MultiLanguageSelectedFooterOption.Value;
			}
			if(resp.STSUrl != null) 
			{
				this.Model.STSUrl.Value = resp.STSUrl;
				this.Model.STSUrl.OriginalValue = this.Model.STSUrl.Value;
			}
			// Confirm messages are rebuilt rather than merged. A fresh NodeBase replaces the
			// previous one whenever the response has at least one message.
			if(resp.ConfirmMessages != null && resp.ConfirmMessages.Count > 0) 
			{
				this.Model.ConfirmMessages.Value = new NodeBase<StringValueNode>();
				// OriginalValue points at the same new node before any children are added.
				// Children added in the loop therefore show up through both Value and
				// OriginalValue.
				this.Model.ConfirmMessages.OriginalValue = this.Model.ConfirmMessages.Value;
				// Each string in Items becomes one StringValueNode child, in iteration order. For
				// example, a response with three messages yields a node with three children.
				foreach (var item in resp.ConfirmMessages.Items) 
				{
					this.Model.ConfirmMessages.Value.AddChildNode(new StringValueNode(item));
				}
			}
            // Runs last, so an override sees the model with every response value already applied.
            this.OnAfterFillModel();
		}
		#endregion /FillModelDataMethods
	}
}
