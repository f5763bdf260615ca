/*
 * Copies an ad-instance update contract from the service layer into the MVC tree model, and merges
 * a list of such contracts into a node collection keyed by InternalUID. Each copied field gets its
 * OriginalValue set to the new Value, so the model starts out matching the service data. The list
 * overload calls the single-contract overload for every contract: it creates a model when the UID
 * is new and updates the existing model in place otherwise.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Advertising.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models {
    public static partial class AdvertisingModelsAdapter { 
        /// <summary>
        /// If dc is null, the passed model is returned untouched, even when it is null. Otherwise a
        /// new model is created when none is given, and the same instance is returned after
        /// filling.
        /// </summary>
        public static AdInstanceModel Transform(AdInstanceModel model, AdInstanceUpdateDataContract dc) {
            if(dc != null) {
                if(model == null) { model = new AdInstanceModel(); }
            
                model.InternalUID = dc.InternalUID;
                    // Id, Name, TargetCompaniesIds, ActivationState and VersionNumber are copied
                    // unconditionally. The other fields are copied only when the contract carries
                    // a non-null value, so a null in dc keeps whatever the existing model already
                    // held for that field.
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                
                if(dc.Description != null) {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                
                    if(dc.TypeId != null) {
                        model.TypeId.Value = dc.TypeId;
                        model.TypeId.OriginalValue = model.TypeId.Value;
                    }
                
                    if(dc.ZoneId != null) {
                        model.ZoneId.Value = dc.ZoneId;
                        model.ZoneId.OriginalValue = model.ZoneId.Value;
                    }
                
                    if(dc.FileToDisplayId != null) {
                        model.FileToDisplayId.Value = dc.FileToDisplayId;
                        model.FileToDisplayId.OriginalValue = model.FileToDisplayId.Value;
                    }
                
                if(dc.Content != null) {
                    model.Content.Value = dc.Content;
                    model.Content.OriginalValue = model.Content.Value;
                }
                
                if(dc.TargetURL != null) {
                    model.TargetURL.Value = dc.TargetURL;
                    model.TargetURL.OriginalValue = model.TargetURL.Value;
                }
                
                    //array of primitive types
                    model.TargetCompaniesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.TargetCompaniesIds);
                    model.TargetCompaniesIds.OriginalValue = model.TargetCompaniesIds.Value;        
                    model.TargetCompaniesIds.MarkAsSaved();
                
                    model.ActivationState.Value = dc.ActivationState;
                    model.ActivationState.OriginalValue = model.ActivationState.Value;
                
                if(dc.TargetCategoryCode != null) {
                    model.TargetCategoryCode.Value = dc.TargetCategoryCode;
                    model.TargetCategoryCode.OriginalValue = model.TargetCategoryCode.Value;
                }
                
                if(dc.TargetCategoryVersion != null) {
                    model.TargetCategoryVersion.Value = dc.TargetCategoryVersion;
                    model.TargetCategoryVersion.OriginalValue = model.TargetCategoryVersion.Value;
                }
                
                if(dc.TargetCategoryNorm != null) {
                    model.TargetCategoryNorm.Value = dc.TargetCategoryNorm;
                    model.TargetCategoryNorm.OriginalValue = model.TargetCategoryNorm.Value;
                }
                
                if(dc.TargetCategoryDefaultCategoryCode != null) {
                    model.TargetCategoryDefaultCategoryCode.Value = dc.TargetCategoryDefaultCategoryCode;
                    model.TargetCategoryDefaultCategoryCode.OriginalValue = model.TargetCategoryDefaultCategoryCode.Value;
                }
                
                    if(dc.CampaignId != null) {
                        model.CampaignId.Value = dc.CampaignId;
                        model.CampaignId.OriginalValue = model.CampaignId.Value;
                    }
                
                    model.VersionNumber.Value = dc.VersionNumber;
                    model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
            }
            return model;
        }
        
        /// <summary>
        /// With a null or empty dcs nothing is changed, not even HasMoreChildNodes, and list is
        /// returned as passed, possibly null. Existing nodes whose UID is absent from dcs are kept.
        /// </summary>
        public static NodeBase<AdInstanceModelValueNode> Transform(NodeBase<AdInstanceModelValueNode> list, CustomListDataContract<AdInstanceUpdateDataContract> dcs) {
            if(dcs != null && dcs.Count > 0) {
                if(list == null) { list = new NodeBase<AdInstanceModelValueNode>(); }
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the list by InternalUID. ToDictionary throws if the
                // list already holds two nodes with the same UID.
                var ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);                 
                AdInstanceModel m;    
                foreach(var dc in dcs.Items) {
                    if(!ids.ContainsKey(dc.InternalUID)) {
                        m = Transform(null, dc);
                        list.AddChildNode(new AdInstanceModelValueNode(m));
                        // Registering the new model means a later contract in dcs with the same
                        // UID updates this node instead of adding a second one. For example, two
                        // contracts with UID A yield one node, with the second contract's non-null
                        // fields applied over the first.
                        ids.Add(dc.InternalUID, m);
                    }
                    else {Transform(ids[dc.InternalUID], dc);}
                }
            }
            return list;
        }     
    }
}
