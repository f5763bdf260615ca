/*
 * Maps user query results and query parameters between service data contracts and MVC models, for
 * three query types. The GetUserByEmail result has only the contract-to-model direction. The other
 * two types also go from model to contract: only fields whose model wrapper holds a value are
 * copied, and a list overload builds a CustomList from a tree's child nodes. Contract-to-model
 * methods fill a model, creating it when null, and set each field's OriginalValue equal to its new
 * Value. Their list overloads merge incoming contracts into a NodeBase tree keyed by InternalUID,
 * updating matching nodes in place and appending the rest.
 */
using AlneDex.Mvc.Community.Models;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.MvcLib.Models;
using SolteDor.Common.Models.MetaModel;

namespace AlneDex.Mvc.Community.Users.Models
{
 public static partial class UsersModelsAdapter
 {
/// <summary>
/// A null contract returns the given model untouched, which may itself be null. Otherwise the Id
/// and Code wrappers on the model are dereferenced without a check, so they must already exist.
/// </summary>
public static GetUserByEmailQueryResultSetModel Transform(GetUserByEmailQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.GetUserByEmailQueryResultSetDataContract dc)
 {
  if (dc != null)
  {
   model = ((model == null) ? new GetUserByEmailQueryResultSetModel() : model);
   model.InternalUID = dc.InternalUID;
   model.Id.Value = dc.Id;
   // Assigning OriginalValue from the value just set makes both start equal, so the loaded
   // contract value becomes the field's baseline.
   model.Id.OriginalValue = model.Id.Value;
   model.Code.Value = dc.Code;
   model.Code.OriginalValue = model.Code.Value;
  }
  return model;
 }

 /// <summary>
 /// A null or empty contract list returns the tree as given, possibly null, and leaves
 /// HasMoreChildNodes alone. Otherwise HasMoreChildNodes is overwritten with the latest batch's
 /// HasMoreEntities flag.
 /// </summary>
 public static NodeBase<GetUserByEmailQueryResultSetModelValueNode> Transform(NodeBase<GetUserByEmailQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserByEmailQueryResultSetDataContract> dcs)
 {
  if (dcs != null && dcs.Count > 0)
  {
   list = ((list == null) ? new NodeBase<GetUserByEmailQueryResultSetModelValueNode>() : list);
   list.HasMoreChildNodes = dcs.HasMoreEntities;

   // Existing child nodes must have non-null values with distinct InternalUIDs, because
   // ToDictionary throws on a repeated key.
   var keyedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

   foreach (var dc in dcs.Items)
   {
    GetUserByEmailQueryResultSetModel model;

    // Example: the tree holds A and the batch holds A and B. A's existing model is refilled in
    // place and keeps its node, while B gets a new model and a new child node at the end.
    if (!keyedModels.ContainsKey(dc.InternalUID))
    {
     model = Transform(null, dc);
     list.AddChildNode(new GetUserByEmailQueryResultSetModelValueNode(model));

     // Registering the new key means a second contract with the same InternalUID later in this
     // batch updates that model instead of appending a second node.
     keyedModels.Add(dc.InternalUID, model);
    }
    else
    {
     Transform(keyedModels[dc.InternalUID], dc);
    }
   }
  }
  return list;
 }

 /// <summary>
 /// A null model yields a null contract. A field whose wrapper is null or has no value is not
 /// assigned and keeps the contract's default.
 /// </summary>
 public static AlneDex.Services.Community.Contracts.Users.GetUserAccessByCertificateThumbprintQueryResultSetDataContract Transform(GetUserAccessByCertificateThumbprintQueryResultSetModel model)
 {
  AlneDex.Services.Community.Contracts.Users.GetUserAccessByCertificateThumbprintQueryResultSetDataContract dc = null;
  if (model != null)
  {
   dc = new AlneDex.Services.Community.Contracts.Users.GetUserAccessByCertificateThumbprintQueryResultSetDataContract();
   if (model != null)
   {
    dc.InternalUID = model.InternalUID;
   }
   if (model.Id != null && model.Id.HasValue)
   {
    // The wrapper's Value is itself a nullable type here, so the inner .Value unwraps it to the
    // contract's Id.
    dc.Id = model.Id.Value.Value;
   }
   if (model.Code != null && model.Code.HasValue)
   {
    dc.Code = model.Code.Value;
   }
   if (model.Password != null && model.Password.HasValue)
   {
    dc.Password = model.Password.Value;
   }
  }
  return dc;
 }

 /// <summary>
 /// A null tree or one without child nodes yields null rather than an empty list. Items follow
 /// ChildNodes order, one per child, each converted by the single-model overload.
 /// </summary>
 public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCertificateThumbprintQueryResultSetDataContract> Transform(NodeBase<GetUserAccessByCertificateThumbprintQueryResultSetModelValueNode> models)
 {
  CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCertificateThumbprintQueryResultSetDataContract> dcs = null;
  if (models != null && models.HasChildNodes)
  {
   dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCertificateThumbprintQueryResultSetDataContract>();
   dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCertificateThumbprintQueryResultSetDataContract>();

   foreach (var model in models.ChildNodes)
   {
    dcs.Items.Add(Transform(model.Value));
   }
  }
  return dcs;
 }

 /// <summary>
 /// Works like the GetUserByEmail overload, but also loads Password, so the Id, Code and Password
 /// wrappers must all be present on the model.
 /// </summary>
 public static GetUserAccessByCertificateThumbprintQueryResultSetModel Transform(GetUserAccessByCertificateThumbprintQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.GetUserAccessByCertificateThumbprintQueryResultSetDataContract dc)
 {
  if (dc != null)
  {
   model = ((model == null) ? new GetUserAccessByCertificateThumbprintQueryResultSetModel() : model);
   model.InternalUID = dc.InternalUID;
   model.Id.Value = dc.Id;
   model.Id.OriginalValue = model.Id.Value;
   model.Code.Value = dc.Code;
   model.Code.OriginalValue = model.Code.Value;
   model.Password.Value = dc.Password;
   model.Password.OriginalValue = model.Password.Value;
  }
  return model;
 }

 /// <summary>
 /// Follows the same InternalUID merge as the GetUserByEmail tree overload. When several calls feed
 /// one tree, matching contracts refresh nodes already present and the rest are appended in arrival
 /// order.
 /// </summary>
 public static NodeBase<GetUserAccessByCertificateThumbprintQueryResultSetModelValueNode> Transform(NodeBase<GetUserAccessByCertificateThumbprintQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCertificateThumbprintQueryResultSetDataContract> dcs)
 {
  if (dcs != null && dcs.Count > 0)
  {
   list = ((list == null) ? new NodeBase<GetUserAccessByCertificateThumbprintQueryResultSetModelValueNode>() : list);
   list.HasMoreChildNodes = dcs.HasMoreEntities;

   // Existing child nodes must have non-null values with distinct InternalUIDs, because
   // ToDictionary throws on a repeated key.
   var keyedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

   foreach (var dc in dcs.Items)
   {
    GetUserAccessByCertificateThumbprintQueryResultSetModel model;

    if (!keyedModels.ContainsKey(dc.InternalUID))
    {
     model = Transform(null, dc);
     list.AddChildNode(new GetUserAccessByCertificateThumbprintQueryResultSetModelValueNode(model));

     keyedModels.Add(dc.InternalUID, model);
    }
    else
    {
     Transform(keyedModels[dc.InternalUID], dc);
    }
   }
  }
  return list;
 }

 /// <summary>
 /// Copies only Username and Password, each only when its wrapper exists and holds a value. A null
 /// model yields a null contract.
 /// </summary>
 public static AlneDex.Services.Community.Contracts.Users.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersDataContract Transform(RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel model)
 {
  AlneDex.Services.Community.Contracts.Users.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersDataContract dc = null;
  if (model != null)
  {
   dc = new AlneDex.Services.Community.Contracts.Users.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersDataContract();
   if (model != null)
   {
    dc.InternalUID = model.InternalUID;
   }
   if (model.Username != null && model.Username.HasValue)
   {
    dc.Username = model.Username.Value;
   }
   if (model.Password != null && model.Password.HasValue)
   {
    dc.Password = model.Password.Value;
   }
  }
  return dc;
 }

 /// <summary>
 /// Builds one contract per child node in order. A null tree or one without child nodes gives null,
 /// so callers must handle a null result rather than an empty list.
 /// </summary>
 public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersDataContract> Transform(NodeBase<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNode> models)
 {
  CustomListDataContract<AlneDex.Services.Community.Contracts.Users.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersDataContract> dcs = null;
  if (models != null && models.HasChildNodes)
  {
   dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersDataContract>();
   dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersDataContract>();

   foreach (var model in models.ChildNodes)
   {
    dcs.Items.Add(Transform(model.Value));
   }
  }
  return dcs;
 }

 /// <summary>
 /// A null contract leaves the model as given. Otherwise the Username and Password wrappers must
 /// exist, since both are written without a null check.
 /// </summary>
 public static RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel Transform(RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel model, AlneDex.Services.Community.Contracts.Users.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersDataContract dc)
 {
  if (dc != null)
  {
   model = ((model == null) ? new RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel() : model);
   model.InternalUID = dc.InternalUID;
   model.Username.Value = dc.Username;
   model.Username.OriginalValue = model.Username.Value;
   model.Password.Value = dc.Password;
   model.Password.OriginalValue = model.Password.Value;
  }
  return model;
 }

 /// <summary>
 /// The same InternalUID-keyed merge: null or empty input returns the tree unchanged, and duplicate
 /// keys within one batch update the node added first.
 /// </summary>
 public static NodeBase<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNode> Transform(NodeBase<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersDataContract> dcs)
 {
  if (dcs != null && dcs.Count > 0)
  {
   list = ((list == null) ? new NodeBase<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNode>() : list);
   list.HasMoreChildNodes = dcs.HasMoreEntities;

   // Existing child nodes must have non-null values with distinct InternalUIDs, because
   // ToDictionary throws on a repeated key.
   var keyedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

   foreach (var dc in dcs.Items)
   {
    RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModel model;

    if (!keyedModels.ContainsKey(dc.InternalUID))
    {
     model = Transform(null, dc);
     list.AddChildNode(new RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryParametersModelValueNode(model));

     keyedModels.Add(dc.InternalUID, model);
    }
    else
    {
     Transform(keyedModels[dc.InternalUID], dc);
    }
   }
  }
  return list;
 }
 }
}
