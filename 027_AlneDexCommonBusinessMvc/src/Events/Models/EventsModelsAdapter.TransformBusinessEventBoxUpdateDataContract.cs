/*
 * Converts between MVC event models and service data contracts. The first Transform merges a page
 * of business event box update contracts into a tree of model nodes: it matches them by
 * InternalUID, updates models already in the tree and appends nodes for new ones. The other two
 * build EventSubscriptionDataContract objects from subscription models, one at a time or for every
 * child of a node tree. Scalar fields are copied only when their wrapper is present and has a
 * value, child collections go through TransformToCUDList, and audit data is filled last.
 */
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    #region --------------------Adapters------------------------------

    /// <summary>
    /// This class is used to convert MVC Models to Common Models and reverse
    /// </summary>
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Used to transforme Business Event Boxes
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        public static NodeBase<BusinessEventBoxModelValueNode> Transform(NodeBase<BusinessEventBoxModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Events.BusinessEventBoxUpdateDataContract> dcs)
        {
          
            // A null or empty dcs returns list untouched, which may be null; a new tree is created
            // only when there is at least one contract to merge.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BusinessEventBoxModelValueNode>();

                // The paging flag is overwritten on each merge, so it always reflects the most
                // recently merged page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes are indexed by their model's InternalUID; ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, BusinessEventBoxModel> existingModelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and dcs holds A then B. A's existing model is
                    // updated in place, while B gets a new model and a node appended after A. New
                    // nodes follow the order of dcs.Items.
                    if (!existingModelsDictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new BusinessEventBoxModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // dcs updates this model instead of appending a second node.
                        existingModelsDictionary.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(existingModelsDictionary[dc.InternalUID], dc);
                }

            }
            // When list was passed in non-null, the same instance is returned, now modified.
            return list;
        }


        /// <summary>
        ///  This method transforms UI Model to Service Contract Data Transfer Object
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static EventSubscriptionDataContract Transform(EventSubscriptionModel model)
        {
            // A null model yields a null contract.
            EventSubscriptionDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new EventSubscriptionDataContract();

                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                // Each wrapped field is copied only when the wrapper exists and HasValue is true,
                // so any field the model does not carry keeps the contract's default value.
                if (model.Name != null && model.Name.HasValue)
                    dataContract.Name = model.Name.Value;

                if (model.Code != null && model.Code.HasValue)
                    dataContract.Code = model.Code.Value;

                if (model.Description != null && model.Description.HasValue)
                    dataContract.Description = model.Description.Value;

                if (model.BeginDate != null && model.BeginDate.HasValue)
                    dataContract.BeginDate = model.BeginDate.Value;

                if (model.EndDate != null && model.EndDate.HasValue)
                    dataContract.EndDate = model.EndDate.Value;

                if (model.EventCatalog != null && model.EventCatalog.HasValue)
                    dataContract.EventCatalog = model.EventCatalog.Value;

                // The wrapper's Value is itself read through .Value, so only the wrapper's
                // HasValue is checked before that inner value is read.
                if (model.JobType != null && model.JobType.HasValue)
                    dataContract.JobType = model.JobType.Value.Value;

                // Collection fields are converted whenever they are non-null, with no HasValue
                // check.
                if (model.Recipients != null)
                    dataContract.Recipients = TransformToCUDList(model.Recipients);

                if (model.Markets != null)
                    dataContract.Markets = TransformToCUDList(model.Markets);

                if (model.CustomRecipients != null)
                    dataContract.CustomRecipients = TransformToCUDList(model.CustomRecipients);

                if (model.DateEventConfigurations != null)
                    dataContract.DateEventConfigurations = TransformToCUDList(model.DateEventConfigurations);

                if (model.MessageSubject != null && model.MessageSubject.HasValue)
                    dataContract.MessageSubject = model.MessageSubject.Value;

                if (model.MessageBody != null && model.MessageBody.HasValue)
                    dataContract.MessageBody = model.MessageBody.Value;

                if (model.ParametersEvaluationMode != null && model.ParametersEvaluationMode.HasValue)
                    dataContract.ParametersEvaluationMode = model.ParametersEvaluationMode.Value.Value;

                if (model.MailPriority != null && model.MailPriority.HasValue)
                    dataContract.MailPriority = model.MailPriority.Value.Value;
                // The task template goes through another Transform overload, and the nested result
                // is assigned as one value.
                if (model.TaskTemplate != null && model.TaskTemplate.HasValue)
                    dataContract.TaskTemplate = Transform(model.TaskTemplate.Value);

                if (model.CloseTaskUID != null && model.CloseTaskUID.HasValue)
                    dataContract.CloseTaskUID = model.CloseTaskUID.Value;

                if (model.Owners != null)
                    dataContract.Owners = TransformToCUDList(model.Owners);

                if (model.Parameters != null)
                    dataContract.Parameters = TransformToCUDList(model.Parameters);
                if (model.RelatedToObjectKey != null && model.RelatedToObjectKey.HasValue)
                    dataContract.RelatedToObjectKey = model.RelatedToObjectKey.Value;

                if (model.Attachments != null)
                    dataContract.Attachments = TransformToCUDList(model.Attachments);

                if (model.SenderEmailAddress != null && model.SenderEmailAddress.HasValue)
                    dataContract.SenderEmailAddress = model.SenderEmailAddress.Value;

                if (model.CertificateThumbprint != null && model.CertificateThumbprint.HasValue)
                    dataContract.CertificateThumbprint = model.CertificateThumbprint.Value;

                if (model.EmailEventType != null && model.EmailEventType.HasValue)
                    dataContract.EmailEventType = model.EmailEventType.Value.Value;

                if (model.EmailContentId != null && model.EmailContentId.HasValue)
                    dataContract.EmailContentId = model.EmailContentId.Value;

                if (model.IsEventAdmin != null && model.IsEventAdmin.HasValue)
                    dataContract.IsEventAdmin = model.IsEventAdmin.Value.Value;

                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dataContract.ActivationState = model.ActivationState.Value.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;

                // Audit data is filled after all field copies, on the finished contract.
                ModelHelper.FillAuditData(dataContract, model);

            }

            return dataContract;
        }

        /// <summary>
        /// Used to transform a List of Mvc Models into Common Models
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<EventSubscriptionDataContract> Transform(NodeBase<EventSubscriptionModelValueNode> models)
        {

            CustomListDataContract<EventSubscriptionDataContract> contracts = null;

            // A null tree or one without child nodes returns null rather than an empty list, so
            // callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<EventSubscriptionDataContract>();
                contracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventSubscriptionDataContract>();
                // Children are converted in tree order; a child whose Value is null adds a null
                // entry, because the single-model Transform returns null for it.
                foreach (var model in models.ChildNodes)
                    contracts.Items.Add(Transform(model.Value));
            }

            return contracts;
        }
    }
    #endregion
}
