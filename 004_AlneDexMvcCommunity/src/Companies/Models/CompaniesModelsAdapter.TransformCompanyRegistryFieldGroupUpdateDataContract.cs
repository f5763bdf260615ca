/*
 * Converts between view models and service data contracts for a company registry field group list
 * and several company query result sets and parameters. Model-to-contract overloads build a new
 * contract and copy a field only when its model wrapper exists and has a value. List overloads map
 * each child node of a tree into a new contract list. Contract-to-model overloads fill a given or
 * new model and set each written field's OriginalValue equal to its Value. Merge overloads fold a
 * page of contracts into an existing node tree by InternalUID, using the contract-to-model
 * overloads for each item.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MetaModels.Documents;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;

using Fenlalio.CommonLibrary.SOA.Exceptions;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
        public static partial class CompaniesModelsAdapter
        {
            /// <summary>
            /// Merges a page of registry field group contracts into the tree and returns the same
            /// tree, or a new one if none was given. Contracts whose InternalUID is not yet in the
            /// tree become new child nodes. Contracts that match an existing node update that
            /// node's model in place.
            /// </summary>
            public static NodeBase<CompanyRegistryFieldGroupModelValueNode> Transform(NodeBase<CompanyRegistryFieldGroupModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldGroupUpdateDataContract> dcs)
            {
    
                // A null or empty page returns the list argument untouched, which may be null, and
                // leaves its HasMoreChildNodes flag as it was.
                if (dcs != null && dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<CompanyRegistryFieldGroupModelValueNode>();
                    }
    
                    // Carries the service's paging flag onto the tree so the view can tell whether
                    // more entities remain to be loaded.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
    
                
                    // Indexes the current child models by InternalUID; ToDictionary throws if two
                    // existing nodes share an InternalUID.
                    var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    foreach (var item in dcs.Items)
                    {
                        CompanyRegistryFieldGroupModel model;
                        // Example: the tree holds A and the page holds A, B and B. A is updated in
                        // place, the first B is appended, and the second B finds the entry added
                        // below, so it updates that model instead of appending a duplicate node.
                        if (!dict.ContainsKey(item.InternalUID))
                        {
                            
                            model = CompaniesModelsAdapter.Transform(null,item);
                            list.AddChildNode(new CompanyRegistryFieldGroupModelValueNode(model));
                            dict.Add(item.InternalUID ,model);
                        }
                        else
                        {
                            // The return value is ignored because the non-null model passed in is
                            // changed in place.
                            CompaniesModelsAdapter.Transform(dict[item.InternalUID], item);
                        }
                    }
                }
                return list;
            }

            /// <summary>
            /// Builds a contract from a main categorization system code result model; a null model
            /// yields null.
            /// </summary>
            public static AlneDex.Services.Community.Contracts.Companies.GetCompanyMainCategorizationSystemCodeQueryResultSetDataContract Transform(GetCompanyMainCategorizationSystemCodeQueryResultSetModel model)
            {
                AlneDex.Services.Community.Contracts.Companies.GetCompanyMainCategorizationSystemCodeQueryResultSetDataContract dc = null;
                if (model != null)
                {
                    dc = new AlneDex.Services.Community.Contracts.Companies.GetCompanyMainCategorizationSystemCodeQueryResultSetDataContract();

                    if(model!=null)
                    dc.InternalUID = model.InternalUID;
                    // When the wrapper is missing or empty, the contract keeps its default for
                    // MainCategorizationSystemCode.
                    if ((model.MainCategorizationSystemCode) != null && (model.MainCategorizationSystemCode).HasValue)
                    {
                        dc.MainCategorizationSystemCode = (model.MainCategorizationSystemCode).Value;
                    }
                }
    
                return dc;
            }


            /// <summary>
            /// Returns null, not an empty list, when the tree is null or has no child nodes. Each
            /// child maps through the single-model overload, so a child whose Value is null adds a
            /// null entry.
            /// </summary>
            public static CustomListDataContract<GetCompanyMainCategorizationSystemCodeQueryResultSetDataContract> Transform(NodeBase<GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNode> models)
            {
                CustomListDataContract<GetCompanyMainCategorizationSystemCodeQueryResultSetDataContract> dcs = null;
                if (models != null && models.HasChildNodes)
                {
                    dcs = new CustomListDataContract<GetCompanyMainCategorizationSystemCodeQueryResultSetDataContract>();
                    // Items is set to a CustomList so that the cast on each Add below succeeds.
                    dcs.Items = new CustomList<GetCompanyMainCategorizationSystemCodeQueryResultSetDataContract>();
                    foreach (var itemModel in models.ChildNodes)
                    {
                        ((CustomList<GetCompanyMainCategorizationSystemCodeQueryResultSetDataContract>)dcs.Items).Add(CompaniesModelsAdapter.Transform(itemModel.Value));
                    }
                }
    
                return dcs;
            }


            /// <summary>
            /// Fills a main categorization system code model from a contract and returns it. If the
            /// contract is null, the model argument comes back unchanged, even if it is null.
            /// </summary>
            public static GetCompanyMainCategorizationSystemCodeQueryResultSetModel Transform(GetCompanyMainCategorizationSystemCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanyMainCategorizationSystemCodeQueryResultSetDataContract dc)
            {
    
                if (dc != null)
                {
                    if (model == null)
                    {
                        model = new GetCompanyMainCategorizationSystemCodeQueryResultSetModel();
                    }
                    
                    model.InternalUID = dc.InternalUID;
                    // The model is written only when the contract carries a code, so a null code
                    // leaves the model's earlier value and OriginalValue as they were. This line
                    // reads the model's wrapper, so that wrapper must already exist on the model.
                    if (dc.MainCategorizationSystemCode != null)
                    {
                        (model.MainCategorizationSystemCode).Value = dc.MainCategorizationSystemCode;
                        (model.MainCategorizationSystemCode).OriginalValue = (model.MainCategorizationSystemCode).Value;
                    }
                    
                }
    
                return model;
            }

            /// <summary>
            /// Same merge as the registry field group overload: the tree is created when missing,
            /// the paging flag is copied, and items are matched by InternalUID, so duplicate UIDs
            /// in the page update the first appended model.
            /// </summary>
            public static NodeBase<GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyMainCategorizationSystemCodeQueryResultSetDataContract> dcs)
            {
    
                if (dcs != null && dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNode>();
                    }
    
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
    
                
                    // Throws if two existing child nodes share an InternalUID.
                    var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    foreach (var item in dcs.Items)
                    {
                        GetCompanyMainCategorizationSystemCodeQueryResultSetModel model;
                        if (!dict.ContainsKey(item.InternalUID))
                        {
                            
                            model = CompaniesModelsAdapter.Transform(null,item);
                            list.AddChildNode(new GetCompanyMainCategorizationSystemCodeQueryResultSetModelValueNode(model));
                            dict.Add(item.InternalUID ,model);
                        }
                        else
                        {
                            CompaniesModelsAdapter.Transform(dict[item.InternalUID], item);
                        }
                    }
                }
                return list;
            }


            /// <summary>
            /// Builds an unfiltered company group member contract from its model, copying each of
            /// the nine fields on its own. Any field whose wrapper is null or has no value keeps
            /// the contract's default.
            /// </summary>
            public static AlneDex.Services.Community.Contracts.Companies.GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract Transform(GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetModel model)
            {
                AlneDex.Services.Community.Contracts.Companies.GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract dc = null;
                if (model != null)
                {
                    dc = new AlneDex.Services.Community.Contracts.Companies.GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract();

                    if(model!=null)
                    dc.InternalUID = model.InternalUID;
                    if ((model.CompanyId) != null && (model.CompanyId).HasValue)
                    {
                        // The second Value reads the inner value of the wrapper's Value. The same
                        // double read is used for IsActive, IsLeader, GroupQuota and WantToDO,
                        // while the code, name, country and VAT fields are read once.
                        dc.CompanyId = (model.CompanyId).Value.Value;
                    }
                    if ((model.CompanyCode) != null && (model.CompanyCode).HasValue)
                    {
                        dc.CompanyCode = (model.CompanyCode).Value;
                    }
                    if ((model.CompanyName) != null && (model.CompanyName).HasValue)
                    {
                        dc.CompanyName = (model.CompanyName).Value;
                    }
                    if ((model.IsActive) != null && (model.IsActive).HasValue)
                    {
                        dc.IsActive = (model.IsActive).Value.Value;
                    }
                    if ((model.IsLeader) != null && (model.IsLeader).HasValue)
                    {
                        dc.IsLeader = (model.IsLeader).Value.Value;
                    }
                    if ((model.GroupQuota) != null && (model.GroupQuota).HasValue)
                    {
                        dc.GroupQuota = (model.GroupQuota).Value.Value;
                    }
                    if ((model.Country) != null && (model.Country).HasValue)
                    {
                        dc.Country = (model.Country).Value;
                    }
                    if ((model.VAT) != null && (model.VAT).HasValue)
                    {
                        dc.VAT = (model.VAT).Value;
                    }
                    // This check has the same shape as the others, so a WantToDO wrapper without a
                    // value leaves the contract default in place.
                    if (model.WantToDO != null && (model.WantToDO).HasValue)
                    {
                        dc.WantToDO = (model.WantToDO).Value.Value;
                    }
                }
    
                return dc;
            }


            /// <summary>
            /// Returns null for a null or childless tree; otherwise each child model becomes one
            /// contract in the same order.
            /// </summary>
            public static CustomListDataContract<GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract> Transform(NodeBase<GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetModelValueNode> models)
            {
                CustomListDataContract<GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract> dcs = null;
                if (models != null && models.HasChildNodes)
                {
                    dcs = new CustomListDataContract<GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract>();
                    dcs.Items = new CustomList<GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract>();
                    foreach (var itemModel in models.ChildNodes)
                    {
                        ((CustomList<GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract>)dcs.Items).Add(CompaniesModelsAdapter.Transform(itemModel.Value));
                    }
                }
    
                return dcs;
            }


            /// <summary>
            /// Fills an unfiltered company group member model from a contract; a null contract
            /// returns the model argument unchanged.
            /// </summary>
            public static GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetModel Transform(GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract dc)
            {
    
                if (dc != null)
                {
                    if (model == null)
                    {
                        model = new GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetModel();
                    }
                    
                    // Unlike the main categorization overload, every field below is copied without
                    // a null check, so a contract field that is null or default overwrites the
                    // model's value. Each field's wrapper must already exist on the model.
                    model.InternalUID = dc.InternalUID;
                    (model.CompanyId).Value = dc.CompanyId;
                    (model.CompanyId).OriginalValue = (model.CompanyId).Value;
                    (model.CompanyCode).Value = dc.CompanyCode;
                    (model.CompanyCode).OriginalValue = (model.CompanyCode).Value;
                    (model.CompanyName).Value = dc.CompanyName;
                    (model.CompanyName).OriginalValue = (model.CompanyName).Value;
                    (model.IsActive).Value = dc.IsActive;
                    (model.IsActive).OriginalValue = (model.IsActive).Value;
                    (model.IsLeader).Value = dc.IsLeader;
                    (model.IsLeader).OriginalValue = (model.IsLeader).Value;
                    (model.GroupQuota).Value = dc.GroupQuota;
                    (model.GroupQuota).OriginalValue = (model.GroupQuota).Value;
                    (model.Country).Value = dc.Country;
                    (model.Country).OriginalValue = (model.Country).Value;
                    (model.VAT).Value = dc.VAT;
                    (model.VAT).OriginalValue = (model.VAT).Value;
                    (model.WantToDO).Value = dc.WantToDO;
                    (model.WantToDO).OriginalValue = (model.WantToDO).Value;
                    
                }
    
                return model;
            }

            /// <summary>
            /// Merges a page of company group member contracts into the tree by InternalUID.
            /// Matching models are updated in place, and only unseen UIDs append new nodes.
            /// </summary>
            public static NodeBase<GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetModelValueNode> Transform(NodeBase<GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetModelValueNode> list, CustomListDataContract<GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract> dcs)
            {
    
                if (dcs != null && dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetModelValueNode>();
                    }
    
                    // Copied only when the page is non-empty, because an empty page returns before
                    // this line.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
    
                
                    var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    foreach (var item in dcs.Items)
                    {
                        GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetModel model;
                        if (!dict.ContainsKey(item.InternalUID))
                        {
                            
                            model = CompaniesModelsAdapter.Transform(null,item);
                            list.AddChildNode(new GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetModelValueNode(model));
                            dict.Add(item.InternalUID ,model);
                        }
                        else
                        {
                            CompaniesModelsAdapter.Transform(dict[item.InternalUID], item);
                        }
                    }
                }
                return list;
            }

            /// <summary>
            /// Builds the query parameters contract for looking up company default values by code;
            /// a null model yields null.
            /// </summary>
            public static AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeQueryParametersDataContract Transform(GetCompanyDefaultValuesByCodeQueryParametersModel model)
            {
                AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeQueryParametersDataContract dc = null;
                if (model != null)
                {
                    dc = new AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeQueryParametersDataContract();

                    if(model!=null)
                    dc.InternalUID = model.InternalUID;
                    // Code is copied only when its wrapper exists and has a value; otherwise the
                    // contract is sent with Code at its default.
                    if ((model.Code) != null && (model.Code).HasValue)
                    {
                        dc.Code = (model.Code).Value;
                    }
                }
    
                return dc;
            }

        }
}
