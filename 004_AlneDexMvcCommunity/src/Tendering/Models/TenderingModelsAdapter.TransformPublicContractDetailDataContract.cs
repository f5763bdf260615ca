/*
 * Converts tendering public-contract-detail data contracts into MVC view models and tree nodes,
 * and builds one query data contract from its query model. Three single-item overloads, one each
 * for the read, create and update contracts, copy fields one by one, setting each wrapped field's
 * Value and then its OriginalValue so the two match after mapping. Three list overloads merge a
 * list contract into a NodeBase tree keyed by InternalUID, calling the matching single-item
 * overload to build new nodes or refresh existing ones. The last overload maps in the other
 * direction, from a query model to a data contract.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Maps a read contract onto a model. A null dc returns the model untouched, even if it is
        /// null; a null model with a non-null dc gets a fresh instance, so callers can pass null to
        /// create or an existing model to refresh.
        /// </summary>
        public static PublicContractDetailModel Transform(PublicContractDetailModel model, PublicContractDetailDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new PublicContractDetailModel();
                model.InternalUID = dc.InternalUID;


// Id is copied with no guard, unlike the fields below, so it is overwritten on every call.
model.Id.Value = dc.Id;


model.Id.OriginalValue = model.Id.Value;




// A null reference field is skipped, not cleared, so refreshing an existing model keeps its
// earlier value. For example, if the model already holds AwardedCompany "X" and dc.AwardedCompany
// is null, Value and OriginalValue both stay "X".
if (dc.AwardedCompany != null)
{
model.AwardedCompany.Value = dc.AwardedCompany;


model.AwardedCompany.OriginalValue = model.AwardedCompany.Value;




}



if (dc.AwardedCompanyCode != null)
{
model.AwardedCompanyCode.Value = dc.AwardedCompanyCode;


model.AwardedCompanyCode.OriginalValue = model.AwardedCompanyCode.Value;




}



if (dc.RequestUniqueIdentifier != null)
{
model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;


model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;




}



if (dc.ContractUniqueIdentifier != null)
{
model.ContractUniqueIdentifier.Value = dc.ContractUniqueIdentifier;


model.ContractUniqueIdentifier.OriginalValue = model.ContractUniqueIdentifier.Value;




}



// The nullable numeric fields follow the same rule: they are copied only when HasValue is true, so
// a null DocumentId or ContractValue leaves the model's previous values in place.
if (dc.DocumentId.HasValue)
{
model.DocumentId.Value = dc.DocumentId;


model.DocumentId.OriginalValue = model.DocumentId.Value;




}



if (dc.ContractValue.HasValue)
{
model.ContractValue.Value = dc.ContractValue;


model.ContractValue.OriginalValue = model.ContractValue.Value;




}


                // Only the read-contract overload fills audit data; the create and update
                // overloads do not call this helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of read contracts into a tree. Matching is by InternalUID, so a repeated
        /// fetch updates existing nodes instead of appending copies.
        /// </summary>
        public static NodeBase<PublicContractDetailModelValueNode> Transform(NodeBase<PublicContractDetailModelValueNode> list, CustomListDataContract<PublicContractDetailDataContract> dcs)
        {
            // With a null or empty list the tree is returned as passed, possibly null, and
            // HasMoreChildNodes is left unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<PublicContractDetailModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child nodes by InternalUID; the children must have distinct
                // InternalUIDs, because ToDictionary throws on a duplicate key.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // The new model is added to the dictionary as well as to the tree, so a later
                    // item in the same batch with the same InternalUID updates this node. Two
                    // items with UID 7 therefore yield one node holding the second item's non-null
                    // fields.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new PublicContractDetailModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Refreshes the matched model in place, so the node keeps its position and
                        // identity in the tree.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Same field mapping as the read overload, applied to a create contract, but without the
        /// audit fill.
        /// </summary>
        public static PublicContractDetailModel Transform(PublicContractDetailModel model, PublicContractDetailCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new PublicContractDetailModel();
                model.InternalUID = dc.InternalUID;


model.Id.Value = dc.Id;


model.Id.OriginalValue = model.Id.Value;




if (dc.AwardedCompany != null)
{
model.AwardedCompany.Value = dc.AwardedCompany;


model.AwardedCompany.OriginalValue = model.AwardedCompany.Value;




}



if (dc.AwardedCompanyCode != null)
{
model.AwardedCompanyCode.Value = dc.AwardedCompanyCode;


model.AwardedCompanyCode.OriginalValue = model.AwardedCompanyCode.Value;




}



if (dc.RequestUniqueIdentifier != null)
{
model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;


model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;




}



if (dc.ContractUniqueIdentifier != null)
{
model.ContractUniqueIdentifier.Value = dc.ContractUniqueIdentifier;


model.ContractUniqueIdentifier.OriginalValue = model.ContractUniqueIdentifier.Value;




}



if (dc.DocumentId.HasValue)
{
model.DocumentId.Value = dc.DocumentId;


model.DocumentId.OriginalValue = model.DocumentId.Value;




}



if (dc.ContractValue.HasValue)
{
model.ContractValue.Value = dc.ContractValue;


model.ContractValue.OriginalValue = model.ContractValue.Value;




}


            }
            return model;
        }

        /// <summary>
        /// Same merge as the read-list overload, keyed by InternalUID, but each item goes through
        /// the create-contract mapping.
        /// </summary>
        public static NodeBase<PublicContractDetailModelValueNode> Transform(NodeBase<PublicContractDetailModelValueNode> list, CustomListDataContract<PublicContractDetailCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<PublicContractDetailModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new PublicContractDetailModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Update-contract mapping: the same null-skipping field copy, plus VersionNumber.
        /// </summary>
        public static PublicContractDetailModel Transform(PublicContractDetailModel model, PublicContractDetailUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new PublicContractDetailModel();
                model.InternalUID = dc.InternalUID;


model.Id.Value = dc.Id;


model.Id.OriginalValue = model.Id.Value;




if (dc.AwardedCompany != null)
{
model.AwardedCompany.Value = dc.AwardedCompany;


model.AwardedCompany.OriginalValue = model.AwardedCompany.Value;




}



if (dc.AwardedCompanyCode != null)
{
model.AwardedCompanyCode.Value = dc.AwardedCompanyCode;


model.AwardedCompanyCode.OriginalValue = model.AwardedCompanyCode.Value;




}



if (dc.RequestUniqueIdentifier != null)
{
model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;


model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;




}



if (dc.ContractUniqueIdentifier != null)
{
model.ContractUniqueIdentifier.Value = dc.ContractUniqueIdentifier;


model.ContractUniqueIdentifier.OriginalValue = model.ContractUniqueIdentifier.Value;




}



if (dc.DocumentId.HasValue)
{
model.DocumentId.Value = dc.DocumentId;


model.DocumentId.OriginalValue = model.DocumentId.Value;




}



if (dc.ContractValue.HasValue)
{
model.ContractValue.Value = dc.ContractValue;


model.ContractValue.OriginalValue = model.ContractValue.Value;




}

// VersionNumber has no guard, so it always replaces the model's value and its OriginalValue.
model.VersionNumber.Value = dc.VersionNumber;
model.VersionNumber.OriginalValue = model.VersionNumber.Value;


            }
            return model;
        }

        /// <summary>
        /// Same merge by InternalUID, using the update-contract mapping for each item.
        /// </summary>
        public static NodeBase<PublicContractDetailModelValueNode> Transform(NodeBase<PublicContractDetailModelValueNode> list, CustomListDataContract<PublicContractDetailUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<PublicContractDetailModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new PublicContractDetailModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the query contract from a query model. A null model yields null, not an empty
        /// contract.
        /// </summary>
        public static GetContractNoticeForOpportunityDossierWorkAreaQueryParametersDataContract Transform(GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel model)
        {
            GetContractNoticeForOpportunityDossierWorkAreaQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new GetContractNoticeForOpportunityDossierWorkAreaQueryParametersDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;


// The identifier is copied only when its wrapper exists and has a value; otherwise the contract
// field keeps its default.
if (model.ContractNoticeUniqueIdentifier != null && model.ContractNoticeUniqueIdentifier.HasValue)
{
dc.ContractNoticeUniqueIdentifier = model.ContractNoticeUniqueIdentifier.Value;


}


            }

            return dc;
        }
    }
}
