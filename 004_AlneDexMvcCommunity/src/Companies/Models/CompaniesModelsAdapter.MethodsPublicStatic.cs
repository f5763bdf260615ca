/*
 * Converts the companies MVC view models, held in NodeBase node trees, to and from the service
 * data contracts for several query parameter and result set types. Each type gets up to four
 * Transform overloads: model to contract, node tree to contract list, contract into a new or
 * existing model, and a merge of a contract list into a node tree. The collection overloads call
 * the single-item overloads for each element, so the single-item ones set the field mapping for
 * both directions. A null input returns null, or returns the target untouched, rather than
 * throwing.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Models;

using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Configuration;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        #region Methods - Public Static

        /// <summary>
        /// Merges a contract list into a node tree, creating the tree when needed, and returns it.
        /// Nodes are matched by InternalUID: a matching model is updated in place, and an unmatched
        /// contract gets a new node. Existing nodes with no matching contract stay in the tree. For
        /// example, with nodes A and B and contracts B', C and C2 (C2 sharing C's UID), B is
        /// updated, C is added, and C2 then updates C, leaving three nodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyByCodeInMarketplaceQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyByCodeInMarketplaceQueryParametersModelValueNode> list, CustomListDataContract<GetCompanyByCodeInMarketplaceQueryParametersDataContract> dcs)
        {
            // A null or empty contract list exits here, so the result can still be null when the
            // caller passed a null tree.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyByCodeInMarketplaceQueryParametersModelValueNode>();
                }
                // The paging flag is taken from the incoming batch and overwrites the tree's
                // previous value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is seeded from the nodes already present, so a repeated call
                // refreshes them instead of duplicating them. ToDictionary throws if two existing
                // nodes share an InternalUID.
                var dic = list.ToDictionary(o => ((GetCompanyByCodeInMarketplaceQueryParametersModelValueNode)o).Value.InternalUID, o => ((GetCompanyByCodeInMarketplaceQueryParametersModelValueNode)o).Value);
                GetCompanyByCodeInMarketplaceQueryParametersModel item;
                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // The two-argument overload with a null model builds a fresh model from
                        // the contract.
                        item = Transform(null, dc);
                        list.AddChildNode(new GetCompanyByCodeInMarketplaceQueryParametersModelValueNode(item));
                        // Recording the new model lets a later contract with the same UID in this
                        // batch update it instead of adding a second node.
                        dic.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The model is mutated through the reference held in the dictionary, so
                        // the node already in the tree sees the change and the return value can be
                        // ignored.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        #endregion

        #region Methods - Public Static

        /// <summary>
        /// Builds a result set contract from the model and returns null for a null model. A
        /// contract field is set only when the model's wrapper exists and reports HasValue;
        /// otherwise it keeps its default.
        /// </summary>
        public static GetCompanyNameAndActivationStateByCodeQueryResultSetDataContract Transform(AlneDex.Mvc.Community.Companies.Models.GetCompanyNameAndActivationStateByCodeQueryResultSetModel model)
        {
            GetCompanyNameAndActivationStateByCodeQueryResultSetDataContract result = null;
                                    
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Companies.GetCompanyNameAndActivationStateByCodeQueryResultSetDataContract();
                
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                
                if (model.CompanyName != null && model.CompanyName.HasValue)
                {
                    result.CompanyName = model.CompanyName.Value;
                }
                
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    // The wrapper's Value is unwrapped once more to get the contract's IsActive
                    // value.
                    result.IsActive = model.IsActive.Value.Value;
                }
            }
            return result;
        }

        #endregion

        #region Methods - Public Static

        /// <summary>
        /// Builds a contract list from the tree's child nodes by converting each node's Value with
        /// the single-model overload. A null tree, or one with no child nodes, gives null rather
        /// than an empty list. Only Items is filled here.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyNameAndActivationStateByCodeQueryResultSetDataContract> Transform(NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyNameAndActivationStateByCodeQueryResultSetDataContract> result = null;
            if (models != null)
            {
                if (models.HasChildNodes)
                    {
                        result = new CustomListDataContract<GetCompanyNameAndActivationStateByCodeQueryResultSetDataContract>();
                        result.Items = new CustomList<GetCompanyNameAndActivationStateByCodeQueryResultSetDataContract>();
                        foreach (var item in models.ChildNodes)
                        {
                           // A child whose Value is null adds a null entry, because the
                           // single-model overload returns null for it.
                           result.Items.Add(Transform(item.Value));
                        }
                }
            }
            return result;
        }

        /// <summary>
        /// Copies a contract into the given model, creating one when the model is null, and returns
        /// it. A null contract returns the model unchanged, which may be null.
        /// </summary>
        public static GetCompanyNameAndActivationStateByCodeQueryResultSetModel Transform(GetCompanyNameAndActivationStateByCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanyNameAndActivationStateByCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyNameAndActivationStateByCodeQueryResultSetModel();
                }
                
                model.InternalUID = dc.InternalUID;

                // Each wrapper gets the same value in Value and OriginalValue, so the two start
                // out equal after loading. Every contract field is copied even when it is null.
                // The wrapper properties must already be non-null on the model, or these lines
                // throw.
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;

                                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;

            }
            return model;
        }

        /// <summary>
        /// Same merge as the first overload, for the result set nodes: match by InternalUID, update
        /// existing models in place, append unmatched contracts, and copy HasMoreEntities to
        /// HasMoreChildNodes.
        /// </summary>
        public static NodeBase<GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyNameAndActivationStateByCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs among existing nodes make ToDictionary throw before any
                // contract is processed.
                var dic = list.ToDictionary(o => ((GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNode)o).Value.InternalUID, o => ((GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNode)o).Value);
                GetCompanyNameAndActivationStateByCodeQueryResultSetModel item;
                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);
                        list.AddChildNode(new GetCompanyNameAndActivationStateByCodeQueryResultSetModelValueNode(item));
                        // Adding the new model to the lookup makes later duplicates in the same
                        // batch update this model rather than create another node.
                        dic.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region Methods - Public Static

        /// <summary>
        /// Builds a query parameters contract from the model and returns null for a null model.
        /// Each of the four criteria is copied only when its wrapper exists and HasValue is true.
        /// For example, a model with Name set and VAT empty gives a contract with Name filled and
        /// VAT left at its default.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersDataContract Transform(AlneDex.Mvc.Community.Companies.Models.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.Companies.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersDataContract result = null;
                                    
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Companies.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersDataContract();
                
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                
                if (model.CountryCode != null && model.CountryCode.HasValue)
                {
                    result.CountryCode = model.CountryCode.Value;
                }
                
                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }
                
                if (model.VAT != null && model.VAT.HasValue)
                {
                    result.VAT = model.VAT.Value;
                }
                
                if (model.DUNS != null && model.DUNS.HasValue)
                {
                    result.DUNS = model.DUNS.Value;
                }
            }
            return result;
        }

        #endregion

        #region Methods - Public Static

        /// <summary>
        /// Converts the parameter tree's child nodes into a contract list, one contract per child.
        /// The result is null, not empty, when the tree is null or has no children.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersDataContract> Transform(NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetCompanyByCountryOrNameOrVatOrDunsQueryParametersDataContract> result = null;
            if (models != null)
            {
                if (models.HasChildNodes)
                    {
                        result = new CustomListDataContract<GetCompanyByCountryOrNameOrVatOrDunsQueryParametersDataContract>();
                        result.Items = new CustomList<GetCompanyByCountryOrNameOrVatOrDunsQueryParametersDataContract>();
                        foreach (var item in models.ChildNodes)
                        {
                           result.Items.Add(Transform(item.Value));
                        }
                }
            }
            return result;
        }

        /// <summary>
        /// Fills a parameters model from a contract, creating the model if needed. A null contract
        /// returns the model unchanged.
        /// </summary>
        public static GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel Transform(GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanyByCountryOrNameOrVatOrDunsQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel();
                }
                
                model.InternalUID = dc.InternalUID;
                                                                                        
                // Unlike the result set overloads, a null contract field is skipped here. When an
                // existing model is updated, its previous Value and OriginalValue for that
                // criterion survive instead of being cleared.
                if (dc.CountryCode != null)
                {                                        
                    model.CountryCode.Value = dc.CountryCode;
                    model.CountryCode.OriginalValue = model.CountryCode.Value;
                }
                                                                        
                if (dc.Name != null)
                {                                        
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                                                                        
                if (dc.VAT != null)
                {                                        
                    model.VAT.Value = dc.VAT;
                    model.VAT.OriginalValue = model.VAT.Value;
                }
                                                                        
                if (dc.DUNS != null)
                {                                        
                    model.DUNS.Value = dc.DUNS;
                    model.DUNS.OriginalValue = model.DUNS.Value;
                }

            }
            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads: keyed by InternalUID, with new contracts
        /// appended as nodes and known ones updated in place.
        /// </summary>
        public static NodeBase<GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNode> Transform(NodeBase<GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNode> list, CustomListDataContract<GetCompanyByCountryOrNameOrVatOrDunsQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup covers nodes from earlier calls, so refreshing with an overlapping
                // batch updates those models instead of appending copies.
                var dic = list.ToDictionary(o => ((GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNode)o).Value.InternalUID, o => ((GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNode)o).Value);
                GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModel item;
                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);
                        // The node wraps the same model instance that goes into the lookup, so a
                        // later duplicate in this batch changes what the node shows.
                        list.AddChildNode(new GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValueNode(item));
                        dic.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region Methods - Public Static

        /// <summary>
        /// Builds a settings contract from the model and returns null for a null model. Code, Name
        /// and LanguageCode are copied only when their wrappers exist and report HasValue.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.GetCompanySettingsByCodeQueryResultSetDataContract Transform(AlneDex.Mvc.Community.Companies.Models.GetCompanySettingsByCodeQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Companies.GetCompanySettingsByCodeQueryResultSetDataContract result = null;
                                    
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Companies.GetCompanySettingsByCodeQueryResultSetDataContract();
                
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                
                if (model.Code != null && model.Code.HasValue)
                {
                    result.Code = model.Code.Value;
                }
                
                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }
                
                if (model.LanguageCode != null && model.LanguageCode.HasValue)
                {
                    result.LanguageCode = model.LanguageCode.Value;
                }
            }
            return result;
        }

        #endregion

        #region Methods - Public Static

        /// <summary>
        /// Turns the settings tree's child nodes into a contract list through the single-model
        /// overload. A null tree or a tree with no child nodes yields null.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanySettingsByCodeQueryResultSetDataContract> Transform(NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanySettingsByCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanySettingsByCodeQueryResultSetDataContract> result = null;
            if (models != null)
            {
                if (models.HasChildNodes)
                    {
                        result = new CustomListDataContract<GetCompanySettingsByCodeQueryResultSetDataContract>();
                        result.Items = new CustomList<GetCompanySettingsByCodeQueryResultSetDataContract>();
                        foreach (var item in models.ChildNodes)
                        {
                           result.Items.Add(Transform(item.Value));
                        }
                }
            }
            return result;
        }

        /// <summary>
        /// Loads a settings contract into a new or existing model, returning the model unchanged
        /// when the contract is null. All three fields are overwritten, nulls included, and each
        /// wrapper ends with equal Value and OriginalValue.
        /// </summary>
        public static GetCompanySettingsByCodeQueryResultSetModel Transform(GetCompanySettingsByCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanySettingsByCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanySettingsByCodeQueryResultSetModel();
                }
                
                model.InternalUID = dc.InternalUID;

                model.Code.Value = dc.Code;
                // OriginalValue is read back from Value, so it holds what the wrapper stored, not
                // the raw contract field.
                model.Code.OriginalValue = model.Code.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.LanguageCode.Value = dc.LanguageCode;
                model.LanguageCode.OriginalValue = model.LanguageCode.Value;

            }
            // When a model was passed in, the same instance is returned, so callers can use either
            // the argument or the result.
            return model;
        }

        #endregion
    }
}
