/*
 * Converts between the MVC dossier template model and the service's create, read and update data
 * contracts. Each model field is a wrapper holding Value, OriginalValue and a HasValue flag.
 * Outgoing conversion copies only fields that are set. Incoming conversion overwrites each field
 * and copies it into OriginalValue, so both match after loading. The list overloads either flatten
 * a tree node's children into a contract list or merge a contract list into an existing node,
 * matching entries by InternalUID.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models {
    #region Using directives

    using System.Linq;

    using AlneDex.Mvc.Community.Administrativedocuments.Models;

    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    #endregion
    public static partial class AdministrativedocumentsModelsAdapter {
        /// <summary>
        /// Returns null for a null model. Otherwise InternalUID is always copied, and every other
        /// field is copied only when its wrapper is non-null and HasValue is true; fields left out
        /// keep the contract's default values. Id and ActivationState are unwrapped twice
        /// (.Value.Value), because their wrapper's Value is itself a wrapped value.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCreateDataContract TransformToCreate(AdministrativeDossierTemplateModel model)
        {

            AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCreateDataContract();


                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if ((model.Name != null) && (model.Name.HasValue))
                {
                    dc.Name = model.Name.Value;
                }
                if ((model.Description != null) && (model.Description.HasValue))
                {
                    dc.Description = model.Description.Value;
                }
                if ((model.ImageHash != null) && (model.ImageHash.HasValue))
                {
                    dc.ImageHash = model.ImageHash.Value;
                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    dc.Id = model.Id.Value.Value;
                }
                if ((model.ActivationState != null) && (model.ActivationState.HasValue))
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if ((model.CountryCode != null) && (model.CountryCode.HasValue))
                {
                    dc.CountryCode = model.CountryCode.Value;
                }
                if ((model.CountryVersion != null) && (model.CountryVersion.HasValue))
                {
                    dc.CountryVersion = model.CountryVersion.Value;
                }
                if ((model.CountryNorm != null) && (model.CountryNorm.HasValue))
                {
                    dc.CountryNorm = model.CountryNorm.Value;
                }
                if ((model.Code != null) && (model.Code.HasValue))
                {
                    dc.Code = model.Code.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Children are
        /// converted in order by the single-model overload, so a child whose Value is null adds a
        /// null item to the list.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCreateDataContract> TransformToCreate(NodeBase<AdministrativeDossierTemplateModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCreateDataContract> dcs = null;
            if ((models != null) && (models.HasChildNodes))
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCreateDataContract>();
              dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCreateDataContract>();
              
                foreach (AdministrativeDossierTemplateModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// When dc is null nothing changes and model is returned as passed, which may be null. The
        /// wrapper properties (Id, Name and so on) are used without null checks, so every wrapper
        /// on the model must already exist. Each field first gets Value from the contract, then
        /// OriginalValue is set from that same Value.
        /// </summary>
        public static AdministrativeDossierTemplateModel Transform(AdministrativeDossierTemplateModel model, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new AdministrativeDossierTemplateModel();
                }

                model.InternalUID = dc.InternalUID;
                
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.ImageHash.Value = dc.ImageHash;
                model.ImageHash.OriginalValue = model.ImageHash.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                model.CountryVersion.Value = dc.CountryVersion;
                model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                model.CountryNorm.Value = dc.CountryNorm;
                model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                // Code is only applied when the contract carries one, so an existing Code on the
                // model is kept when the contract's Code is null; every other field is overwritten
                // even with null.
                if (dc.Code != null) {
                  model.Code.Value = dc.Code;
                  model.Code.OriginalValue = model.Code.Value;
                }


                // Audit data is filled here for read contracts only; the update-contract overload
                // below does not do this.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// Merges a page of read contracts into a tree node. Returns list untouched, possibly null,
        /// when dcs is null or empty, so HasMoreChildNodes is then not updated either. Example:
        /// list holds A and B and dcs holds B and C; B's existing model is refreshed in place, C
        /// gets a new child node, and A is kept, giving A, B, C.
        /// </summary>
        public static NodeBase<AdministrativeDossierTemplateModelValueNode> Transform(NodeBase<AdministrativeDossierTemplateModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0)) {
                if (list == null) {
                    list = new NodeBase<AdministrativeDossierTemplateModelValueNode>();
                    }
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID or if a
                // child's Value is null. New models are also added below, so a repeated
                // InternalUID inside dcs updates the model created earlier in this call instead of
                // adding a second node.
                var tempDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if ( ! tempDict.ContainsKey(dc.InternalUID))
                      {
                        // A null model makes the single-item overload create a fresh model, which
                        // is then wrapped in a node and added as a child.
                        var model = Transform((AdministrativeDossierTemplateModel)null, dc);
                        list.AddChildNode(new AdministrativeDossierTemplateModelValueNode(model));
                        tempDict.Add(dc.InternalUID, model);
                      }
                    else
                    {
                        // The existing model object is changed in place, so its node already shows
                        // the new data and the return value can be ignored.
                        Transform(tempDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Works like the read-contract overload, except that it also copies VersionNumber into
        /// Value and OriginalValue and does not fill audit data.
        /// </summary>
        public static AdministrativeDossierTemplateModel Transform(AdministrativeDossierTemplateModel model, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateUpdateDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new AdministrativeDossierTemplateModel();
                }

                model.InternalUID = dc.InternalUID;
                
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.ImageHash.Value = dc.ImageHash;
                model.ImageHash.OriginalValue = model.ImageHash.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                model.CountryVersion.Value = dc.CountryVersion;
                model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                model.CountryNorm.Value = dc.CountryNorm;
                model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                if (dc.Code != null) {
                  model.Code.Value = dc.Code;
                  model.Code.OriginalValue = model.Code.Value;
                }
                // VersionNumber is copied with no null check, unlike Code, so a null in the
                // contract clears it.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }
        /// <summary>
        /// Same merge as the read-contract list overload, but each entry goes through the
        /// update-contract conversion. It has the same early return, keeps existing children, and
        /// updates matching entries in place.
        /// </summary>
        public static NodeBase<AdministrativeDossierTemplateModelValueNode> Transform(NodeBase<AdministrativeDossierTemplateModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateUpdateDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0)) {
                if (list == null) {
                    list = new NodeBase<AdministrativeDossierTemplateModelValueNode>();
                    }
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same InternalUID index as above, with the same rules: duplicate existing keys
                // throw, and repeats within dcs fold into one node.
                var tempDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if ( ! tempDict.ContainsKey(dc.InternalUID))
                      {
                        var model = Transform((AdministrativeDossierTemplateModel)null, dc);
                        list.AddChildNode(new AdministrativeDossierTemplateModelValueNode(model));
                        tempDict.Add(dc.InternalUID, model);
                      }
                    else
                    {
                        Transform(tempDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }



    }
}
