/*
 * RecognizedCertificateModel saves or removes itself by building one
 * CUDRecognizedCertificateRequestMessage under the current user context. It sends that request
 * through a CertificatekbServiceClient, which is disposed right after the call. Persist fills
 * either the create list or the update list, chosen by IsNew, and passes the first returned entity
 * together with the model to CertificatekbModelsAdapter.Transform. Both Delete methods fill only
 * the delete list with ids and ignore the response. The value node, collection and validator
 * classes here add nothing to their generated bases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
  /// <summary>
  /// Implementation of the <see cref="RecognizedCertificateModel"/> model class.
  /// </summary>
  [Serializable]
  public class RecognizedCertificateModel : Generated.RecognizedCertificateModelGenerated
  {
    /// <summary>
    /// Sends exactly one entity. If the service call throws, the exception leaves the using block
    /// before Transform runs, so the model is not touched.
    /// </summary>
    public void Persist()
    {           
      var request = new CUDRecognizedCertificateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
      
      // IsNew is read again after the call to pick the response list, so both reads must agree;
      // nothing in this method changes the model between them.
      if (IsNew)
      {
        request.EntitiesToCreate = new CustomListDataContract<RecognizedCertificateCreateDataContract>();
        request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateCreateDataContract>();
        request.EntitiesToCreate.Items.Add(CertificatekbModelsAdapter.TransformToCreate(this));
      }
      else
      {
        request.EntitiesToUpdate = new CustomListDataContract<RecognizedCertificateUpdateDataContract>();
        request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateUpdateDataContract>();
        request.EntitiesToUpdate.Items.Add(CertificatekbModelsAdapter.TransformToUpdate(this));
      }          

      // Declared outside the using block so the response outlives the client; it is read only
      // after the client is disposed.
      CUDRecognizedCertificateResponseMessage response = null;

      using (var service = new CertificatekbServiceClient())
      {
        response = service.CUDRecognizedCertificate(request);
      }

      // First throws InvalidOperationException when the returned list is empty, and a null
      // CreatedEntities or UpdatedEntities raises NullReferenceException.
      if (IsNew)
        CertificatekbModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
      else
        CertificatekbModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());

    }

    #region Delete

    public void Delete()
    {
      var request = new CUDRecognizedCertificateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
      request.EntitiesToDelete = new CustomListDataContract<long>();
      request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
      // Id.Value.Value unwraps two levels, so a model whose id holds no value throws here before
      // any request is sent.
      request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

      using (var service = new CertificatekbServiceClient())
      {
        service.CUDRecognizedCertificate(request);
      }      
    }

    /// <summary>
    /// Deletes by id without loading models. AddRange passes duplicates on as given, and an empty
    /// sequence still sends a request with an empty delete list.
    /// </summary>
    public static void Delete(IEnumerable<long> ids)
    {
      var request = new CUDRecognizedCertificateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
      request.EntitiesToDelete = new CustomListDataContract<long>();
      request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
      request.EntitiesToDelete.Items.AddRange(ids);

      using (var service = new CertificatekbServiceClient())
      {
        service.CUDRecognizedCertificate(request);
      }
    }
    #endregion    
  }

  /// <summary>
  /// Implementation of the <see cref="RecognizedCertificateModelValueNode"/> model value node class.
  /// </summary>
  [Serializable]
  public class RecognizedCertificateModelValueNode : Generated.RecognizedCertificateModelValueNodeGenerated
  {
    public RecognizedCertificateModelValueNode()
    {
    }

    public RecognizedCertificateModelValueNode(RecognizedCertificateModel value)
      : base(value)
    {
    }
  }

  /// <summary>
  /// Implementation of the <see cref="RecognizedCertificateModelCollection"/> model node collection class.
  /// </summary>
  [Serializable]
  public class RecognizedCertificateModelCollection : Generated.RecognizedCertificateModelCollectionGenerated
  {
  }

  /// <summary>
  /// Implementation of the <see cref="RecognizedCertificateModelValueNodeCollectionValueNode"/> model value collection of value nodes class.
  /// </summary>
  [Serializable]
  public class RecognizedCertificateModelValueNodeCollectionValueNode : Generated.RecognizedCertificateModelValueNodeCollectionValueNodeGenerated
  {
  }

#region Validator
  /// <summary>
  /// Implementation of the model <see cref="RecognizedCertificateModelValidator"/> validator class.
  /// </summary>
  [Serializable]
  public class RecognizedCertificateModelValidator : Generated.RecognizedCertificateModelValidatorGenerated
  {
  }
#endregion

}
