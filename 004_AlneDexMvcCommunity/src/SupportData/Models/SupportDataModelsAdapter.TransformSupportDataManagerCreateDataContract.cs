/*
 * Converts between support-data tree models and service data contracts. One Transform merges a
 * page of support data manager create contracts into a node tree, matching entries by InternalUID
 * so that repeated calls refresh existing models instead of adding copies. The company sector list
 * methods map a model to a read, update or create contract, copying a field only when its value
 * node is present and has a value. Each list overload walks the child nodes in order and calls the
 * single-item method of the same kind. Only the update mapping copies VersionNumber, and only the
 * read mapping fills audit data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Classes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region Transform

        /// <summary>
        /// Merges a page of contracts into the tree and returns that same tree. For example, a tree
        /// holding A and a page holding A and B leaves A's node in place with its model refreshed,
        /// and appends a new node for B.
        /// </summary>
        public static NodeBase<SupportDataManagerModelValueNode> Transform(NodeBase<SupportDataManagerModelValueNode> list, CustomListDataContract<SupportDataManagerCreateDataContract> dcs)
        {
            // When dcs is null or empty, nothing is touched and the incoming list is returned as
            // is, which can be null. A tree is only created here when there is at least one
            // contract to add.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SupportDataManagerModelValueNode>();
                }
                // This is overwritten on each merge, so the flag always reflects the most recently
                // merged page, not the first one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built once from the nodes already in the tree so that each contract
                // is looked up by InternalUID. ToDictionary throws if the existing tree already
                // holds two nodes with the same InternalUID.
                Dictionary<Guid, SupportDataManagerModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (SupportDataManagerCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Passing null as the target model yields a model built from the contract
                        // alone, and that model is then wrapped in a new value node.
                        SupportDataManagerModel m = Transform(null, dc);
                        list.AddChildNode(new SupportDataManagerModelValueNode(m));
                        // Recording the new model here means that a second contract with the same
                        // InternalUID later in the same page takes the else branch and updates
                        // this model, rather than adding a second node.
                        dict.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The return value is discarded, so the node already in the tree keeps its
                        // own model instance.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region CompanySectorList

        #region Transform

        /// <summary>
        /// Maps a model to a read contract and returns null for a null model. Any field whose value
        /// node is null or has no value keeps the contract's default.
        /// </summary>
        public static CompanySectorListDataContract Transform(CompanySectorListModel model)
        {
            CompanySectorListDataContract dc = null;
            if (model != null)
            {
                dc = new CompanySectorListDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Sectors != null)
                {
                    // Sectors is converted whenever the collection exists, even when it is empty,
                    // so an empty model collection gives a converted empty value rather than
                    // leaving the field unset.
                    dc.Sectors = TransformToCUDList(model.Sectors);
                }
                // Id, AccessType, ActivationState and Type are unwrapped twice, while the owner
                // codes, UniqueIdentifier and DefaultLanguage are unwrapped once. In every case
                // the HasValue check on the node is what guards the read.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    // Each localized entry becomes one language and value pair, so a description
                    // held in two languages yields a collection of two entries. When Description
                    // has no value, the contract's Description stays unset.
                    foreach (LocalizedStringValueNode value in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>{Language=value.Language,Value=value.Value});
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dc.AccessType = model.AccessType.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Audit data is filled only in this read mapping. The update and create mappings
                // below do not carry it.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no children, so
        /// callers must check for null. The items keep the order of the child nodes.
        /// </summary>
        public static CustomListDataContract<CompanySectorListDataContract> Transform(NodeBase<CompanySectorListModelValueNode> models)
        {
            CustomListDataContract<CompanySectorListDataContract> dcs =null;
            
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanySectorListDataContract>();
                dcs.Items=new Fenlalio.CommonLibrary.Collections.CustomList<CompanySectorListDataContract>();
                foreach (CompanySectorListModelValueNode node in models.ChildNodes)
                {
                    // A child node whose Value is null adds a null item, because the single-item
                    // Transform returns null for a null model.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        #endregion

        #region TransformToUpdate

        /// <summary>
        /// Builds the update contract with the same field rules as the read mapping, plus
        /// VersionNumber and minus audit data. Returns null for a null model.
        /// </summary>
        public static CompanySectorListUpdateDataContract TransformToUpdate(CompanySectorListModel model)
        {
            CompanySectorListUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new CompanySectorListUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Sectors != null)
                {
                    dc.Sectors = TransformToCUDList(model.Sectors);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode value in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>{Language=value.Language,Value=value.Value});
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dc.AccessType = model.AccessType.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                
                // VersionNumber is copied only in this mapping. When its node is absent or empty,
                // the contract keeps its default version.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no child nodes. Otherwise each child
        /// maps one-to-one through TransformToUpdate, so a child whose Value is null adds a null
        /// item.
        /// </summary>
        public static CustomListDataContract<CompanySectorListUpdateDataContract> TransformToUpdate(NodeBase<CompanySectorListModelValueNode> models)
        {
            CustomListDataContract<CompanySectorListUpdateDataContract> dcs =null;
            
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanySectorListUpdateDataContract>();
                dcs.Items=new Fenlalio.CommonLibrary.Collections.CustomList<CompanySectorListUpdateDataContract>();
                foreach (CompanySectorListModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        #endregion

        #region TransformToCreate

        /// <summary>
        /// Builds the create contract with the same field rules as the read mapping, but without
        /// VersionNumber and without audit data. Returns null for a null model.
        /// </summary>
        public static CompanySectorListCreateDataContract TransformToCreate(CompanySectorListModel model)
        {
            CompanySectorListCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CompanySectorListCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Sectors != null)
                {
                    dc.Sectors = TransformToCUDList(model.Sectors);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode value in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>{Language=value.Language,Value=value.Value});
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dc.AccessType = model.AccessType.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Follows the same null and ordering rules as the other list overloads, delegating each
        /// child to TransformToCreate.
        /// </summary>
        public static CustomListDataContract<CompanySectorListCreateDataContract> TransformToCreate(NodeBase<CompanySectorListModelValueNode> models)
        {
            CustomListDataContract<CompanySectorListCreateDataContract> dcs =null;
            
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanySectorListCreateDataContract>();
                dcs.Items=new Fenlalio.CommonLibrary.Collections.CustomList<CompanySectorListCreateDataContract>();
                foreach (CompanySectorListModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }

        #endregion

        #endregion
    }
}
