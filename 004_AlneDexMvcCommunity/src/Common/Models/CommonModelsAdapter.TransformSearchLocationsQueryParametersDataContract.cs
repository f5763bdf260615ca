/*
 * Copies search-location query parameter contracts into view models, either one at a time or
 * merged into a node list matched by InternalUID. It also splits contact and site-configuration
 * model collections into create, update and delete lists for the service contracts. Each copied
 * field gets both Value and OriginalValue, so the two match right after loading. The CUD builders
 * choose create or update from each item's Id and send RemovedIds as deletions. The reverse list
 * Transforms hand the work to ModelsAdapterHelper.TransformLists, passing the per-item Transform
 * overloads.
 */
using AlneDex.Services.Community.Contracts.Common;
using System.Linq;
using AlneDex.Services.Community.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// A null dc returns model untouched, which may itself be null; a null model is replaced by
        /// a new instance before copying. InternalUID and CompanyCode are copied every time, while
        /// the other fields are copied only when dc carries a value.
        /// </summary>
        public static SearchLocationsQueryParametersModel Transform(SearchLocationsQueryParametersModel model, SearchLocationsQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SearchLocationsQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                // OriginalValue is read back from Value right after assignment, so both hold the
                // same snapshot of the contract value.
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                // Because absent fields are skipped rather than cleared, a reused model keeps its
                // earlier LocationCode, Address and the rest whenever the new contract leaves them
                // null.
                if(dc.LocationCode != null)
                {
                    model.LocationCode.Value = dc.LocationCode;
                    model.LocationCode.OriginalValue = model.LocationCode.Value;
                }
                if(dc.Address != null)
                {
                    model.Address.Value = dc.Address;
                    model.Address.OriginalValue = model.Address.Value;
                }
                if(dc.ZipCode != null)
                {
                    model.ZipCode.Value = dc.ZipCode;
                    model.ZipCode.OriginalValue = model.ZipCode.Value;
                }
                if(dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if(dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if(dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if(dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list as given, possibly null, and leaves HasMoreChildNodes
        /// unchanged. Otherwise, contracts whose InternalUID is not yet in the list become new
        /// child nodes, and matching ones update the existing model in place.
        /// </summary>
        public static NodeBase<SearchLocationsQueryParametersModelValueNode> Transform(NodeBase<SearchLocationsQueryParametersModelValueNode> list, CustomListDataContract<SearchLocationsQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SearchLocationsQueryParametersModelValueNode>();
                }
                // The paging flag is overwritten on every non-empty merge, so it reflects the
                // latest batch rather than the whole list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing child nodes already share an InternalUID.
                Dictionary<Guid, SearchLocationsQueryParametersModel> indexDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SearchLocationsQueryParametersModel model;
                foreach (var dc in dcs.Items)
                {
                    // New models are added to the index as well, so a repeated UID later in the
                    // same batch updates the node just added. For example, an empty list merged
                    // with A, B, A ends with two nodes, and the second A overwrites the first A's
                    // fields.
                    if (!indexDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SearchLocationsQueryParametersModelValueNode(model));
                        indexDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(indexDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null when model is null, or when it has no items and no removed ids. The
        /// contract and each sub-list are created only on first use, so categories with nothing to
        /// send stay null.
        /// </summary>
        public static ContactCUDListDataContract TransformToCUDList(ContactModelValueNodeCollectionValueNode model)
        {
            ContactCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // && binds tighter than ||, so this reads as (Id holds a value that is
                        // zero or less) or (Id has no value). Ids 0 and -3 go to creation, and 42
                        // goes to update. An Id whose HasValue is true but whose Value is null
                        // fails both tests and is sent as an update.
                        if (node.Value.Id.Value.HasValue && node.Value.Id.Value <= 0 || !node.Value.Id.HasValue)
                        {
                            if (dc == null)
                            {
                                dc = new ContactCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<ContactCreateDataContract>();
                                // Items is assigned immediately after the wrapper is constructed,
                                // before the first Add below.
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContactCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new ContactCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<ContactUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContactUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Removed ids are collected even when model.HasValue is false, so a collection
                // that only deletes still yields a contract with just DeletedEntities filled.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new ContactCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }


            return dc;
        }

        /// <summary>
        /// Passes a fresh NodeBase together with the Transform overloads for create and update
        /// items, and returns whatever the helper produces from dc and list.
        /// </summary>
        public static NodeBase<ContactModelValueNode> Transform(NodeBase<ContactModelValueNode> list, ContactCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<ContactCUDListDataContract, ContactCreateDataContract, ContactUpdateDataContract, ContactModelValueNode, ContactModel>(dc, list, new NodeBase<ContactModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Uses the same partitioning as the contact version: items with a missing or non-positive
        /// Id become create contracts, and the rest become update contracts. Removed ids are
        /// appended as deletions, and the result stays null when there is nothing to send.
        /// </summary>
        public static SiteConfigurationCUDListDataContract TransformToCUDList(SiteConfigurationModelValueNodeCollectionValueNode model)
        {
            SiteConfigurationCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // The same precedence applies here. A missing Id, or one that is zero or
                        // negative, means the item is new; a positive Id means it already exists.
                        if (node.Value.Id.Value.HasValue && node.Value.Id.Value <= 0 || !node.Value.Id.HasValue)
                        {
                            if (dc == null)
                            {
                                dc = new SiteConfigurationCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<SiteConfigurationCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SiteConfigurationCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new SiteConfigurationCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<SiteConfigurationUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SiteConfigurationUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // As with contacts, deletions do not depend on model.HasValue.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new SiteConfigurationCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }


            return dc;
        }

        /// <summary>
        /// Mirrors the contact list Transform, supplying the site-configuration contract and model
        /// types and the matching per-item Transform overloads to the shared helper.
        /// </summary>
        public static NodeBase<SiteConfigurationModelValueNode> Transform(NodeBase<SiteConfigurationModelValueNode> list, SiteConfigurationCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<SiteConfigurationCUDListDataContract, SiteConfigurationCreateDataContract, SiteConfigurationUpdateDataContract, SiteConfigurationModelValueNode, SiteConfigurationModel>(dc, list, new NodeBase<SiteConfigurationModelValueNode>(), Transform, Transform);
        }
    }
}
