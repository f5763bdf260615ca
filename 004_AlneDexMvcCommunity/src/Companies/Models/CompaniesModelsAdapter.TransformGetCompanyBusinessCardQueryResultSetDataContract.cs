namespace AlneDex.Mvc.Community.Companies.Models
{
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Companies;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Transformer from data contract instance into corresponding model(s), and vice-versa.
    /// </summary>
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Transforms Company business card result set data contract into instance of Company business card result set model.
        /// </summary>
        /// <param name="model">Company business card result set model to be updated.</param>
        /// <param name="dc">Company business card result set data contract to be transformed.</param>
        /// <returns>Transformed Company business card result set model.</returns>
        public static GetCompanyBusinessCardQueryResultSetModel Transform(GetCompanyBusinessCardQueryResultSetModel model, GetCompanyBusinessCardQueryResultSetDataContract dc)
        {
            // if data contract is specified
            if (dc != null)
            {
                // create new instance of GetCompanyBusinessCardQueryResultSetModel
                if (model == null)
                {
                    // A fresh model is created only when a contract is given; with a null contract
                    // the incoming model, possibly null, is returned untouched.
                    model = new GetCompanyBusinessCardQueryResultSetModel();
                }

                // set internal UID properties form GetCompanyBusinessCardQueryResultSetDataContract to GetCompanyBusinessCardQueryResultSetModel
                model.InternalUID = dc.InternalUID;

                // set value node
                model.Code.Value = dc.Code;
                // Original value is set from the freshly assigned current value, so after a
                // transform the node reports no pending change; any edit made on the model before
                // this call is discarded for this field.
                model.Code.OriginalValue = model.Code.Value;

                // set value node
                model.Name.Value = dc.Name;
                // Every non-conditional field overwrites the existing model's value, including
                // with null, so callers reusing a model get the contract's state for these fields.
                model.Name.OriginalValue = model.Name.Value;

                // set value node
                model.LogoHash.Value = dc.LogoHash;
                model.LogoHash.OriginalValue = model.LogoHash.Value;

                // set value node
                model.LogoImage.Value = dc.LogoImage;
                // Logo image and hash are copied independently; nothing here checks that they
                // match.
                model.LogoImage.OriginalValue = model.LogoImage.Value;

                // set value node
                model.OriginalLogoHash.Value = dc.OriginalLogoHash;
                model.OriginalLogoHash.OriginalValue = model.OriginalLogoHash.Value;

                // set value node
                model.OriginalLogoName.Value = dc.OriginalLogoName;
                model.OriginalLogoName.OriginalValue = model.OriginalLogoName.Value;

                // set value node
                model.WebAddress.Value = dc.WebAddress;
                model.WebAddress.OriginalValue = model.WebAddress.Value;

                // set value node
                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;

                // set value node
                model.Category.Value = dc.Category;
                model.Category.OriginalValue = model.Category.Value;

                // set value node
                model.CategoryVersion.Value = dc.CategoryVersion;
                model.CategoryVersion.OriginalValue = model.CategoryVersion.Value;

                // set value node
                model.CategoryNorm.Value = dc.CategoryNorm;
                model.CategoryNorm.OriginalValue = model.CategoryNorm.Value;

                // set value node
                model.Country.Value = dc.Country;
                model.Country.OriginalValue = model.Country.Value;

                // set value node
                model.CountryDivision.Value = dc.CountryDivision;
                model.CountryDivision.OriginalValue = model.CountryDivision.Value;

                // set value node
                model.Recommendations.Value = dc.Recommendations;
                model.Recommendations.OriginalValue = model.Recommendations.Value;

                // set value node
                if (dc.CompanyRating.HasValue)
                {
                    model.CompanyRating.Value = dc.CompanyRating;
                    // Nullable fields are copied only when the contract carries a value, so a null
                    // from the service never clears a value already held by an existing model; the
                    // model keeps its previous current and original values instead.
                    model.CompanyRating.OriginalValue = model.CompanyRating.Value;
                }

                // set value node
                if (dc.FenlalioTrust.HasValue)
                {
                    // Skipped when absent, so a model built from scratch keeps whatever default
                    // its node was constructed with.
                    model.FenlalioTrust.Value = dc.FenlalioTrust;
                    model.FenlalioTrust.OriginalValue = model.FenlalioTrust.Value;
                }

                // set value node
                if (dc.FenlalioTrustDocumentId.HasValue)
                {
                    // Both current and original values are set together; setting only one would
                    // make the node look edited or stale after the refresh.
                    model.FenlalioTrustDocumentId.Value = dc.FenlalioTrustDocumentId;
                    model.FenlalioTrustDocumentId.OriginalValue = model.FenlalioTrustDocumentId.Value;
                }

                // set value node
                if (dc.Favourite.HasValue)
                {
                    model.Favourite.Value = dc.Favourite;
                    model.Favourite.OriginalValue = model.Favourite.Value;
                }

                // set value node
                if (dc.Habitual.HasValue)
                {
                    model.Habitual.Value = dc.Habitual;
                    model.Habitual.OriginalValue = model.Habitual.Value;
                }

                // set value node
                if (dc.Service.HasValue)
                {
                    model.Service.Value = dc.Service;
                    model.Service.OriginalValue = model.Service.Value;
                }

                // set value node
                if (dc.FiscalYearRevenue.HasValue)
                {
                    model.FiscalYearRevenue.Value = dc.FiscalYearRevenue;
                    model.FiscalYearRevenue.OriginalValue = model.FiscalYearRevenue.Value;
                }

                // set value node
                if (null != dc.FinancialCurrencyCode)
                {
                    // Reference-typed fields follow the same rule as nullable ones: a null string
                    // from the contract leaves the existing node untouched rather than blanking
                    // it.
                    model.FinancialCurrencyCode.Value = dc.FinancialCurrencyCode;
                    model.FinancialCurrencyCode.OriginalValue = model.FinancialCurrencyCode.Value;
                }

                // set value node
                model.Inability.Value = dc.Inability;
                // Inability and IsActive are copied unconditionally, unlike their neighbouring
                // optional fields, so they are always overwritten, including with a null or
                // default value.
                model.Inability.OriginalValue = model.Inability.Value;

                // set value node
                if (dc.InabilityId.HasValue)
                {
                    model.InabilityId.Value = dc.InabilityId;
                    model.InabilityId.OriginalValue = model.InabilityId.Value;
                }

                // set value node
                if (null != dc.PhoneNumber)
                {
                    model.PhoneNumber.Value = dc.PhoneNumber;
                    model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
                }

                // set value node
                if (null != dc.FaxNumber)
                {
                    model.FaxNumber.Value = dc.FaxNumber;
                    model.FaxNumber.OriginalValue = model.FaxNumber.Value;
                }

                // set value node
                if (null != dc.EmailAddress)
                {
                    model.EmailAddress.Value = dc.EmailAddress;
                    model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                }

                // set value node
                model.IsActive.Value = dc.IsActive;
                // After this step the model mirrors the contract and all its nodes report
                // unchanged values.
                model.IsActive.OriginalValue = model.IsActive.Value;

                // set value node
                if (null != dc.DUNS)
                {
                    model.DUNS.Value = dc.DUNS;
                    model.DUNS.OriginalValue = model.DUNS.Value;
                }

                // set value node
                if (dc.IsSupplier.HasValue)
                {
                    model.IsSupplier.Value = dc.IsSupplier;
                    model.IsSupplier.OriginalValue = model.IsSupplier.Value;
                }

                // set value node
                if (dc.IsGroup.HasValue)
                {
                    model.IsGroup.Value = dc.IsGroup;
                    // Last optional field; adding a new field to the contract needs a matching
                    // value and original value assignment here, or the model silently keeps old
                    // data.
                    model.IsGroup.OriginalValue = model.IsGroup.Value;
                }
            }

            // return GetCompanyBusinessCardQueryResultSetModel
            return model;
        }

        /// <summary>
        /// Transforms list object of Company business card result set data contracts into NodeBase of Company business card result set model value nodes.
        /// </summary>
        /// <param name="list">Company business card result set model list to be updated.</param>
        /// <param name="dcs">Object containing list of GetCompanyBusinessCardQueryResultSetDataContract.</param>
        /// <returns>Transformed Company business card result set model value nodes.</returns>
        public static NodeBase<GetCompanyBusinessCardQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyBusinessCardQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyBusinessCardQueryResultSetDataContract> dcs)
        {
            // if data contract list is specified
            if (dcs != null && dcs.Count > 0)
            {
                // create new instance of NodeBase
                if (list == null)
                {
                    // A null list is created only when the contract list is non-empty; with a null
                    // or empty contract list the incoming list is returned unchanged, possibly
                    // null, and HasMoreChildNodes is left as it was.
                    list = new NodeBase<GetCompanyBusinessCardQueryResultSetModelValueNode>();
                }

                // notify NodeBase that data contract list has more entities
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // dictionary of UIDs and models
                Dictionary<Guid, GetCompanyBusinessCardQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // for each contract in contract list
                foreach (GetCompanyBusinessCardQueryResultSetDataContract dc in dcs.Items)
                {
                    // if model doesn't exist
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // transform contract into new model
                        GetCompanyBusinessCardQueryResultSetModel model = Transform(null, dc);

                        // add new value node containing model to node based list
                        list.AddChildNode(new GetCompanyBusinessCardQueryResultSetModelValueNode(model));

                        // add model to dictionary
                        dict.Add(dc.InternalUID, model);
                    }
                    // model exists
                    else
                    {
                        // transform contract onto existing model
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            // return node based list of Company business card result set value nodes
            return list;
        }
    }
}
