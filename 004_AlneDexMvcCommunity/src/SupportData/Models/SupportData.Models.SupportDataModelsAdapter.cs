/*
 * Converts between MVC-side support data models and service data contracts. One method merges a
 * service result list into a tree of value nodes, matching entries by InternalUID so that known
 * models are updated and unknown ones are appended. The CompanyTaxSystemList methods go the other
 * way: each single-model method copies only the fields whose wrapper is non-null and has a value,
 * so unset fields keep the contract's defaults. Each list overload walks the tree's child nodes
 * and calls the matching single-model method. The plain, create and update variants differ only in
 * that the plain one fills audit data and the update one copies VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.SupportData;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    // SupportDataModelsAdapter
    public static partial class SupportDataModelsAdapter
    {
        #region DocClassificationsIndexedSearchQueryParameters Adapter

        /// <summary>
        /// Merges a service result into an existing tree and returns that tree. When dcs is null or
        /// empty, the list passed in is returned untouched, including a null list, and its
        /// HasMoreChildNodes flag is left as it was.
        /// </summary>
        public static NodeBase<DocClassificationsIndexedSearchQueryParametersModelValueNode> Transform(NodeBase<DocClassificationsIndexedSearchQueryParametersModelValueNode> list, CustomListDataContract<DocClassificationsIndexedSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                // The tree is only created once there is data to put in it, so a null list
                // combined with an empty result still yields null.
                if (list == null)
                {
                    list = new NodeBase<DocClassificationsIndexedSearchQueryParametersModelValueNode>();
                }
                // The paging flag is replaced by the service's flag on every non-empty merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the entries already in the tree. Two existing entries
                // with the same InternalUID would make ToDictionary throw before any merging
                // starts.
                Dictionary<Guid, DocClassificationsIndexedSearchQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!dict.ContainsKey(item.InternalUID))
                    {
                        // Unknown UIDs get a fresh model built from the contract by the other
                        // Transform overload, wrapped in a new child node appended at the end.
                        DocClassificationsIndexedSearchQueryParametersModel newItem = Transform(null, item);
                        list.AddChildNode(new DocClassificationsIndexedSearchQueryParametersModelValueNode(newItem));
                        // Recording the new model here means a repeated UID later in the same
                        // result updates this model rather than adding a second node. For example,
                        // an input of A, B, A gives two nodes, and the second A is applied to the
                        // first A's model.
                        dict.Add(item.InternalUID, newItem);
                    }
                    else
                    {
                        // The return value is discarded, so this branch relies on the overload
                        // changing the model it is given.
                        Transform(dict[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
        #endregion
        #region CompanyTaxSystemList Adapter

        /// <summary>
        /// Builds the general contract from a model and returns null for a null model. This is the
        /// only variant here that also fills audit data.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListDataContract Transform(CompanyTaxSystemListModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListDataContract();

                // This check repeats the outer one, so InternalUID is always copied whenever a
                // contract is built.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // TaxSystems are converted only when present. Otherwise the contract's TaxSystems
                // keeps whatever its constructor sets.
                if ((model.TaxSystems != null))
                {
                    dc.TaxSystems = TransformToCUDList(model.TaxSystems);
                }
                // Id, AccessType, ActivationState and Type are unwrapped twice (wrapper, then
                // inner value), while the owner codes, identifier and default language are taken
                // with a single Value.
                if ((model.Id != null) && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if ((model.Description != null) && model.Description.HasValue)
                {
                    // A new collection is created with one entry per language value returned by
                    // GetAllValues, copying language and text pairwise.
                    dc.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>{ Language = item.Language, Value = item.Value});
                    }
                }
                if ((model.AccessType != null) && model.AccessType.HasValue)
                {
                    dc.AccessType = model.AccessType.Value.Value;
                }
                if ((model.ActivationState != null) && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if ((model.Type != null) && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                if ((model.OwnerPortalCode != null) && model.OwnerPortalCode.HasValue)
                {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if ((model.OwnerCompanyCode != null) && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if ((model.UniqueIdentifier != null) && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if ((model.DefaultLanguage != null) && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Audit data is filled after all the fields have been copied, and only in this
                // plain variant.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Converts every child node, in child order, into a contract list. It returns null, not an
        /// empty list, when the tree is null or has no children. A child whose value is null adds a
        /// null item.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListDataContract> Transform(NodeBase<CompanyTaxSystemListModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListDataContract> list = null;
            if(models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListDataContract>();
                list.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListDataContract>();

                foreach (CompanyTaxSystemListModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(Transform(node.Value));
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the create contract with the same field mapping as the plain Transform, but
        /// without audit data and without VersionNumber. A null model gives null.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListCreateDataContract TransformToCreate(CompanyTaxSystemListModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListCreateDataContract();

                // This check is redundant with the outer one, so InternalUID is always set on a
                // created contract.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if ((model.TaxSystems != null))
                {
                    dc.TaxSystems = TransformToCUDList(model.TaxSystems);
                }
                if ((model.Id != null) && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // Description is copied language by language into a new collection, just as in the
                // plain variant.
                if ((model.Description != null) && model.Description.HasValue)
                {
                    dc.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>{ Language = item.Language, Value = item.Value});
                    }
                }
                if ((model.AccessType != null) && model.AccessType.HasValue)
                {
                    dc.AccessType = model.AccessType.Value.Value;
                }
                if ((model.ActivationState != null) && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if ((model.Type != null) && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                if ((model.OwnerPortalCode != null) && model.OwnerPortalCode.HasValue)
                {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if ((model.OwnerCompanyCode != null) && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if ((model.UniqueIdentifier != null) && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if ((model.DefaultLanguage != null) && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same walk as the plain list overload, using the create mapping. It returns null for a
        /// null or childless tree.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListCreateDataContract> TransformToCreate(NodeBase<CompanyTaxSystemListModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListCreateDataContract> list = null;
            if(models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListCreateDataContract>();
                list.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListCreateDataContract>();

                foreach (CompanyTaxSystemListModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(TransformToCreate(node.Value));
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the update contract. It has the same mapping as the create variant, plus
        /// VersionNumber. No audit data is filled. A null model gives null.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListUpdateDataContract TransformToUpdate(CompanyTaxSystemListModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListUpdateDataContract();

                // Always true at this point, so InternalUID is always carried into the update
                // contract.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if ((model.TaxSystems != null))
                {
                    dc.TaxSystems = TransformToCUDList(model.TaxSystems);
                }
                if ((model.Id != null) && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if ((model.Description != null) && model.Description.HasValue)
                {
                    dc.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>{ Language = item.Language, Value = item.Value});
                    }
                }
                if ((model.AccessType != null) && model.AccessType.HasValue)
                {
                    dc.AccessType = model.AccessType.Value.Value;
                }
                if ((model.ActivationState != null) && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if ((model.Type != null) && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                if ((model.OwnerPortalCode != null) && model.OwnerPortalCode.HasValue)
                {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if ((model.OwnerCompanyCode != null) && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if ((model.UniqueIdentifier != null) && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if ((model.DefaultLanguage != null) && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // VersionNumber is copied only by this update variant, unwrapped twice like Id.
                // When the model has no version, the contract keeps its default.
                if ((model.VersionNumber != null) && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same walk as the other list overloads, using the update mapping. It returns null when
        /// there are no child nodes, and the items follow the child order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListUpdateDataContract> TransformToUpdate(NodeBase<CompanyTaxSystemListModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListUpdateDataContract> list = null;
            if(models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListUpdateDataContract>();
                list.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemListUpdateDataContract>();

                foreach (CompanyTaxSystemListModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return list;
        }
        #endregion
    }
}
