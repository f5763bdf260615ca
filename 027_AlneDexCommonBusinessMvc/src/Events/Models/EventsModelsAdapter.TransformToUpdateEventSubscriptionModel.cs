/*
 * Converts an event subscription model, or a tree node holding such models, into update data
 * contracts. The single-model overload copies each property only when the model supplies it,
 * leaving the rest at the contract's defaults. Collection properties are handed to the
 * TransformToCUDList overloads of this partial class, and the task template goes to Transform. The
 * node overload calls the single-model overload once for each child node.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
      

      /// <summary>
      /// Builds one update contract from a model; a null model gives a null result rather than an
      /// empty contract.
      /// </summary>
      public static EventSubscriptionUpdateDataContract TransformToUpdate(
            EventSubscriptionModel model)
      {
            // Starting at null is what makes a null model come back as null, because every
            // assignment below sits inside the null test.
            EventSubscriptionUpdateDataContract updateDataContract = null;
            if (model != null)
            {
                  updateDataContract = new EventSubscriptionUpdateDataContract();


                  // InternalUID is copied without any HasValue test, so it always replaces the
                  // contract's value, even when the model holds the default.
                  if (model != null) updateDataContract.InternalUID = model.InternalUID;




                  // Each wrapped field is copied only when its wrapper exists and reports
                  // HasValue; otherwise the contract property keeps whatever its constructor gave
                  // it. For example, a model with only Name set yields a contract where Code and
                  // Description are untouched.
                  if (model.Name != null && model.Name.HasValue)
                        updateDataContract.Name = model.Name.Value;



                  if (model.Code != null && model.Code.HasValue)
                        updateDataContract.Code = model.Code.Value;



                  if (model.Description != null && model.Description.HasValue)
                        updateDataContract.Description = model.Description.Value;



                  if (model.BeginDate != null && model.BeginDate.HasValue)
                        updateDataContract.BeginDate = model.BeginDate.Value;



                  if (model.EndDate != null && model.EndDate.HasValue)
                        updateDataContract.EndDate = model.EndDate.Value;



                  if (model.EventCatalog != null && model.EventCatalog.HasValue)
                        updateDataContract.EventCatalog = model.EventCatalog.Value;



                  // The wrapper's Value is unwrapped a second time here, as it is for
                  // ParametersEvaluationMode, MailPriority, EmailEventType, IsEventAdmin, Id,
                  // ActivationState and VersionNumber.
                  if (model.JobType != null && model.JobType.HasValue)
                        updateDataContract.JobType = model.JobType.Value.Value;


                  // Collection fields are tested only for null, with no HasValue check, so an
                  // empty but non-null collection is still passed to TransformToCUDList and
                  // assigned.
                  if (model.Recipients != null)
                        updateDataContract.Recipients = TransformToCUDList(model.Recipients);


                  if (model.Markets != null)
                        updateDataContract.Markets = TransformToCUDList(model.Markets);


                  if (model.CustomRecipients != null)
                        updateDataContract.CustomRecipients = TransformToCUDList(model.CustomRecipients);


                  if (model.DateEventConfigurations != null)
                        updateDataContract.DateEventConfigurations = TransformToCUDList(model.DateEventConfigurations);



                  if (model.MessageSubject != null && model.MessageSubject.HasValue)
                        updateDataContract.MessageSubject = model.MessageSubject.Value;



                  if (model.MessageBody != null && model.MessageBody.HasValue)
                        updateDataContract.MessageBody = model.MessageBody.Value;



                  if (model.ParametersEvaluationMode != null && model.ParametersEvaluationMode.HasValue)
                        updateDataContract.ParametersEvaluationMode = model.ParametersEvaluationMode.Value.Value;



                  if (model.MailPriority != null && model.MailPriority.HasValue)
                        updateDataContract.MailPriority = model.MailPriority.Value.Value;



                  // The task template is not copied as it stands but converted through Transform,
                  // another method of this partial class.
                  if (model.TaskTemplate != null && model.TaskTemplate.HasValue)
                        updateDataContract.TaskTemplate = Transform(model.TaskTemplate.Value);



                  // CloseTaskUID follows the same rule: a missing wrapper or one without a value
                  // leaves the contract's property as it was.
                  if (model.CloseTaskUID != null && model.CloseTaskUID.HasValue)
                        updateDataContract.CloseTaskUID = model.CloseTaskUID.Value;


                  if (model.Owners != null)
                        updateDataContract.Owners = TransformToCUDList(model.Owners);


                  if (model.Parameters != null)
                        updateDataContract.Parameters = TransformToCUDList(model.Parameters);



                  if (model.RelatedToObjectKey != null && model.RelatedToObjectKey.HasValue)
                        updateDataContract.RelatedToObjectKey = model.RelatedToObjectKey.Value;


                  if (model.Attachments != null)
                        updateDataContract.Attachments = TransformToCUDList(model.Attachments);



                  if (model.SenderEmailAddress != null && model.SenderEmailAddress.HasValue)
                        updateDataContract.SenderEmailAddress = model.SenderEmailAddress.Value;



                  if (model.CertificateThumbprint != null && model.CertificateThumbprint.HasValue)
                        updateDataContract.CertificateThumbprint = model.CertificateThumbprint.Value;



                  if (model.EmailEventType != null && model.EmailEventType.HasValue)
                        updateDataContract.EmailEventType = model.EmailEventType.Value.Value;



                  if (model.EmailContentId != null && model.EmailContentId.HasValue)
                        updateDataContract.EmailContentId = model.EmailContentId.Value;



                  if (model.IsEventAdmin != null && model.IsEventAdmin.HasValue)
                        updateDataContract.IsEventAdmin = model.IsEventAdmin.Value.Value;


                  // Id is written only when the model carries it, so a model with no Id yields a
                  // contract whose Id is left at its default.
                  if (model.Id != null && model.Id.HasValue)
                        updateDataContract.Id = model.Id.Value.Value;



                  if (model.ActivationState != null && model.ActivationState.HasValue)
                        updateDataContract.ActivationState = model.ActivationState.Value.Value;



                  if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                        updateDataContract.UniqueIdentifier = model.UniqueIdentifier.Value;



                  if (model.VersionNumber != null && model.VersionNumber.HasValue)
                        updateDataContract.VersionNumber = model.VersionNumber.Value.Value;

            }

            // The result is either null, for a null model, or a contract carrying only the fields
            // the model supplied.
            return updateDataContract;
      }



      /// <summary>
      /// Wraps the update contracts of all child nodes in a list contract.
      /// </summary>
      public static CustomListDataContract<EventSubscriptionUpdateDataContract> TransformToUpdate(NodeBase<EventSubscriptionModelValueNode> models)
      {
            CustomListDataContract<EventSubscriptionUpdateDataContract> updateDataContract = null;
            // A null node or one with no children gives null rather than an empty list contract,
            // so callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                  updateDataContract =
                        new CustomListDataContract<EventSubscriptionUpdateDataContract>();
                  updateDataContract.Items = new CustomList<EventSubscriptionUpdateDataContract>();
                  // Items keep the order in which ChildNodes enumerates them. A child whose Value
                  // is null adds a null item, because the single-model overload returns null for
                  // it.
                  foreach (
                        EventSubscriptionModelValueNode valueNode in models.ChildNodes)
                        updateDataContract.Items.Add(TransformToUpdate(valueNode.Value));
            }

            // When the node has children, the list holds exactly one item per child.
            return updateDataContract;
      }
    }
}
