/*
 * Converts search-query parameters between MVC tree models and service data contracts, for three
 * query kinds: account company member search, certificate request search and user-name lookup by
 * codes. In the model-to-contract direction, a field is copied only when its model wrapper exists
 * and reports HasValue. The list version builds a CustomListDataContract by converting each child
 * node in turn. In the contract-to-model direction, a model is created when none is passed, and
 * each non-null contract field is written to both Value and OriginalValue. The list version merges
 * contracts into an existing node tree by InternalUID, updating models already there and appending
 * new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Users;
namespace AlneDex.Mvc.Community.Users.Models
{
        public static partial class UsersModelsAdapter
        {

            #region AccountCompanyMemberSearchQueryParameters

            /// <summary>
            /// Merges a batch of contracts into a model tree. Existing child nodes must have
            /// distinct InternalUIDs, because ToDictionary throws on a duplicate key. A contract
            /// whose InternalUID is already in the tree updates that model in place, and any other
            /// contract becomes a new child node at the end.
            /// </summary>
            public static NodeBase<AccountCompanyMemberSearchQueryParametersModelValueNode> Transform(NodeBase<AccountCompanyMemberSearchQueryParametersModelValueNode> list, CustomListDataContract<AccountCompanyMemberSearchQueryParametersDataContract> dcs)
            {
                // A null or empty batch returns the list exactly as passed, even when it is null,
                // and leaves its HasMoreChildNodes flag untouched.
                if ((dcs != null) && dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<AccountCompanyMemberSearchQueryParametersModelValueNode>();
                    }
                    // The paging flag is overwritten from each non-empty batch, so it reflects the
                    // most recent page merged.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    // The lookup is built from the nodes present before the merge and reuses their
                    // model objects, so updates through it change the tree's own models.
                    Dictionary<Guid, AccountCompanyMemberSearchQueryParametersModel> InternalUidsToModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    AccountCompanyMemberSearchQueryParametersModel model;
                    foreach (AccountCompanyMemberSearchQueryParametersDataContract dc in dcs.Items)
                    {
                        if (!InternalUidsToModels.ContainsKey(dc.InternalUID))
                        {
                            model = Transform(null, dc);
                            list.AddChildNode(new AccountCompanyMemberSearchQueryParametersModelValueNode(model));
                            // New models are added to the lookup so a repeated InternalUID later
                            // in the same batch updates this model rather than adding a second
                            // node. For example, a batch A, B, A leaves two new nodes, and the
                            // second A overwrites the first A's non-null fields.
                            InternalUidsToModels.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            // The return value is ignored because Transform writes into the passed
                            // model. Fields that are null in the contract keep their earlier
                            // values.
                            Transform(InternalUidsToModels[dc.InternalUID], dc);
                        }
                    }
                }
                return list;
            }

            #endregion AccountCompanyMemberSearchQueryParameters

            #region CertificateRequestSearchQueryParameters

            /// <summary>
            /// Returns null for a null model. A field whose wrapper is null or has no value leaves
            /// the contract field at whatever the contract constructor set.
            /// </summary>
            public static CertificateRequestSearchQueryParametersDataContract Transform(CertificateRequestSearchQueryParametersModel model)
            {
                CertificateRequestSearchQueryParametersDataContract dc = null;
                if (model != null)
                {
                    dc = new CertificateRequestSearchQueryParametersDataContract();
                    if (model != null)
                    {
                        dc.InternalUID = model.InternalUID;
                    }
                    if ((model.Usercode != null) && model.Usercode.HasValue)
                    {
                        dc.Usercode = model.Usercode.Value;
                    }
                    if ((model.Name != null) && model.Name.HasValue)
                    {
                        dc.Name = model.Name.Value;
                    }
                    if ((model.RequestState != null) && model.RequestState.HasValue)
                    {
                        // RequestState, and OrderParam below, hold a value that itself exposes
                        // Value; the inner value is what the contract receives.
                        dc.RequestState = model.RequestState.Value.Value;
                    }
                    if ((model.DateFrom != null) && model.DateFrom.HasValue)
                    {
                        dc.DateFrom = model.DateFrom.Value;
                    }
                    if ((model.DateTo != null) && model.DateTo.HasValue)
                    {
                        dc.DateTo = model.DateTo.Value;
                    }
                    if ((model.IsRejectBulkAction != null) && model.IsRejectBulkAction.HasValue)
                    {
                        dc.IsRejectBulkAction = model.IsRejectBulkAction.Value;
                    }
                    if ((model.StartIdx != null) && model.StartIdx.HasValue)
                    {
                        dc.StartIdx = model.StartIdx.Value;
                    }
                    if ((model.EndIdx != null) && model.EndIdx.HasValue)
                    {
                        dc.EndIdx = model.EndIdx.Value;
                    }
                    if ((model.OrderParam != null) && model.OrderParam.HasValue)
                    {
                        dc.OrderParam = model.OrderParam.Value.Value;
                    }
                    if ((model.AllWords2Search != null) && model.AllWords2Search.HasValue)
                    {
                        dc.AllWords2Search = model.AllWords2Search.Value;
                    }
                }
                 
                return dc;
            }

            /// <summary>
            /// Returns null rather than an empty list when there are no models or no child nodes.
            /// Items keep the child order, and a child whose Value is null yields a null item.
            /// </summary>
            public static CustomListDataContract<CertificateRequestSearchQueryParametersDataContract> Transform(NodeBase<CertificateRequestSearchQueryParametersModelValueNode> models)
            {
                CustomListDataContract<CertificateRequestSearchQueryParametersDataContract> dcs = null;
                if (models != null && models.HasChildNodes)
                {
                    dcs = new CustomListDataContract<CertificateRequestSearchQueryParametersDataContract>();
                    dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateRequestSearchQueryParametersDataContract>();
                    foreach (CertificateRequestSearchQueryParametersModelValueNode childNode in models.ChildNodes)
                    {
                        dcs.Items.Add(UsersModelsAdapter.Transform(childNode.Value));
                    }
                }
                return dcs;
            }

            /// <summary>
            /// Returns the passed model unchanged, possibly null, when the contract is null.
            /// InternalUID is always overwritten, but the other fields are written only when the
            /// contract has them, so merging into an existing model keeps values the contract
            /// leaves null.
            /// </summary>
            public static CertificateRequestSearchQueryParametersModel Transform(CertificateRequestSearchQueryParametersModel model, CertificateRequestSearchQueryParametersDataContract dc)
            {
                if (dc != null)
                {
                    if (model == null) { model = new CertificateRequestSearchQueryParametersModel(); }
                    model.InternalUID = dc.InternalUID;

                    if (dc.Usercode != null)
                    {
                        // The field wrappers are written without a null check, so they must
                        // already exist on the model, whether it is new or passed in. Setting
                        // OriginalValue from Value makes the two match right after loading.
                        model.Usercode.Value = dc.Usercode;
                        model.Usercode.OriginalValue = model.Usercode.Value;
                    }
                    if (dc.Name != null)
                    {
                        model.Name.Value = dc.Name;
                        model.Name.OriginalValue = model.Name.Value;
                    }
                    if (dc.RequestState != null)
                    {
                        model.RequestState.Value = dc.RequestState;
                        model.RequestState.OriginalValue = model.RequestState.Value;
                    }
                    if (dc.DateFrom != null)
                    {
                        model.DateFrom.Value = dc.DateFrom;
                        model.DateFrom.OriginalValue = model.DateFrom.Value;
                    }
                    if (dc.DateTo != null)
                    {
                        model.DateTo.Value = dc.DateTo;
                        model.DateTo.OriginalValue = model.DateTo.Value;
                    }
                    if (dc.IsRejectBulkAction != null)
                    {
                        model.IsRejectBulkAction.Value = dc.IsRejectBulkAction;
                        model.IsRejectBulkAction.OriginalValue = model.IsRejectBulkAction.Value;
                    }
                    if (dc.StartIdx != null)
                    {
                        model.StartIdx.Value = dc.StartIdx;
                        model.StartIdx.OriginalValue = model.StartIdx.Value;
                    }
                    if (dc.EndIdx != null)
                    {
                        model.EndIdx.Value = dc.EndIdx;
                        model.EndIdx.OriginalValue = model.EndIdx.Value;
                    }
                    if (dc.OrderParam != null)
                    {
                        model.OrderParam.Value = dc.OrderParam;
                        model.OrderParam.OriginalValue = model.OrderParam.Value;
                    }
                    if (dc.AllWords2Search != null)
                    {
                        model.AllWords2Search.Value = dc.AllWords2Search;
                        model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                    }
                }
                return model;
            }

            /// <summary>
            /// Uses the same merge rules as the account company member version: an empty batch
            /// returns the list as passed, and InternalUIDs already in the tree update their models
            /// in place.
            /// </summary>
            public static NodeBase<CertificateRequestSearchQueryParametersModelValueNode> Transform(NodeBase<CertificateRequestSearchQueryParametersModelValueNode> list, CustomListDataContract<CertificateRequestSearchQueryParametersDataContract> dcs)
            {
                if ((dcs != null) && dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<CertificateRequestSearchQueryParametersModelValueNode>();
                    }
                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    // Both pre-existing nodes and nodes added during this batch are found through
                    // this lookup, so a repeated InternalUID never produces a second node.
                    Dictionary<Guid, CertificateRequestSearchQueryParametersModel> InternalUidsToModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    CertificateRequestSearchQueryParametersModel model;
                    foreach (CertificateRequestSearchQueryParametersDataContract dc in dcs.Items)
                    {
                        if (!InternalUidsToModels.ContainsKey(dc.InternalUID))
                        {
                            model = Transform(null, dc);
                            list.AddChildNode(new CertificateRequestSearchQueryParametersModelValueNode(model));
                            InternalUidsToModels.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            Transform(InternalUidsToModels[dc.InternalUID], dc);
                        }
                    }
                }
                return list;
            }

            #endregion CertificateRequestSearchQueryParameters

            #region GetUserNamesByCodesQueryParameters

            /// <summary>
            /// Returns null for a null model. Codes are sent only when the model's code tree
            /// reports a value; otherwise the contract keeps its constructor default.
            /// </summary>
            public static AlneDex.Services.Community.Contracts.Users.GetUserNamesByCodesQueryParametersDataContract Transform(GetUserNamesByCodesQueryParametersModel model)
            {
                AlneDex.Services.Community.Contracts.Users.GetUserNamesByCodesQueryParametersDataContract  dc = null;
                if (model != null)
                {
                    dc = new AlneDex.Services.Community.Contracts.Users.GetUserNamesByCodesQueryParametersDataContract();
                    if (model != null)
                    {
                        dc.InternalUID = model.InternalUID;
                    }
                    if ((model.Codes != null) && model.Codes.HasValue)
                    {   
                         // The code tree is reduced to its list of values and wrapped as the
                         // contract's StringListDataRecord.
                         dc.Codes = new StringListDataRecord(model.Codes.ToValueList());
                    }
                }  
                return dc;
            }

            /// <summary>
            /// Works like the certificate request list conversion: no models or no children gives
            /// null, and otherwise each child is converted in order.
            /// </summary>
            public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserNamesByCodesQueryParametersDataContract> Transform(NodeBase<GetUserNamesByCodesQueryParametersModelValueNode> models)
            {
                CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserNamesByCodesQueryParametersDataContract> dcs = null;
                if (models != null && models.HasChildNodes)
                {
                    dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserNamesByCodesQueryParametersDataContract>();
                    dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.GetUserNamesByCodesQueryParametersDataContract>();
                    foreach (GetUserNamesByCodesQueryParametersModelValueNode childNode in models.ChildNodes)
                    {
                        dcs.Items.Add(UsersModelsAdapter.Transform(childNode.Value));
                    }
                }
                return dcs;
            }

            /// <summary>
            /// Returns the passed model, possibly null, when the contract is null, and creates a
            /// model otherwise. Only the Codes field is carried over besides InternalUID.
            /// </summary>
            public static GetUserNamesByCodesQueryParametersModel Transform(GetUserNamesByCodesQueryParametersModel model, AlneDex.Services.Community.Contracts.Users.GetUserNamesByCodesQueryParametersDataContract dc)
            {
                if (dc != null)
                {
                    if (model == null) { model = new GetUserNamesByCodesQueryParametersModel(); }
                    model.InternalUID = dc.InternalUID;

                    // A null or empty contract list leaves the model's existing codes as they
                    // were, so an empty list cannot clear them.
                    if ((dc.Codes != null) && dc.Codes.Count > 0)
                    {
                        model.Codes.Value = new NodeBase<StringValueNode>();
                        // OriginalValue is taken from Value right after the empty node is created,
                        // before any code is added to it.
                        model.Codes.OriginalValue = model.Codes.Value;
                        foreach (string item in dc.Codes)
                        {
                            // Each code becomes a StringValueNode child in contract order, so
                            // contract codes "a", "b" give a node with two children, "a" then "b".
                            model.Codes.Value.AddChildNode(new StringValueNode(item));
                        }
                    }
                }
                return model;
            }
             #endregion
        }
}
