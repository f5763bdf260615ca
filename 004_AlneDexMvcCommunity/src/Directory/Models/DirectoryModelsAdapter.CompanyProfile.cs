/*
 * Converts company profiles in both directions between MVC view models and service data contracts.
 * In the outbound direction, TransformToCreate and TransformToUpdate turn one model, or every
 * child of a NodeBase tree, into create or update contracts wrapped in a CustomListDataContract.
 * In the inbound direction, Transform copies a CompanyProfileDataContract into a new or existing
 * CompanyProfileModel. The list overload of Transform merges incoming contracts into an existing
 * node list by InternalUID, so repeated loads refresh the models already held instead of adding
 * duplicates. Nested parts such as news, ratings and favourites are passed to other Transform
 * overloads and to SOAAdapter.
 */
namespace AlneDex.Mvc.Community.Directory.Models
{
	using System.Linq;
	using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Reference;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using AlneDex.Services.Community.Contracts.Directory;
    using AlneDex.Services.Community.Contracts.Directory.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	public static partial class DirectoryModelsAdapter
	{
		#region CompanyProfile
        #region Transform
        /// <summary>
        /// Builds one update contract per child node by calling the single-model TransformToUpdate
        /// on each node's Value, keeping the children's order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.CompanyProfileUpdateDataContract> TransformToUpdate(NodeBase<CompanyProfileModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.CompanyProfileUpdateDataContract> dcs = null;
            // A null tree and a tree with no child nodes both give null rather than an empty list,
            // so callers must handle a null result.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.CompanyProfileUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Directory.CompanyProfileUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Maps a model onto a new create contract and copies only the fields whose wrappers carry
        /// a value. Fields without a value keep the contract's defaults. A null model gives a null
        /// contract.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract TransformToCreate(CompanyProfileModel model)
        {
            AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // OwnerId, ViewsCounter and Id are read through Value.Value, so their wrapper
                // holds a nullable inner value. HasValue guards the unwrap, and a missing value
                // leaves the contract field unset instead of throwing.
                if (model.OwnerId != null && model.OwnerId.HasValue)
                {
                    dc.OwnerId = ((AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract)dc).OwnerId = model.OwnerId.Value.Value;
                }
                if (model.ViewsCounter != null && model.ViewsCounter.HasValue)
                {
                    dc.ViewsCounter = ((AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract)dc).ViewsCounter = model.ViewsCounter.Value.Value;
                }
                if (model.ExpertiseInfo != null && model.ExpertiseInfo.HasValue)
                {
                    dc.ExpertiseInfo = ((AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract)dc).ExpertiseInfo = model.ExpertiseInfo.Value;
                }
                // The three child collections are null-checked but not value-checked, and each is
                // converted by TransformToCUDList as a whole.
                if (model.News != null)
                {
                    dc.News = ((AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract)dc).News = TransformToCUDList(model.News);
                }
                if (model.Recomendations != null)
                {
                    dc.Recomendations = ((AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract)dc).Recomendations = TransformToCUDList(model.Recomendations);
                }
                if (model.Certifications != null)
                {
                    dc.Certifications = ((AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract)dc).Certifications = TransformToCUDList(model.Certifications);
                }
                // Ratings, Icons and Counters are nested objects converted by their own Transform
                // overloads, and only when the wrapper reports a value.
                if (model.Ratings != null && model.Ratings.HasValue)
                {
                    dc.Ratings = ((AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract)dc).Ratings = Transform(model.Ratings.Value);
                }
                if (model.Icons != null && model.Icons.HasValue)
                {
                    dc.Icons = ((AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract)dc).Icons = Transform(model.Icons.Value);
                }
                if (model.Counters != null && model.Counters.HasValue)
                {
                    dc.Counters = ((AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract)dc).Counters = Transform(model.Counters.Value);
                }
                if (model.FavouritesIds != null)
                {
                    // SOAAdapter converts the favourite id collection into its contract form.
                    dc.FavouritesIds = ((AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract)dc).FavouritesIds = SOAAdapter.Transform(model.FavouritesIds);
                }
                if (model.SelectedFiscalYearId != null && model.SelectedFiscalYearId.HasValue)
                {
                    dc.SelectedFiscalYearId = ((AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract)dc).SelectedFiscalYearId = model.SelectedFiscalYearId.Value;
                }
                // Id is copied as well, so a create contract can carry an id the model already
                // holds.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = ((AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract)dc).Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same shape as the update list overload. It gives null for a null or childless tree, and
        /// otherwise one create contract per child node, in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract> TransformToCreate(NodeBase<CompanyProfileModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Directory.CompanyProfileCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Fills the given model from the contract, or a new model when none is given, and returns
        /// it. A null contract leaves the model untouched, and the method then returns whatever was
        /// passed in, null included.
        /// </summary>
        public static CompanyProfileModel Transform(CompanyProfileModel model, AlneDex.Services.Community.Contracts.Directory.CompanyProfileDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyProfileModel();
                }

                // Each scalar is copied into Value, and OriginalValue is then set to match. The
                // freshly loaded state therefore becomes the baseline against which later edits
                // can be compared.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = ((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).Id;
                model.Id.OriginalValue = model.Id.Value;
                model.OwnerId.Value = ((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).OwnerId;
                model.OwnerId.OriginalValue = model.OwnerId.Value;
                model.ViewsCounter.Value = ((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).ViewsCounter;
                model.ViewsCounter.OriginalValue = model.ViewsCounter.Value;
                // ExpertiseInfo and the three child collections are only overwritten when the
                // contract carries them. A contract with null News leaves the model's existing
                // News and its baseline as they were.
                if (((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).ExpertiseInfo != null)
                {
                    model.ExpertiseInfo.Value = ((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).ExpertiseInfo;
                    model.ExpertiseInfo.OriginalValue = model.ExpertiseInfo.Value;
                }
                if (((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).News != null)
                {
                    // The existing collection value is passed in so the nested Transform can merge
                    // into it instead of replacing it.
                    model.News.Value = Transform(model.News.Value, ((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).News);
                    model.News.OriginalValue = model.News.Value;
                }
                if (((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).Recomendations != null)
                {
                    model.Recomendations.Value = Transform(model.Recomendations.Value, ((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).Recomendations);
                    model.Recomendations.OriginalValue = model.Recomendations.Value;
                }
                if (((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).Certifications != null)
                {
                    model.Certifications.Value = Transform(model.Certifications.Value, ((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).Certifications);
                    model.Certifications.OriginalValue = model.Certifications.Value;
                }
                // Unlike the guarded collections above, Ratings, Icons and Counters are always
                // reassigned. Their nested Transform receives the contract value even when it is
                // null, and the result is stored either way.
                model.Ratings.Value = Transform(model.Ratings.Value, ((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).Ratings);
                model.Ratings.OriginalValue = model.Ratings.Value;
                model.Icons.Value = Transform(model.Icons.Value, ((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).Icons);
                model.Icons.OriginalValue = model.Icons.Value;
                model.Counters.Value = Transform(model.Counters.Value, ((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).Counters);
                model.Counters.OriginalValue = model.Counters.Value;
                if (((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).FavouritesIds != null)
                {
                    // Favourites are rebuilt as a fresh node collection, not merged. MarkAsSaved
                    // is then called on the wrapper, which only this field does in this method.
                    model.FavouritesIds.Value = SOAAdapter.TransformToNodeCollectionBase(((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).FavouritesIds);
                    model.FavouritesIds.OriginalValue = model.FavouritesIds.Value;
                    model.FavouritesIds.MarkAsSaved();
                }
                // SelectedFiscalYearId is tested with HasValue rather than against null, so an
                // absent year keeps the model's previous value.
                if (((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).SelectedFiscalYearId.HasValue)
                {
                    model.SelectedFiscalYearId.Value = ((AlneDex.Services.Community.Contracts.Directory.Generated.CompanyProfileDataContractGenerated)dc).SelectedFiscalYearId;
                    model.SelectedFiscalYearId.OriginalValue = model.SelectedFiscalYearId.Value;
                }
                // Audit handling runs last, after every field has been set, and receives both the
                // model and the contract.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node list keyed by InternalUID and returns the list.
        /// For example, if the list holds A and B and the contracts hold B and C, B is updated in
        /// place, C is appended, and A stays.
        /// </summary>
        public static NodeBase<CompanyProfileModelValueNode> Transform(NodeBase<CompanyProfileModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Directory.CompanyProfileDataContract> dcs)
        {
            // A null or empty contract list returns the list unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyProfileModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID, so the list must
                // already be unique by that key.
                var existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.Directory.CompanyProfileDataContract dc in dcs.Items)
                {
                    if (!existingList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CompanyProfileModelValueNode(model));
                        // The new model is registered at once, so a later contract in the same
                        // batch with the same InternalUID updates this model instead of adding a
                        // second node.
                        existingList.Add(dc.InternalUID, model);
                    }else
                    {
                        // The existing model is passed as the target and updated in place, which
                        // is why the return value is not needed. Nodes with no matching contract
                        // are never removed.
                        Transform(existingList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
        #endregion
	}
}
