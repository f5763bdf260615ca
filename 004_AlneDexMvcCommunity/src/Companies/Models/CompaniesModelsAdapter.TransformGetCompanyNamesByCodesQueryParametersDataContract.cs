/*
 * Converts between MVC tree-model objects and service data contracts for three company query
 * shapes: the names-by-codes parameters (contract to model only), the member-search parameters
 * (both directions, single and list), and the main-market-code result set (model to contract for
 * one item or a list, contract to model for one item). Each single-item Transform(model, dc) fills
 * an existing model or creates one. Each list Transform(list, dcs) merges contracts into a node
 * list by InternalUID and calls the single-item overload for every entry. The Transform(model) and
 * Transform(nodes) overloads go the other way and return null rather than an empty contract when
 * given nothing.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Community.Contracts.Companies;

using System.Linq;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// A null dc returns the given model untouched, which may itself be null; otherwise the
        /// model is created if needed and updated in place, so callers can pass an existing model
        /// to refresh it.
        /// </summary>
        public static GetCompanyNamesByCodesQueryParametersModel Transform(GetCompanyNamesByCodesQueryParametersModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanyNamesByCodesQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyNamesByCodesQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;

                // A null or empty Codes list leaves model.Codes as it was, so when updating an
                // existing model the old codes stay in place instead of being cleared.
                if (dc.Codes != null && dc.Codes.Count > 0)
                {
                    // A fresh node replaces any previous codes, and OriginalValue is pointed at it
                    // before the loop adds one StringValueNode per code, keeping the contract's
                    // order.
                    model.Codes.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    model.Codes.OriginalValue = model.Codes.Value;

                    foreach (var item in dc.Codes)
                    {
                        model.Codes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
                    }
                }


            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node list; a null or empty dcs returns the list
        /// unchanged (possibly null), so an empty page never creates a list.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyNamesByCodesQueryParametersModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyNamesByCodesQueryParametersModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyNamesByCodesQueryParametersDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyNamesByCodesQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup holds the models already in the list. ToDictionary throws if two
                // existing children share an InternalUID, so the list must hold distinct UIDs
                // before this call.
                var uidToModelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!uidToModelDictionary.ContainsKey(item.InternalUID))
                    {
                        var model = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform((GetCompanyNamesByCodesQueryParametersModel)null, item);

                        list.AddChildNode(new GetCompanyNamesByCodesQueryParametersModelValueNode(model));
                        // Registering the new model means a later contract with the same UID in
                        // this batch updates it instead of adding a second node. For example, a
                        // list holding A merged with contracts A, B, B updates A, appends B once,
                        // then updates that B.
                        uidToModelDictionary.Add(item.InternalUID, model);
                    }
                    else
                    {
                        CompaniesModelsAdapter.Transform(uidToModelDictionary[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Returns null for a null model. Each property is copied only when its wrapper exists and
        /// HasValue is true, so unset fields keep the contract's defaults.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.CompanyMemberSearchQueryParametersDataContract Transform(CompanyMemberSearchQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.Companies.CompanyMemberSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Companies.CompanyMemberSearchQueryParametersDataContract();

                // This check is always true here because the outer block already ensures model is
                // not null.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.QuickSearch != null && model.QuickSearch.HasValue)
                {
                    dc.QuickSearch = model.QuickSearch.Value;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.VAT != null && model.VAT.HasValue)
                {
                    dc.VAT = model.VAT.Value;
                }

                if (model.IBAN != null && model.IBAN.HasValue)
                {
                    dc.IBAN = model.IBAN.Value;
                }

                if (model.Active != null && model.Active.HasValue)
                {
                    dc.Active = model.Active.Value;
                }

                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }

                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }

                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam's wrapped value is unwrapped a second time, so the contract
                    // receives the inner value rather than the wrapper.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty contract list, when models is null or has no child nodes.
        /// Items are converted in child order. HasMoreEntities is not set here, so paging state
        /// from the node list is not carried over.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyMemberSearchQueryParametersDataContract> Transform(NodeBase<CompanyMemberSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyMemberSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyMemberSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyMemberSearchQueryParametersDataContract>();
                foreach (CompanyMemberSearchQueryParametersModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Reverse of the model-to-contract overload. String fields are copied when non-null and
        /// nullable fields when they hold a value. Each copy sets OriginalValue equal to Value, so
        /// the two agree right after loading. Fields missing from dc keep whatever an existing
        /// model already held.
        /// </summary>
        public static CompanyMemberSearchQueryParametersModel Transform(CompanyMemberSearchQueryParametersModel model, AlneDex.Services.Community.Contracts.Companies.CompanyMemberSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyMemberSearchQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;

                if (dc.QuickSearch != null)
                {
                    model.QuickSearch.Value = dc.QuickSearch;
                    model.QuickSearch.OriginalValue = model.QuickSearch.Value;
                }

                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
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

                if (dc.IBAN != null)
                {
                    model.IBAN.Value = dc.IBAN;
                    model.IBAN.OriginalValue = model.IBAN.Value;
                }

                // For a Nullable value, the null test and HasValue are the same check; either one
                // alone decides whether Active is copied.
                if (dc.Active != null && dc.Active.HasValue)
                {
                    model.Active.Value = dc.Active;
                    model.Active.OriginalValue = model.Active.Value;
                }

                if (dc.StartIdx != null && dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null && dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null && dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }



            }

            return model;
        }

        /// <summary>
        /// Same merge as the names-by-codes list overload: HasMoreChildNodes follows
        /// dcs.HasMoreEntities, new UIDs append nodes, and known UIDs update their models in place.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyMemberSearchQueryParametersModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyMemberSearchQueryParametersModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyMemberSearchQueryParametersDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyMemberSearchQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws if the existing children already repeat an InternalUID, because
                // ToDictionary rejects duplicate keys.
                var uidToModelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!uidToModelDictionary.ContainsKey(item.InternalUID))
                    {
                        var model = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform((CompanyMemberSearchQueryParametersModel)null, item);

                        list.AddChildNode(new CompanyMemberSearchQueryParametersModelValueNode(model));
                        uidToModelDictionary.Add(item.InternalUID, model);
                    }
                    else
                    {
                        CompaniesModelsAdapter.Transform(uidToModelDictionary[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Copies InternalUID and, only when it has a value, MainMarketCode. A null model gives a
        /// null contract.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.GetMainMarketCodeByCompanyCodeQueryResultSetDataContract Transform(GetMainMarketCodeByCompanyCodeQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Companies.GetMainMarketCodeByCompanyCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Companies.GetMainMarketCodeByCompanyCodeQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.MainMarketCode != null && model.MainMarketCode.HasValue)
                {
                    dc.MainMarketCode = model.MainMarketCode.Value;
                }


            }

            return dc;
        }

        /// <summary>
        /// As with member search, a null or childless node list yields null, and each child is
        /// converted in order through the single-item overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetMainMarketCodeByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetMainMarketCodeByCompanyCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetMainMarketCodeByCompanyCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetMainMarketCodeByCompanyCodeQueryResultSetDataContract>();
                foreach (GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// A null dc returns the model unchanged. Otherwise the model is created if needed and its
        /// UID and market code are set.
        /// </summary>
        public static GetMainMarketCodeByCompanyCodeQueryResultSetModel Transform(GetMainMarketCodeByCompanyCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetMainMarketCodeByCompanyCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetMainMarketCodeByCompanyCodeQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

                // Unlike the other contract-to-model copies, this has no null check. A null
                // MainMarketCode in the contract overwrites a value already on an existing model,
                // and OriginalValue follows it.
                model.MainMarketCode.Value = dc.MainMarketCode;
                model.MainMarketCode.OriginalValue = model.MainMarketCode.Value;


            }

            return model;
        }
    }
}
