/*
 * Converts an MVC time event model into three service data contracts, a plain one, one for updates
 * and one for creation, and turns a tree node's children into lists of each. Every single-object
 * method copies the same core fields, each only when the model's wrapper for it is non-null and
 * reports HasValue, so unset model fields leave the contract's defaults in place. Links, Owner and
 * the two dates go through other Transform overloads of this partial class, and Actions through
 * TransformToCUDList. The variants differ at the end: the plain transform fills audit data, the
 * update transform adds VersionNumber, and the create transform adds neither.
 */
#region Usings

using AlneDex.CommonBusiness.Mvc.Timeline.Models.TimeEvent;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.TimeEvent.Generated;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
    /// <summary>
    /// The TimelineModelsAdapter class provides methods to convert mvc model object from and to data contract objects
    /// </summary>
    public static partial class TimelineModelsAdapter
    {

        #region TimeEventModel

        /// <summary>
        /// The Transform method transforms a TimeEventModel into a TimeEventDataContract.
        /// </summary>
        /// <param name="model">The object of type TimeEventModel.</param>
        /// <returns>The TimeEventDataContract object.</returns>
        public static TimeEventDataContract Transform(TimeEventModel model)
        {
            // A null model yields a null contract; otherwise a new contract is built and filled
            // field by field.
            TimeEventDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new TimeEventDataContract();
                if (model != null)
                {
                    // InternalUID is copied whenever the model exists, with no HasValue test, so a
                    // null or default identifier on the model is passed through as is.
                    dataContract.InternalUID = model.InternalUID;
                }
                // A field is copied only when its wrapper exists and HasValue is true; for
                // example, a model whose Name wrapper is set but empty leaves the contract's Name
                // at its default, so the service cannot tell "not set" from "never sent".
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = model.Description.Value;
                }
                if (model.Links != null && model.Links.HasValue)
                {
                    // Nested values are not copied directly but converted by the matching
                    // Transform overload, so the contract holds contract-typed links rather than
                    // model objects.
                    dataContract.Links = Transform(model.Links.Value);
                }
                if (model.Owner != null && model.Owner.HasValue)
                {
                    dataContract.Owner = Transform(model.Owner.Value);
                }
                if (model.ApplyStyle != null && model.ApplyStyle.HasValue)
                {
                    dataContract.ApplyStyle = model.ApplyStyle.Value;
                }
                if(model.ScaleLimit != null && model.ScaleLimit.HasValue)
                {
                    // ScaleLimit is unwrapped twice: the outer HasValue is checked, but the inner
                    // Value is read without its own test, so the inner value must also be present
                    // when the outer wrapper reports one.
                    dataContract.ScaleLimit = model.ScaleLimit.Value.Value;
                }
                if (model.EventStartDate != null && model.EventStartDate.HasValue)
                {
                    dataContract.EventStartDate = Transform(model.EventStartDate.Value);
                }
                if (model.EventEndDate != null && model.EventEndDate.HasValue)
                {
                    dataContract.EventEndDate = Transform(model.EventEndDate.Value);
                }
                // Unlike the other fields, Actions is tested only for null and handed whole to
                // TransformToCUDList, which turns it into a list of create, update and delete
                // entries.
                if(model.Actions != null)
                {
                    dataContract.Actions = TransformToCUDList(model.Actions);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // The model's Id value is narrowed to long by an explicit cast before
                    // assignment.
                    dataContract.Id = (long)model.Id.Value;
                }
                // Audit data is filled only after all other fields are set, and only in this plain
                // transform; the update and create variants skip this step.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }

        /// <summary>
        /// The Transform method transforms a NodeBase<TimeEventModelValueNode> object into a CustomListDataContract<<see cref="AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventDataContract"/>> object.
        /// </summary>
        /// <param name="models">The object of type NodeBase<TimeEventModelValueNode>.</param>
        /// <returns>The CustomListDataContract<<see cref="AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventDataContract"/>> object.</returns>
        public static CustomListDataContract<TimeEventDataContract> Transform(NodeBase<TimeEventModelValueNode> models)
        {
            // A null node or a node without child nodes yields null rather than an empty list, so
            // callers must handle a missing list.
            CustomListDataContract<TimeEventDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<TimeEventDataContract>();
                dataContract.Items = new CustomList<TimeEventDataContract>();
                foreach (TimeEventModelValueNode subModel in models.ChildNodes)
                {
                    // Children are converted in ChildNodes order; for example, a node with three
                    // children gives a list of three contracts, and a child whose Value is null
                    // adds a null item.
                    dataContract.Items.Add(Transform(subModel.Value));
                }
            }
            return dataContract;
        }

        /// <summary>
        /// The TransformToUpdate method transforms a TimeEventModel into a TimeEventUpdateDataContract.
        /// </summary>
        /// <param name="model">The object of type TimeEventModel.</param>
        /// <returns>The TimeEventUpdateDataContract object.</returns>
        public static TimeEventUpdateDataContract TransformToUpdate(TimeEventModel model)
        {
            // Builds the update contract with the same field rules as Transform, plus
            // VersionNumber, and without the audit step.
            TimeEventUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new TimeEventUpdateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = model.Description.Value;
                }
                if (model.Links != null && model.Links.HasValue)
                {
                    dataContract.Links = Transform(model.Links.Value);
                }
                if (model.Owner != null && model.Owner.HasValue)
                {
                    dataContract.Owner = Transform(model.Owner.Value);
                }
                if (model.ApplyStyle != null && model.ApplyStyle.HasValue)
                {
                    dataContract.ApplyStyle = model.ApplyStyle.Value;
                }
                if (model.ScaleLimit != null && model.ScaleLimit.HasValue)
                {
                    dataContract.ScaleLimit = model.ScaleLimit.Value.Value;
                }
                if (model.EventStartDate != null && model.EventStartDate.HasValue)
                {
                    dataContract.EventStartDate = Transform(model.EventStartDate.Value);
                }
                if (model.EventEndDate != null && model.EventEndDate.HasValue)
                {
                    dataContract.EventEndDate = Transform(model.EventEndDate.Value);
                }
                if (model.Actions != null)
                {
                    dataContract.Actions = TransformToCUDList(model.Actions);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = (long)model.Id.Value;
                }
                // VersionNumber is copied only in the update variant, letting the service match
                // the update against the stored version of the record.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // The version value is narrowed to int by an explicit cast.
                    dataContract.VersionNumber = (int)model.VersionNumber.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// The TransformToUpdate method transforms a NodeBase<TimeEventModelValueNode> object into a CustomListDataContract<<see cref="AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventUpdateDataContract"/>> object.
        /// </summary>
        /// <param name="models">The object of type NodeBase<TimeEventModelValueNode>.</param>
        /// <returns>The CustomListDataContract<<see cref="AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventUpdateDataContract"/>> object.</returns>
        public static CustomListDataContract<TimeEventUpdateDataContract> TransformToUpdate(NodeBase<TimeEventModelValueNode> models)
        {
            // Same list rules as the plain list transform: null or childless input gives null,
            // otherwise one update contract per child in order.
            CustomListDataContract<TimeEventUpdateDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<TimeEventUpdateDataContract>();
                dataContract.Items = new CustomList<TimeEventUpdateDataContract>();
                foreach (TimeEventModelValueNode subModel in models.ChildNodes)
                {
                    dataContract.Items.Add(TransformToUpdate(subModel.Value));
                }
            }
            return dataContract;
        }

        /// <summary>
        /// The TransformToCreate method transforms a TimeEventModel into a TimeEventCreateDataContract.
        /// </summary>
        /// <param name="model">The object of type TimeEventModel.</param>
        /// <returns>The TimeEventCreateDataContract object.</returns>
        public static TimeEventCreateDataContract TransformToCreate(TimeEventModel model)
        {
            // Builds the create contract with the same field rules as Transform, without
            // VersionNumber and without the audit step.
            TimeEventCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new TimeEventCreateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = model.Description.Value;
                }
                if (model.Links != null && model.Links.HasValue)
                {
                    dataContract.Links = Transform(model.Links.Value);
                }
                if (model.Owner != null && model.Owner.HasValue)
                {
                    dataContract.Owner = Transform(model.Owner.Value);
                }
                if (model.ApplyStyle != null && model.ApplyStyle.HasValue)
                {
                    dataContract.ApplyStyle = model.ApplyStyle.Value;
                }
                if (model.ScaleLimit != null && model.ScaleLimit.HasValue)
                {
                    dataContract.ScaleLimit = model.ScaleLimit.Value.Value;
                }
                if (model.EventStartDate != null && model.EventStartDate.HasValue)
                {
                    dataContract.EventStartDate = Transform(model.EventStartDate.Value);
                }
                if (model.EventEndDate != null && model.EventEndDate.HasValue)
                {
                    dataContract.EventEndDate = Transform(model.EventEndDate.Value);
                }
                if (model.Actions != null)
                {
                    dataContract.Actions = TransformToCUDList(model.Actions);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is still copied when present, so a create contract can carry an
                    // identifier set on the model.
                    dataContract.Id = (long)model.Id.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// The TransformToCreate method transforms a NodeBase<TimeEventModelValueNode> object into a CustomListDataContract<<see cref="AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventCreateDataContract"/>> object.
        /// </summary>
        /// <param name="models">The object of type NodeBase<TimeEventModelValueNode>.</param>
        /// <returns>The CustomListDataContract<<see cref="AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventCreateDataContract"/>> object.</returns>
        public static CustomListDataContract<TimeEventCreateDataContract> TransformToCreate(NodeBase<TimeEventModelValueNode> models)
        {
            // Same list rules again: null or childless input gives null, otherwise one create
            // contract per child, in ChildNodes order.
            CustomListDataContract<TimeEventCreateDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<TimeEventCreateDataContract>();
                dataContract.Items = new CustomList<TimeEventCreateDataContract>();
                foreach (TimeEventModelValueNode subModel in models.ChildNodes)
                {
                    dataContract.Items.Add(TransformToCreate(subModel.Value));
                }
            }
            return dataContract;
        }

        #endregion

    }
}
