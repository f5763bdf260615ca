/*
 * Converts between MVC models, whose fields are wrappers holding a Value and an OriginalValue, and
 * service data contracts for three query result sets, as one part of a partial static adapter
 * class. The contract-to-model overloads fill a given model or create one, copying each field into
 * both Value and OriginalValue. Their list forms merge a contract list into a tree node, keyed by
 * InternalUID. The model-to-contract overloads copy only wrapper fields that exist and report
 * HasValue. The list overloads delegate to the single-item overloads, so the per-field rules live
 * in the single-item methods only.
 */
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Companies.Models {
    /// <summary>
    /// <para>Implements data transformation between models and appropriate data contract lists.
    ///             If neccessary, this class can be refactored to adapter class that stands in BL
    /// <para>
    ///             between models and data contract lists.
    /// </summary>
    public static partial class CompaniesModelsAdapter {
#region Begin Transform model to data contract - GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract
        
        /// <summary>
        /// Returns the passed model unchanged, possibly null, when dc is null; otherwise fills it,
        /// creating a new model if none was given. A contract field that is null or has no value is
        /// skipped, so the model keeps its earlier Value and OriginalValue for that field. For
        /// example, refreshing a loaded model with a dc whose Name is null leaves the old Name in
        /// place.
        /// </summary>
        public static GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel Transform(GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel model, GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel();
                }
                // InternalUID is copied unconditionally because the list merge below uses it as
                // the identity key for matching models.
                model.InternalUID = dc.InternalUID;
                if (dc.IsGroup.HasValue) {
                    model.IsGroup.Value = dc.IsGroup;
                    // OriginalValue is set from the freshly assigned Value, so both hold the
                    // loaded value after the copy; the same pairing is repeated for every field
                    // below.
                    model.IsGroup.OriginalValue = model.IsGroup.Value;
                }
                if (dc.Code != null) {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.Name != null) {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.SupplierAccountBankCode != null) {
                    model.SupplierAccountBankCode.Value = dc.SupplierAccountBankCode;
                    model.SupplierAccountBankCode.OriginalValue = model.SupplierAccountBankCode.Value;
                }
                if (dc.SupplierBankName != null) {
                    model.SupplierBankName.Value = dc.SupplierBankName;
                    model.SupplierBankName.OriginalValue = model.SupplierBankName.Value;
                }
                if (dc.SupplierAccountType.HasValue) {
                    model.SupplierAccountType.Value = dc.SupplierAccountType;
                    model.SupplierAccountType.OriginalValue = model.SupplierAccountType.Value;
                }
                if (dc.SupplierAccountNumber != null) {
                    model.SupplierAccountNumber.Value = dc.SupplierAccountNumber;
                    model.SupplierAccountNumber.OriginalValue = model.SupplierAccountNumber.Value;
                }
            }
            return model;
        }
        
        /// <summary>
        /// Merges a contract page into a tree node and returns that node. When dcs is null or
        /// empty, the list comes back as passed (possibly null) and HasMoreChildNodes is left
        /// untouched.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract> dcs) {
            if ((dcs != null) 
                        && (dcs.Count > 0)) {
                if (list == null) {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNode>();
                }
                // HasMoreChildNodes is overwritten from the contract on every non-empty merge, so
                // it reflects the latest page received.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child nodes by their model's InternalUID;
                // Enumerable.ToDictionary throws if two existing children share an InternalUID.
                Dictionary<System.Guid, GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel> dict = list.ToDictionary(o=>o.Value.InternalUID, o=>o.Value);
                foreach (GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract dc in dcs.Items) {
                    // Example: the node holds A and dcs holds A, B, B. A is refreshed in place,
                    // the first B is appended as a new child node, and the second B refreshes that
                    // same new model instead of adding a duplicate.
                    if (!dict.ContainsKey(dc.InternalUID)) {
                        GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNode(model));
                        // Registering the new model here is what turns later duplicates within the
                        // same dcs into in-place updates.
                        dict.Add(dc.InternalUID, model);
                    } else {
                        // The return value is not needed, because the existing model instance
                        // already in the tree is mutated directly.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
#endregion End Transform model to data contract - GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract
#region Begin Transform model to data contract - CompanyGetCompaniesWithExclusionListQueryResultSetDataContract
        
        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper is non-null
        /// and reports HasValue, so any other field stays at the new contract's default.
        /// </summary>
        public static CompanyGetCompaniesWithExclusionListQueryResultSetDataContract Transform(CompanyGetCompaniesWithExclusionListQueryResultSetModel model) {
            CompanyGetCompaniesWithExclusionListQueryResultSetDataContract dc = null;
            if (model != null) {
                dc = new CompanyGetCompaniesWithExclusionListQueryResultSetDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if ((model.CompanyId != null) 
                            && model.CompanyId.HasValue) {
                    // The CompanyId wrapper holds a long?, as the reverse Transform shows, so the
                    // second .Value unwraps it into the contract's plain long.
                    dc.CompanyId = model.CompanyId.Value.Value;
                }
                if ((model.CompanyCode != null) 
                            && model.CompanyCode.HasValue) {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if ((model.Name != null) 
                            && model.Name.HasValue) {
                    dc.Name = model.Name.Value;
                }
                if ((model.VAT != null) 
                            && model.VAT.HasValue) {
                    dc.VAT = model.VAT.Value;
                }
                if ((model.IBAN != null) 
                            && model.IBAN.HasValue) {
                    dc.IBAN = model.IBAN.Value;
                }
                if ((model.RegistrationDate != null) 
                            && model.RegistrationDate.HasValue) {
                    // The RegistrationDate wrapper holds a DateTime?; the second .Value unwraps it
                    // into the contract's plain DateTime.
                    dc.RegistrationDate = model.RegistrationDate.Value.Value;
                }
                if ((model.PrimaryContact != null) 
                            && model.PrimaryContact.HasValue) {
                    dc.PrimaryContact = model.PrimaryContact.Value;
                }
                if ((model.IsGroup != null) 
                            && model.IsGroup.HasValue) {
                    dc.IsGroup = model.IsGroup.Value;
                }
            }
            return dc;
        }
        
        /// <summary>
        /// Returns null, not an empty contract, when models is null or has no child nodes. Items
        /// follow ChildNodes order, and HasMoreEntities is not set here.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyGetCompaniesWithExclusionListQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode> models) {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyGetCompaniesWithExclusionListQueryResultSetDataContract> dc = null;
            if ((models != null) 
                        && models.HasChildNodes) {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyGetCompaniesWithExclusionListQueryResultSetDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyGetCompaniesWithExclusionListQueryResultSetDataContract>();
                foreach (CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode model in models.ChildNodes) {
                    // Each child goes through the single-model overload; a child whose Value is
                    // null would add a null item.
                    dc.Items.Add(Transform(model.Value));
                }
            }
            return dc;
        }
#endregion End Transform model to data contract - CompanyGetCompaniesWithExclusionListQueryResultSetDataContract
#region Begin Transform model to data contract - CompanyGetCompaniesWithExclusionListQueryResultSetDataContract - list
        
        /// <summary>
        /// Unlike the financial-information overload, this one assigns CompanyId through
        /// RegistrationDate unconditionally, so a null string in dc overwrites an existing model
        /// value. Only PrimaryContact and IsGroup are skipped when they lack a value.
        /// </summary>
        public static CompanyGetCompaniesWithExclusionListQueryResultSetModel Transform(CompanyGetCompaniesWithExclusionListQueryResultSetModel model, CompanyGetCompaniesWithExclusionListQueryResultSetDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new CompanyGetCompaniesWithExclusionListQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // dc.CompanyId is a non-nullable long here, wrapped into long? to fit the model
                // wrapper, so the model always ends up with a value.
                model.CompanyId.Value = new long?(dc.CompanyId);
                model.CompanyId.OriginalValue = model.CompanyId.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;
                model.IBAN.Value = dc.IBAN;
                model.IBAN.OriginalValue = model.IBAN.Value;
                // Likewise, the contract's non-nullable DateTime always becomes a non-null model
                // value, even when the contract leaves the field at its default.
                model.RegistrationDate.Value = new DateTime?(dc.RegistrationDate);
                model.RegistrationDate.OriginalValue = model.RegistrationDate.Value;
                if (dc.PrimaryContact.HasValue) {
                    model.PrimaryContact.Value = dc.PrimaryContact;
                    model.PrimaryContact.OriginalValue = model.PrimaryContact.Value;
                }
                if (dc.IsGroup.HasValue) {
                    model.IsGroup.Value = dc.IsGroup;
                    model.IsGroup.OriginalValue = model.IsGroup.Value;
                }
            }
            return model;
        }
        
        /// <summary>
        /// Same merge as the financial-information list overload: it returns the list as passed for
        /// null or empty dcs, refreshes models whose InternalUID is already present, and appends
        /// the rest in contract order.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyGetCompaniesWithExclusionListQueryResultSetDataContract> dcs) {
            if ((dcs != null) 
                        && (dcs.Count > 0)) {
                if (list == null) {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Built from the current child nodes; a duplicate InternalUID among them makes
                // ToDictionary throw before any contract is merged.
                Dictionary<System.Guid, CompanyGetCompaniesWithExclusionListQueryResultSetModel> dict = list.ToDictionary(o=>o.Value.InternalUID, o=>o.Value);
                foreach (CompanyGetCompaniesWithExclusionListQueryResultSetDataContract dc in dcs.Items) {
                    if (!dict.ContainsKey(dc.InternalUID)) {
                        CompanyGetCompaniesWithExclusionListQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    } else {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
#endregion End Transform model to data contract - CompanyGetCompaniesWithExclusionListQueryResultSetDataContract - list
#region Begin Transform model to data contract - CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract
        
        /// <summary>
        /// Only the model-to-contract direction exists here for the marketplace configuration. A
        /// null model yields null, and each field is copied only when its wrapper exists and
        /// reports HasValue.
        /// </summary>
        public static CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract Transform(CompanyGetMarketplaceConfigurationByPortalQueryResultSetModel model) {
            CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract dc = null;
            if (model != null) {
                dc = new CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if ((model.CompanyCode != null) 
                            && model.CompanyCode.HasValue) {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if ((model.MarketplaceConfigurationCode != null) 
                            && model.MarketplaceConfigurationCode.HasValue) {
                    dc.MarketplaceConfigurationCode = model.MarketplaceConfigurationCode.Value;
                }
                if ((model.BaseServiceURL != null) 
                            && model.BaseServiceURL.HasValue) {
                    dc.BaseServiceURL = model.BaseServiceURL.Value;
                }
            }
            return dc;
        }
#endregion End Transform model to data contract - CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract
    }
}
