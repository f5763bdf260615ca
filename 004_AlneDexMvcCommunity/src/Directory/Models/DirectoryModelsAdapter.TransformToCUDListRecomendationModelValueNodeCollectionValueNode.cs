/*
 * Converts three kinds of editable value-node collections (recommendations, company feedback log
 * entries and company icons) into create/update/delete list contracts, and maps such contracts
 * back onto node lists. Each TransformToCUDList makes one pass over the collection and sorts every
 * item by its Id into an update or create list. It then appends the collection's removed ids as
 * deletions. The contract and its lists are built only on first use, so the caller gets null when
 * there is nothing to send. Each Transform overload hands a contract and a node list to
 * ModelsAdapterHelper.TransformLists with the per-item converters.
 */
namespace AlneDex.Mvc.Community.Directory.Models {
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Domain;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Components;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Domain;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.FieldHandlers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ActionMenuModels;
    using Fenlalio.CommonLibrary.MvcLib.ActionMenuModels.Actions;
    using Fenlalio.CommonLibrary.MetaModels.Logic;
    using Fenlalio.CommonLibrary.MetaModels.Models;
    using Fenlalio.CommonLibrary.MetaModels.Models.FieldHandlers;
    using TranslatorServicesContracts = Fenlalio.Translator.Services.Contracts;
    using CommonBusinessMvc = AlneDex.CommonBusiness.Mvc.Common.Models;
    using CommonLibraryServices = Fenlalio.CommonLibrary.Services.Contracts;
    using CommonBusiness = AlneDex.CommonBusiness.Services.Contracts;
    using ReferenceDataMvc = AlneDex.ReferenceData.Mvc.Common.Models;
    using ReferenceDataServices = Fenlalio.ReferenceData.Services.Contracts;
    using ReceiverServices = Fenlalio.Receiver.Services.Contracts;
    using AlneDexS2Filter = AlneDex.Services.Community;
    using StarterSTSLibS2 = StarterSTSLib;
    using AlneDexS2 = AlneDex.Services.Community;
        using AlneDex.Services.Community.Contracts.Directory;

    public static partial class DirectoryModelsAdapter{
        #region RecomendationModel

		/// <summary>
		/// Example: items with Ids 5, null and 0 plus RemovedIds [7] give one update (Id 5), two
		/// creates (null and 0) and DeletedEntities [7]. A null model, or one with no values and no
		/// removed ids, returns null. A collection whose HasValue is true but that holds no items
		/// also returns null.
		/// </summary>
		public static RecomendationCUDListDataContract TransformToCUDList(RecomendationModelValueNodeCollectionValueNode model)
		{
		    // Starts as null on purpose: the contract exists only once at least one update, create
		    // or delete has been added, so callers must handle a null result.
		    RecomendationCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var value in model.Value)
                    {
                        // Only a positive Id marks a saved entity. A null, zero or negative Id is
                        // treated as not yet persisted and is sent as a create.
                        if (value.Value.Id.HasValue && (value.Value.Id.Value > 0))
                        {
                            if (dc == null)
                            {
                                dc = new RecomendationCUDListDataContract();
                            }

                            // The wrapper and its Items list are created together on first use. A
                            // side with no items therefore stays null instead of holding an empty
                            // list.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<RecomendationUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<RecomendationUpdateDataContract>();
                            }
                            // The per-item TransformToUpdate overload is chosen by the compiler
                            // from the static type of value.Value.
                            dc.ExistingEntities.Add(TransformToUpdate(value.Value));
						}
                        else
                        {
                            // The same lazy creation is repeated in every branch because any
                            // branch can be the first to add an item.
                            if (dc == null)
                            {
                                dc = new RecomendationCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<RecomendationCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<RecomendationCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(value.Value));
						}
                    }
                }    

                // Removed ids are read even when HasValue is false, so a submission that only
                // deletes still produces a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new RecomendationCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Ids are copied in collection order with no de-duplication and no check that
                    // they are positive.
                    foreach (var deletedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(deletedId);
                    }
                }
            }
		    return dc;
		}

        /// <summary>
        /// The contract, the current list and a fresh empty NodeBase are passed to the shared
        /// helper, and the helper's result is returned. The compiler binds the two Transform method
        /// groups to the overloads whose signatures fit the helper's converter parameters for the
        /// create and update contract types.
        /// </summary>
        public static NodeBase<RecomendationModelValueNode> Transform(NodeBase<RecomendationModelValueNode> list, RecomendationCUDListDataContract dc){
            return ModelsAdapterHelper.TransformLists<RecomendationCUDListDataContract, RecomendationCreateDataContract, RecomendationUpdateDataContract, RecomendationModelValueNode, RecomendationModel>(dc, list, new NodeBase<RecomendationModelValueNode>(), Transform, Transform);
        }

        #endregion

        #region CompanyFeedbackLogModel

		/// <summary>
		/// Follows the same routing as the recommendation version. Positive Ids become updates,
		/// other Ids become creates and removed ids become deletions, and the result is null when
		/// nothing qualifies.
		/// </summary>
		public static CompanyFeedbackLogCUDListDataContract TransformToCUDList(CompanyFeedbackLogModelValueNodeCollectionValueNode model)
		{
		    CompanyFeedbackLogCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var value in model.Value)
                    {
                        // A null, zero or negative Id here also means a new feedback log entry.
                        if (value.Value.Id.HasValue && (value.Value.Id.Value > 0))
                        {
                            if (dc == null)
                            {
                                dc = new CompanyFeedbackLogCUDListDataContract();
                            }

                            // Creating the update list lazily keeps ExistingEntities null when
                            // every entry is new.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<CompanyFeedbackLogUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<CompanyFeedbackLogUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(value.Value));
						}
                        else
                        {
                            if (dc == null)
                            {
                                dc = new CompanyFeedbackLogCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<CompanyFeedbackLogCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<CompanyFeedbackLogCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(value.Value));
						}
                    }
                }    

                // Deletions are gathered independently of HasValue, so a delete-only change still
                // yields a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new CompanyFeedbackLogCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Each removed id is added as given, and duplicates are kept.
                    foreach (var deletedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(deletedId);
                    }
                }
            }
		    return dc;
		}

        /// <summary>
        /// Delegates to TransformLists with the feedback log contract, create, update, node and
        /// model types. The two Transform arguments resolve to the matching per-item overloads.
        /// </summary>
        public static NodeBase<CompanyFeedbackLogModelValueNode> Transform(NodeBase<CompanyFeedbackLogModelValueNode> list, CompanyFeedbackLogCUDListDataContract dc){
            return ModelsAdapterHelper.TransformLists<CompanyFeedbackLogCUDListDataContract, CompanyFeedbackLogCreateDataContract, CompanyFeedbackLogUpdateDataContract, CompanyFeedbackLogModelValueNode, CompanyFeedbackLogModel>(dc, list, new NodeBase<CompanyFeedbackLogModelValueNode>(), Transform, Transform);
        }

        #endregion

        #region CompanyIconsModel

		/// <summary>
		/// Builds the icon change set by the same rules: updates for positive Ids, creates for the
		/// rest, deletions from RemovedIds, and null when nothing qualifies.
		/// </summary>
		public static CompanyIconsCUDListDataContract TransformToCUDList(CompanyIconsModelValueNodeCollectionValueNode model)
		{
		    CompanyIconsCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var value in model.Value)
                    {
                        // An icon with Id 0 or no Id is sent as a create, not an update.
                        if (value.Value.Id.HasValue && (value.Value.Id.Value > 0))
                        {
                            if (dc == null)
                            {
                                dc = new CompanyIconsCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<CompanyIconsUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<CompanyIconsUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(value.Value));
						}
                        else
                        {
                            if (dc == null)
                            {
                                dc = new CompanyIconsCUDListDataContract();
                            }

                            // The create list is initialised only when the first unsaved icon
                            // appears, so it stays null if all icons are already saved.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<CompanyIconsCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<CompanyIconsCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(value.Value));
						}
                    }
                }    

                // Removed icon ids are handled after all current values, and only when the set is
                // non-null and non-empty.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new CompanyIconsCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var deletedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(deletedId);
                    }
                }
            }
		    return dc;
		}

        /// <summary>
        /// Maps an icon list contract back onto a node list through the shared helper, passing a
        /// new empty NodeBase and the per-item Transform overloads as converters.
        /// </summary>
        public static NodeBase<CompanyIconsModelValueNode> Transform(NodeBase<CompanyIconsModelValueNode> list, CompanyIconsCUDListDataContract dc){
            return ModelsAdapterHelper.TransformLists<CompanyIconsCUDListDataContract, CompanyIconsCreateDataContract, CompanyIconsUpdateDataContract, CompanyIconsModelValueNode, CompanyIconsModel>(dc, list, new NodeBase<CompanyIconsModelValueNode>(), Transform, Transform);
        }

        #endregion

    }
}
