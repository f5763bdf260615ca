/*
 * Converts two kinds of query-parameter view models into service data contracts, and for the
 * colleagues query also converts contracts back into models. Only fields the model marks as having
 * a value are copied outward, so unset fields keep the contract's defaults. The list overloads
 * walk a tree node's children and call the single-item overloads for each one. Loading from
 * contracts fills each field's current and original value together. It merges incoming lists into
 * an existing tree by InternalUID instead of rebuilding it.
 */
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        #region Conversion methods for GetColleaguesByUserCodeQueryParametersModel

        /// <summary>
        /// A null model gives a null contract. InternalUID is always copied, while the other fields
        /// are copied only when their wrapper exists and reports HasValue.
        /// </summary>
        public static GetColleaguesByUserCodeQueryParametersDataContract Transform(GetColleaguesByUserCodeQueryParametersModel model)
        {
            GetColleaguesByUserCodeQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetColleaguesByUserCodeQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.QuickSearch != null && model.QuickSearch.HasValue)
                {
                    dc.QuickSearch = model.QuickSearch.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children.
        /// Otherwise each child's Value is converted in order through the single-item overload,
        /// which also turns a null Value into a null item.
        /// </summary>
        public static CustomListDataContract<GetColleaguesByUserCodeQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetColleaguesByUserCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetColleaguesByUserCodeQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetColleaguesByUserCodeQueryParametersDataContract>();
                dcs.Items = new CustomList<GetColleaguesByUserCodeQueryParametersDataContract>();
                foreach (GetColleaguesByUserCodeQueryParametersModelValueNode o in models.ChildNodes)
                {
                    dcs.Items.Add(CompaniesModelsAdapter.Transform(o.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// With a null contract the model is returned untouched, and it may still be null.
        /// Otherwise a missing model is created, so callers can pass null to get a fresh one.
        /// </summary>
        public static GetColleaguesByUserCodeQueryParametersModel Transform(GetColleaguesByUserCodeQueryParametersModel model, GetColleaguesByUserCodeQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetColleaguesByUserCodeQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                if (dc.UserCode != null)
                {
                    // Each field is copied only when the contract carries it, so null contract
                    // fields leave the model's existing values in place.
                    model.UserCode.Value = dc.UserCode;
                    // Setting OriginalValue equal to Value makes the freshly loaded value the
                    // field's baseline.
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.QuickSearch != null)
                {
                    model.QuickSearch.Value = dc.QuickSearch;
                    model.QuickSearch.OriginalValue = model.QuickSearch.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges a contract list into the node's children. A null or empty list returns the node
        /// unchanged, and that node may be null.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetColleaguesByUserCodeQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetColleaguesByUserCodeQueryParametersModelValueNode> list, CustomListDataContract<GetColleaguesByUserCodeQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetColleaguesByUserCodeQueryParametersModelValueNode>();
                }
                // The paging flag is taken from the contract even if every item turns out to
                // update an existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are indexed by InternalUID, so they must already have distinct
                // InternalUIDs, because ToDictionary throws on a duplicate key.
                var dict = list.ToDictionary(o => (o.Value.InternalUID), o => o.Value);
                foreach (GetColleaguesByUserCodeQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        GetColleaguesByUserCodeQueryParametersModel m = CompaniesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new GetColleaguesByUserCodeQueryParametersModelValueNode(m));
                        // Recording the new model lets a later contract with the same InternalUID
                        // update it instead of adding a second node.
                        dict.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The model held in the dictionary is the node's own model object, so it
                        // is changed in place and the return value can be ignored.
                        CompaniesModelsAdapter.Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion Conversion methods for GetColleaguesByUserCodeQueryParametersModel

        #region Conversion methods for DirectoryCompanySearchQueryQueryParametersModel

        /// <summary>
        /// A null model gives a null contract. Each filter, paging and ordering field is sent only
        /// when its wrapper exists and HasValue is true.
        /// </summary>
        public static DirectoryCompanySearchQueryQueryParametersDataContract Transform(DirectoryCompanySearchQueryQueryParametersModel model)
        {
            DirectoryCompanySearchQueryQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new DirectoryCompanySearchQueryQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.CurrentCompanyCode != null && model.CurrentCompanyCode.HasValue)
                {
                    dc.CurrentCompanyCode = model.CurrentCompanyCode.Value;
                }
                if (model.QuickSearch != null && model.QuickSearch.HasValue)
                {
                    dc.QuickSearch = model.QuickSearch.Value;
                }
                if (model.CountryCodes != null && model.CountryCodes.HasValue)
                {
                    // The model's code list is flattened with ToValueList and wrapped in a new
                    // StringListDataRecord for the contract.
                    dc.CountryCodes = new StringListDataRecord(model.CountryCodes.ToValueList());
                }
                if (model.CategoryCodes != null && model.CategoryCodes.HasValue)
                {
                    dc.CategoryCodes = new StringListDataRecord(model.CategoryCodes.ToValueList());
                }
                if (model.MarketIds != null && model.MarketIds.HasValue)
                {
                    dc.MarketIds = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord();
                    // The list from ToNonNullableValueList is cast to EntityIdListDataRecord, and
                    // that cast throws InvalidCastException if the returned object is not of that
                    // type.
                    dc.MarketIds = (EntityIdListDataRecord)model.MarketIds.ToNonNullableValueList();
                }
                if (model.IsBuyer != null && model.IsBuyer.HasValue)
                {
                    // These fields are unwrapped twice, first the wrapper's Value and then that
                    // value's own Value, to reach the plain value the contract stores.
                    dc.IsBuyer = model.IsBuyer.Value.Value;
                }
                if (model.IsSupplier != null && model.IsSupplier.HasValue)
                {
                    dc.IsSupplier = model.IsSupplier.Value.Value;
                }
                if (model.IsOther != null && model.IsOther.HasValue)
                {
                    dc.IsOther = model.IsOther.Value.Value;
                }
                if (model.FilterByActivationState != null && model.FilterByActivationState.HasValue)
                {
                    dc.FilterByActivationState = model.FilterByActivationState.Value.Value;
                }
                // StartIdx and EndIdx pass the requested paging window through unchanged. When
                // they are unset, the contract keeps its default indices.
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
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Mirrors the colleagues list overload. No children gives null, and every child is
        /// converted through the single-item overload above.
        /// </summary>
        public static CustomListDataContract<DirectoryCompanySearchQueryQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DirectoryCompanySearchQueryQueryParametersModelValueNode> models)
        {
            CustomListDataContract<DirectoryCompanySearchQueryQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DirectoryCompanySearchQueryQueryParametersDataContract>();
                dcs.Items = new CustomList<DirectoryCompanySearchQueryQueryParametersDataContract>();
                foreach (DirectoryCompanySearchQueryQueryParametersModelValueNode o in models.ChildNodes)
                {
                    dcs.Items.Add(CompaniesModelsAdapter.Transform(o.Value));
                }
            }
            return dcs;
        }

        #endregion Conversion methods for DirectoryCompanySearchQueryQueryParametersModel
    }
}
