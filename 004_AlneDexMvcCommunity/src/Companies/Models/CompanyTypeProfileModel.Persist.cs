using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace AlneDex.Mvc.Community.Companies.Models
{
  //The code in this class is preserved if regeneration is done. No code outside of the namespaces is preserved (such as using statements)
  [Serializable]
  public class CompanyTypeProfileModel : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeProfileModelGenerated
  {

    /// <summary>
    /// Sends one create or one update for this profile in a single CUD request, then copies the
    /// service's returned entity back onto this model so server-set values are kept.
    /// </summary>
    public void Persist()
    {
      // The request carries the signed-in user's context, so the service acts on behalf of that
      // user.
      var request = new CUDCompanyTypeProfileRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

      // IsNew chooses the create list or the update list; only one of the two lists is filled per
      // call.
      if (IsNew)
      {
        request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileCreateDataContract>();
        request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileCreateDataContract>();
        request.EntitiesToCreate.Items.Add(CompaniesModelsAdapter.TransformToCreate(this));
      }
      else {

        request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileUpdateDataContract>();
        request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileUpdateDataContract>();
        request.EntitiesToUpdate.Items.Add(CompaniesModelsAdapter.TransformToUpdate(this));

      }

      // The response is kept outside the using block so it can still be read after the client is
      // disposed.
      CUDCompanyTypeProfileResponseMessage response = null;
      using (var sc = new CompaniesServiceClient())
      {
        response = sc.CUDCompanyTypeProfile(request);
      }

      // IsNew is checked again here rather than cached, so it must not change during the service
      // call, or the wrong result list is read.
      if (IsNew)
      {
        // First() throws if the service returns no created entity, so an empty result surfaces as
        // an exception and not as a silent no-op.
        CompaniesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
      }
      else
      {
        CompaniesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
      }
    }

    /// <summary>
    /// Deletes this profile by its id; Id must hold a value, since Id.Value.Value throws on a model
    /// that was never saved.
    /// </summary>
    public void Delete()
    {
      var request = new CUDCompanyTypeProfileRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
      request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
      request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
      request.EntitiesToDelete.Items.Add(Id.Value.Value);
      using (var sc = new CompaniesServiceClient())
      {
        sc.CUDCompanyTypeProfile(request);
      }
    }

    /// <summary>
    /// Deletes all given ids in one request; an empty sequence still sends a request with no items.
    /// </summary>
    public static void Delete(IEnumerable<long> ids)
    {
      var request = new CUDCompanyTypeProfileRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
      request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
      request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
      request.EntitiesToDelete.Items.AddRange(ids);
      using (var sc = new CompaniesServiceClient())
      {
        sc.CUDCompanyTypeProfile(request);
      }
    }

    /// <summary>
    /// Fetches one profile by id and maps the query result onto a new model.
    /// </summary>
    public static CompanyTypeProfileModel GetById(long id)
    {
      var request = new CompanyTypeProfileGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
      request.Id = id;

      CompanyTypeProfileGetByIdResponseMessage response;

      using (var sc = new CompaniesServiceClient())
      {
        response = sc.CompanyTypeProfileGetById(request);
      }

      // The model is built only from what the service returns in QueryResult.
      return CompaniesModelsAdapter.Transform(new CompanyTypeProfileModel(), response.QueryResult);
    }
  }

  //The code in this class is preserved if regeneration is done. No code outside of the namespaces is preserved (such as using statements)
  [System.Serializable]
  public class CompanyTypeProfileModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeProfileModelValueNodeGenerated
  {
    public CompanyTypeProfileModelValueNode() { }
    public CompanyTypeProfileModelValueNode(CompanyTypeProfileModel value) : base(value) { }
  }

  //The code in this class is preserved if regeneration is done. No code outside of the namespaces is preserved (such as using statements)
  [System.Serializable]
  public class CompanyTypeProfileModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeProfileModelCollectionGenerated
  {

  }

  //The code in this class is preserved if regeneration is done. No code outside of the namespaces is preserved (such as using statements)
  [System.Serializable]
  public class CompanyTypeProfileModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeProfileModelValueNodeCollectionValueNodeGenerated
  {

  }
  //The code in this class is preserved if regeneration is done. No code outside of the namespaces is preserved (such as using statements)
  [System.Serializable]
  public class CompanyTypeProfileModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyTypeProfileModelValidatorGenerated
  {

  }
}
