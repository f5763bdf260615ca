/*
 * Converts a legal framework list model, or a tree node holding such models, into service data
 * contracts for read, update and create calls. Each single-model method copies a field only when
 * its value node exists and holds a value, so an absent field leaves the new contract's property
 * as it was constructed. The three list methods walk a node's children and pass each child's Value
 * to the matching single-model method, keeping child order. The single-model methods differ only
 * at their ends: Transform also fills audit data through ModelHelper, TransformToUpdate also
 * copies VersionNumber, and TransformToCreate copies neither.
 */
#region Imports

using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;

#endregion

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Builds the read contract from one model and returns null for a null model, which lets
        /// the list overload pass null children straight through. Id, AccessType, ActivationState
        /// and Type need a second .Value to reach the contract's type. The owner codes,
        /// UniqueIdentifier and DefaultLanguage take the node's Value directly.
        /// </summary>
        public static LegalFrameworkListDataContract Transform(LegalFrameworkListModel model)
        {
            LegalFrameworkListDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new LegalFrameworkListDataContract();

                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                // The nested legal framework collection goes through TransformToCUDList only when
                // the model has one; otherwise the contract's LegalFrameworks is left unset.
                if (model.LegalFrameworks != null)
                    dataContract.LegalFrameworks = TransformToCUDList(model.LegalFrameworks);
                // Both checks matter. The node may be missing, or it may be present but empty, and
                // reading .Value.Value is only reached once HasValue is true. In either case the
                // contract keeps its constructed Id.
                if (model.Id != null && model.Id.HasValue)
                   dataContract.Id = model.Id.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                {
                    // A new collection is built for the contract, and each language and text pair
                    // returned by GetAllValues becomes one new entry. For example, a description
                    // held in two languages yields a collection of two items, in the order
                    // GetAllValues returns them.
                    dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var loc in model.Description.GetAllValues())
                        dataContract.Description.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = loc.Language,
                            Value = loc.Value
                        });
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                   dataContract.AccessType = model.AccessType.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                   dataContract.ActivationState = model.ActivationState.Value.Value;
                if (model.Type != null && model.Type.HasValue)
                   dataContract.Type = model.Type.Value.Value;
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                   dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                   dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                   dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                   dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                // Only this read path copies audit data from the model; the update and create
                // methods below do not call FillAuditData.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children, so callers
        /// must test for null before touching Items. Children are converted through Transform in
        /// ChildNodes order. A child whose Value is null gets null back from Transform, and that
        /// null is what is added.
        /// </summary>
        public static CustomListDataContract<LegalFrameworkListDataContract> Transform(NodeBase<LegalFrameworkListModelValueNode> models)
        {
            CustomListDataContract<LegalFrameworkListDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<LegalFrameworkListDataContract>();
                // Items is created explicitly here, so a non-null result always has a usable Items
                // list with one entry per child.
                dataContracts.Items = new CustomList<LegalFrameworkListDataContract>();

                foreach (var child in models.ChildNodes)
                    dataContracts.Items.Add(Transform(child.Value));
            }

            return dataContracts;
        }

        /// <summary>
        /// Copies the same fields as Transform into the update contract. It does not fill audit
        /// data, but it adds VersionNumber at the end.
        /// </summary>
        public static LegalFrameworkListUpdateDataContract TransformToUpdate(LegalFrameworkListModel model)
        {
            LegalFrameworkListUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new LegalFrameworkListUpdateDataContract();

                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                if (model.LegalFrameworks != null)
                    dataContract.LegalFrameworks = TransformToCUDList(model.LegalFrameworks);
                if (model.Id != null && model.Id.HasValue)
                   dataContract.Id = model.Id.Value.Value;
                // Description is rebuilt entry by entry, as in Transform, so later edits to the
                // contract's collection do not change the model's description node.
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var loc in model.Description.GetAllValues())
                        dataContract.Description.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = loc.Language,
                            Value = loc.Value
                        });
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                   dataContract.AccessType = model.AccessType.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                   dataContract.ActivationState = model.ActivationState.Value.Value;
                if (model.Type != null && model.Type.HasValue)
                   dataContract.Type = model.Type.Value.Value;
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                   dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                   dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                   dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                   dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                // Among the three single-model methods, VersionNumber is copied only here. An
                // update built from a model without a version value leaves the contract's
                // VersionNumber at its constructed value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                   dataContract.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dataContract;
        }

        /// <summary>
        /// Mirrors the list Transform for update contracts. It returns null for a null or childless
        /// node, and otherwise adds one TransformToUpdate result per child, in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<LegalFrameworkListUpdateDataContract> TransformToUpdate(NodeBase<LegalFrameworkListModelValueNode> models)
        {
            CustomListDataContract<LegalFrameworkListUpdateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<LegalFrameworkListUpdateDataContract>();
                dataContracts.Items = new CustomList<LegalFrameworkListUpdateDataContract>();

                foreach (var child in models.ChildNodes)
                    dataContracts.Items.Add(TransformToUpdate(child.Value));
            }

            return dataContracts;
        }

        /// <summary>
        /// Copies the same fields as Transform into the create contract, with neither audit data
        /// nor VersionNumber. Id and InternalUID are still copied whenever the model carries them.
        /// </summary>
        public static LegalFrameworkListCreateDataContract TransformToCreate(LegalFrameworkListModel model)
        {
            LegalFrameworkListCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new LegalFrameworkListCreateDataContract();

                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                // The nested list uses the same TransformToCUDList conversion as the read and
                // update paths, so all three contracts carry the legal frameworks in the same
                // form.
                if (model.LegalFrameworks != null)
                    dataContract.LegalFrameworks = TransformToCUDList(model.LegalFrameworks);
                if (model.Id != null && model.Id.HasValue)
                   dataContract.Id = model.Id.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var loc in model.Description.GetAllValues())
                        dataContract.Description.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = loc.Language,
                            Value = loc.Value
                        });
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                   dataContract.AccessType = model.AccessType.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                   dataContract.ActivationState = model.ActivationState.Value.Value;
                if (model.Type != null && model.Type.HasValue)
                   dataContract.Type = model.Type.Value.Value;
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                   dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                   dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                   dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                   dataContract.DefaultLanguage = model.DefaultLanguage.Value;
            }

            return dataContract;
        }

        /// <summary>
        /// Mirrors the other list methods for create contracts. A null or childless node yields
        /// null, and a node with N children yields a list of exactly N items.
        /// </summary>
        public static CustomListDataContract<LegalFrameworkListCreateDataContract> TransformToCreate(NodeBase<LegalFrameworkListModelValueNode> models)
        {
            CustomListDataContract<LegalFrameworkListCreateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<LegalFrameworkListCreateDataContract>();
                dataContracts.Items = new CustomList<LegalFrameworkListCreateDataContract>();

                // Each child is handled independently. A null Value in one child does not stop the
                // loop; it only produces a null entry at that position.
                foreach (var child in models.ChildNodes)
                    dataContracts.Items.Add(TransformToCreate(child.Value));
            }

            return dataContracts;
        }
    }
}
