/*
 * Holds the generated half of the display controller. FillModel copies each part of the init
 * response into the matching model wrapper, setting both Value and OriginalValue, and then calls
 * OnAfterFillModel once. FillInitModelRequestMessage tags the outgoing request with the init
 * action name. The remaining private helpers read the filled model, such as
 * CurrentInstance.ZoneId, to build zone select options and to return toolbar and select elements.
 */
using System;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Advertising.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Companies.Models;
 
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdInstanceDisplayControllerGenerated : CommunityControllerBase<AdInstanceDisplayModel>
	{
		/// <summary>
		/// The explicit numbers fix each button's integer value, so reordering the members does not
		/// change what a stored or posted value means.
		/// </summary>
		protected enum ToolBarEnum
		{
Back=0,
Edit=1,
ClosePopUp=2 
		}

		
		protected virtual void FillModel(AlneDex.Services.Community.Contracts.Advertising.InitAdInstanceDisplayModelResponseMessage resp)
		{
			// Single objects are checked only for null, while the list parts below also skip empty
			// lists.
			if(resp.CurrentInstance !=null)
			{
				Model.CurrentInstance.Value = AdvertisingModelsAdapter.Transform(Model.CurrentInstance.Value,resp.CurrentInstance);
				Model.CurrentInstance.OriginalValue = Model.CurrentInstance.Value;

			}
			// An empty list is handled like null: if ListOfZones has 0 items, the current model
			// value and OriginalValue stay as they were.
			if(resp.ListOfZones!=null && resp.ListOfZones.Count > 0)
			{
			Model.ListOfZones.Value = AdvertisingModelsAdapter.Transform(Model.ListOfZones.Value, resp.ListOfZones);
			Model.ListOfZones.OriginalValue = Model.ListOfZones.Value;

			}
			if(resp.ListOfTypes!=null && resp.ListOfTypes.Count > 0)
			{
			Model.ListOfTypes.Value = AdvertisingModelsAdapter.Transform(Model.ListOfTypes.Value, resp.ListOfTypes);
			Model.ListOfTypes.OriginalValue = Model.ListOfTypes.Value;

			}
			if(resp.ListOfZoneTypes!=null && resp.ListOfZoneTypes.Count > 0)
			{
			Model.ListOfZoneTypes.Value = AdvertisingModelsAdapter.Transform(Model.ListOfZoneTypes.Value, resp.ListOfZoneTypes);
			Model.ListOfZoneTypes.OriginalValue = Model.ListOfZoneTypes.Value;

			}
			if(resp.FoundCategories!=null && resp.FoundCategories.Count > 0)
			{
			Model.FoundCategories.Value = CoreModelsAdapter.Transform(Model.FoundCategories.Value, resp.FoundCategories);
			Model.FoundCategories.OriginalValue = Model.FoundCategories.Value;

			}
			if(resp.FoundTargetCompanies!=null && resp.FoundTargetCompanies.Count > 0)
			{
			Model.FoundTargetCompanies.Value = CompaniesModelsAdapter.Transform(Model.FoundTargetCompanies.Value, resp.FoundTargetCompanies);
			Model.FoundTargetCompanies.OriginalValue = Model.FoundTargetCompanies.Value;

			}
			// For the two strings, only null is skipped, so an empty string still overwrites the
			// model value.
			if(resp.TargetCategoryDescription != null) {
			    Model.TargetCategoryDescription.Value = resp.TargetCategoryDescription;
			    Model.TargetCategoryDescription.OriginalValue = Model.TargetCategoryDescription.Value;
			}
			if(resp.FileToDisplayName != null) {
			    Model.FileToDisplayName.Value = resp.FileToDisplayName;
			    Model.FileToDisplayName.OriginalValue = Model.FileToDisplayName.Value;
			}
			if(resp.ActiveCompanies!=null && resp.ActiveCompanies.Count > 0)
			{
			Model.ActiveCompanies.Value = AdvertisingModelsAdapter.Transform(Model.ActiveCompanies.Value, resp.ActiveCompanies);
			Model.ActiveCompanies.OriginalValue = Model.ActiveCompanies.Value;

			}
			if(resp.ActiveCompaniesSelected!=null && resp.ActiveCompaniesSelected.Count > 0)
			{
			    // The selection is not merged through an adapter: a new node is built and
			    // OriginalValue is set to it before the ids are added.
			    Model.ActiveCompaniesSelected.Value = new NodeBase<Int64ValueNode>();
			    Model.ActiveCompaniesSelected.OriginalValue = Model.ActiveCompaniesSelected.Value;
			    // One Int64ValueNode is added per id, in the order the response lists them.
			    foreach(long item in resp.ActiveCompaniesSelected.Items)
			    {
			        Model.ActiveCompaniesSelected.Value.AddChildNode(new Int64ValueNode(item));
			    }
			}
			if(resp.CurrentCampaign!=null)
			{
				Model.CurrentCampaign.Value = AdvertisingModelsAdapter.Transform(Model.CurrentCampaign.Value,resp.CurrentCampaign);
				Model.CurrentCampaign.OriginalValue = Model.CurrentCampaign.Value;

			}
// This runs once at the end, whichever of the branches above copied data.
OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Advertising.InitAdInstanceDisplayModelRequestMessage req)
		{
			// Only the Index action writes its name, so for any other init action
			// ControllerInitActionName is left as the request already had it.
			if(Model.InitAction == AdInstanceDisplayInitActionEnum.Index)
			{
				req.ControllerInitActionName = AdInstanceDisplayInitActionEnum.Index.ToString();
			}
		}
		/// <summary>
		/// Returns the result of GetToolBarSelectedItem, typed as this controller's toolbar enum.
		/// </summary>
		private ToolBarEnum? ToolBar()
		{
            return GetToolBarSelectedItem();
		}

        /// <summary>
        /// Only folderLabel is used to build the wrapper.
        /// </summary>
        private static IValueWrapper<string> FolderLabel(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }

        private INode QzName()
        {
            return Model.CurrentInstance.Value.ZoneId;
        }
        private MVCViewOption SelZoneSelectItem(AdZoneModelValueNode item)
        {
            // Selected is true only when the instance has a ZoneId equal to this zone's id. For
            // example, a ZoneId of 7 selects the option whose Id is 7, and an empty ZoneId selects
            // no option.
            return new MVCViewOption(null)
                       {
                           Text = item.Value.Name,
                           Value = item.Value.Id,
                           Selected = Model.CurrentInstance.Value.ZoneId.HasValue && Model.CurrentInstance.Value.ZoneId.Value.Equals(item.Value.Id.Value)
                       };
        }
        private MVCViewElement  selZoneSelect()
        {
            return _selZoneSelect;
        }
        private MVCViewElement selTypeSelect()
        {
            return _selTypeSelect;
        }
        /// <summary>
        /// Builds its wrapper the same way as FolderLabel, from folderLabel alone.
        /// </summary>
        private static IValueWrapper<string> FolderLabel2(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }

    }
}
