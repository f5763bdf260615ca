/*
 * Copies a company-search query data contract into its tree-model counterpart field by field, and
 * merges a list of such contracts into a node list keyed by InternalUID. The single-item Transform
 * creates the model when none is passed and, for each field the contract carries, sets both Value
 * and OriginalValue so the copied data becomes the model's starting baseline. The list overload
 * calls the single-item one, updating existing children whose InternalUID matches and appending
 * new nodes for the rest.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Fills the given model, or a new one, from dc; a null dc returns model untouched, even if
        /// it is null, so callers must handle a null result.
        /// </summary>
        public static CompanySearchAllCompaniesQueryParametersModel Transform(CompanySearchAllCompaniesQueryParametersModel model, CompanySearchAllCompaniesQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                // Creating the model only inside the dc check means a call with both arguments
                // null yields null rather than an empty model.
                if (model == null)
                    model = new CompanySearchAllCompaniesQueryParametersModel();

                // InternalUID is copied unconditionally; the list overload relies on it as the key
                // for matching contract items to existing model nodes.
                model.InternalUID = dc.InternalUID;

                // A null contract field leaves the model's current value in place, so applying a
                // sparse contract to an existing model merges into it instead of clearing fields.
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    // OriginalValue is set to the freshly copied value, so right after the
                    // transform each copied field has Value equal to OriginalValue.
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }

                if (dc.ExactPhrase2Search != null)
                {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }

                if (dc.OneOrMoreWords2Search != null)
                {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }

                if (dc.WordsToExclude2Search != null)
                {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                if (dc.CommercialName != null)
                {
                    model.CommercialName.Value = dc.CommercialName;
                    model.CommercialName.OriginalValue = model.CommercialName.Value;
                }

                if (dc.VAT != null)
                {
                    model.VAT.Value = dc.VAT;
                    model.VAT.OriginalValue = model.VAT.Value;
                }

                if (dc.Country != null)
                {
                    model.Country.Value = dc.Country;
                    model.Country.OriginalValue = model.Country.Value;
                }

                if (dc.IBAN != null)
                {
                    model.IBAN.Value = dc.IBAN;
                    model.IBAN.OriginalValue = model.IBAN.Value;
                }

                // Nullable fields are tested with HasValue instead of null; the nullable itself is
                // assigned, so the model field receives the wrapped value.
                if (dc.CreateDateFrom.HasValue)
                {
                    model.CreateDateFrom.Value = dc.CreateDateFrom;
                    model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
                }

                if (dc.CreateDateTo.HasValue)
                {
                    model.CreateDateTo.Value = dc.CreateDateTo;
                    model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
                }

                if (dc.Active.HasValue)
                {
                    model.Active.Value = dc.Active;
                    model.Active.OriginalValue = model.Active.Value;
                }

                if (dc.Group.HasValue)
                {
                    model.Group.Value = dc.Group;
                    model.Group.OriginalValue = model.Group.Value;
                }

                // An empty collection is treated like null, so an existing model keeps its
                // previous MarketplaceIds rather than being reset to an empty node.
                if (dc.MarketplaceIds != null && dc.MarketplaceIds.Count > 0)
                {
                    // A new node replaces any earlier one and becomes OriginalValue before the
                    // items are added; for example, contract ids 5 and 9 become two Int64ValueNode
                    // children in that order.
                    model.MarketplaceIds.Value = new NodeBase<Int64ValueNode>();
                    model.MarketplaceIds.OriginalValue = model.MarketplaceIds.Value;

                    foreach (var dcItem in dc.MarketplaceIds)
                    {
                        model.MarketplaceIds.Value.AddChildNode(new Int64ValueNode(dcItem));
                    }
                }

                if (dc.Offers != null && dc.Offers.Count > 0)
                {
                    model.Offers.Value = new NodeBase<StringValueNode>();
                    model.Offers.OriginalValue = model.Offers.Value;

                    foreach (var dcItem in dc.Offers)
                    {
                        model.Offers.Value.AddChildNode(new StringValueNode(dcItem));
                    }
                }

                if (dc.InAdminModeFilterCompanyCodes != null && dc.InAdminModeFilterCompanyCodes.Count > 0)
                {
                    model.InAdminModeFilterCompanyCodes.Value = new NodeBase<StringValueNode>();
                    model.InAdminModeFilterCompanyCodes.OriginalValue = model.InAdminModeFilterCompanyCodes.Value;

                    foreach (var dcItem in dc.InAdminModeFilterCompanyCodes)
                    {
                        model.InAdminModeFilterCompanyCodes.Value.AddChildNode(new StringValueNode(dcItem));
                    }
                }

                if (dc.NameVAT != null)
                {
                    model.NameVAT.Value = dc.NameVAT;
                    model.NameVAT.OriginalValue = model.NameVAT.Value;
                }

                if (dc.CreationType.HasValue)
                {
                    model.CreationType.Value = dc.CreationType;
                    model.CreationType.OriginalValue = model.CreationType.Value;
                }

                if (dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }

                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }

                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges dcs into list and returns it; a null or empty dcs returns list as passed,
        /// possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<CompanySearchAllCompaniesQueryParametersModelValueNode> Transform(
            NodeBase<CompanySearchAllCompaniesQueryParametersModelValueNode> list
            , CustomListDataContract<CompanySearchAllCompaniesQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanySearchAllCompaniesQueryParametersModelValueNode>();

                // Paging state comes from the contract list, so a later page overwrites the flag
                // set by an earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children share an InternalUID, so list must
                // already hold unique keys.
                var childValues = list.Select(o => o.Value).ToDictionary(o => o.InternalUID, o => o);

                foreach (var dcItem in dcs.Items)
                {
                    if (!childValues.ContainsKey(dcItem.InternalUID))
                    {
                        var t = Transform(null, dcItem);
                        list.AddChildNode(new CompanySearchAllCompaniesQueryParametersModelValueNode(t));
                        // Registering the new model means a duplicate InternalUID later in
                        // dcs.Items updates this node instead of appending a second one; for
                        // example, items with UIDs A, B, A give two nodes, with the last A merged
                        // into the first.
                        childValues.Add(dcItem.InternalUID, t);
                    }
                    else
                    {
                        // The existing model is changed in place, so the return value is not
                        // needed and the node keeps its position in list.
                        Transform(childValues[dcItem.InternalUID], dcItem);
                    }
                }
            }

            return list;
        }
    }
}
