/*
 * Converts service data contracts for base company type lists (the plain, update and create
 * variants) into MVC view models. Each collection overload merges incoming items into an existing
 * tree node keyed by InternalUID and hands each item to the single-item overload for the same
 * contract type. The single-item overloads copy each field onto the model and set its original
 * value to match, so a freshly loaded model shows no pending edits. The class is static and holds
 * no state between calls.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Adapter for Service MVC Models transformations.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Transforms from service collection of BaseCompanyTypeListDataContract into the model view model node.
        /// </summary>
        /// <param name="dcs">The object to transform.</param>
        /// <param name="list">The view model node to update.</param>
        /// <returns>Returns the view model node updated, or created, if not already exists.</returns>
        public static NodeBase<BaseCompanyTypeListModelValueNode> Transform(NodeBase<BaseCompanyTypeListModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseCompanyTypeListDataContract> dcs)
        {
            // A null or empty collection returns the node exactly as passed, which may be null,
            // and leaves its HasMoreChildNodes flag unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BaseCompanyTypeListModelValueNode>();
                }

                // Copies the paging flag, so the node reports whether the service has more items
                // than this batch holds.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the children already in the node by InternalUID, so incoming items
                // update existing models instead of adding duplicates; ToDictionary throws
                // ArgumentException if two existing children share an InternalUID.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var d in dcs.Items)
                {
                    // Example: if the node holds A and B and the batch holds B and C, B is updated
                    // in place and only C is appended, giving A, B, C.
                    if (!dic.ContainsKey(d.InternalUID))
                    {
                        // Builds a new model from this contract through the single-item overload
                        // for its type and wraps it in a new child node.
                        var m = Transform(null, d);
                        list.AddChildNode(new BaseCompanyTypeListModelValueNode(m));
                        // Registering the new model means a later item in the same batch with the
                        // same InternalUID updates this model rather than adding a second child.
                        dic.Add(d.InternalUID, m);
                    }
                    else
                    {
                        // The return value is not used because the existing model is passed in and
                        // its fields are changed in place.
                        Transform(dic[d.InternalUID], d);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms from service object BaseCompanyTypeListUpdateDataContract into the Model View Model BaseCompanyTypeListModel.
        /// </summary>
        /// <param name="dc">The object to transform.</param>
        /// <param name="model">The object to update.</param>
        /// <returns>Returns the Model View Model of type BaseCompanyTypeListModel updated.</returns>
        public static BaseCompanyTypeListModel Transform(BaseCompanyTypeListModel model, BaseCompanyTypeListUpdateDataContract dc)
        {
            // A null contract returns the model as passed, which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BaseCompanyTypeListModel();
                }

                // InternalUID is copied as a plain value with no original value, and it is the key
                // the collection overloads use for matching.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value marks the field as unchanged, so the model
                // reflects the service state with no pending edits.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.BaseCompanyTypes != null)
                {
                    // Passes the node already held by the model, so nested items are merged by
                    // InternalUID instead of replaced; a null nested collection leaves the
                    // existing nested node and its original value as they are.
                    model.BaseCompanyTypes.Value = Transform(model.BaseCompanyTypes.Value, dc.BaseCompanyTypes);
                    model.BaseCompanyTypes.OriginalValue = model.BaseCompanyTypes.Value;
                }

                if (dc.Description != null)
                {
                    // Only the languages present in the contract are written; text for any other
                    // culture already on the model is kept.
                    foreach (var dv in dc.Description)
                    {
                        model.Description.SetValueFromCulture(dv.Language, dv.Value);
                    }
                }

                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // A null owner code leaves the model's current value and original value in place,
                // whereas AccessType, ActivationState and Type above are always overwritten.
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }

                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // VersionNumber is taken from the update contract together with its original
                // value.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms from service collection of BaseCompanyTypeListUpdateDataContract into the model view model node.
        /// </summary>
        /// <param name="dcs">The object to transform.</param>
        /// <param name="list">The view model node to update.</param>
        /// <returns>Returns the view model node updated, or created, if not already exists.</returns>
        public static NodeBase<BaseCompanyTypeListModelValueNode> Transform(NodeBase<BaseCompanyTypeListModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseCompanyTypeListUpdateDataContract> dcs)
        {
            // Same merge as the first collection overload, but each item goes through the
            // update-contract overload, so VersionNumber is also copied.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BaseCompanyTypeListModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are matched by InternalUID whichever contract type originally
                // filled them.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var d in dcs.Items)
                {
                    if (!dic.ContainsKey(d.InternalUID))
                    {
                        // Builds a new model from this update contract and wraps it in a new child
                        // node.
                        var m = Transform(null, d);
                        list.AddChildNode(new BaseCompanyTypeListModelValueNode(m));
                        dic.Add(d.InternalUID, m);
                    }
                    else
                    {
                        // Updates the matched model in place, overwriting its field values and
                        // their original values.
                        Transform(dic[d.InternalUID], d);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms from service object BaseCompanyTypeListCreateDataContract into the Model View Model BaseCompanyTypeListModel.
        /// </summary>
        /// <param name="dc">The object to transform.</param>
        /// <param name="model">The object to update.</param>
        /// <returns>Returns the Model View Model of type BaseCompanyTypeListModel updated.</returns>
        public static BaseCompanyTypeListModel Transform(BaseCompanyTypeListModel model, BaseCompanyTypeListCreateDataContract dc)
        {
            // Copies the same fields as the update overload except VersionNumber, which is left as
            // it already is on the model.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BaseCompanyTypeListModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // The nested collection is merged into the model's existing node in the same way
                // as in the update overload.
                if (dc.BaseCompanyTypes != null)
                {
                    model.BaseCompanyTypes.Value = Transform(model.BaseCompanyTypes.Value, dc.BaseCompanyTypes);
                    model.BaseCompanyTypes.OriginalValue = model.BaseCompanyTypes.Value;
                }

                if (dc.Description != null)
                {
                    foreach (var dv in dc.Description)
                    {
                        model.Description.SetValueFromCulture(dv.Language, dv.Value);
                    }
                }

                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }

                // As above, a null owner code keeps whatever value the model already holds.
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms from service collection of BaseCompanyTypeListCreateDataContract into the model view model node.
        /// </summary>
        /// <param name="dcs">The object to transform.</param>
        /// <param name="list">The view model node to update.</param>
        /// <returns>Returns the view model node updated, or created, if not already exists.</returns>
        public static NodeBase<BaseCompanyTypeListModelValueNode> Transform(NodeBase<BaseCompanyTypeListModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseCompanyTypeListCreateDataContract> dcs)
        {
            // Same merge logic as the other collection overloads, with each item going through the
            // create-contract overload.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BaseCompanyTypeListModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index covers only existing children, and new entries are added to it as they
                // are appended.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var d in dcs.Items)
                {
                    if (!dic.ContainsKey(d.InternalUID))
                    {
                        var m = Transform(null, d);
                        // New items are appended after the existing children in the order the
                        // service returned them.
                        list.AddChildNode(new BaseCompanyTypeListModelValueNode(m));
                        dic.Add(d.InternalUID, m);
                    }
                    else
                    {
                        Transform(dic[d.InternalUID], d);
                    }
                }
            }

            return list;
        }
    }
}
