/*
 * Converts between tree-model view models and service data contracts for four company query
 * shapes: the default-values-by-code query parameters, the active companies by name result set,
 * the active companies result set and the company groups by code result set. Each shape has up to
 * four overloads: model to new contract, node children to a contract list, contract into a model,
 * and contract list merged into an existing node tree. The list overload calls the single-model
 * overload, and the merge overload calls the model-filling overload. InternalUID is copied in both
 * directions, which lets a later merge find the same model again.
 */
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;


namespace AlneDex.Mvc.Community.Companies.Models {
    public static partial class CompaniesModelsAdapter {
        /// <summary>
        /// Builds the outgoing list by passing each child node's Value through the single-model
        /// Transform overload for this type. It returns null, not an empty list, when the node is
        /// null or has no children, so callers must handle a null contract list.
        /// </summary>
        public static CustomListDataContract<GetCompanyDefaultValuesByCodeQueryParametersDataContract> Transform(NodeBase<GetCompanyDefaultValuesByCodeQueryParametersModelValueNode> models) {
            CustomListDataContract<GetCompanyDefaultValuesByCodeQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<GetCompanyDefaultValuesByCodeQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyDefaultValuesByCodeQueryParametersDataContract>();

                // Items keep the same order as ChildNodes.
                foreach (GetCompanyDefaultValuesByCodeQueryParametersModelValueNode node in models.ChildNodes) {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Fills a model from a contract, creating the model when none is passed. When dc is null,
        /// nothing is copied and the incoming model is returned as it came, which may be null.
        /// </summary>
        public static GetCompanyDefaultValuesByCodeQueryParametersModel Transform(GetCompanyDefaultValuesByCodeQueryParametersModel model, GetCompanyDefaultValuesByCodeQueryParametersDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new GetCompanyDefaultValuesByCodeQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;

                // Code is dereferenced without a null check, so the model must already hold a Code
                // wrapper. OriginalValue is then set to the same value, so the loaded code is also
                // the field's original value.
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges a contract list into a node tree keyed by InternalUID: matching models are
        /// updated in place, new ones are appended, and children absent from dcs stay untouched.
        /// Example: the list holds A and B, and dcs holds B and C. B is refreshed, C is appended, A
        /// remains, and the result is A, B, C. A null or empty dcs returns list unchanged, even
        /// when list is null.
        /// </summary>
        public static NodeBase<GetCompanyDefaultValuesByCodeQueryParametersModelValueNode> Transform(NodeBase<GetCompanyDefaultValuesByCodeQueryParametersModelValueNode> list, CustomListDataContract<GetCompanyDefaultValuesByCodeQueryParametersDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<GetCompanyDefaultValuesByCodeQueryParametersModelValueNode>();
                }
                // Copies the service's paging flag onto the tree, so the node reports whether more
                // entries exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children so each incoming contract is matched with one
                // lookup. ToDictionary throws ArgumentException if two existing children share an
                // InternalUID.
                Dictionary<Guid, GetCompanyDefaultValuesByCodeQueryParametersModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => { return o.Value; });

                GetCompanyDefaultValuesByCodeQueryParametersModel model;
                foreach (GetCompanyDefaultValuesByCodeQueryParametersDataContract dc in dcs.Items) {
                    if (!dic.ContainsKey(dc.InternalUID)) {
                        // The cast makes the call resolve to the model-filling overload, which
                        // creates a fresh model because its first argument is null.
                        model = Transform((GetCompanyDefaultValuesByCodeQueryParametersModel)null, dc);
                        list.AddChildNode(new GetCompanyDefaultValuesByCodeQueryParametersModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of appending a second
                        // node.
                        dic.Add(dc.InternalUID, model);
                    } else {
                        // The existing model is modified in place, so its node keeps its position
                        // in the tree.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Copies a view model into a new contract. A null model yields null. Only fields whose
        /// wrapper exists and reports HasValue are copied; the others keep the contract's defaults.
        /// </summary>
        public static RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetDataContract Transform(RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel model) {
            RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetDataContract dc = null;
            if (model != null) {
                dc = new RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue) {
                    dc.Name = model.Name.Value;
                }
                if (model.Code != null && model.Code.HasValue) {
                    dc.Code = model.Code.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null for a null or childless node; otherwise converts each child's Value in
        /// ChildNodes order.
        /// </summary>
        public static CustomListDataContract<RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetDataContract> Transform(NodeBase<RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNode> models) {
            CustomListDataContract<RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetDataContract>();

                foreach (RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNode node in models.ChildNodes) {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Same fill rules as the query-parameters overload. Name and Code wrappers are
        /// dereferenced without null checks, and each gets its loaded value as its OriginalValue.
        /// </summary>
        public static RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel Transform(RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel model, RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;

                // Name is written before Code; each field's OriginalValue is copied from the Value
                // just set.
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge as the query-parameters overload: match by InternalUID, update in place,
        /// append unknown entries, and copy HasMoreEntities onto HasMoreChildNodes.
        /// </summary>
        public static NodeBase<RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNode> Transform(NodeBase<RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNode> list, CustomListDataContract<RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws if the existing tree already holds two children with the same
                // InternalUID.
                Dictionary<Guid, RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => { return o.Value; });

                RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel model;
                foreach (RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetDataContract dc in dcs.Items) {
                    if (!dic.ContainsKey(dc.InternalUID)) {
                        model = Transform((RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel)null, dc);
                        list.AddChildNode(new RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    } else {
                        // Refreshes Name and Code on the matched model without moving its node.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Copies only wrappers that exist and report HasValue; a null model produces a null
        /// contract.
        /// </summary>
        public static RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetDataContract Transform(RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModel model) {
            RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetDataContract dc = null;
            if (model != null) {
                dc = new RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue) {
                    dc.Name = model.Name.Value;
                }
                if (model.Code != null && model.Code.HasValue) {
                    dc.Code = model.Code.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Produces null rather than an empty list when there are no child nodes to convert.
        /// </summary>
        public static CustomListDataContract<RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetDataContract> Transform(NodeBase<RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNode> models) {
            CustomListDataContract<RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetDataContract>();

                foreach (RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNode node in models.ChildNodes) {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Creates a model only when dc is non-null; both Name and Code record the loaded value as
        /// their OriginalValue.
        /// </summary>
        public static RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModel Transform(RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModel model, RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges by InternalUID. Entries already in the tree are updated and new ones are appended
        /// after the existing children, in dcs order.
        /// </summary>
        public static NodeBase<RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNode> Transform(NodeBase<RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNode> list, CustomListDataContract<RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => { return o.Value; });

                RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModel model;
                foreach (RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetDataContract dc in dcs.Items) {
                    if (!dic.ContainsKey(dc.InternalUID)) {
                        model = Transform((RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModel)null, dc);
                        list.AddChildNode(new RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNode(model));
                        // Later duplicates in the same dcs batch then update this model rather
                        // than adding another node.
                        dic.Add(dc.InternalUID, model);
                    } else {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Copies the company group fields whose wrappers exist and report HasValue. CompanyId and
        /// RegistrationDate hold a nullable inside the wrapper and are unwrapped twice. Fields left
        /// uncopied keep the contract's defaults.
        /// </summary>
        public static GetCompanyGroupsByCodeQueryResultSetDataContract Transform(GetCompanyGroupsByCodeQueryResultSetModel model) {
            GetCompanyGroupsByCodeQueryResultSetDataContract dc = null;
            if (model != null) {
                dc = new GetCompanyGroupsByCodeQueryResultSetDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.CompanyId != null && model.CompanyId.HasValue) {
                    // The inner .Value is read only after the wrapper's HasValue check; that check
                    // is the only guard before the unwrap.
                    dc.CompanyId = model.CompanyId.Value.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue) {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.Name != null && model.Name.HasValue) {
                    dc.Name = model.Name.Value;
                }
                if (model.VAT != null && model.VAT.HasValue) {
                    dc.VAT = model.VAT.Value;
                }
                if (model.IBAN != null && model.IBAN.HasValue) {
                    dc.IBAN = model.IBAN.Value;
                }        
                if (model.RegistrationDate != null && model.RegistrationDate.HasValue) {
                   // Unwrapped the same way as CompanyId, behind the same HasValue guard.
                   dc.RegistrationDate = model.RegistrationDate.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Converts each child's Value through the single-model overload above, in ChildNodes
        /// order. A null or childless node returns null.
        /// </summary>
        public static CustomListDataContract<GetCompanyGroupsByCodeQueryResultSetDataContract> Transform(NodeBase<GetCompanyGroupsByCodeQueryResultSetModelValueNode> models) {
            CustomListDataContract<GetCompanyGroupsByCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<GetCompanyGroupsByCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyGroupsByCodeQueryResultSetDataContract>();

                foreach (GetCompanyGroupsByCodeQueryResultSetModelValueNode node in models.ChildNodes) {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
    }
}
