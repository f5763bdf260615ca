/*
 * Converts ID card data between the MVC-side IDCardModel, which holds its values in wrapper
 * properties with Value and OriginalValue, and the service contracts used for reading, creating
 * and updating cards. TransformToUpdate builds update contracts from models, either one model or
 * every child of a model node. Each Transform overload fills a model from one read or create
 * contract, and the list overloads merge a contract list into a NodeBase tree. The merge matches
 * entries by InternalUID, so contracts already present update their model in place and only unseen
 * ones become new child nodes.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;

    using AlneDex.Services.Community.Contracts.Users;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    #endregion Usings

    public static partial class UsersModelsAdapter
    {
        #region Public Methods and Operators

        /// <summary>
        /// Builds an update contract from a model, copying each model field only when its wrapper
        /// reports a value, so fields without one keep whatever default the new contract starts
        /// with.
        /// </summary>
        public static IDCardUpdateDataContract TransformToUpdate(IDCardModel model)
        {
            // Stays null for a null model, so callers get null back rather than an empty contract.
            IDCardUpdateDataContract result = null;

            if (model != null)
            {
                // Instantiate the result data contract only if the model is not null.
                result = new IDCardUpdateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                if (model.Number != null && model.Number.HasValue)
                {
                    result.Number = model.Number.Value;
                }

                if (model.TypeOfDocumentId != null && model.TypeOfDocumentId.HasValue)
                {
                    result.TypeOfDocumentId = model.TypeOfDocumentId.Value;
                }

                // Type, Id, UserIDCardId and VersionNumber read Value.Value, one level deeper than
                // the other fields, so those wrappers hold a value that itself carries the final
                // value.
                if (model.Type != null && model.Type.HasValue)
                {
                    result.Type = model.Type.Value.Value;
                }

                if (model.IssueDate != null && model.IssueDate.HasValue)
                {
                    result.IssueDate = model.IssueDate.Value;
                }

                if (model.ExpireDate != null && model.ExpireDate.HasValue)
                {
                    result.ExpireDate = model.ExpireDate.Value;
                }

                if (model.IssueLocation != null && model.IssueLocation.HasValue)
                {
                    result.IssueLocation = model.IssueLocation.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                if (model.UserIDCardId != null && model.UserIDCardId.HasValue)
                {
                    result.UserIDCardId = model.UserIDCardId.Value.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            // Null only when the model was null; otherwise a contract whose InternalUID always
            // comes from the model.
            return result;
        }

        /// <summary>
        /// Transforms the IDCardModel model to a collection of IDCardUpdateDataContract.
        /// </summary>
        /// <param name="models">The node containing a collection of Model Values</param>
        /// <returns>A collection of data contracts</returns>
        public static CustomListDataContract<IDCardUpdateDataContract> TransformToUpdate(
            NodeBase<IDCardModelValueNode> models)
        {
            CustomListDataContract<IDCardUpdateDataContract> result = null;

            // A null node and a node without children both return null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                // Instantiate the result list only if the nodes collection is not null
                result = new CustomListDataContract<IDCardUpdateDataContract>();
                result.Items = new CustomList<IDCardUpdateDataContract>();
                foreach (IDCardModelValueNode node in models.ChildNodes)
                {
                    // Each child's value is converted on its own, so a child whose Value is null
                    // adds a null item rather than being skipped.
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Adapts a data contract to a model or a subclass of it
        /// </summary>
        public static IDCardModel Transform(IDCardModel model, IDCardDataContract dc)
        {
            // With a null contract the model comes back untouched, and it is still null when null
            // was passed in.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new IDCardModel();
                }

                // Attach the InternalUID
                model.InternalUID = dc.InternalUID;

                // Id and UserIDCardId are copied even when the contract's value is null, while the
                // optional fields in between are copied only when non-null, so a missing optional
                // value leaves the model's earlier value in place.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // After each copy Value and OriginalValue hold the same value.
                if (dc.Number != null)
                {
                    model.Number.Value = dc.Number;
                    model.Number.OriginalValue = model.Number.Value;
                }

                if (dc.TypeOfDocumentId != null)
                {
                    model.TypeOfDocumentId.Value = dc.TypeOfDocumentId;
                    model.TypeOfDocumentId.OriginalValue = model.TypeOfDocumentId.Value;
                }

                if (dc.Type != null)
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }

                if (dc.IssueDate != null)
                {
                    model.IssueDate.Value = dc.IssueDate;
                    model.IssueDate.OriginalValue = model.IssueDate.Value;
                }

                if (dc.ExpireDate != null)
                {
                    model.ExpireDate.Value = dc.ExpireDate;
                    model.ExpireDate.OriginalValue = model.ExpireDate.Value;
                }

                if (dc.IssueLocation != null)
                {
                    model.IssueLocation.Value = dc.IssueLocation;
                    model.IssueLocation.OriginalValue = model.IssueLocation.Value;
                }

                model.UserIDCardId.Value = dc.UserIDCardId;
                model.UserIDCardId.OriginalValue = model.UserIDCardId.Value;

                // Transforms the Audit data contract properties
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            // Only this read overload calls FillModelAudit to copy audit fields; the create
            // overload below does not.
            return model;
        }

        /// <summary>
        /// Adapts a collection of data contract to the provided collection of model values
        /// In case null value is the first parameter of the method, it will instantiate a new list.
        /// </summary>
        public static NodeBase<IDCardModelValueNode> Transform(NodeBase<IDCardModelValueNode> list, CustomListDataContract<IDCardDataContract> dcs)
        {
            // A null or empty contract list returns the input list as it is, possibly null, and
            // leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<IDCardModelValueNode>();
                }

                // The paging flag is taken from the contract list on every merge, replacing any
                // earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the list by InternalUID; if two existing nodes
                // share one, ToDictionary throws an ArgumentException before any contract is
                // merged.
                Dictionary<Guid, IDCardModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                IDCardModel model;
                foreach (IDCardDataContract dc in dcs.Items)
                {
                    // Check and update only missing models
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // Transform method is called with null model, in order ot instantiate a new model
                        model = Transform(null, dc);
                        // New nodes are appended after the existing ones, in the order of the
                        // contract list.
                        list.AddChildNode(new IDCardModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // contract list updates this model instead of adding a second node; for
                        // example, with A already in the list and contracts A, B, B, A is updated,
                        // B is added once and then updated again, leaving two nodes.
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing models are refilled in place, so their wrappers get the
                        // contract's values and OriginalValue is reset to match.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            // The same list instance is returned when one was passed in, so callers may ignore the
            // result in that case.
            return list;
        }

            /// <summary>
        /// Adapts a data contract to a model or a subclass of it
        /// </summary>
        public static IDCardModel Transform(IDCardModel model, IDCardCreateDataContract dc)
        {
            // Fills the model the same way as the read overload, field by field, but sets no audit
            // fields.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new IDCardModel();
                }

                // Attach the InternalUID
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Number != null)
                {
                    model.Number.Value = dc.Number;
                    model.Number.OriginalValue = model.Number.Value;
                }

                if (dc.TypeOfDocumentId != null)
                {
                    model.TypeOfDocumentId.Value = dc.TypeOfDocumentId;
                    model.TypeOfDocumentId.OriginalValue = model.TypeOfDocumentId.Value;
                }

                if (dc.Type != null)
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }

                if (dc.IssueDate != null)
                {
                    model.IssueDate.Value = dc.IssueDate;
                    model.IssueDate.OriginalValue = model.IssueDate.Value;
                }

                if (dc.ExpireDate != null)
                {
                    model.ExpireDate.Value = dc.ExpireDate;
                    model.ExpireDate.OriginalValue = model.ExpireDate.Value;
                }

                if (dc.IssueLocation != null)
                {
                    model.IssueLocation.Value = dc.IssueLocation;
                    model.IssueLocation.OriginalValue = model.IssueLocation.Value;
                }

                // As with Id, UserIDCardId is copied unconditionally, so a null in the create
                // contract clears any earlier value.
                model.UserIDCardId.Value = dc.UserIDCardId;
                model.UserIDCardId.OriginalValue = model.UserIDCardId.Value;
            }

            return model;
        }

        /// <summary>
        /// Adapts a collection of data contract to the provided collection of model values
        /// In case null value is the first parameter of the method, it will instantiate a new list.
        /// </summary>
        public static NodeBase<IDCardModelValueNode> Transform(NodeBase<IDCardModelValueNode> list, CustomListDataContract<IDCardCreateDataContract> dcs)
        {
            // Same merge rules as the read overload: an empty or null input leaves the list alone,
            // and matching is by InternalUID.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<IDCardModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes with duplicate InternalUIDs make ToDictionary throw here as well.
                Dictionary<Guid, IDCardModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                IDCardModel model;
                foreach (IDCardCreateDataContract dc in dcs.Items)
                {
                    // Check and update only missing models
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // Transform method is called with null model, in order ot instantiate a new model
                        model = Transform(null, dc);
                        list.AddChildNode(new IDCardModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Create contracts that match an existing model overwrite its values but
                        // leave its audit fields as they were.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            // Returns the merged list, or the original argument, which may be null, when there was
            // nothing to merge.
            return list;
        }

        #endregion Public Methods and Operators
    }
}
