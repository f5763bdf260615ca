/*
 * Converts company query results between the service's data contracts and the MVC tree models, in
 * both directions, for three result sets: company settings by code, directory search counts and
 * autocomplete company info. Model-to-contract overloads copy only the fields whose wrapper
 * reports a value. Contract-to-model overloads fill each wrapper's Value and OriginalValue. The
 * list overloads build on these single-item methods: one walks a node's children to produce a
 * contract list, and the other merges a contract list into a node tree, keyed by InternalUID.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Transform Node GetCompanySettingsByCodeQueryResultSetModel Valuenode 
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanySettingsByCodeQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanySettingsByCodeQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanySettingsByCodeQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list leaves the tree untouched and returns the argument as
            // given, which may itself be null; only a non-empty list causes a node to be created.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanySettingsByCodeQueryResultSetModelValueNode>();
                }

                // The paging flag is overwritten on every non-empty merge, so it always reflects
                // the latest batch rather than any earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are indexed by InternalUID so incoming rows can update them in
                // place. ToDictionary throws ArgumentException if two existing children already
                // share an InternalUID.
                var adds = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetCompanySettingsByCodeQueryResultSetModel add;
                foreach (var dc in dcs.Items)
                {
                    // Example: if the tree holds UIDs A and B and the batch brings B and C, then B
                    // is updated in place, C is appended as a new node, and A stays even though
                    // the batch no longer contains it.
                    if (!adds.ContainsKey(dc.InternalUID))
                    {
                        add = CompaniesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new GetCompanySettingsByCodeQueryResultSetModelValueNode(add));
                        // Registering the new model here means a UID repeated later in the same
                        // batch updates this model instead of adding a second node.
                        adds.Add(dc.InternalUID, add);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is mutated in
                        // place, so the node already holding it sees the new values.
                        CompaniesModelsAdapter.Transform(adds[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Returns null for a null model, otherwise a new contract whose fields keep their defaults
        /// unless the model supplies a value.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.DirectoryCompanySearchCountQueryQueryResultSetDataContract Transform(DirectoryCompanySearchCountQueryQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Companies.DirectoryCompanySearchCountQueryQueryResultSetDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new AlneDex.Services.Community.Contracts.Companies.DirectoryCompanySearchCountQueryQueryResultSetDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                // The count is copied only when the wrapper exists and reports a value, so an
                // unset count leaves the contract's default in place.
                if (model.Count != null && model.Count.HasValue)
                {
                    dataContract.Count = model.Count.Value.Value;
                }
            }

            return dataContract;
        }
        /// <summary>
        /// Transform Node DirectoryCompanySearchCountQueryQueryResultSetModel CustomListDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.DirectoryCompanySearchCountQueryQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DirectoryCompanySearchCountQueryQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.DirectoryCompanySearchCountQueryQueryResultSetDataContract> datacontracts = null;
            // A null node or one without children yields null, not an empty list, so callers must
            // check for null before using Items.
            if (models != null && models.HasChildNodes)
            {
                datacontracts = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.DirectoryCompanySearchCountQueryQueryResultSetDataContract>();
                datacontracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.DirectoryCompanySearchCountQueryQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Children keep their tree order in the output. A child whose Value is null
                    // adds a null entry, because the single-item overload returns null for a null
                    // model.
                    datacontracts.Items.Add(CompaniesModelsAdapter.Transform(model.Value));
                }
            }

            // Only Items is set here; the contract list's paging flag is left at whatever a new
            // instance holds.
            return datacontracts;
        }
        /// <summary>
        /// Transform DirectoryCompanySearchCountQueryQueryResultSetDataContract to DirectoryCompanySearchCountQueryQueryResultSetModel 
        /// </summary>
        public static DirectoryCompanySearchCountQueryQueryResultSetModel Transform(DirectoryCompanySearchCountQueryQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.DirectoryCompanySearchCountQueryQueryResultSetDataContract dc)
        {
            // A null contract returns the model argument unchanged, which is null when the caller
            // passed none in. This is why the merge methods can pass null to create a fresh model.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DirectoryCompanySearchCountQueryQueryResultSetModel();
                }

                // The wrapper properties are dereferenced without null checks, so every wrapper
                // must already exist on a model passed in or created just above.
                model.InternalUID = dc.InternalUID;
                model.Count.Value = dc.Count;
                // OriginalValue is taken from the value just assigned, so after loading both hold
                // the service's count and the two agree until the model is edited.
                model.Count.OriginalValue = model.Count.Value;
            }

            return model;
        }

        /// <summary>
        /// Transform Node DirectoryCompanySearchCountQueryQueryResultSetModel Valuenode 
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DirectoryCompanySearchCountQueryQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DirectoryCompanySearchCountQueryQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.DirectoryCompanySearchCountQueryQueryResultSetDataContract> dcs)
        {
            // Same merge rules as the settings overload: null or empty input returns the tree as
            // given, matching UIDs update in place and new UIDs append.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DirectoryCompanySearchCountQueryQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys come from the models already in the tree; a repeated InternalUID among
                // existing children makes ToDictionary throw before any row is merged.
                var adds = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                DirectoryCompanySearchCountQueryQueryResultSetModel add;
                foreach (var dc in dcs.Items)
                {
                    if (!adds.ContainsKey(dc.InternalUID))
                    {
                        add = CompaniesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new DirectoryCompanySearchCountQueryQueryResultSetModelValueNode(add));
                        // Adding the UID after creating the node keeps the dictionary and the
                        // tree's children in step for the rest of the loop.
                        adds.Add(dc.InternalUID, add);
                    }
                    else
                    {
                        CompaniesModelsAdapter.Transform(adds[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a fresh contract each call; fields whose wrapper is missing or empty keep the
        /// contract's default, so a partly filled model yields a partly filled contract.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.GetCompanyInfoForAutocompleteQueryResultSetDataContract Transform(GetCompanyInfoForAutocompleteQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Companies.GetCompanyInfoForAutocompleteQueryResultSetDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new AlneDex.Services.Community.Contracts.Companies.GetCompanyInfoForAutocompleteQueryResultSetDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                // CompanyId is unwrapped twice like Count, while the text and image fields below
                // are copied from a single Value.
                if (model.CompanyId != null && model.CompanyId.HasValue)
                {
                    dataContract.CompanyId = model.CompanyId.Value.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dataContract.Code = model.Code.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }

                if (model.LogoHash != null && model.LogoHash.HasValue)
                {
                    dataContract.LogoHash = model.LogoHash.Value;
                }

                if (model.LogoImage != null && model.LogoImage.HasValue)
                {
                    dataContract.LogoImage = model.LogoImage.Value;
                }

                if (model.OriginalLogoHash != null && model.OriginalLogoHash.HasValue)
                {
                    dataContract.OriginalLogoHash = model.OriginalLogoHash.Value;
                }

                if (model.OriginalLogoName != null && model.OriginalLogoName.HasValue)
                {
                    dataContract.OriginalLogoName = model.OriginalLogoName.Value;
                }

                if (model.VAT != null && model.VAT.HasValue)
                {
                    dataContract.VAT = model.VAT.Value;
                }

                if (model.Country != null && model.Country.HasValue)
                {
                    dataContract.Country = model.Country.Value;
                }

                if (model.CountryDivision != null && model.CountryDivision.HasValue)
                {
                    dataContract.CountryDivision = model.CountryDivision.Value;
                }
            }

            return dataContract;
        }
        /// <summary>
        /// Transform Node GetCompanyInfoForAutocompleteQueryResultSetModel CustomListDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyInfoForAutocompleteQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyInfoForAutocompleteQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyInfoForAutocompleteQueryResultSetDataContract> datacontracts = null;
            // As with the count list, no children means a null result rather than an empty
            // contract list.
            if (models != null && models.HasChildNodes)
            {
                datacontracts = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyInfoForAutocompleteQueryResultSetDataContract>();
                datacontracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetCompanyInfoForAutocompleteQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child is converted independently, so the output holds one entry per
                    // child, duplicates included.
                    datacontracts.Items.Add(CompaniesModelsAdapter.Transform(model.Value));
                }
            }

            return datacontracts;
        }
        /// <summary>
        /// Transform GetCompanyInfoForAutocompleteQueryResultSetDataContract to GetCompanyInfoForAutocompleteQueryResultSetModel 
        /// </summary>
        public static GetCompanyInfoForAutocompleteQueryResultSetModel Transform(GetCompanyInfoForAutocompleteQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanyInfoForAutocompleteQueryResultSetDataContract dc)
        {
            // Nothing is created or changed when the contract is null; the model, or null, comes
            // straight back.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyInfoForAutocompleteQueryResultSetModel();
                }

                // Every field is overwritten, so when the merge reuses an existing model, any
                // value the user changed there is replaced by the service's value.
                model.InternalUID = dc.InternalUID;
                // Each Value is followed by OriginalValue set to the same value, so Value and
                // OriginalValue agree for every field once loading finishes.
                model.CompanyId.Value = dc.CompanyId;
                model.CompanyId.OriginalValue = model.CompanyId.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.LogoHash.Value = dc.LogoHash;
                model.LogoHash.OriginalValue = model.LogoHash.Value;
                model.LogoImage.Value = dc.LogoImage;
                model.LogoImage.OriginalValue = model.LogoImage.Value;
                model.OriginalLogoHash.Value = dc.OriginalLogoHash;
                model.OriginalLogoHash.OriginalValue = model.OriginalLogoHash.Value;
                model.OriginalLogoName.Value = dc.OriginalLogoName;
                model.OriginalLogoName.OriginalValue = model.OriginalLogoName.Value;
                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;
                model.Country.Value = dc.Country;
                model.Country.OriginalValue = model.Country.Value;
                model.CountryDivision.Value = dc.CountryDivision;
                model.CountryDivision.OriginalValue = model.CountryDivision.Value;
            }

            return model;
        }

        /// <summary>
        /// Transform Node GetCompanyInfoForAutocompleteQueryResultSetModel Valuenode 
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyInfoForAutocompleteQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyInfoForAutocompleteQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyInfoForAutocompleteQueryResultSetDataContract> dcs)
        {
            // Null or empty input returns the tree untouched, so a caller passing null gets null
            // back.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyInfoForAutocompleteQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built once before the loop, so models added during the loop are
                // tracked only through the Add calls below.
                var adds = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetCompanyInfoForAutocompleteQueryResultSetModel add;
                foreach (var dc in dcs.Items)
                {
                    if (!adds.ContainsKey(dc.InternalUID))
                    {
                        add = CompaniesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new GetCompanyInfoForAutocompleteQueryResultSetModelValueNode(add));
                        // Later rows with this UID in the same batch go to the update branch and
                        // overwrite this model's fields with the later row's values.
                        adds.Add(dc.InternalUID, add);
                    }
                    else
                    {
                        CompaniesModelsAdapter.Transform(adds[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
