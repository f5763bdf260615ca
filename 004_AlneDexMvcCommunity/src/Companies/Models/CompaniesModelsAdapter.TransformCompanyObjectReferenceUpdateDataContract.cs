/*
 * Maps company reference contracts from the service layer into MVC company models and tree nodes,
 * and turns edited registry-config collections back into a create, update and delete contract. The
 * single-company Transform copies contract fields into the model, writing each into Value and then
 * copying it into OriginalValue, so both halves match after loading. The list Transform runs that
 * mapping for every contract item, merging into existing child nodes matched by InternalUID and
 * appending the rest. TransformToCUDList sorts registry-config nodes by Id into new and existing
 * entities and adds removed ids as deletions, while the registry-config list Transform hands the
 * reverse mapping to ModelsAdapterHelper.TransformLists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// A null contract returns the model as passed, which may itself be null; a null model with
        /// a non-null contract gets a fresh CompanyModel. An existing model is changed in place and
        /// the same instance is returned, which is why the list overload can ignore the result when
        /// updating.
        /// </summary>
        public static CompanyModel Transform(CompanyModel model, CompanyObjectReferenceUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyModel();
                }
                // InternalUID is copied unconditionally because the list overload uses it as the
                // key for matching nodes.
                model.InternalUID = dc.InternalUID;
                // Fields whose contract value is null, or a nullable without a value, are skipped,
                // so the model keeps its previous value and original for them. Name, LegalName,
                // CommercialName, FenlalioTrust, IsActive and the limited-access flags are always
                // overwritten, even with null.
                if (dc.Code != null)
                {
                    // Value is written first and OriginalValue is then read back from it, so both
                    // always hold the same contract value after this block; the same pairing
                    // repeats for every field below.
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.LegalName.Value = dc.LegalName;
                model.LegalName.OriginalValue = model.LegalName.Value;
                model.CommercialName.Value = dc.CommercialName;
                model.CommercialName.OriginalValue = model.CommercialName.Value;
                if (dc.VAT != null)
                {
                    model.VAT.Value = dc.VAT;
                    model.VAT.OriginalValue = model.VAT.Value;
                }
                model.FenlalioTrust.Value = dc.FenlalioTrust;
                model.FenlalioTrust.OriginalValue = model.FenlalioTrust.Value;
                if (dc.TeamsManagementSettingsTeams != null)
                {
                    model.TeamsManagementSettingsTeams.Value = dc.TeamsManagementSettingsTeams;
                    model.TeamsManagementSettingsTeams.OriginalValue = model.TeamsManagementSettingsTeams.Value;
                }
                if (dc.TeamsManagementSettingsTeamsForAPP.HasValue)
                {
                    model.TeamsManagementSettingsTeamsForAPP.Value = dc.TeamsManagementSettingsTeamsForAPP;
                    model.TeamsManagementSettingsTeamsForAPP.OriginalValue = model.TeamsManagementSettingsTeamsForAPP.Value;
                }
                model.TeamsLimitedUsersAccess.Value = dc.TeamsLimitedUsersAccess;
                model.TeamsLimitedUsersAccess.OriginalValue = model.TeamsLimitedUsersAccess.Value;
                model.TeamsLimitedUsersAccessForAPP.Value = dc.TeamsLimitedUsersAccessForAPP;
                model.TeamsLimitedUsersAccessForAPP.OriginalValue = model.TeamsLimitedUsersAccessForAPP.Value;
                if (dc.LogoImageName != null)
                {
                    model.LogoImageName.Value = dc.LogoImageName;
                    model.LogoImageName.OriginalValue = model.LogoImageName.Value;
                }
                if (dc.Contact != null)
                {
                    // Contact is merged by CommonModelsAdapter.Transform into the model's current
                    // contact value rather than replaced, and the merged result becomes both value
                    // and original.
                    model.Contact.Value = CommonModelsAdapter.Transform(model.Contact.Value, dc.Contact);
                    model.Contact.OriginalValue = model.Contact.Value;
                }
                if (dc.WantToDO.HasValue)
                {
                    model.WantToDO.Value = dc.WantToDO;
                    model.WantToDO.OriginalValue = model.WantToDO.Value;
                }
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                if (dc.Origin != null)
                {
                    model.Origin.Value = dc.Origin;
                    model.Origin.OriginalValue = model.Origin.Value;
                }
                if (dc.DefaultMarketplaceConfiguration != null)
                {
                    model.DefaultMarketplaceConfiguration.Value = dc.DefaultMarketplaceConfiguration;
                    model.DefaultMarketplaceConfiguration.OriginalValue = model.DefaultMarketplaceConfiguration.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the list unchanged, possibly null, and leaves
        /// HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<CompanyModelValueNode> Transform(NodeBase<CompanyModelValueNode> list, CustomListDataContract<CompanyObjectReferenceUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyModelValueNode>();
                }
                // The paging flag comes straight from the contract, so the latest batch decides
                // whether more children are reported.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two current children share an InternalUID. New nodes are
                // added to this dictionary at the end of the loop, so a contract list that repeats
                // an id, say A then A, creates one node for the first A and updates it with the
                // second.
                Dictionary<Guid, CompanyModel> existingNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyObjectReferenceUpdateDataContract dc in dcs.Items)
                {
                    if (!existingNodes.ContainsKey(dc.InternalUID))
                    {
                        CompanyModel node = Transform(null, dc);
                        list.AddChildNode(new CompanyModelValueNode(node));
                        existingNodes.Add(dc.InternalUID, node);
                    }
                    else
                    {
                        // The existing model is updated by reference, so no node is replaced or
                        // reordered.
                        Transform(existingNodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null when the model is null, or when it yields no nodes and no removed ids. Each
        /// of the three inner lists is created only when its first entry arrives, so a category
        /// with no entries stays null rather than empty.
        /// </summary>
        public static CompanyRegistryConfigCUDListDataContract TransformToCUDList(CompanyRegistryConfigModelValueNodeCollectionValueNode model)
        {
            CompanyRegistryConfigCUDListDataContract cudList = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (CompanyRegistryConfigModelValueNode node in model.Value)
                    {
                        // A missing, zero or negative Id marks a node that has no stored identity
                        // yet. For example, Id -1 goes to TransformToCreate, while Id 42 goes to
                        // TransformToUpdate.
                        if (node.Value.Id.HasValue == false || node.Value.Id.Value <= 0L)
                        {
                            if (cudList == null)
                            {
                                cudList = new CompanyRegistryConfigCUDListDataContract();
                            }
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<CompanyRegistryConfigCreateDataContract>();
                                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistryConfigCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new CompanyRegistryConfigCUDListDataContract();
                            }
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<CompanyRegistryConfigUpdateDataContract>();
                                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistryConfigUpdateDataContract>();
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed ids are read even when HasValue is false, so a collection holding only
                // deletions still produces a contract carrying just DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                    {
                        cudList = new CompanyRegistryConfigCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied in RemovedIds order with no duplicate filtering.
                    foreach (long id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }

            return cudList;
        }

        public static NodeBase<CompanyRegistryConfigModelValueNode> Transform(NodeBase<CompanyRegistryConfigModelValueNode> list, CompanyRegistryConfigCUDListDataContract dc)
        {
            // The third argument is a fresh empty NodeBase. The two method groups are bound
            // through explicit Func types, which picks the Transform overloads taking a create
            // contract and an update contract respectively.
            return ModelsAdapterHelper.TransformLists<CompanyRegistryConfigCUDListDataContract, CompanyRegistryConfigCreateDataContract, CompanyRegistryConfigUpdateDataContract, CompanyRegistryConfigModelValueNode, CompanyRegistryConfigModel>(
                dc,
                list,
                new NodeBase<CompanyRegistryConfigModelValueNode>(),
                new Func<CompanyRegistryConfigModel, CompanyRegistryConfigCreateDataContract, CompanyRegistryConfigModel>(Transform),
                new Func<CompanyRegistryConfigModel, CompanyRegistryConfigUpdateDataContract, CompanyRegistryConfigModel>(Transform));
        }
    }
}
