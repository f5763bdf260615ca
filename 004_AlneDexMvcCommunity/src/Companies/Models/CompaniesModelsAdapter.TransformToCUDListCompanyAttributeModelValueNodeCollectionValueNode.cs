/*
 * Converts three kinds of editable node collections into service contracts that split rows into
 * new, existing and deleted entries, and maps such contracts back onto node trees. Each region
 * pairs a TransformToCUDList overload with a Transform overload. TransformToCUDList walks the
 * nodes and their RemovedIds and builds the contract lazily. Transform hands the contract and the
 * current list to a shared library helper. The forward direction decides create versus update
 * purely from the row Id and converts single rows with the TransformToCreate and TransformToUpdate
 * overloads of this partial class. The three regions differ only in their element types, so a rule
 * changed in one usually has to change in the other two.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        #region CompanyAttributeModelValueNodeCollectionValueNode => CompanyAttributeCUDListDataContract

        /// <summary>
        /// Returns null when model is null, or when it has no value and no removed ids, so callers
        /// must read null as "nothing to send" rather than get an empty change set. Sub-lists that
        /// receive no items also stay null. For example, a model with only RemovedIds {5} yields a
        /// contract whose NewEntities and ExistingEntities are both null.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.CompanyAttributeCUDListDataContract TransformToCUDList(CompanyAttributeModelValueNodeCollectionValueNode model)
        {
            // Starts as null and is created only when the first row or removed id needs it, which
            // is why an empty input produces null.
            AlneDex.Services.Community.Contracts.Companies.CompanyAttributeCUDListDataContract value = null;
            if (model != null)
            {
                // When HasValue is false the rows are skipped entirely, but RemovedIds are still
                // processed below.
                if (model.HasValue)
                {
                    foreach (CompanyAttributeModelValueNode node in model.Value)
                    {
                        // The test reduces to "Id is null or Id <= 0". Such rows count as not yet
                        // persisted and go to the create list, while any positive Id goes to the
                        // update list. Example: rows with Ids null, 0, -4 and 12 give three create
                        // entries and one update entry, in the order the rows are enumerated.
                        if ((node.Value.Id.HasValue && node.Value.Id.Value <= 0) || !node.Value.Id.HasValue)
                        {
                            // The same lazy creation appears in all three branches because any of
                            // them may be the first to need the contract.
                            if (value == null)
                            {
                                value = new AlneDex.Services.Community.Contracts.Companies.CompanyAttributeCUDListDataContract();
                            }
                            // The wrapper and its Items collection are created together on first
                            // use, so later rows in the loop reuse the same list instead of
                            // replacing it.
                            if (value.NewEntities == null)
                            {
                                value.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyAttributeCreateDataContract>();
                                value.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyAttributeCreateDataContract>();
                            }
                            // Each row's inner Value is converted on its own by the
                            // TransformToCreate overload for this element type; the update branch
                            // does the same with TransformToUpdate.
                            value.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (value == null)
                            {
                                value = new AlneDex.Services.Community.Contracts.Companies.CompanyAttributeCUDListDataContract();
                            }
                            if (value.ExistingEntities == null)
                            {
                                value.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyAttributeUpdateDataContract>();
                                value.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyAttributeUpdateDataContract>();
                            }
                            value.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // A null or empty RemovedIds adds nothing and leaves DeletedEntities null. Removed
                // ids are handled after all rows, so the delete list is filled after the create
                // and update lists.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (value == null)
                    {
                        value = new AlneDex.Services.Community.Contracts.Companies.CompanyAttributeCUDListDataContract();
                    }
                    if (value.DeletedEntities == null)
                    {
                        // Deleted entries carry only the long ids, not full row contracts.
                        value.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        value.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied one by one in enumeration order and are not filtered, so an
                    // id listed twice is added twice.
                    foreach (var id in model.RemovedIds)
                    {
                        value.DeletedEntities.Add(id);
                    }
                }
            }
            // Holds either null or a contract with at least one non-null sub-list.
            return value;
        }

        /// <summary>
        /// Maps a change-set contract back onto an existing node list, the reverse direction of
        /// TransformToCUDList; the library helper does the actual merge.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyAttributeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyAttributeModelValueNode> list, AlneDex.Services.Community.Contracts.Companies.CompanyAttributeCUDListDataContract dc)
        {
            // The generic arguments fix the contract, create, update, node and model types the
            // helper works with. A newly created empty node is passed alongside list. Overload
            // resolution binds the two Transform method groups to whichever Transform overloads of
            // this class fit the helper's delegate parameter types.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Companies.CompanyAttributeCUDListDataContract, AlneDex.Services.Community.Contracts.Companies.CompanyAttributeCreateDataContract, AlneDex.Services.Community.Contracts.Companies.CompanyAttributeUpdateDataContract, CompanyAttributeModelValueNode, CompanyAttributeModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyAttributeModelValueNode>(), Transform, Transform);
        }
        #endregion

        #region FenlalioConnectCompanySettingsModelValueNodeCollectionValueNode => FenlalioConnectCompanySettingsCUDListDataContract

        /// <summary>
        /// Behaves like the first TransformToCUDList overload but for its own node collection type.
        /// Callers reach it through overload resolution on the static type of the argument, and
        /// null input or nothing to send again returns null.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsCUDListDataContract TransformToCUDList(FenlalioConnectCompanySettingsModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsCUDListDataContract value = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (FenlalioConnectCompanySettingsModelValueNode node in model.Value)
                    {
                        // Same create-versus-update rule: a null or non-positive Id goes to
                        // NewEntities, a positive Id to ExistingEntities.
                        if ((node.Value.Id.HasValue && node.Value.Id.Value <= 0) || !node.Value.Id.HasValue)
                        {
                            if (value == null)
                            {
                                value = new AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsCUDListDataContract();
                            }
                            if (value.NewEntities == null)
                            {
                                value.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsCreateDataContract>();
                                value.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsCreateDataContract>();
                            }
                            value.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (value == null)
                            {
                                value = new AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsCUDListDataContract();
                            }
                            if (value.ExistingEntities == null)
                            {
                                value.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsUpdateDataContract>();
                                value.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsUpdateDataContract>();
                            }
                            value.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed ids are appended after the rows, and an empty RemovedIds leaves
                // DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (value == null)
                    {
                        value = new AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsCUDListDataContract();
                    }
                    if (value.DeletedEntities == null)
                    {
                        value.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        value.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        value.DeletedEntities.Add(id);
                    }
                }
            }
            // Null here means neither rows nor removed ids were present.
            return value;
        }

        /// <summary>
        /// Reverse mapping for this region, handed entirely to the shared helper with this region's
        /// five types.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioConnectCompanySettingsModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioConnectCompanySettingsModelValueNode> list, AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsCUDListDataContract, AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsCreateDataContract, AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsUpdateDataContract, FenlalioConnectCompanySettingsModelValueNode, FenlalioConnectCompanySettingsModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioConnectCompanySettingsModelValueNode>(), Transform, Transform);
        }
        #endregion

        #region CompanyGroupDetailModelValueNodeCollectionValueNode => CompanyGroupDetailCUDListDataContract

        /// <summary>
        /// Third copy of the same split. Edits to the rules above must be repeated here to keep all
        /// three collections consistent.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailCUDListDataContract TransformToCUDList(CompanyGroupDetailModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailCUDListDataContract value = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (CompanyGroupDetailModelValueNode node in model.Value)
                    {
                        // Example: a single row with Id 0 produces a contract whose only non-null
                        // list is NewEntities, holding one entry.
                        if ((node.Value.Id.HasValue && node.Value.Id.Value <= 0) || !node.Value.Id.HasValue)
                        {
                            if (value == null)
                            {
                                value = new AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailCUDListDataContract();
                            }
                            if (value.NewEntities == null)
                            {
                                value.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailCreateDataContract>();
                                value.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailCreateDataContract>();
                            }
                            value.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (value == null)
                            {
                                value = new AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailCUDListDataContract();
                            }
                            if (value.ExistingEntities == null)
                            {
                                value.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailUpdateDataContract>();
                                value.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailUpdateDataContract>();
                            }
                            value.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Runs even when HasValue is false, so a model with no rows but with removed ids
                // still yields a contract holding only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (value == null)
                    {
                        value = new AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailCUDListDataContract();
                    }
                    if (value.DeletedEntities == null)
                    {
                        value.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        value.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        value.DeletedEntities.Add(id);
                    }
                }
            }
            // Returns null for a null model, the same as the other overloads.
            return value;
        }

        /// <summary>
        /// Like the other Transform overloads, it passes a new empty node and the two Transform
        /// method groups to the helper, here for this region's types.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGroupDetailModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGroupDetailModelValueNode> list, AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailCUDListDataContract, AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailCreateDataContract, AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailUpdateDataContract, CompanyGroupDetailModelValueNode, CompanyGroupDetailModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGroupDetailModelValueNode>(), Transform, Transform);
        }
        #endregion
    }
}
