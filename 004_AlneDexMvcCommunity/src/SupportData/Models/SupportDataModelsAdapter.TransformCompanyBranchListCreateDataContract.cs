/*
 * Converts between service data contracts and MVC view models for support data. One Transform
 * fills or creates a CompanyBranchListModel from a create contract, and its list overload merges a
 * contract list into a tree node, matching children by InternalUID so that existing models are
 * updated in place and unseen ones are appended. The TypeOfContract methods go the other way: they
 * build plain or update contracts from a model, copying only fields that hold a value, and their
 * list overloads send each child node through the single-item method.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using cod = AlneDex.Services.Community.Contracts.SupportData;
using tnode = Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// When dc is null the given model is returned as is, even if null. Otherwise a missing
        /// model is created and filled. Id, AccessType, ActivationState, Type, UniqueIdentifier and
        /// DefaultLanguage are always overwritten. Branches, OwnerPortalCode and OwnerCompanyCode
        /// keep their old model values when the contract field is null. Each copied field gets the
        /// same Value and OriginalValue, so the model starts out matching what was loaded.
        /// </summary>
        public static CompanyBranchListModel Transform(CompanyBranchListModel model, cod.CompanyBranchListCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyBranchListModel();
                }

                // InternalUID
                model.InternalUID = dc.InternalUID;

                // Id
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // Branches
                if (dc.Branches != null)
                {
                    // The existing branch tree is passed in so its children are merged rather than
                    // replaced. If dc.Branches is empty, the list overload returns that tree
                    // unchanged, which may be null.
                    model.Branches.Value = Transform(model.Branches.Value, dc.Branches);
                    model.Branches.OriginalValue = model.Branches.Value;
                }

                // Description
                if (dc.Description != null)
					{					
                    foreach (var value in dc.Description)
                    {
                        // Languages are applied one by one. A language not present in the contract
                        // keeps whatever the model already held, and no OriginalValue is set for
                        // Description here.
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                // AccessType
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;

                // ActivationState
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // Type
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                // OwnerPortalCode
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }

                // OwnerCompanyCode
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                // UniqueIdentifier
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                // DefaultLanguage
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        public static tnode.NodeBase<CompanyBranchListModelValueNode> Transform(tnode.NodeBase<CompanyBranchListModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<cod.CompanyBranchListCreateDataContract> dcs)
        {
            // A null or empty contract list returns the given list untouched, including its
            // HasMoreChildNodes flag.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new tnode.NodeBase<CompanyBranchListModelValueNode>();
                }

                // Copies the paging flag so the tree knows whether the service has more entries
                // than were sent.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // This index of the current children is keyed by InternalUID. ToDictionary throws
                // if two existing children share an InternalUID, so the tree must keep them
                // distinct.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The cast picks the single-model overload, and passing null makes it
                        // build a fresh model.
                        var model = Transform((CompanyBranchListModel)null, dc);
                        list.AddChildNode(new CompanyBranchListModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        // For example, items A, B, A give two nodes, and A ends up with the values
                        // of the last A.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the model in the dictionary is the
                        // same instance held by the tree node, so changing it in place updates the
                        // tree.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }

            }

            // This is either the same instance that was passed in or a newly created one.
            return list;
		}
        /// <summary>
        /// A null model yields a null contract. Each field is copied only when its model wrapper is
        /// non-null and HasValue, so unset fields keep the contract's defaults. The double .Value
        /// unwraps a wrapper that itself holds a nullable value.
        /// </summary>
        public static cod.TypeOfContractListDataContract Transform(TypeOfContractListModel model)
        {
            cod.TypeOfContractListDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new cod.TypeOfContractListDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                if (model.TypeOfContracts != null)
                {
                    // The child list is converted through TransformToCUDList. When
                    // model.TypeOfContracts is null, the contract's TypeOfContracts stays unset.
                    dataContract.TypeOfContracts = TransformToCUDList(model.TypeOfContracts);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    // A new collection is built with one entry for each language returned by
                    // GetAllValues. Description is left null when the model has no value.
                    dataContract.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var localizedValue in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() { Language = localizedValue.Language, Value = localizedValue.Value });
                    }
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dataContract.AccessType = model.AccessType.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = model.Type.Value.Value;
                }

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }

                // This runs after all fields are set. The update variant below does not call it
                // and copies VersionNumber instead.
                ModelHelper.FillAuditData(dataContract, model);

            }
            return dataContract;
        }

        /// <summary>
        /// A null or childless tree returns null rather than an empty list. Children are converted
        /// in ChildNodes order, and HasMoreEntities is not set on the result.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<cod.TypeOfContractListDataContract> Transform(tnode.NodeBase<TypeOfContractListModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<cod.TypeOfContractListDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<cod.TypeOfContractListDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<cod.TypeOfContractListDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dataContracts.Items.Add(Transform(node.Value));
                }
            }

            return dataContracts;
        }
        /// <summary>
        /// Mirrors the Transform above but builds an update contract. It adds VersionNumber and
        /// skips ModelHelper.FillAuditData. A null model yields null.
        /// </summary>
        public static cod.TypeOfContractListUpdateDataContract TransformToUpdate(TypeOfContractListModel model)
        {
            cod.TypeOfContractListUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new cod.TypeOfContractListUpdateDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                if (model.TypeOfContracts != null)
                {
                    dataContract.TypeOfContracts = TransformToCUDList(model.TypeOfContracts);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var localizedValue in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() { Language = localizedValue.Language, Value = localizedValue.Value });
                    }
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dataContract.AccessType = model.AccessType.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = model.Type.Value.Value;
                }

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is sent only when the model holds one; otherwise the contract
                    // keeps its default.
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }

            }
            return dataContract;
        }

        /// <summary>
        /// Same shape as the list Transform above: null is returned for a null or childless tree,
        /// and each child node goes through the single-model TransformToUpdate in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<cod.TypeOfContractListUpdateDataContract> TransformToUpdate(tnode.NodeBase<TypeOfContractListModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<cod.TypeOfContractListUpdateDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<cod.TypeOfContractListUpdateDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<cod.TypeOfContractListUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dataContracts;
        }
    }
}
