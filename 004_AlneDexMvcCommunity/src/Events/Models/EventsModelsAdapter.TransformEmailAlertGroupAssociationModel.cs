/*
 * Maps email alert group association models, whose fields are typed value nodes, to and from
 * service data contracts. There are three outbound shapes: the full contract, an update contract
 * that also carries VersionNumber, and a create contract. Each shape has a single-model method and
 * a list method that runs it over every child node of a tree. The one inbound method fills an
 * existing or new model from a full contract. Only the full-contract conversions, outbound and
 * inbound, call an audit helper.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;


namespace AlneDex.Mvc.Community.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        public static EmailAlertGroupAssociationDataContract Transform(EmailAlertGroupAssociationModel model)
        {
            // Null in gives null out. InternalUID is copied unconditionally, while every other
            // field is copied only when its node exists and reports a value.
            EmailAlertGroupAssociationDataContract entityDataContract = null;
            if (model != null)
            {
                entityDataContract = new EmailAlertGroupAssociationDataContract();
                entityDataContract.InternalUID = model.InternalUID;
                if ((model.Name != null) && ((ValueNodeBase<String, INode>)model.Name).HasValue)
                {
                    entityDataContract.Name = ((ValueNodeBase<String, INode>)model.Name).Value;
                }
                if ((model.AlertGroupId != null) && ((ValueNodeBase<Nullable<long>, INode>)model.AlertGroupId).HasValue)
                {
                    // AlertGroupId is assigned as a long? without unwrapping, unlike
                    // EmailEventType and Id, which are taken as plain values.
                    entityDataContract.AlertGroupId = ((ValueNodeBase<Nullable<long>, INode>)model.AlertGroupId).Value;
                }
                if (model.EmailEventType != null && ((ValueNodeBase<Nullable<EmailEventTypeDataContract>, INode>)model.EmailEventType).HasValue)
                {
                    entityDataContract.EmailEventType = (((ValueNodeBase<Nullable<EmailEventTypeDataContract>, INode>)model.EmailEventType).Value).Value;
                }
                if ((model.Id != null) && ((ValueNodeBase<Nullable<long>, INode>)model.Id).HasValue)
                {
                    entityDataContract.Id = (((ValueNodeBase<Nullable<long>, INode>)model.Id).Value).Value;
                }
                // Runs after the field copies and receives both the contract and the model; the
                // update and create conversions below do not call it.
                ModelHelper.FillAuditData(entityDataContract, model);
            }
            return entityDataContract;
        }

        public static CustomListDataContract<EmailAlertGroupAssociationDataContract> Transform(NodeBase<EmailAlertGroupAssociationModelValueNode> models)
        {
            CustomListDataContract<EmailAlertGroupAssociationDataContract> dataContracts = null;
            // Null or childless input returns null rather than an empty list. Each child node's
            // Value is converted in child order, and a null Value adds a null entry.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<EmailAlertGroupAssociationDataContract>();
                dataContracts.Items = new CustomList<EmailAlertGroupAssociationDataContract>();
                foreach (EmailAlertGroupAssociationModelValueNode node in models.ChildNodes)
                {
                    var dc = Transform(node.Value);
                    dataContracts.Items.Add(dc);
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Copies the same fields as the full Transform, plus VersionNumber, and makes no audit
        /// helper call.
        /// </summary>
        public static EmailAlertGroupAssociationUpdateDataContract TransformToUpdate(EmailAlertGroupAssociationModel model)
        {
            EmailAlertGroupAssociationUpdateDataContract entityDataContract = null;
            if (model != null)
            {
                entityDataContract = new EmailAlertGroupAssociationUpdateDataContract();
                entityDataContract.InternalUID = model.InternalUID;
                if ((model.Name != null) && ((ValueNodeBase<String, INode>)model.Name).HasValue)
                {
                    entityDataContract.Name = ((ValueNodeBase<String, INode>)model.Name).Value;
                }
                if ((model.AlertGroupId != null) && ((ValueNodeBase<Nullable<long>, INode>)model.AlertGroupId).HasValue)
                {
                    entityDataContract.AlertGroupId = ((ValueNodeBase<Nullable<long>, INode>)model.AlertGroupId).Value;
                }
                if (model.EmailEventType != null && ((ValueNodeBase<Nullable<EmailEventTypeDataContract>, INode>)model.EmailEventType).HasValue)
                {
                    entityDataContract.EmailEventType = (((ValueNodeBase<Nullable<EmailEventTypeDataContract>, INode>)model.EmailEventType).Value).Value;
                }
                if ((model.Id != null) && ((ValueNodeBase<Nullable<long>, INode>)model.Id).HasValue)
                {
                    entityDataContract.Id = (((ValueNodeBase<Nullable<long>, INode>)model.Id).Value).Value;
                }
                // VersionNumber is copied only when the model has one; otherwise the contract
                // field stays as constructed.
                if ((model.VersionNumber != null) && ((ValueNodeBase<Nullable<int>, INode>)model.VersionNumber).HasValue)
                {
                    entityDataContract.VersionNumber = (((ValueNodeBase<Nullable<int>, INode>)model.VersionNumber).Value).Value;
                }
            }
            return entityDataContract;
        }

        public static CustomListDataContract<EmailAlertGroupAssociationUpdateDataContract> TransformToUpdate(NodeBase<EmailAlertGroupAssociationModelValueNode> models)
        {
            CustomListDataContract<EmailAlertGroupAssociationUpdateDataContract> dataContracts = null;
            // Follows the same null-for-empty rule as the other list conversions, using
            // TransformToUpdate for each child.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<EmailAlertGroupAssociationUpdateDataContract>();
                dataContracts.Items = new CustomList<EmailAlertGroupAssociationUpdateDataContract>();
                foreach (EmailAlertGroupAssociationModelValueNode node in models.ChildNodes)
                {
                    var dc = TransformToUpdate(node.Value);
                    dataContracts.Items.Add(dc);
                }
            }
            return dataContracts;
        }


        /// <summary>
        /// Copies the same fields as TransformToUpdate except VersionNumber, and makes no audit
        /// helper call. Id is still sent whenever the model holds one.
        /// </summary>
        public static EmailAlertGroupAssociationCreateDataContract TransformToCreate(EmailAlertGroupAssociationModel model)
        {
            EmailAlertGroupAssociationCreateDataContract entityDataContract = null;
            if (model != null)
            {
                entityDataContract = new EmailAlertGroupAssociationCreateDataContract();
                entityDataContract.InternalUID = model.InternalUID;
                if ((model.Name != null) && ((ValueNodeBase<String, INode>)model.Name).HasValue)
                {
                    entityDataContract.Name = ((ValueNodeBase<String, INode>)model.Name).Value;
                }
                if ((model.AlertGroupId != null) && ((ValueNodeBase<Nullable<long>, INode>)model.AlertGroupId).HasValue)
                {
                    entityDataContract.AlertGroupId = ((ValueNodeBase<Nullable<long>, INode>)model.AlertGroupId).Value;
                }
                if (model.EmailEventType != null && ((ValueNodeBase<Nullable<EmailEventTypeDataContract>, INode>)model.EmailEventType).HasValue)
                {
                    entityDataContract.EmailEventType = (((ValueNodeBase<Nullable<EmailEventTypeDataContract>, INode>)model.EmailEventType).Value).Value;
                }
                if ((model.Id != null) && ((ValueNodeBase<Nullable<long>, INode>)model.Id).HasValue)
                {
                    entityDataContract.Id = (((ValueNodeBase<Nullable<long>, INode>)model.Id).Value).Value;
                }
            }
            return entityDataContract;
        }

        public static CustomListDataContract<EmailAlertGroupAssociationCreateDataContract> TransformToCreate(NodeBase<EmailAlertGroupAssociationModelValueNode> models)
        {
            CustomListDataContract<EmailAlertGroupAssociationCreateDataContract> dataContracts = null;
            // Null or childless input returns null; otherwise the result holds one create contract
            // per child node, in child order.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<EmailAlertGroupAssociationCreateDataContract>();
                dataContracts.Items = new CustomList<EmailAlertGroupAssociationCreateDataContract>();
                foreach (EmailAlertGroupAssociationModelValueNode node in models.ChildNodes)
                {
                    var dc = TransformToCreate(node.Value);
                    dataContracts.Items.Add(dc);
                }
            }
            return dataContracts;
        }

        public static EmailAlertGroupAssociationModel Transform(EmailAlertGroupAssociationModel model, EmailAlertGroupAssociationDataContract dc)
        {
            // A null contract returns the model as passed, possibly null; otherwise a missing
            // model is created first.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EmailAlertGroupAssociationModel();
                }
                model.InternalUID = (dc.InternalUID);
                // Id and Name are always overwritten, null included, with Value and OriginalValue
                // set equal. The nodes must already exist on the model, because they are written
                // without a null check.
                model.Id.Value = (dc.Id);            
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = (dc.Name);            
                model.Name.OriginalValue = model.Name.Value;
                // AlertGroupId and EmailEventType change only when the contract has a value.
                // Example: a model holding AlertGroupId 7 and a contract with a null AlertGroupId
                // keeps 7 as both Value and OriginalValue.
                if((dc.AlertGroupId).HasValue) 
                { 
                    model.AlertGroupId.Value = (dc.AlertGroupId);            
                    model.AlertGroupId.OriginalValue = model.AlertGroupId.Value;
                }
                if((dc.EmailEventType).HasValue) 
                { 
                    model.EmailEventType.Value = (dc.EmailEventType);            
                    model.EmailEventType.OriginalValue = model.EmailEventType.Value;
                }
                // Receives the model and the contract after all field copies, matching the
                // FillAuditData call in the outbound full conversion.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

    }
}
