/*
 * Converts company-search query-parameter data contracts from the community service into
 * tree-model view models, one at a time or as a list. Each mapped field is written to a value
 * node's Value and then mirrored into OriginalValue, so a freshly mapped node starts with its
 * current and original values equal. The list overload reuses the single-item overload for every
 * contract, keyed by InternalUID, so repeated calls merge into one list instead of appending
 * duplicates.
 */
using AlneDex.Services.Community.Contracts.Interests;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Interests.Models
{
    public static partial class InterestsModelsAdapter
    {
        #region CompanySearchWithInterestsAfterPublishQueryParametersModel - mapping

        /// <summary>
        /// Fills the given model from the contract, creating a model only when the contract is
        /// non-null; a null contract returns the model argument untouched, which may itself be
        /// null.
        /// </summary>
        public static CompanySearchWithInterestsAfterPublishQueryParametersModel Transform(CompanySearchWithInterestsAfterPublishQueryParametersModel model, CompanySearchWithInterestsAfterPublishQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanySearchWithInterestsAfterPublishQueryParametersModel();
                }

                // domain specific
                model.InternalUID = dc.InternalUID;
                // Guarded fields are copied only when the contract carries a value, so a null in
                // the contract keeps whatever the model already held rather than clearing it.
                if (dc.RequestUniqueIdentifier != null)
                {
                    model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                    model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
                }
                if (dc.CompanyCode2ExcludeFromResults != null)
                {
                    model.CompanyCode2ExcludeFromResults.Value = dc.CompanyCode2ExcludeFromResults;
                    model.CompanyCode2ExcludeFromResults.OriginalValue = model.CompanyCode2ExcludeFromResults.Value;
                }
                if (dc.QuickSearch != null)
                {
                    model.QuickSearch.Value = dc.QuickSearch;
                    model.QuickSearch.OriginalValue = model.QuickSearch.Value;
                }
                if (dc.MarketCode != null)
                {
                    model.MarketCode.Value = dc.MarketCode;
                    model.MarketCode.OriginalValue = model.MarketCode.Value;
                }
                if (dc.ProcedureProfileName != null)
                {
                    model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                    model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                }
                // For example, BasePrice null in the contract with 100 already in the model leaves
                // 100 in both Value and OriginalValue.
                if (dc.BasePrice.HasValue)
                {
                    model.BasePrice.Value = dc.BasePrice;
                    model.BasePrice.OriginalValue = model.BasePrice.Value;
                }
                if (dc.BasePriceCurrency != null)
                {
                    model.BasePriceCurrency.Value = dc.BasePriceCurrency;
                    model.BasePriceCurrency.OriginalValue = model.BasePriceCurrency.Value;
                }
                if (dc.RequestCountry != null)
                {
                    model.RequestCountry.Value = dc.RequestCountry;
                    model.RequestCountry.OriginalValue = model.RequestCountry.Value;
                }
                // A null or empty category list leaves the previous node tree in place; a
                // non-empty one replaces it with a new tree built in contract order, assigned to
                // OriginalValue before the children are added.
                if (dc.CategoryCodes != null && dc.CategoryCodes.Count > 0)
                {
                    model.CategoryCodes.Value = new NodeBase<StringValueNode>();
                    model.CategoryCodes.OriginalValue = model.CategoryCodes.Value;
                    foreach (var cur in dc.CategoryCodes)
                    {
                        model.CategoryCodes.Value.AddChildNode(new StringValueNode(cur));
                    }
                }
                // Unlike the guarded fields, these four are always assigned, so a null contract
                // value overwrites an existing model value with null.
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;

                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;

                model.DUNS.Value = dc.DUNS;
                model.DUNS.OriginalValue = model.DUNS.Value;

                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                if (dc.CountryCodeChilds != null && dc.CountryCodeChilds.Count > 0)
                {
                    model.CountryCodeChilds.Value = new NodeBase<StringValueNode>();
                    model.CountryCodeChilds.OriginalValue = model.CountryCodeChilds.Value;
                    foreach (var cur in dc.CountryCodeChilds)
                    {
                        model.CountryCodeChilds.Value.AddChildNode(new StringValueNode(cur));
                    }
                }

                // StartIdx is checked against null and EndIdx through HasValue; both copy only
                // when a value is present.
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node list, creating the list only when there is at
        /// least one contract; existing entries absent from the page are kept.
        /// </summary>
        public static NodeBase<CompanySearchWithInterestsAfterPublishQueryParametersModelValueNode> Transform(NodeBase<CompanySearchWithInterestsAfterPublishQueryParametersModelValueNode> list, CustomListDataContract<CompanySearchWithInterestsAfterPublishQueryParametersDataContract> dcs)
        {
            // A null or empty page returns the list argument unchanged, including a null one, and
            // does not touch HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanySearchWithInterestsAfterPublishQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the list by InternalUID; ToDictionary throws if
                // two existing entries share an InternalUID.
                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CompanySearchWithInterestsAfterPublishQueryParametersModel model;
                foreach (var dc in dcs.Items)
                {
                    // New models are also added to the index, so a second contract with the same
                    // InternalUID in one page updates the first instead of adding another node.
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CompanySearchWithInterestsAfterPublishQueryParametersModelValueNode(model));
                        existing.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model in place through the single-item overload, so
                        // its node position in the list is kept.
                        Transform(existing[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion
    }
}
