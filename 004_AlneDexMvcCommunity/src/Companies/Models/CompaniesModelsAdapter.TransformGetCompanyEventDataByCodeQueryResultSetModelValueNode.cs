/*
 * Converts between service data contracts and MVC tree-model nodes for three record shapes, each
 * in its own region, through static overloads of Transform. Toward the service, a node list
 * becomes a contract list by passing each child node's Value to the one-argument Transform for
 * that model type. Back from the service, the two-argument Transform copies one contract into a
 * new or existing model. The list-merge Transform then applies it to every contract, updating
 * children matched by InternalUID in place and appending the rest. No state is shared between
 * calls; each call works only on the objects passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{

    public static partial class CompaniesModelsAdapter
    {
        #region [GetCompanyEventDataByCode]

        /// <summary>
        /// Returns null, not an empty contract list, when models is null or has no child nodes, so
        /// callers must check for null. Otherwise the result holds one item per child node, in
        /// child order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodeQueryResultSetDataContract> Transform(NodeBase<GetCompanyEventDataByCodeQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodeQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodeQueryResultSetDataContract>();
                foreach (GetCompanyEventDataByCodeQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Each node's Value is converted by the one-argument Transform for this model
                    // type, so a change to that mapping changes every item here.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Returns model unchanged when dc is null, which is null if model was null too. Each field
        /// is written into Value and then copied into OriginalValue, so right after loading both
        /// hold the same service value.
        /// </summary>
        public static GetCompanyEventDataByCodeQueryResultSetModel Transform(GetCompanyEventDataByCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                // A null model asks for a fresh one; the list merge below passes null for every
                // InternalUID it has not seen yet.
                if (model == null)
                {
                    model = new GetCompanyEventDataByCodeQueryResultSetModel();
                }
    
                model.InternalUID = dc.InternalUID;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.MarketplaceCode.Value = dc.MarketplaceCode;
                model.MarketplaceCode.OriginalValue = model.MarketplaceCode.Value;
                model.MainMarketCode.Value = dc.MainMarketCode;
                model.MainMarketCode.OriginalValue = model.MainMarketCode.Value;
                model.LanguageCode.Value = dc.LanguageCode;
                model.LanguageCode.OriginalValue = model.LanguageCode.Value;
                model.CountryOriginCode.Value = dc.CountryOriginCode;
                model.CountryOriginCode.OriginalValue = model.CountryOriginCode.Value;
                model.CountryTenderCode.Value = dc.CountryTenderCode;
                model.CountryTenderCode.OriginalValue = model.CountryTenderCode.Value;
                model.TimeZoneRefDataCode.Value = dc.TimeZoneRefDataCode;
                model.TimeZoneRefDataCode.OriginalValue = model.TimeZoneRefDataCode.Value;
                
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into an existing node list rather than rebuilding it. Nodes whose
        /// InternalUID is absent from dcs are kept. When dcs is null or empty the list is returned
        /// as is, possibly null, and HasMoreChildNodes is left untouched. Example: list holds A;
        /// dcs holds A', B, B'. A is updated in place from A', B is appended, and B' then
        /// overwrites B's fields. The result has two nodes.
        /// </summary>
        public static NodeBase<GetCompanyEventDataByCodeQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyEventDataByCodeQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodeQueryResultSetDataContract> dcs)
        { 
            if (dcs != null && dcs.Count> 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyEventDataByCodeQueryResultSetModelValueNode>();
                }
                // Carries the service's paging flag onto the list, so a view can tell whether more
                // records exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing children by InternalUID so that matching contracts update the
                // same model object. ToDictionary throws if two existing children share an
                // InternalUID, so the list must already hold distinct ids.
                Dictionary<Guid, GetCompanyEventDataByCodeQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetCompanyEventDataByCodeQueryResultSetModel editModel;
                foreach(AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodeQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        editModel = Transform(null, dc);
                        list.AddChildNode(new GetCompanyEventDataByCodeQueryResultSetModelValueNode(editModel));
                        // Registering the new model keeps the index current, so a later contract
                        // with the same InternalUID in this batch updates this model instead of
                        // adding a second node.
                        dict.Add(dc.InternalUID, editModel);
                    }
                    else
                    {
                        // The return value is ignored because the model is updated in place; the
                        // node already holds this reference.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            
            return list;
        }

        #endregion

        #region [GetContactsFromCompanies]

        /// <summary>
        /// Builds query parameters for the service. Returns null for a null model, and leaves
        /// CompanyCodes at the contract's default when the model has no codes.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.GetContactsFromCompaniesQueryParametersDataContract Transform(GetContactsFromCompaniesQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.Companies.GetContactsFromCompaniesQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Companies.GetContactsFromCompaniesQueryParametersDataContract();
    
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Codes are flattened with ToValueList into a StringListDataRecord only when the
                // model field exists and has a value, so an empty selection sends no list.
                if (model.CompanyCodes != null && model.CompanyCodes.HasValue)
                {
                    dc.CompanyCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.CompanyCodes.ToValueList());
                }
            }
            return dc;
        }

        /// <summary>
        /// Same null-on-empty rule as the other list conversions. Each node's Value goes through
        /// the one-argument parameters Transform above.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetContactsFromCompaniesQueryParametersDataContract> Transform(NodeBase<GetContactsFromCompaniesQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetContactsFromCompaniesQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetContactsFromCompaniesQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetContactsFromCompaniesQueryParametersDataContract>();
                foreach (GetContactsFromCompaniesQueryParametersModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Copies parameters back into a model and returns model unchanged when dc is null.
        /// </summary>
        public static GetContactsFromCompaniesQueryParametersModel Transform(GetContactsFromCompaniesQueryParametersModel model, AlneDex.Services.Community.Contracts.Companies.GetContactsFromCompaniesQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetContactsFromCompaniesQueryParametersModel();
                }
    
                model.InternalUID = dc.InternalUID;
                // When dc has no codes, or a null list, this block is skipped. An existing model
                // then keeps whatever CompanyCodes it held before.
                if(dc.CompanyCodes != null && dc.CompanyCodes.Count > 0)
                {
                    // A new node tree replaces the previous codes rather than merging into them.
                    // OriginalValue is set to the same instance before it is filled, so both refer
                    // to one tree holding every code added below.
                    model.CompanyCodes.Value = new NodeBase<StringValueNode>();
                    model.CompanyCodes.OriginalValue = model.CompanyCodes.Value;
                    foreach(string st in dc.CompanyCodes){
                        // Each string becomes one StringValueNode, in the contract's order;
                        // duplicates are kept as separate nodes.
                        model.CompanyCodes.Value.AddChildNode(new StringValueNode(st));
                    }
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge rules as the event-data list: match by InternalUID, update matches in place,
        /// append the rest, keep nodes missing from dcs, and return the list untouched for null or
        /// empty input.
        /// </summary>
        public static NodeBase<GetContactsFromCompaniesQueryParametersModelValueNode> Transform(NodeBase<GetContactsFromCompaniesQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetContactsFromCompaniesQueryParametersDataContract> dcs)
        { 
            if (dcs != null && dcs.Count> 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetContactsFromCompaniesQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children must have distinct InternalUIDs, or ToDictionary throws before
                // any contract is applied.
                Dictionary<Guid, GetContactsFromCompaniesQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetContactsFromCompaniesQueryParametersModel editModel;
                foreach(AlneDex.Services.Community.Contracts.Companies.GetContactsFromCompaniesQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        editModel = Transform(null, dc);
                        list.AddChildNode(new GetContactsFromCompaniesQueryParametersModelValueNode(editModel));
                        dict.Add(dc.InternalUID, editModel);
                    }
                    else
                    {
                        // Because the codes copy replaces the tree only when the contract has
                        // codes, a matched contract with no codes leaves the model's earlier codes
                        // in place.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            
            return list;
        }

        #endregion

        #region [GetCompanyTypes]

        /// <summary>
        /// Copies a company-type model into a new contract and returns null for a null model.
        /// Fields without a value keep the contract's defaults.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.GetCompanyTypesQueryResultSetDataContract Transform(GetCompanyTypesQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Companies.GetCompanyTypesQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Companies.GetCompanyTypesQueryResultSetDataContract();
    
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.CompanyTypeName != null && model.CompanyTypeName.HasValue)
                {
                    dc.CompanyTypeName = model.CompanyTypeName.Value;
                }
                // CompanyTypeId holds a nullable value, so the HasValue check guards the
                // unwrapping below. Example: with no id selected the branch is skipped and
                // dc.CompanyTypeId stays at its default.
                if (model.CompanyTypeId != null && model.CompanyTypeId.HasValue)
                {
                    dc.CompanyTypeId = model.CompanyTypeId.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Null is returned for a null list or a list with no child nodes. Otherwise there is one
        /// contract per child, in order, each from the one-argument company-type Transform.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyTypesQueryResultSetDataContract> Transform(NodeBase<GetCompanyTypesQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyTypesQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyTypesQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetCompanyTypesQueryResultSetDataContract>();
                foreach (GetCompanyTypesQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Loads a contract into a new or existing model, setting Value and OriginalValue to the
        /// same service value for both fields. A null dc returns model unchanged.
        /// </summary>
        public static GetCompanyTypesQueryResultSetModel Transform(GetCompanyTypesQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanyTypesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyTypesQueryResultSetModel();
                }
    
                model.InternalUID = dc.InternalUID;
                model.CompanyTypeName.Value = dc.CompanyTypeName;
                model.CompanyTypeName.OriginalValue = model.CompanyTypeName.Value;
                // The contract's id is assigned into the model's value holder, and OriginalValue
                // is then copied from the assigned value.
                model.CompanyTypeId.Value = dc.CompanyTypeId;
                model.CompanyTypeId.OriginalValue = model.CompanyTypeId.Value;
                
            }
            return model;
        }

        /// <summary>
        /// Merges company-type contracts by InternalUID with the same rules as the other list
        /// merges. A null or empty dcs returns list unchanged, possibly null. A repeated id within
        /// dcs updates the model added earlier in the same batch.
        /// </summary>
        public static NodeBase<GetCompanyTypesQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyTypesQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyTypesQueryResultSetDataContract> dcs)
        { 
            if (dcs != null && dcs.Count> 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyTypesQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Duplicate InternalUIDs among existing children make ToDictionary throw, so the
                // merge depends on the list having unique ids.
                Dictionary<Guid, GetCompanyTypesQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetCompanyTypesQueryResultSetModel editModel;
                foreach(AlneDex.Services.Community.Contracts.Companies.GetCompanyTypesQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        editModel = Transform(null, dc);
                        list.AddChildNode(new GetCompanyTypesQueryResultSetModelValueNode(editModel));
                        dict.Add(dc.InternalUID, editModel);
                    }
                    else
                    {
                        // Updates the indexed model in place; its node keeps the same reference,
                        // so nothing needs re-adding.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            
            return list;
        }

        #endregion
    }
}
