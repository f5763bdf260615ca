/*
 * Maps tip data contracts from the service, in a create form and an update form, onto
 * SmartyTipModel instances and onto node lists of those models. Each single-item Transform fills a
 * given or newly built model field by field, setting both Value and OriginalValue to the same
 * copied value. The list overloads merge incoming items into an existing node list keyed by
 * InternalUID, calling the matching single-item overload to either build new nodes or refresh
 * existing models in place. The update path differs from the create path only by also copying
 * VersionNumber.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Advertising;


namespace AlneDex.Mvc.Community.Advertising.Models {
    public static partial class AdvertisingModelsAdapter {
        #region Advertising.SmartyTipCreateDataContract
        /// <summary>
        /// If dc is null the passed model comes back untouched, possibly null; otherwise a null
        /// model is replaced by a new one, so callers must use the return value.
        /// </summary>
        public static SmartyTipModel Transform(SmartyTipModel model, SmartyTipCreateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new SmartyTipModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;
                // Descriptions are applied one culture at a time, so cultures missing from dc keep
                // whatever text the model already had; a null collection leaves every culture as
                // it was.
                if (dc.TipDescription != null) {
                    foreach (MultiLanguageDataContractValue<string> dcValue in dc.TipDescription) {
                        model.TipDescription.SetValueFromCulture(dcValue.Language, dcValue.Value);
                    }
                }
                // The id collections are rebuilt from dc and marked saved; when dc carries null,
                // the model keeps its existing ids rather than being cleared.
                if (dc.TipCompanyIds != null) {
                    model.TipCompanyIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.TipCompanyIds);
                    model.TipCompanyIds.OriginalValue = model.TipCompanyIds.Value;
                    model.TipCompanyIds.MarkAsSaved();
                }
                if (dc.TipMarketplaceIds != null) {
                    model.TipMarketplaceIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.TipMarketplaceIds);
                    model.TipMarketplaceIds.OriginalValue = model.TipMarketplaceIds.Value;
                    model.TipMarketplaceIds.MarkAsSaved();
                }
                if (dc.TipResource != null) {
                    // The nested resource is mapped by another Transform overload, given the
                    // model's current resource value, and whatever it returns is stored as both
                    // value and original.
                    model.TipResource.Value = Transform(model.TipResource.Value, dc.TipResource);
                    model.TipResource.OriginalValue = model.TipResource.Value;
                }
                model.ByCompany.Value = dc.ByCompany;
                model.ByCompany.OriginalValue = model.ByCompany.Value;
                model.ByMarketplace.Value = dc.ByMarketplace;
                model.ByMarketplace.OriginalValue = model.ByMarketplace.Value;
                model.ByResource.Value = dc.ByResource;
                model.ByResource.OriginalValue = model.ByResource.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list unchanged, possibly null, and HasMoreChildNodes is not
        /// touched in that case.
        /// </summary>
        public static NodeBase<SmartyTipModelValueNode> Transform(NodeBase<SmartyTipModelValueNode> list, CustomListDataContract<SmartyTipCreateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<SmartyTipModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing child nodes are indexed by InternalUID; ToDictionary throws if two
                // existing nodes share one. Example: list holds A and B, dcs holds B and C, so B
                // is refreshed in place, C is appended, and A stays.
                var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (SmartyTipCreateDataContract dc in dcs.Items) {
                    if (!lookup.ContainsKey(dc.InternalUID)) {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SmartyTipModelValueNode(model));
                        // Registering the new model means a later item in the same batch with the
                        // same InternalUID updates this model instead of appending a duplicate
                        // node.
                        lookup.Add(dc.InternalUID, model);
                    } else {
                        // The return value can be ignored here because a non-null model with a
                        // non-null dc is always returned as the same instance.
                        Transform(lookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region Advertising.SmartyTipUpdateDataContract
        /// <summary>
        /// Same field mapping as the create overload, plus VersionNumber.
        /// </summary>
        public static SmartyTipModel Transform(SmartyTipModel model, SmartyTipUpdateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new SmartyTipModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;
                if (dc.TipDescription != null) {
                    foreach (MultiLanguageDataContractValue<string> dcValue in dc.TipDescription) {
                        model.TipDescription.SetValueFromCulture(dcValue.Language, dcValue.Value);
                    }
                }
                if (dc.TipCompanyIds != null) {
                    model.TipCompanyIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.TipCompanyIds);
                    model.TipCompanyIds.OriginalValue = model.TipCompanyIds.Value;
                    model.TipCompanyIds.MarkAsSaved();
                }
                if (dc.TipMarketplaceIds != null) {
                    model.TipMarketplaceIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.TipMarketplaceIds);
                    model.TipMarketplaceIds.OriginalValue = model.TipMarketplaceIds.Value;
                    model.TipMarketplaceIds.MarkAsSaved();
                }
                if (dc.TipResource != null) {
                    model.TipResource.Value = Transform(model.TipResource.Value, dc.TipResource);
                    model.TipResource.OriginalValue = model.TipResource.Value;
                }
                model.ByCompany.Value = dc.ByCompany;
                model.ByCompany.OriginalValue = model.ByCompany.Value;
                model.ByMarketplace.Value = dc.ByMarketplace;
                model.ByMarketplace.OriginalValue = model.ByMarketplace.Value;
                model.ByResource.Value = dc.ByResource;
                model.ByResource.OriginalValue = model.ByResource.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Only the update contract carries VersionNumber, so models filled from a create
                // contract leave it unchanged.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the create list overload; the update single-item overload is picked by the
        /// element type of dcs.
        /// </summary>
        public static NodeBase<SmartyTipModelValueNode> Transform(NodeBase<SmartyTipModelValueNode> list, CustomListDataContract<SmartyTipUpdateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<SmartyTipModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (SmartyTipUpdateDataContract dc in dcs.Items) {
                    if (!lookup.ContainsKey(dc.InternalUID)) {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SmartyTipModelValueNode(model));
                        lookup.Add(dc.InternalUID, model);
                    } else {
                        Transform(lookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
    }
}
