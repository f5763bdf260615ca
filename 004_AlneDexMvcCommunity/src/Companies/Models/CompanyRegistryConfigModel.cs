/*
 * Saves, deletes and checks the completeness of a company registry configuration held in the tree
 * model. Persist and both Delete methods each build one CUD request stamped with the current user
 * context and send it through a CompaniesServiceClient that is disposed right after the call.
 * Persist then copies the service's returned entity back into this model. The mandatory-field
 * check walks FieldGroups and their Fields, crossing each field's known type off a fixed list of
 * five required types, and reports whatever is left as missing.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyRegistryConfigModel : CompanyRegistryConfigModelGenerated
    {

        #region CUD Methods

        /// <summary>
        /// Creates or updates depending on IsNew; either way the request carries exactly one
        /// entity, so the reply is read with First() on the matching list.
        /// </summary>
        public void Persist()
        {
            CUDCompanyRegistryConfigRequestMessage request = new CUDCompanyRegistryConfigRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<CompanyRegistryConfigCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CompanyRegistryConfigCreateDataContract>() { CompaniesModelsAdapter.TransformToCreate(this) };
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CompanyRegistryConfigUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CompanyRegistryConfigUpdateDataContract>() { CompaniesModelsAdapter.TransformToUpdate(this) };
            }

            CUDCompanyRegistryConfigResponseMessage response = null;

            using (CompaniesServiceClient client = new CompaniesServiceClient())
                response = client.CUDCompanyRegistryConfig(request);

            // IsNew is checked again so that the reply list read matches the list filled in the
            // request; Transform then overwrites this model's values with the service's copy.
            if (IsNew)
                CompaniesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                CompaniesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes only this entity; both levels of Id must hold a value before calling.
        /// </summary>
        public void Delete()
        {
            CUDCompanyRegistryConfigRequestMessage request = new CUDCompanyRegistryConfigRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>() { Id.Value.Value };

            using (CompaniesServiceClient client = new CompaniesServiceClient())
                client.CUDCompanyRegistryConfig(request);
        }

        /// <summary>
        /// Batch form that sends every given id in one request; no response is read.
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            CUDCompanyRegistryConfigRequestMessage request = new CUDCompanyRegistryConfigRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // An empty sequence still sends a request, with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (CompaniesServiceClient client = new CompaniesServiceClient())
                client.CUDCompanyRegistryConfig(request);
        }

        #endregion

        #region CompanyRegistryConfig Custom 

        /// <summary>
        /// True only when every one of the five mandatory known types is used by some field; with
        /// no FieldGroups at all, five remain and the value is false.
        /// </summary>
        public override BooleanValueNode HasSystemAllMandatoryFields
        {
            get 
            { 
                List<CompanyRegistryKnownFieldDataContract> mandatoryFields = GetSystemAllMandatoryFields();
                return new BooleanValueNode() { Value = mandatoryFields.Count == 0 }; 
            }
        }

        /// <summary>
        /// Builds a new list on each call, so callers can remove items without affecting later
        /// calls.
        /// </summary>
        private List<CompanyRegistryKnownFieldDataContract> GetMandatoryFields()
        {
            return new List<CompanyRegistryKnownFieldDataContract>() 
            {
                    CompanyRegistryKnownFieldDataContract.CompanyName,
                    CompanyRegistryKnownFieldDataContract.EmblazonCode,
                    CompanyRegistryKnownFieldDataContract.Address,
                    CompanyRegistryKnownFieldDataContract.City,
                    CompanyRegistryKnownFieldDataContract.Country

            }; 
        }

        private List<CompanyRegistryKnownFieldDataContract> GetSystemAllMandatoryFields()
        {
            // a list of all mandatory fields of the system
            var allMandatoryFieldsList = GetMandatoryFields();

            // This second copy is only searched, never changed, so it acts as a fixed membership
            // test.
            var unassignedFieldsList = GetMandatoryFields();

            // A null or empty level is skipped, which leaves the full list of five as the result.
            if (this.FieldGroups != null && this.FieldGroups.Value != null && this.FieldGroups.Value.ChildNodesCount > 0)
            {
                foreach (var fieldGroup in this.FieldGroups.Value)
                {
                    if (fieldGroup.Value.Fields != null && fieldGroup.Value.Fields.Value != null && fieldGroup.Value.Fields.Value.ChildNodesCount > 0)
                    {
                        foreach(var field in fieldGroup.Value.Fields.Value)
                        {
                            if(field.Value.KnownFieldType != null)
                            {
                                if (field.Value.KnownFieldType.Value != null)
                                {
                                    // A known type used by several fields is removed once; later
                                    // Remove calls find nothing and change nothing.
                                    var i = unassignedFieldsList.FindIndex((o => o == field.Value.KnownFieldType.Value.Value));
                                    if (i != -1)
                                    {
                                        allMandatoryFieldsList.Remove(field.Value.KnownFieldType.Value.Value);
                                    }
                                }
                            }
                        }    
                    }
                }
            }
            // Example: fields typed CompanyName and City leave EmblazonCode, Address and Country,
            // in declared order.
            return allMandatoryFieldsList;
        }

        /// <summary>
        /// Public entry to the same list, recomputed from the current field groups on each call.
        /// </summary>
        public List<CompanyRegistryKnownFieldDataContract> GetSystemAllMandatoryFieldsMissing()
        {
            return GetSystemAllMandatoryFields();
            
        }
        #endregion

    }

}
