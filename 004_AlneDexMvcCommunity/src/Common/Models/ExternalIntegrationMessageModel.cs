/*
 * Adds service-backed saving, deleting and loading to the external integration message model, plus
 * a search-order enum node that can be compared with strings. Persist, both Delete methods and
 * GetById each build a request that carries the current user context. Each then opens a
 * CommonServiceClient for a single call and disposes it when the call ends. Persist and GetById
 * copy the returned data contract into a model through CommonModelsAdapter, so the model holds
 * what the service returned. The remaining classes only bind the generated bases to this model
 * type.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Requests;
using Fenlalio.ReferenceData.Services.Contracts.Responses;
using AlneDex.Services.Community.Contracts.Common;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Common.Models
{
[Serializable]
public class ExternalIntegrationMessageModel : AlneDex.Mvc.Community.Common.Models.Generated.ExternalIntegrationMessageModelGenerated
{
	/// <summary>
	/// Sends a create when IsNew is true and an update otherwise, then copies the first returned
	/// entity onto this model through the adapter. IsNew is read again after the call, so it must
	/// not change in between. If the returned list is empty, First throws
	/// InvalidOperationException.
	/// </summary>
	public void Persist()
	{
		CUDExternalIntegrationMessageRequestMessage request =
			new CUDExternalIntegrationMessageRequestMessage(UserContext.CurrentUserContext);

		if (IsNew)
		{
			request.EntitiesToCreate = new CustomListDataContract<ExternalIntegrationMessageCreateDataContract>();
			request.EntitiesToCreate.Items = new CustomList<ExternalIntegrationMessageCreateDataContract>();
			request.EntitiesToCreate.Items.Add(CommonModelsAdapter.TransformToCreate(this));
		}
		else
		{
			request.EntitiesToUpdate = new CustomListDataContract<ExternalIntegrationMessageUpdateDataContract>();
			request.EntitiesToUpdate.Items = new CustomList<ExternalIntegrationMessageUpdateDataContract>();
			request.EntitiesToUpdate.Items.Add(CommonModelsAdapter.TransformToUpdate(this));
		}

		CUDExternalIntegrationMessageResponseMessage response = null;
    using (var serviceClient = new CommonServiceClient())
    {
			response = serviceClient.CUDExternalIntegrationMessage(request);
		}

    if (IsNew)
      CommonModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
    else
      CommonModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
	}

  public void Delete()
  {
    CUDExternalIntegrationMessageRequestMessage request =
      new CUDExternalIntegrationMessageRequestMessage(UserContext.CurrentUserContext);

    request.EntitiesToDelete = new CustomListDataContract<long>();
    request.EntitiesToDelete.Items = new CustomList<long>();
    // Id and its nullable value must both be set; otherwise reading .Value throws
    // InvalidOperationException before any request is sent.
    request.EntitiesToDelete.Items.Add(Id.Value.Value);

    // The try/finally disposes the client even when the call throws, as the using blocks in the
    // other methods do.
    CommonServiceClient serviceClient = new CommonServiceClient();
    try
    {
      serviceClient.CUDExternalIntegrationMessage(request);
    }
    finally
    {
      if (serviceClient != null)
        serviceClient.Dispose();
    }
  }

  /// <summary>
  /// Deletes many messages in one request; an empty sequence still sends a request, with no ids in
  /// it.
  /// </summary>
  public static void Delete(IEnumerable<long> ids)
  {
    CUDExternalIntegrationMessageRequestMessage request =
      new CUDExternalIntegrationMessageRequestMessage(UserContext.CurrentUserContext);

    request.EntitiesToDelete = new CustomListDataContract<long>();
    request.EntitiesToDelete.Items = new CustomList<long>();
    request.EntitiesToDelete.Items.AddRange(ids);

    using (var serviceClient = new CommonServiceClient())
    {
      serviceClient.CUDExternalIntegrationMessage(request);
    }
  }

  public static ExternalIntegrationMessageModel GetById(long id)
  {
    ExternalIntegrationMessageGetByIdRequestMessage request = new ExternalIntegrationMessageGetByIdRequestMessage(UserContext.CurrentUserContext);
    request.Id = id;

    ExternalIntegrationMessageGetByIdResponseMessage result;
    using (var serviceClient = new CommonServiceClient())
    {
      result = serviceClient.ExternalIntegrationMessageGetById(request);
    }

    // Builds the returned model by copying QueryResult into a new instance through the same
    // adapter that Persist uses.
    return CommonModelsAdapter.Transform(new ExternalIntegrationMessageModel(), result.QueryResult);
  }
}

[Serializable]
public class ExternalIntegrationMessageModelValueNode : AlneDex.Mvc.Community.Common.Models.Generated.ExternalIntegrationMessageModelValueNodeGenerated
{
  public ExternalIntegrationMessageModelValueNode()
  { }
  public ExternalIntegrationMessageModelValueNode(ExternalIntegrationMessageModel value)
    : base(value)
  { }
}

[Serializable]
public class ExternalIntegrationMessageModelCollection : AlneDex.Mvc.Community.Common.Models.Generated.ExternalIntegrationMessageModelCollectionGenerated
{
}

[Serializable]
public class ExternalIntegrationMessageModelValueNodeCollectionValueNode :
  AlneDex.Mvc.Community.Common.Models.Generated.ExternalIntegrationMessageModelValueNodeCollectionValueNodeGenerated
{

}

[Serializable]
public class ExternalIntegrationMessageModelValidator : AlneDex.Mvc.Community.Common.Models.Generated.ExternalIntegrationMessageModelValidatorGenerated
{
}

/// <summary>
/// Value node over the search-order enum that can be compared directly with a string naming an enum
/// member.
/// </summary>
[Serializable]
public class ExternalIntegrationMessageSearchOrderParamValueNode : EnumValueNodeBase<ExternalIntegrationMessageSearchOrderParamDataContract>
{
  public ExternalIntegrationMessageSearchOrderParamValueNode()
  { }
  public ExternalIntegrationMessageSearchOrderParamValueNode(ExternalIntegrationMessageSearchOrderParamDataContract value)
    : base(value)
  { }

  /// <summary>
  /// A null node, or a node with no value, equals a null, empty or whitespace string. Otherwise the
  /// string is parsed with Enum.Parse, which throws ArgumentException for text that names no
  /// member. For example, a node with a value compared with "  " gives false, and a null node
  /// compared with "" gives true.
  /// </summary>
  public static bool operator ==(ExternalIntegrationMessageSearchOrderParamValueNode v1, string v2)
  {
    if (!ReferenceEquals(v1, null) && v1.Value != null)
    {
      if (!string.IsNullOrWhiteSpace(v2))
        return v1.Value.Value.Equals((ExternalIntegrationMessageSearchOrderParamDataContract)Enum.Parse(typeof(ExternalIntegrationMessageSearchOrderParamDataContract), v2));
      return false;
    }
    if (string.IsNullOrWhiteSpace(v2))
      return true;
    return false;
  }

  /// <summary>
  /// Mirrors == case by case: for the same inputs it returns the opposite result, and it throws the
  /// same Enum.Parse exception on an unknown name.
  /// </summary>
  public static bool operator !=(ExternalIntegrationMessageSearchOrderParamValueNode v1, string v2)
  {
    if (!ReferenceEquals(v1, null) && v1.Value != null)
    {
      if (!string.IsNullOrWhiteSpace(v2))
        return !v1.Value.Value.Equals((ExternalIntegrationMessageSearchOrderParamDataContract)Enum.Parse(typeof(ExternalIntegrationMessageSearchOrderParamDataContract), v2));
      return true;
    }
    if (!string.IsNullOrWhiteSpace(v2))
      return true;
    return false;
  }

  /// <summary>
  /// GetHashCode and Equals only defer to the base, so equality between two nodes follows
  /// EnumValueNodeBase, not the string operators.
  /// </summary>
  public override int GetHashCode()
  {
    return base.GetHashCode();
  }

  public override bool Equals(object obj)
  {
    return base.Equals(obj);
  }

}

/// <summary>
/// Collection of search-order nodes whose items hold nullable enum values.
/// </summary>
[Serializable]
public class ExternalIntegrationMessageSearchOrderParamValueNodeCollection :
  PrimitiveValueNodeCollectionBase<ExternalIntegrationMessageSearchOrderParamValueNode, ExternalIntegrationMessageSearchOrderParamDataContract?>
{

}


}
