/*
 * Converts data between service contracts and MVC models, for user-with-ID-card query results and
 * for certificate requests. When a model is filled from a contract, each wrapped field gets its
 * Value and then an OriginalValue copied from it, so a freshly loaded field starts with both
 * equal. The list overload for query results merges incoming contracts into an existing node tree
 * keyed by InternalUID, and it uses the single-item Transform both to create new models and to
 * refresh existing ones. Certificate requests go to contracts in three shapes: general, create and
 * update. Each shape has a list overload that maps every child node through its single-item
 * counterpart, and a reverse Transform fills a CertificateRequestModel from a contract.
 */
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Users.Models
{
     public static partial class UsersModelsAdapter
     {
          /// <summary>
          /// A null dc returns the passed model untouched, which may itself be null. Otherwise a
          /// model is created if needed and InternalUID, DisplayName and PersonalIdentificationCard
          /// are overwritten unconditionally.
          /// </summary>
          public static GetUserWithIDCardByCodeQueryResultSetModel Transform(GetUserWithIDCardByCodeQueryResultSetModel model,
               GetUserWithIDCardByCodeQueryResultSetDataContract dc)
          {
               if (dc != null)
               {
                    if (model == null)
                    {
                         model = new GetUserWithIDCardByCodeQueryResultSetModel();
                    }
                         model.InternalUID = dc.InternalUID;
                         model.DisplayName.Value = dc.DisplayName;
                         // OriginalValue is read back from the field just assigned, so right after
                         // this call Value and OriginalValue hold the same data.
                         model.DisplayName.OriginalValue = model.DisplayName.Value;
                         model.PersonalIdentificationCard.Value = dc.PersonalIdentificationCard;
                         model.PersonalIdentificationCard.OriginalValue = model.PersonalIdentificationCard.Value;
               }
               return model;
          }

          /// <summary>
          /// A null or empty dcs returns list as given, possibly null, and leaves HasMoreChildNodes
          /// unchanged. Otherwise list is created if needed and contracts are merged into it
          /// without removing any existing node.
          /// </summary>
          public static NodeBase<GetUserWithIDCardByCodeQueryResultSetModelValueNode> Transform(NodeBase<GetUserWithIDCardByCodeQueryResultSetModelValueNode> list,
               CustomListDataContract<GetUserWithIDCardByCodeQueryResultSetDataContract> dcs)
          {
               if (dcs != null && dcs.Count > 0)
               {
                    if (list == null)
                    {
                         list = new NodeBase<GetUserWithIDCardByCodeQueryResultSetModelValueNode>();
                    }
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
                    // The lookup is built from the nodes already in the tree. ToDictionary throws
                    // if two existing nodes share an InternalUID, so the tree must hold unique ids
                    // before the merge.
                    Dictionary<System.Guid, GetUserWithIDCardByCodeQueryResultSetModel> models =
                         list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    foreach (GetUserWithIDCardByCodeQueryResultSetDataContract dc in dcs.Items)
                    {
                         // Example: the tree holds A and dcs holds A then B. A's model is updated
                         // in place, and B becomes a new child node appended after the existing
                         // ones.
                         if (!models.ContainsKey(dc.InternalUID))
                         {
                         // The cast selects the model-from-contract overload, and passing null
                         // makes it allocate a fresh model.
                         GetUserWithIDCardByCodeQueryResultSetModel model = Transform((GetUserWithIDCardByCodeQueryResultSetModel)null, dc);
                    list.AddChildNode(new GetUserWithIDCardByCodeQueryResultSetModelValueNode(model));
                    // The new model is registered immediately, so if the same InternalUID appears
                    // again later in this batch, that contract updates this model instead of
                    // adding a second node.
                    models.Add(dc.InternalUID, model);
                         }
                         else
                         {
                              // The return value can be ignored because a non-null model is
                              // modified in place and returned as the same instance.
                              Transform(models[dc.InternalUID], dc);
                         }
                    }
               }
               return list;
          }

          /// <summary>
          /// A null model yields a null contract. Each optional field is copied only when its
          /// wrapper exists and HasValue is true; otherwise the contract keeps its default for that
          /// field.
          /// </summary>
          public static CertificateRequestDataContract Transform(CertificateRequestModel model)
          {
               CertificateRequestDataContract dc = null;
               if (model != null)
               {
                    dc = new CertificateRequestDataContract();
                    if (model != null)
                    {
                         dc.InternalUID = model.InternalUID;
                    }
                    if (model.UserId != null && model.UserId.HasValue)
                    {
                         dc.UserId = model.UserId.Value;
                    }
                    if (model.CertificateId != null && model.CertificateId.HasValue)
                    {
                         dc.CertificateId = model.CertificateId.Value;
                    }
                    if (model.DestinationDirectory != null && model.DestinationDirectory.HasValue)
                    {
                         dc.DestinationDirectory = model.DestinationDirectory.Value;
                    }
                    if (model.BinaryData != null && model.BinaryData.HasValue)
                    {
                         dc.BinaryData = model.BinaryData.Value;
                    }
                    if (model.CertificateRequestState != null && model.CertificateRequestState.HasValue)
                    {
                         // CertificateRequestState and Id are unwrapped twice, reading through the
                         // wrapper's Value to the inner value.
                         dc.CertificateRequestState = model.CertificateRequestState.Value.Value;
                    }
                    if (model.Id != null && model.Id.HasValue)
                    {
                         dc.Id = model.Id.Value.Value;
                    }
                    if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    {
                         dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                    }


                    // Audit data is copied only in this general overload. TransformToCreate and
                    // TransformToUpdate do not call FillAuditData.
                    ModelHelper.FillAuditData(dc, model);
               }
               return dc;
          }

          /// <summary>
          /// A null tree or one without child nodes gives null, not an empty list. Items follow
          /// ChildNodes order, and a node whose Value is null contributes a null item.
          /// </summary>
          public static CustomListDataContract<CertificateRequestDataContract> Transform(NodeBase<CertificateRequestModelValueNode> models)
          {
               CustomListDataContract<CertificateRequestDataContract> dcs = null;
               if (models != null && models.HasChildNodes)
               {
                    dcs = new CustomListDataContract<CertificateRequestDataContract>();
                    dcs.Items = new CustomList<CertificateRequestDataContract>();
                    foreach (CertificateRequestModelValueNode node in models.ChildNodes)
                    {
                         dcs.Items.Add(Transform(node.Value));
                    }
               }
               return dcs;
          }

          /// <summary>
          /// Copies the same fields as Transform, without audit data and without VersionNumber.
          /// </summary>
          public static CertificateRequestCreateDataContract TransformToCreate(CertificateRequestModel model)
          {
               CertificateRequestCreateDataContract dc = null;
               if (model != null)
               {
                    dc = new CertificateRequestCreateDataContract();
                    if (model != null)
                    {
                         dc.InternalUID = model.InternalUID;
                    }
                    if (model.UserId != null && model.UserId.HasValue)
                    {
                         dc.UserId = model.UserId.Value;
                    }
                    if (model.CertificateId != null && model.CertificateId.HasValue)
                    {
                         dc.CertificateId = model.CertificateId.Value;
                    }
                    if (model.DestinationDirectory != null && model.DestinationDirectory.HasValue)
                    {
                         dc.DestinationDirectory = model.DestinationDirectory.Value;
                    }
                    if (model.BinaryData != null && model.BinaryData.HasValue)
                    {
                         dc.BinaryData = model.BinaryData.Value;
                    }
                    if (model.CertificateRequestState != null && model.CertificateRequestState.HasValue)
                    {
                         dc.CertificateRequestState = model.CertificateRequestState.Value.Value;
                    }
                    if (model.Id != null && model.Id.HasValue)
                    {
                         dc.Id = model.Id.Value.Value;
                    }
                    if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    {
                         dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                    }
               }
               return dc;
          }

          /// <summary>
          /// Same shape as the general list overload: null for a null or childless tree, and one
          /// item per child node in order.
          /// </summary>
          public static CustomListDataContract<CertificateRequestCreateDataContract> TransformToCreate(NodeBase<CertificateRequestModelValueNode> models)
          {
               CustomListDataContract<CertificateRequestCreateDataContract> dcs = null;
               if (models != null && models.HasChildNodes)
               {
                    dcs = new CustomListDataContract<CertificateRequestCreateDataContract>();
                    dcs.Items = new CustomList<CertificateRequestCreateDataContract>();
                    foreach (CertificateRequestModelValueNode node in models.ChildNodes)
                    {
                         dcs.Items.Add(TransformToCreate(node.Value));
                    }
               }
               return dcs;
          }

          /// <summary>
          /// Copies the same fields as TransformToCreate, plus VersionNumber; no audit data is
          /// filled.
          /// </summary>
          public static CertificateRequestUpdateDataContract TransformToUpdate(CertificateRequestModel model)
          {
               CertificateRequestUpdateDataContract dc = null;
               if (model != null)
               {
                    dc = new CertificateRequestUpdateDataContract();
                    if (model != null)
                    {
                         dc.InternalUID = model.InternalUID;
                    }
                    if (model.UserId != null && model.UserId.HasValue)
                    {
                         dc.UserId = model.UserId.Value;
                    }
                    if (model.CertificateId != null && model.CertificateId.HasValue)
                    {
                         dc.CertificateId = model.CertificateId.Value;
                    }
                    if (model.DestinationDirectory != null && model.DestinationDirectory.HasValue)
                    {
                         dc.DestinationDirectory = model.DestinationDirectory.Value;
                    }
                    if (model.BinaryData != null && model.BinaryData.HasValue)
                    {
                         dc.BinaryData = model.BinaryData.Value;
                    }
                    if (model.CertificateRequestState != null && model.CertificateRequestState.HasValue)
                    {
                         dc.CertificateRequestState = model.CertificateRequestState.Value.Value;
                    }
                    if (model.Id != null && model.Id.HasValue)
                    {
                         dc.Id = model.Id.Value.Value;
                    }
                    if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    {
                         dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                    }
                    // VersionNumber is copied only by this update overload, and it is unwrapped
                    // twice like Id.
                    if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    {
                         dc.VersionNumber = model.VersionNumber.Value.Value;
                    }
               }
               return dc;
          }

          /// <summary>
          /// Same shape as the other list overloads: null for a null or childless tree, and one
          /// update contract per child node in order.
          /// </summary>
          public static CustomListDataContract<CertificateRequestUpdateDataContract> TransformToUpdate(NodeBase<CertificateRequestModelValueNode> models)
          {
               CustomListDataContract<CertificateRequestUpdateDataContract> dcs = null;
               if (models != null && models.HasChildNodes)
               {
                    dcs = new CustomListDataContract<CertificateRequestUpdateDataContract>();
                    dcs.Items = new CustomList<CertificateRequestUpdateDataContract>();
                    foreach (CertificateRequestModelValueNode node in models.ChildNodes)
                    {
                         dcs.Items.Add(TransformToUpdate(node.Value));
                    }
               }
               return dcs;
          }

          /// <summary>
          /// A null dc returns the passed model untouched. Otherwise Id, DestinationDirectory,
          /// CertificateRequestState and UniqueIdentifier are always overwritten, while UserId,
          /// CertificateId and BinaryData are written only when the contract carries them.
          /// </summary>
          public static CertificateRequestModel Transform(CertificateRequestModel model, CertificateRequestDataContract dc)
          {
               if (dc != null)
               {
                    if (model == null)
                    {
                         model = new CertificateRequestModel();
                    }
                    model.InternalUID = dc.InternalUID;
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                    // Example: the model already has UserId 5 and dc.UserId is null. The model
                    // keeps 5, and its OriginalValue is left as it was.
                    if(dc.UserId.HasValue)
                    {
                        model.UserId.Value = dc.UserId;
                        model.UserId.OriginalValue = model.UserId.Value;
                    }
                    if (dc.CertificateId.HasValue)
                    {
                        model.CertificateId.Value = dc.CertificateId;
                        model.CertificateId.OriginalValue = model.CertificateId.Value;
                    }
                    model.DestinationDirectory.Value = dc.DestinationDirectory;
                    model.DestinationDirectory.OriginalValue = model.DestinationDirectory.Value;
                    // BinaryData is tested for null rather than HasValue, so a null array in the
                    // contract leaves the model's existing bytes and original in place.
                    if (dc.BinaryData != null)
                    {
                         model.BinaryData.Value = dc.BinaryData;
                         model.BinaryData.OriginalValue = model.BinaryData.Value;
                    }
                    model.CertificateRequestState.Value = dc.CertificateRequestState;
                    model.CertificateRequestState.OriginalValue = model.CertificateRequestState.Value;
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                    // Audit fields are filled last, after all data fields have been set.
                    ModelAdapterHelper.FillModelAudit(model, dc);
               }
               return model;
          }
     }
}
