/*
 * Copies partner company service contracts into editable MVC models, and copies
 * financial-information result models back into service contracts. The single-item Transform
 * overloads do the field-by-field work. The list overloads call them once per item and merge the
 * results into a node tree, matching nodes by InternalUID so that repeated calls update existing
 * models instead of adding duplicates. Going from contract to model, each copied field gets the
 * same Value and OriginalValue, and null contract fields leave the model's field as it was. Going
 * from model to contract, only model fields that exist and report HasValue are copied.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    #region CompaniesModelsAdapter
    #region Other using definitions
    using Fenlalio.CommonLibrary.Service.Client;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.ResultsDataContracts;
    using Fenlalio.CommonLibrary.Common.ExecutionContextDataContracts;
    using Fenlalio.CommonLibrary.MvcLib.Adapters;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.BaseServer;
    using Fenlalio.CommonLibrary.MvcLib.BaseClient;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.MetaEditModels;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewTemplates;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Companies.QueryConditions;
    using AlneDex.Services.Community.Contracts.Fundings;
    using AlneDex.Services.Community.Contracts.Fundings.QueryConditions;
    using AlneDex.Services.Community.Contracts.Hamsters;
    using AlneDex.Services.Community.Contracts.Hamsters.QueryConditions;
    using AlneDex.Services.Community.Contracts.Members;
    using AlneDex.Services.Community.Contracts.Members.QueryConditions;
    using AlneDex.Services.Community.Contracts.Messages;
    using AlneDex.Services.Community.Contracts.Messages.QueryConditions;
    using AlneDex.Services.Community.Contracts.Products;
    using AlneDex.Services.Community.Contracts.Products.QueryConditions;
    using AlneDex.Services.Community.Contracts.Reports;
    using AlneDex.Services.Community.Contracts.Reports.QueryConditions;
    using AlneDex.Services.Community.Contracts.StatistivPraati;
    using AlneDex.Services.Community.Contracts.StatistivPraati.QueryConditions;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.QueryConditions;
    using AlneDex.Services.Community.Contracts.Documents;
    using AlneDex.Services.Community.Contracts.Documents.QueryConditions;
    using AlneDex.Services.Community.Contracts.Files;
    using AlneDex.Services.Community.Contracts.Files.QueryConditions;
    using AlneDex.Services.Community.Contracts.LogRecords;
    using AlneDex.Services.Community.Contracts.LogRecords.QueryConditions;
    using System.Collections.Generic;
    using System.Linq;

    #endregion
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// The PartnerCompanyCreateDataContract to PartnerCompanyModel MVC Model adapter.
        /// It will transform a PartnerCompanyCreateDataContract DataContract class into a PartnerCompanyModel MVC model.
        /// </summary>
        public static AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModel Transform(AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModel model, AlneDex.Services.Community.Contracts.Companies.PartnerCompanyCreateDataContract dc)
        {
            // A null contract returns the supplied model untouched, so the result is null when
            // both arguments are null.
            if (dc == null)
            {
                return model;
            }
            // Building a fresh model here lets callers pass null, which is how the list overload
            // creates models for contracts it has not seen yet.
            if (model == null)
            {
                model = new PartnerCompanyModel();
            }
            // InternalUID is the key the list overloads use to find the existing model for a
            // contract, so it must be set on every model this method touches.
            model.InternalUID = dc.InternalUID;
            // Id is copied unconditionally, unlike the optional fields below, and OriginalValue is
            // set to the same value so both match right after the copy.
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            // Optional fields are copied only when the contract carries them. If PartnerName is
            // null and the model already holds "X", the model keeps "X", so merging a partial
            // contract into an existing model does not wipe earlier data.
            if (dc.PartnerName != null)
            {
                model.PartnerName.Value = dc.PartnerName;
                model.PartnerName.OriginalValue = model.PartnerName.Value;
            }
            // PartnerType is a nullable value type, so presence is tested with HasValue rather
            // than a null check; CompanyPartnerCompaniesId below follows the same rule.
            if (dc.PartnerType.HasValue == true)
            {
                model.PartnerType.Value = dc.PartnerType;
                model.PartnerType.OriginalValue = model.PartnerType.Value;
            }
            if (dc.PartnerIdentificationNumber != null)
            {
                model.PartnerIdentificationNumber.Value = dc.PartnerIdentificationNumber;
                model.PartnerIdentificationNumber.OriginalValue = model.PartnerIdentificationNumber.Value;
            }
            if (dc.PartnerContactName != null)
            {
                model.PartnerContactName.Value = dc.PartnerContactName;
                model.PartnerContactName.OriginalValue = model.PartnerContactName.Value;
            }
            if (dc.PartnerExperience != null)
            {
                model.PartnerExperience.Value = dc.PartnerExperience;
                model.PartnerExperience.OriginalValue = model.PartnerExperience.Value;
            }
            if (dc.Code != null)
            {
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
            }
            if (dc.CompanyPartnerCompaniesId.HasValue)
            {
                model.CompanyPartnerCompaniesId.Value = dc.CompanyPartnerCompaniesId;
                model.CompanyPartnerCompaniesId.OriginalValue = model.CompanyPartnerCompaniesId.Value;
            }
            return model;
        }
        /// <summary>
        /// The PartnerCompanyCreateDataContract list to PartnerCompanyModel MVC Model list adapter.
        /// It will transform PartnerCompanyCreateDataContract DataContract classes into PartnerCompanyModel MVC models.
        /// </summary>
        public static NodeBase<PartnerCompanyModelValueNode> Transform(NodeBase<PartnerCompanyModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.PartnerCompanyCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list argument unchanged, possibly null, so
            // no node is created for empty input.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PartnerCompanyModelValueNode>();
                }
                // The contract list's HasMoreEntities flag is carried onto the node, and it
                // replaces any flag left from an earlier merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Builds an index of the models already in the list, keyed by InternalUID.
                // ToDictionary throws on duplicate keys, so the existing children must have
                // distinct InternalUIDs, and each child must have a non-null Value.
                Dictionary<System.Guid, PartnerCompanyModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                   // For an unseen UID, a new model is built and appended. It is also added to the
                   // index, so a repeat of the same UID later in this batch merges into it. For
                   // example, items with UIDs A, B, A produce two nodes, and the second A updates
                   // the first.
                   if (models.ContainsKey(dc.InternalUID) == false)
                   {
                       PartnerCompanyModel model = Transform((PartnerCompanyModel)null, dc);
                       list.AddChildNode(new PartnerCompanyModelValueNode(model));
                       models.Add(dc.InternalUID, model);
                   }
                   else
                   {
                       // For a known UID, the existing model is updated in place, so its node
                       // keeps its position, and any field that is null in this contract keeps its
                       // earlier value.
                       Transform(models[dc.InternalUID], dc);
                   }
                }
            }
            return list;
        }
        /// <summary>
        /// The PartnerCompanyUpdateDataContract to PartnerCompanyModel MVC Model adapter.
        /// It will transform a PartnerCompanyUpdateDataContract DataContract class into a PartnerCompanyModel MVC model.
        /// </summary>
        public static AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModel Transform(AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModel model, AlneDex.Services.Community.Contracts.Companies.PartnerCompanyUpdateDataContract dc)
        {
            // Same rules as the create overload. A null contract returns the model as given, and a
            // null model is replaced by a new one.
            if (dc == null)
            {
                return model;
            }
            if (model == null)
            {
                model = new PartnerCompanyModel();
            }
            // InternalUID is the key that the update list overload matches on.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            // As with the create contract, only non-null fields overwrite the model, so an update
            // contract carrying just a few fields changes just those.
            if (dc.PartnerName != null)
            {
                model.PartnerName.Value = dc.PartnerName;
                model.PartnerName.OriginalValue = model.PartnerName.Value;
            }
            if (dc.PartnerType.HasValue == true)
            {
                model.PartnerType.Value = dc.PartnerType;
                model.PartnerType.OriginalValue = model.PartnerType.Value;
            }
            if (dc.PartnerIdentificationNumber != null)
            {
                model.PartnerIdentificationNumber.Value = dc.PartnerIdentificationNumber;
                model.PartnerIdentificationNumber.OriginalValue = model.PartnerIdentificationNumber.Value;
            }
            if (dc.PartnerContactName != null)
            {
                model.PartnerContactName.Value = dc.PartnerContactName;
                model.PartnerContactName.OriginalValue = model.PartnerContactName.Value;
            }
            if (dc.PartnerExperience != null)
            {
                model.PartnerExperience.Value = dc.PartnerExperience;
                model.PartnerExperience.OriginalValue = model.PartnerExperience.Value;
            }
            if (dc.Code != null)
            {
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
            }
            if (dc.CompanyPartnerCompaniesId.HasValue)
            {
                model.CompanyPartnerCompaniesId.Value = dc.CompanyPartnerCompaniesId;
                model.CompanyPartnerCompaniesId.OriginalValue = model.CompanyPartnerCompaniesId.Value;
            }
            // Unlike the optional fields, VersionNumber is always copied, so the model holds the
            // version from the latest contract merged into it.
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            return model;
        }
        /// <summary>
        /// The PartnerCompanyUpdateDataContract list to PartnerCompanyModel MVC Model list adapter.
        /// It will transform PartnerCompanyUpdateDataContract DataContract classes into PartnerCompanyModel MVC models.
        /// </summary>
        public static NodeBase<PartnerCompanyModelValueNode> Transform(NodeBase<PartnerCompanyModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.PartnerCompanyUpdateDataContract> dcs)
        {
            // Merges update contracts into the node tree the same way the create list overload
            // does. A null or empty input returns the list unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PartnerCompanyModelValueNode>();
                }
                // Replaces the node's more-items flag with the value from this contract list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children must have distinct InternalUIDs, or ToDictionary throws before
                // any item is merged.
                Dictionary<System.Guid, PartnerCompanyModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                   if (models.ContainsKey(dc.InternalUID) == false)
                   {
                       // The null is cast so the compiler picks a model-taking overload, and
                       // because dc is an update contract, the update overload is the one called,
                       // including its VersionNumber copy.
                       PartnerCompanyModel model = Transform((PartnerCompanyModel)null, dc);
                       list.AddChildNode(new PartnerCompanyModelValueNode(model));
                       models.Add(dc.InternalUID, model);
                   }
                   else
                   {
                       // An update contract for a UID already in the list changes that model in
                       // place and adds no new node.
                       Transform(models[dc.InternalUID], dc);
                   }
                }
            }
            return list;
        }
        /// <summary>
        /// The GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel MVC Model to GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract adapter.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract Transform(AlneDex.Mvc.Community.Companies.Models.GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel model)
        {
            // Stays null when the model is null, so a null model yields a null contract rather
            // than an empty one.
            AlneDex.Services.Community.Contracts.Companies.GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract result = null;

            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Companies.GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract();
                
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }


                // A model field is copied only when its wrapper object exists and HasValue is
                // true. Otherwise the contract property keeps its default from construction.
                if (model.IsGroup != null && model.IsGroup.HasValue == true)
                {
                    result.IsGroup = model.IsGroup.Value;
                }
                // Code, Name and the supplier bank fields below follow the same
                // existence-and-HasValue test, each independently, so any subset may end up
                // copied.
                if (model.Code != null && model.Code.HasValue == true)
                {
                    result.Code = model.Code.Value;
                }
                if (model.Name != null && model.Name.HasValue == true)
                {
                    result.Name = model.Name.Value;
                }
                if (model.SupplierAccountBankCode != null && model.SupplierAccountBankCode.HasValue == true)
                {
                    result.SupplierAccountBankCode = model.SupplierAccountBankCode.Value;
                }
                if (model.SupplierBankName != null && model.SupplierBankName.HasValue == true)
                {
                    result.SupplierBankName = model.SupplierBankName.Value;
                }
                if (model.SupplierAccountType != null && model.SupplierAccountType.HasValue == true)
                {
                    result.SupplierAccountType = model.SupplierAccountType.Value;
                }
                if (model.SupplierAccountNumber != null && model.SupplierAccountNumber.HasValue == true)
                {
                    result.SupplierAccountNumber = model.SupplierAccountNumber.Value;
                }
            
            }

            return result;
        }
		
        /// <summary>
        /// The GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel MVC Model list to GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract list adapter.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract> Transform(NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNode> models)
        {
            // Returns null, not an empty list, when the node is null or has no children, so
            // callers must handle a null result.
            CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract>();
                // Items is created explicitly so the loop below can add to it.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetCompanyFinancialInformationFromCompanyCodeQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload in child order. A
                    // child whose Value is null adds a null entry, because that overload returns
                    // null for a null model.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        #endregion CompaniesModelsAdapter
    }
}
