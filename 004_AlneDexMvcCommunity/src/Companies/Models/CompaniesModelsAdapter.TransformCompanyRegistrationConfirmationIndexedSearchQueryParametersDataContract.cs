/*
 * Converts company query parameters between MVC-side models and service data contracts for three
 * queries. Model-to-contract methods return null for null input and copy only fields whose wrapper
 * exists and holds a value. Their list versions wrap a node's children in a
 * CustomListDataContract, or return null when the node has no children. Contract-to-model methods
 * copy each non-null contract field into the model wrapper's Value and mirror it into
 * OriginalValue, creating the model when none is passed. The node-merging versions index existing
 * child models by InternalUID, so a contract whose UID is already present updates that model in
 * place and any other contract is appended as a new child node.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Companies.Generated;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Returns the passed model untouched, even if it is null, when dc is null. A contract
        /// field that is null leaves the model's current Value and OriginalValue as they were, so
        /// calling this on an existing model merges the contract into it rather than resetting it.
        /// </summary>
        public static CompanyRegistrationConfirmationIndexedSearchQueryParametersModel Transform(CompanyRegistrationConfirmationIndexedSearchQueryParametersModel model, CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract dc)
        {
            if (null != dc)
            {
                if (null == model)
                {
                    model = new CompanyRegistrationConfirmationIndexedSearchQueryParametersModel();
                }
                // InternalUID is copied unconditionally because the node-merging overload uses it
                // as the key to match contracts with existing models.
                model.InternalUID = dc.InternalUID;
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    // Setting OriginalValue to the value just loaded makes the two agree straight
                    // after loading from the service.
                    model.Name.OriginalValue = model.Name.Value;
                }

                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }

                if (dc.CreateDate != null)
                {
                    model.CreateDate.Value = dc.CreateDate;
                    model.CreateDate.OriginalValue = model.CreateDate.Value;
                }

                if (dc.VersionDate != null)
                {
                    model.VersionDate.Value = dc.VersionDate;
                    model.VersionDate.OriginalValue = model.VersionDate.Value;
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
        /// Merges a page of contracts into an existing node of models. When dcs is null or empty
        /// the list comes back exactly as passed, possibly null, and HasMoreChildNodes is not
        /// touched. Example: children with UIDs A and B merged with contracts B and C leave A as it
        /// was, update B in place and append a new node for C. Children absent from dcs are never
        /// removed.
        /// </summary>
        public static NodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModelValueNode> Transform(NodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModelValueNode> list, CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract> dcs)
        {
            if ((null != dcs) && (dcs.Count > 0))
            {
                if (null == list)
                {
                    list = new NodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModelValueNode>();
                }
                // Copies the contract's paging flag onto the node even when every contract matches
                // an existing child.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Built from the node's current children before the loop. Enumerable.ToDictionary
                // throws if two existing children share an InternalUID.
                Dictionary<System.Guid, CompanyRegistrationConfirmationIndexedSearchQueryParametersModel> dictModel =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictModel.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item overload create a fresh model for the
                        // new node.
                        var model = Transform(null, dc);
                        list.AddChildNode(new CompanyRegistrationConfirmationIndexedSearchQueryParametersModelValueNode(model));
                        // Registering the new model here means a second contract with the same UID
                        // later in dcs updates this node instead of appending a duplicate.
                        dictModel.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The single-item overload updates the existing model in place, so its
                        // return value is not needed.
                        Transform(dictModel[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Any field whose wrapper is null or has no value is left
        /// at the contract's default, so only fields with values reach the service.
        /// </summary>
        public static GetCompanyInfoForAutocompleteQueryParametersDataContract Transform(GetCompanyInfoForAutocompleteQueryParametersModel model)
        {
            GetCompanyInfoForAutocompleteQueryParametersDataContract dc = null;
            if (null != model)
            {
                dc = new GetCompanyInfoForAutocompleteQueryParametersDataContract();
                if (null != model)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (null != model.QuickSearch && model.QuickSearch.HasValue)
                {
                    dc.QuickSearch = model.QuickSearch.Value;
                }
                if (null != model.StartIdx && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (null != model.EndIdx && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // The inner Value of the wrapper's value is cast to the contract's nullable
                    // order-parameter type.
                    dc.OrderParam = (GetCompanyInfoForAutocompleteOrderParamDataContract?)model.OrderParam.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null rather than an empty list when models is null or has no children. Otherwise
        /// each child's Value is converted in order, and a child whose Value is null adds a null
        /// entry, because the single-item overload returns null for null.
        /// </summary>
        public static CustomListDataContract<GetCompanyInfoForAutocompleteQueryParametersDataContract> Transform(NodeBase<GetCompanyInfoForAutocompleteQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetCompanyInfoForAutocompleteQueryParametersDataContract> dcs = null;
            if (null != models && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyInfoForAutocompleteQueryParametersDataContract>();
                dcs.Items = new CustomList<GetCompanyInfoForAutocompleteQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Mirrors the other contract-to-model overloads. A null dc returns the model unchanged,
        /// and null contract fields leave the model's existing values in place.
        /// </summary>
        public static GetCompanyInfoForAutocompleteQueryParametersModel Transform(GetCompanyInfoForAutocompleteQueryParametersModel model, GetCompanyInfoForAutocompleteQueryParametersDataContract dc)
        {
            if (null != dc)
            {
                if (null == model)
                {
                    model = new GetCompanyInfoForAutocompleteQueryParametersModel();
                }
                // Copied unconditionally so the node-merging overload below can match this model
                // by UID.
                model.InternalUID = dc.InternalUID;
                if (dc.QuickSearch != null)
                {
                    model.QuickSearch.Value = dc.QuickSearch;
                    model.QuickSearch.OriginalValue = model.QuickSearch.Value;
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
            }
            return model;
        }
        /// <summary>
        /// Follows the same merge as the registration-confirmation overload. A null or empty dcs
        /// returns the list as given, matching UIDs update models in place, new UIDs append nodes,
        /// and existing children are never removed.
        /// </summary>
        public static NodeBase<GetCompanyInfoForAutocompleteQueryParametersModelValueNode> Transform(NodeBase<GetCompanyInfoForAutocompleteQueryParametersModelValueNode> list, CustomListDataContract<GetCompanyInfoForAutocompleteQueryParametersDataContract> dcs)
        {
            if ((null != dcs) && (dcs.Count > 0))
            {
                if (null == list)
                {
                    list = new NodeBase<GetCompanyInfoForAutocompleteQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexed before the loop and extended as nodes are added, so repeated UIDs within
                // dcs resolve to a single node. Duplicate UIDs already present among the children
                // make ToDictionary throw.
                Dictionary<System.Guid, GetCompanyInfoForAutocompleteQueryParametersModel> dictModel =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictModel.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetCompanyInfoForAutocompleteQueryParametersModelValueNode(model));
                        dictModel.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictModel[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Codes is sent only when its wrapper exists and has a
        /// value, and is otherwise left at the contract's default.
        /// </summary>
        public static GetCompanyNamesByCodesQueryParametersDataContract Transform(GetCompanyNamesByCodesQueryParametersModel model)
        {
            GetCompanyNamesByCodesQueryParametersDataContract dc = null;
            if (null != model)
            {
                dc = new GetCompanyNamesByCodesQueryParametersDataContract();
                if (null != model)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (null != model.Codes && model.Codes.HasValue)
                {
                    // The wrapper's values are flattened with ToValueList and wrapped in a
                    // StringListDataRecord for the contract.
                    dc.Codes = new StringListDataRecord(model.Codes.ToValueList());
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null when models is null or has no children. Otherwise each child's Value is
        /// converted in order, and a null Value becomes a null entry in Items.
        /// </summary>
        public static CustomListDataContract<GetCompanyNamesByCodesQueryParametersDataContract> Transform(NodeBase<GetCompanyNamesByCodesQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetCompanyNamesByCodesQueryParametersDataContract> dcs = null;
            if (null != models && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyNamesByCodesQueryParametersDataContract>();
                dcs.Items = new CustomList<GetCompanyNamesByCodesQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
    }
}
