/*
 * Converts between MVC query-parameter models and service data contracts for two company queries:
 * the company-by-text lookup for new memberships and the indexed search over company registration
 * confirmations. Model-to-contract methods copy only model fields whose wrappers are present and
 * hold a value. Their list versions map each child node of a NodeBase tree through the single-item
 * method. Contract-to-model methods go the other way, creating the model or tree when none is
 * passed and setting each copied field's OriginalValue equal to its new Value. The tree version
 * merges by InternalUID, so repeated calls on the same tree update existing entries and append new
 * ones.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.DocumentsManager.FileUploader;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.ReferenceData.Mvc.Models;


namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. InternalUID is always copied. A field that is absent or
        /// empty on the model leaves the contract's property at whatever the contract's constructor
        /// set.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.GetCompanyByTextforNewMembershipQueryParametersDataContract Transform(GetCompanyByTextforNewMembershipQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.Companies.GetCompanyByTextforNewMembershipQueryParametersDataContract getCompanyByTextforNewMembershipQueryParametersItem = null;
            if (model != null)
            {
                getCompanyByTextforNewMembershipQueryParametersItem = new AlneDex.Services.Community.Contracts.Companies.GetCompanyByTextforNewMembershipQueryParametersDataContract();
                if (model != null)
                {
                    getCompanyByTextforNewMembershipQueryParametersItem.InternalUID = model.InternalUID;
                }
                // Both tests are needed: the wrapper itself may be null, and a wrapper that is
                // present may still hold no value.
                if (model.CompanySearchText != null && model.CompanySearchText.HasValue)
                {
                    getCompanyByTextforNewMembershipQueryParametersItem.CompanySearchText = model.CompanySearchText.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    getCompanyByTextforNewMembershipQueryParametersItem.UserCode = model.UserCode.Value;
                }
                if (model.PortalCode != null && model.PortalCode.HasValue)
                {
                    getCompanyByTextforNewMembershipQueryParametersItem.PortalCode = model.PortalCode.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    getCompanyByTextforNewMembershipQueryParametersItem.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    getCompanyByTextforNewMembershipQueryParametersItem.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam is unwrapped twice: the wrapper's Value is itself read through a
                    // further Value before assignment.
                    getCompanyByTextforNewMembershipQueryParametersItem.OrderParam = model.OrderParam.Value.Value;
                }
            }
            return getCompanyByTextforNewMembershipQueryParametersItem;
        }
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
        /// items follow ChildNodes order, and a node whose Value is null adds a null item, because
        /// the single-item overload returns null for a null model.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyByTextforNewMembershipQueryParametersDataContract> Transform(NodeBase<GetCompanyByTextforNewMembershipQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyByTextforNewMembershipQueryParametersDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyByTextforNewMembershipQueryParametersDataContract>();
                dataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetCompanyByTextforNewMembershipQueryParametersDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dataContract.Items.Add(CompaniesModelsAdapter.Transform(node.Value));
                }
            }
            return dataContract;
        }
        /// <summary>
        /// Copies a contract back into a model. When dc is null the passed model is returned as it
        /// is, which may be null. The method writes through the model's wrapper properties, so a
        /// model passed in or created here must already have them instantiated. CompanySearchText
        /// is copied even when null, while the other fields are copied only when the contract holds
        /// a value, so an existing model keeps its earlier values for those.
        /// </summary>
        public static GetCompanyByTextforNewMembershipQueryParametersModel Transform(GetCompanyByTextforNewMembershipQueryParametersModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanyByTextforNewMembershipQueryParametersDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                    model = new GetCompanyByTextforNewMembershipQueryParametersModel();

                model.InternalUID = dc.InternalUID;
                model.CompanySearchText.Value = dc.CompanySearchText;
                // After loading from the contract, Value and OriginalValue agree for this field.
                model.CompanySearchText.OriginalValue = model.CompanySearchText.Value;

                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                if (dc.PortalCode != null)
                {
                    model.PortalCode.Value = dc.PortalCode;
                    model.PortalCode.OriginalValue = model.PortalCode.Value;
                }

                var startIdxTmp = dc.StartIdx;
                if (startIdxTmp != null)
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
        /// Merges service results into a tree and returns it. With null or empty dcs, the tree is
        /// returned untouched, possibly null, and HasMoreChildNodes is not changed. Existing nodes
        /// whose InternalUID is missing from dcs are kept.
        /// </summary>
        public static NodeBase<GetCompanyByTextforNewMembershipQueryParametersModelValueNode> Transform(NodeBase<GetCompanyByTextforNewMembershipQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyByTextforNewMembershipQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetCompanyByTextforNewMembershipQueryParametersModelValueNode>();

                // Carries the service's flag for whether more entries remain beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;


                // Indexes the nodes already in the tree by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID.
                var modelDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and B, and dcs holds B, C, C. B is updated in
                    // place, and the first C becomes a new node and is added to the dictionary.
                    // The second C then updates that node instead of adding a duplicate.
                    if (!modelDict.ContainsKey(dc.InternalUID))
                    {
                        // The cast to the model type selects the single-model overload, which
                        // builds a new model because null is passed.
                        var model = CompaniesModelsAdapter.Transform((GetCompanyByTextforNewMembershipQueryParametersModel)null, dc);
                        list.AddChildNode(new GetCompanyByTextforNewMembershipQueryParametersModelValueNode(model));
                        modelDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model object is changed in place, so the node already in
                        // the tree sees the update without being replaced, and the return value is
                        // not needed.
                        CompaniesModelsAdapter.Transform(modelDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Follows the same rules as the membership lookup conversion. A null model gives null, and
        /// InternalUID is copied unconditionally. Name, Description, State, the dates, paging,
        /// ordering and AllWords2Search are each copied only when their wrapper is present and set.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract Transform(CompanyRegistrationConfirmationIndexedSearchQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract companyRegistrationConfirmationIndexedSearchQueryParametersItem = null;
            if (model != null)
            {
                companyRegistrationConfirmationIndexedSearchQueryParametersItem = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract();
                if (model != null)
                {
                    companyRegistrationConfirmationIndexedSearchQueryParametersItem.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    companyRegistrationConfirmationIndexedSearchQueryParametersItem.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    companyRegistrationConfirmationIndexedSearchQueryParametersItem.Description = model.Description.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    // State, like OrderParam, goes through two Value reads.
                    companyRegistrationConfirmationIndexedSearchQueryParametersItem.State = model.State.Value.Value;
                }
                if (model.CreateDate != null && model.CreateDate.HasValue)
                {
                    companyRegistrationConfirmationIndexedSearchQueryParametersItem.CreateDate = model.CreateDate.Value;
                }
                if (model.VersionDate != null && model.VersionDate.HasValue)
                {
                    companyRegistrationConfirmationIndexedSearchQueryParametersItem.VersionDate = model.VersionDate.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    companyRegistrationConfirmationIndexedSearchQueryParametersItem.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    companyRegistrationConfirmationIndexedSearchQueryParametersItem.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    companyRegistrationConfirmationIndexedSearchQueryParametersItem.OrderParam = model.OrderParam.Value.Value;
                }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    companyRegistrationConfirmationIndexedSearchQueryParametersItem.AllWords2Search = model.AllWords2Search.Value;
                }
            }
            return companyRegistrationConfirmationIndexedSearchQueryParametersItem;
        }
        /// <summary>
        /// Mirrors the membership list conversion: it returns null for a null or childless tree,
        /// and otherwise one item per child node, in order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract> Transform(NodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract>();
                dataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dataContract.Items.Add(CompaniesModelsAdapter.Transform(node.Value));
                }
            }
            return dataContract;
        }
    }

}
