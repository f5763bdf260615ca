/*
 * Turns the editable collections posted by MVC tree-model forms into create/update/delete data
 * contracts for the community users service, and maps returned contracts back onto node lists.
 * Each TransformToCUDList overload handles one entity kind: it walks the collection's value nodes,
 * sends each item with a positive Id to ExistingEntities through TransformToUpdate and every other
 * item to NewEntities through TransformToCreate, then copies the collection's RemovedIds into
 * DeletedEntities. The certificate-request, ID-card and password-settings kinds also have a
 * Transform overload that passes a CUD contract and an existing node list to
 * ModelsAdapterHelper.TransformLists. The per-item converter used at each step is picked by C#
 * overload resolution from the static type of the item passed.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Builds the certificate-request CUD contract lazily, so the result is null when the model
        /// is null, or when it has no values and no removed ids; callers can treat null as "nothing
        /// to send". Example: values with Ids 5, null and 0 plus RemovedIds {7} give
        /// ExistingEntities [update for 5], NewEntities [create for null, create for 0] and
        /// DeletedEntities [7].
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.CertificateRequestCUDListDataContract
            TransformToCUDList(
                CertificateRequestModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first item or removed id needs a place to go, and each branch
            // below creates it on demand.
            AlneDex.Services.Community.Contracts.Users.CertificateRequestCUDListDataContract result = null;
            if (model != null)
            {
                // When HasValue is false the value loop is skipped, but removed ids below are
                // still collected, so a form that only deleted rows still yields a contract.
                if (model.HasValue)
                {
                    // Each node and its Value are dereferenced with no null check, so every entry
                    // in model.Value must be a non-null node holding a non-null model.
                    foreach (CertificateRequestModelValueNode valueNode in model.Value)
                    {
                        // A positive Id marks an item that already exists and becomes an update. A
                        // missing Id, zero or a negative Id such as -3 all take the create branch.
                        if (valueNode.Value.Id.HasValue && !(valueNode.Value.Id.Value <= 0))
                        {
                            if (result == null)
                            {
                                result =
                                new AlneDex.Services.Community.Contracts.Users.CertificateRequestCUDListDataContract();
                            }
                            // The list contract and its Items list are created together, so Items
                            // is already set when the first Add runs. Later updates reuse the same
                            // list.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities =
                                new Fenlalio.CommonLibrary.SOA.
                                CustomListDataContract<AlneDex.Services.Community.Contracts.Users.
                                CertificateRequestUpdateDataContract>();
                                result.ExistingEntities.Items =
                                    new Fenlalio.CommonLibrary.Collections.
                                    CustomList<AlneDex.Services.Community.Contracts.Users.
                                    CertificateRequestUpdateDataContract>();
                            }
                            // Items are appended in the order they appear in model.Value, so the
                            // relative order of updates matches the form.
                            result.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
                        }
                        else
                        {
                            // Repeated here because the first item seen may be a new one, in which
                            // case the update branch never ran to create the result.
                            if (result == null)
                            {
                                result =
                                new AlneDex.Services.Community.Contracts.Users.CertificateRequestCUDListDataContract();
                            }
                            // Same on-demand setup as for ExistingEntities. If every item has a
                            // positive Id, NewEntities stays null rather than holding an empty
                            // list.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities =
                                new Fenlalio.CommonLibrary.SOA.
                                CustomListDataContract<AlneDex.Services.Community.Contracts.Users.
                                CertificateRequestCreateDataContract>();
                                result.NewEntities.Items =
                                    new Fenlalio.CommonLibrary.Collections.
                                    CustomList<AlneDex.Services.Community.Contracts.Users.
                                    CertificateRequestCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(valueNode.Value));
                        }
                    }
                }
                // An empty RemovedIds list counts as "no deletions", so DeletedEntities stays null
                // instead of being an empty list.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Needed when the collection has no values at all and only removed ids.
                    if (result == null)
                    {
                        result =
                        new AlneDex.Services.Community.Contracts.Users.CertificateRequestCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied as given: duplicates are added twice, and there is no check
                    // that an id is positive or absent from the updates above.
                    foreach (long removedId in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removedId);
                    }
                }
            }

            // May return null, and any of the three lists may be null while the others are set, so
            // consumers must check each one.
            return result;
        }

        /// <summary>
        /// Maps a certificate-request CUD contract back onto a node list by handing all the work to
        /// ModelsAdapterHelper.TransformLists. The type arguments fix the CUD, create, update, node
        /// and model types involved. The two Transform method groups are resolved to the overloads
        /// that match the helper's delegate parameters. How the existing list and the contract's
        /// entries are combined is decided by the helper.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateRequestModelValueNode>
            Transform(
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateRequestModelValueNode> list,
                AlneDex.Services.Community.Contracts.Users.CertificateRequestCUDListDataContract dc)
        {
            // A freshly constructed, empty NodeBase is passed alongside the caller's list on each
            // call, so the helper receives a new node instance separate from the one supplied.
            return
            Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.
            TransformLists<AlneDex.Services.Community.Contracts.Users.CertificateRequestCUDListDataContract,
            AlneDex.Services.Community.Contracts.Users.CertificateRequestCreateDataContract,
            AlneDex.Services.Community.Contracts.Users.CertificateRequestUpdateDataContract,
            CertificateRequestModelValueNode,
            CertificateRequestModel>
            (dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateRequestModelValueNode>(),
            Transform, Transform);
        }
        /// <summary>
        /// Same split as the certificate-request overload, for ID cards. A null model, or one with
        /// no values and no removed ids, returns null. An item with Id 12 becomes an update, and
        /// items with Id null or 0 become creates.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.IDCardCUDListDataContract
            TransformToCUDList(
                IDCardModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Users.IDCardCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (IDCardModelValueNode valueNode in model.Value)
                    {
                        // Positive Id means update. Null, zero or negative means create, which is
                        // the same rule as for the other kinds.
                        if (valueNode.Value.Id.HasValue && !(valueNode.Value.Id.Value <= 0))
                        {
                            if (result == null)
                            {
                                result =
                                new AlneDex.Services.Community.Contracts.Users.IDCardCUDListDataContract();
                            }
                            // Items is created with the list contract so that Add has a backing
                            // list from the first update onward.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities =
                                new Fenlalio.CommonLibrary.SOA.
                                CustomListDataContract<AlneDex.Services.Community.Contracts.Users.
                                IDCardUpdateDataContract>();
                                result.ExistingEntities.Items =
                                    new Fenlalio.CommonLibrary.Collections.
                                    CustomList<AlneDex.Services.Community.Contracts.Users.
                                    IDCardUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result =
                                new AlneDex.Services.Community.Contracts.Users.IDCardCUDListDataContract();
                            }
                            // Created only when the first ID card without a positive Id is met.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities =
                                new Fenlalio.CommonLibrary.SOA.
                                CustomListDataContract<AlneDex.Services.Community.Contracts.Users.
                                IDCardCreateDataContract>();
                                result.NewEntities.Items =
                                    new Fenlalio.CommonLibrary.Collections.
                                    CustomList<AlneDex.Services.Community.Contracts.Users.
                                    IDCardCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(valueNode.Value));
                        }
                    }
                }
                // Removed ids are gathered even when HasValue is false. A non-null but empty list
                // adds nothing and leaves DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result =
                        new AlneDex.Services.Community.Contracts.Users.IDCardCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Copied in order without de-duplication, so repeated ids reach the service
                    // repeatedly.
                    foreach (long removedId in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removedId);
                    }
                }
            }

            // Null here means the ID-card collection carried no changes at all.
            return result;
        }

        /// <summary>
        /// ID-card counterpart of the certificate-request Transform. TransformLists receives the
        /// contract, the existing list, a new empty node and the matching per-item Transform
        /// overloads.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<IDCardModelValueNode>
            Transform(
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<IDCardModelValueNode> list,
                AlneDex.Services.Community.Contracts.Users.IDCardCUDListDataContract dc)
        {
            return
            Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.
            TransformLists<AlneDex.Services.Community.Contracts.Users.IDCardCUDListDataContract,
            AlneDex.Services.Community.Contracts.Users.IDCardCreateDataContract,
            AlneDex.Services.Community.Contracts.Users.IDCardUpdateDataContract,
            IDCardModelValueNode,
            IDCardModel>
            (dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<IDCardModelValueNode>(),
            Transform, Transform);
        }
        /// <summary>
        /// Password-security-settings version of the same conversion. Example: one value with Id 4
        /// and RemovedIds {9, 9} gives one update and DeletedEntities [9, 9], while NewEntities
        /// stays null.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.PasswordSecuritySettingsCUDListDataContract
            TransformToCUDList(
                PasswordSecuritySettingsModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Users.PasswordSecuritySettingsCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (PasswordSecuritySettingsModelValueNode valueNode in model.Value)
                    {
                        // Settings rows with no Id or a non-positive Id are sent as creates.
                        if (valueNode.Value.Id.HasValue && !(valueNode.Value.Id.Value <= 0))
                        {
                            if (result == null)
                            {
                                result =
                                new AlneDex.Services.Community.Contracts.Users.PasswordSecuritySettingsCUDListDataContract();
                            }
                            // Both the wrapper and its Items list are allocated on the first
                            // update only, and later updates append to them.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities =
                                new Fenlalio.CommonLibrary.SOA.
                                CustomListDataContract<AlneDex.Services.Community.Contracts.Users.
                                PasswordSecuritySettingsUpdateDataContract>();
                                result.ExistingEntities.Items =
                                    new Fenlalio.CommonLibrary.Collections.
                                    CustomList<AlneDex.Services.Community.Contracts.Users.
                                    PasswordSecuritySettingsUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result =
                                new AlneDex.Services.Community.Contracts.Users.PasswordSecuritySettingsCUDListDataContract();
                            }
                            // Mirrors the ExistingEntities setup so that creates and updates each
                            // get their own list.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities =
                                new Fenlalio.CommonLibrary.SOA.
                                CustomListDataContract<AlneDex.Services.Community.Contracts.Users.
                                PasswordSecuritySettingsCreateDataContract>();
                                result.NewEntities.Items =
                                    new Fenlalio.CommonLibrary.Collections.
                                    CustomList<AlneDex.Services.Community.Contracts.Users.
                                    PasswordSecuritySettingsCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(valueNode.Value));
                        }
                    }
                }
                // A collection with only deletions still produces a non-null contract, because the
                // result is created here if no value created it.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result =
                        new AlneDex.Services.Community.Contracts.Users.PasswordSecuritySettingsCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // No filtering is done, so an id that also appears as an update above is sent
                    // in both lists.
                    foreach (long removedId in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removedId);
                    }
                }
            }

            // Returns null when nothing was added, and otherwise a contract holding only the lists
            // that received entries.
            return result;
        }

        /// <summary>
        /// Maps a password-security-settings CUD contract back onto a node list. The type arguments
        /// make the helper use the settings create, update, node and model types.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordSecuritySettingsModelValueNode>
            Transform(
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordSecuritySettingsModelValueNode> list,
                AlneDex.Services.Community.Contracts.Users.PasswordSecuritySettingsCUDListDataContract dc)
        {
            // The second and third arguments are the caller's list and a new empty node, in that
            // order, as TransformLists expects for its NodeBase parameters.
            return
            Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.
            TransformLists<AlneDex.Services.Community.Contracts.Users.PasswordSecuritySettingsCUDListDataContract,
            AlneDex.Services.Community.Contracts.Users.PasswordSecuritySettingsCreateDataContract,
            AlneDex.Services.Community.Contracts.Users.PasswordSecuritySettingsUpdateDataContract,
            PasswordSecuritySettingsModelValueNode,
            PasswordSecuritySettingsModel>
            (dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordSecuritySettingsModelValueNode>(),
            Transform, Transform);
        }
        /// <summary>
        /// Membership version of the collection-to-CUD conversion, with the same rules: null in
        /// gives null out, a positive Id gives an update, anything else gives a create, and removed
        /// ids are copied as given.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.MembershipCUDListDataContract
            TransformToCUDList(
                MembershipModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Users.MembershipCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (MembershipModelValueNode valueNode in model.Value)
                    {
                        // A membership with Id 1 is an update, and one with Id 0 or no Id is
                        // treated as new.
                        if (valueNode.Value.Id.HasValue && !(valueNode.Value.Id.Value <= 0))
                        {
                            if (result == null)
                            {
                                result =
                                new AlneDex.Services.Community.Contracts.Users.MembershipCUDListDataContract();
                            }
                            // Initialised once, on the first membership that has a positive Id.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities =
                                new Fenlalio.CommonLibrary.SOA.
                                CustomListDataContract<AlneDex.Services.Community.Contracts.Users.
                                MembershipUpdateDataContract>();
                                result.ExistingEntities.Items =
                                    new Fenlalio.CommonLibrary.Collections.
                                    CustomList<AlneDex.Services.Community.Contracts.Users.
                                    MembershipUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result =
                                new AlneDex.Services.Community.Contracts.Users.MembershipCUDListDataContract();
                            }
                            // Initialised once, on the first membership without a positive Id.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities =
                                new Fenlalio.CommonLibrary.SOA.
                                CustomListDataContract<AlneDex.Services.Community.Contracts.Users.
                                MembershipCreateDataContract>();
                                result.NewEntities.Items =
                                    new Fenlalio.CommonLibrary.Collections.
                                    CustomList<AlneDex.Services.Community.Contracts.Users.
                                    MembershipCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(valueNode.Value));
                        }
                    }
                }
                // Processed after the value loop, so deletions are recorded whether or not the
                // collection has values.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result =
                        new AlneDex.Services.Community.Contracts.Users.MembershipCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Each removed id is appended once per occurrence, in list order.
                    foreach (long removedId in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removedId);
                    }
                }
            }

            // Null tells the caller that the membership collection produced no create, update or
            // delete.
            return result;
        }
    }
}
