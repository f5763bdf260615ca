/*
 * Copies ad type data contracts of three shapes (read, create and update) into AdTypeModel
 * objects, and merges lists of those contracts into a tree node of AdTypeModelValueNode children.
 * Each single-item overload writes every field's Value and then sets OriginalValue from it, so the
 * two agree after the copy. The list overloads match contracts to existing children by
 * InternalUID: matching children are updated in place, and unmatched contracts become new
 * children. Only the read-contract overload fills audit data, and only the update-contract
 * overload copies VersionNumber.
 */
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.Advertising;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    
    
    public static partial class AdvertisingModelsAdapter
    {
        
        /// <summary>
        /// A null dc returns model as passed, which may itself be null; otherwise a missing model
        /// is created and InternalUID plus every mapped field is overwritten.
        /// </summary>
        public static AdTypeModel Transform(AdTypeModel model, AdTypeDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new AdTypeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the just-assigned Value, so each pair holds the
                // contract's value.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Format.Value = dc.Format;
                model.Format.OriginalValue = model.Format.Value;
                model.DisplayTextOnly.Value = dc.DisplayTextOnly;
                model.DisplayTextOnly.OriginalValue = model.DisplayTextOnly.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Audit fields come only from this read contract; the create and update overloads
                // never call this.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// A null or empty dcs returns list untouched, even when list is null, and
        /// HasMoreChildNodes keeps its previous value.
        /// </summary>
        public static NodeBase<AdTypeModelValueNode> Transform(NodeBase<AdTypeModelValueNode> list, CustomListDataContract<AdTypeDataContract> dcs)
        {
            if (((dcs != null) 
                        && (dcs.Count > 0)))
            {
                if ((list == null))
                {
                    list = new NodeBase<AdTypeModelValueNode>();
                }
                // Every non-empty call overwrites this flag, so the most recently merged list
                // decides it.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID, so the
                // children must already be unique by that key.
                Dictionary<System.Guid, AdTypeModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AdTypeDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and dcs holds A, B, B. A updates the existing
                    // model, the first B is appended and recorded in dict, and the second B finds
                    // that entry and overwrites the same model, leaving children A and B with B
                    // carrying the second contract's values.
                    if ((dict.ContainsKey(dc.InternalUID) == false))
                    {
                        AdTypeModel model = Transform(null, dc);
                        list.AddChildNode(new AdTypeModelValueNode(model));
                        // Recording the new model keeps later duplicates in the same dcs from
                        // adding a second child.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the model inside the tree is
                        // changed in place.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Same mapping as the read overload, but without the audit fill.
        /// </summary>
        public static AdTypeModel Transform(AdTypeModel model, AdTypeCreateDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new AdTypeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Format.Value = dc.Format;
                model.Format.OriginalValue = model.Format.Value;
                model.DisplayTextOnly.Value = dc.DisplayTextOnly;
                model.DisplayTextOnly.OriginalValue = model.DisplayTextOnly.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Same merge rules as the read-contract list overload, applied to create contracts.
        /// </summary>
        public static NodeBase<AdTypeModelValueNode> Transform(NodeBase<AdTypeModelValueNode> list, CustomListDataContract<AdTypeCreateDataContract> dcs)
        {
            if (((dcs != null) 
                        && (dcs.Count > 0)))
            {
                if ((list == null))
                {
                    list = new NodeBase<AdTypeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, AdTypeModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AdTypeCreateDataContract dc in dcs.Items)
                {
                    if ((dict.ContainsKey(dc.InternalUID) == false))
                    {
                        AdTypeModel model = Transform(null, dc);
                        list.AddChildNode(new AdTypeModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// This is the only single-item overload that also copies VersionNumber.
        /// </summary>
        public static AdTypeModel Transform(AdTypeModel model, AdTypeUpdateDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new AdTypeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Format.Value = dc.Format;
                model.Format.OriginalValue = model.Format.Value;
                model.DisplayTextOnly.Value = dc.DisplayTextOnly;
                model.DisplayTextOnly.OriginalValue = model.DisplayTextOnly.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Same merge rules again, so existing and new children both receive VersionNumber from the
        /// update contracts.
        /// </summary>
        public static NodeBase<AdTypeModelValueNode> Transform(NodeBase<AdTypeModelValueNode> list, CustomListDataContract<AdTypeUpdateDataContract> dcs)
        {
            if (((dcs != null) 
                        && (dcs.Count > 0)))
            {
                if ((list == null))
                {
                    list = new NodeBase<AdTypeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, AdTypeModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AdTypeUpdateDataContract dc in dcs.Items)
                {
                    if ((dict.ContainsKey(dc.InternalUID) == false))
                    {
                        AdTypeModel model = Transform(null, dc);
                        list.AddChildNode(new AdTypeModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Re-running the single-item overload on the existing model overwrites all
                        // its fields, including VersionNumber.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
