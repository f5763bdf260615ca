/*
 * Converts between service data contracts and MVC models for two record kinds: base announcement
 * type lists and unit-of-measurement lookup query parameters. The single-item Transform(model, dc)
 * overloads copy contract fields into the model's wrapper properties and set each OriginalValue
 * equal to the new Value. The list overloads merge a contract batch into a tree node, matching
 * children by InternalUID, and hand each item to the single-item overload. The query parameters
 * also convert back from model to contract, singly or as a list, for sending to the service.
 * System.Linq supplies the ToDictionary call used by the merges.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    ///  The SupportDataModelsAdapter class.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// The BaseAnnouncementTypeListModel transformation method.
        /// </summary>
        /// <param name="model">The <see cref="BaseAnnouncementTypeListModel">BaseAnnouncementTypeListModel</see>.</param>
        /// <param name="dc">The <see cref="AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeListUpdateDataContract">BaseAnnouncementTypeListUpdateDataContract</see>.</param>
        /// <returns><see cref="BaseAnnouncementTypeListModel">BaseAnnouncementTypeListModel</see>:
        public static BaseAnnouncementTypeListModel Transform(BaseAnnouncementTypeListModel model,AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeListUpdateDataContract dc)
        { if(dc!=null) { if(model==null) { model=new BaseAnnouncementTypeListModel(); }
                // These wrappers are dereferenced without null checks, so the model must have Id
                // and the other wrapper properties initialised. Non-string fields are overwritten
                // unconditionally, even when the contract holds their default value.
                model.InternalUID=dc.InternalUID; model.Id.Value=dc.Id; model.Id.OriginalValue=model.Id.Value;
                // Passes the current collection as the merge target, so the matching overload can
                // update existing entries rather than rebuild them. A null collection in the
                // contract leaves the model's collection untouched.
                if(dc.BaseAnnouncementTypes!=null) { model.BaseAnnouncementTypes.Value=Transform(model.BaseAnnouncementTypes.Value, dc.BaseAnnouncementTypes); model.BaseAnnouncementTypes.OriginalValue=model.BaseAnnouncementTypes.Value; }
                // Each localized entry is written to its own culture, and cultures the contract
                // does not list are not touched by this loop. Unlike the other fields, no
                // OriginalValue is set here.
                if(dc.Description != null) { foreach(var dcSubItem in dc.Description) { model.Description.SetValueFromCulture(dcSubItem.Language, dcSubItem.Value);}}
                model.AccessType.Value=dc.AccessType; model.AccessType.OriginalValue=model.AccessType.Value;
                model.ActivationState.Value=dc.ActivationState; model.ActivationState.OriginalValue=model.ActivationState.Value;
                model.Type.Value=dc.Type; model.Type.OriginalValue=model.Type.Value;
                // Owner codes are copied only when present, so a null in the contract keeps
                // whatever value the model already had.
                if(dc.OwnerPortalCode != null) { model.OwnerPortalCode.Value=dc.OwnerPortalCode; model.OwnerPortalCode.OriginalValue=model.OwnerPortalCode.Value;}
                if(dc.OwnerCompanyCode != null) { model.OwnerCompanyCode.Value=dc.OwnerCompanyCode; model.OwnerCompanyCode.OriginalValue=model.OwnerCompanyCode.Value;}
                model.UniqueIdentifier.Value=dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue=model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value=dc.DefaultLanguage; model.DefaultLanguage.OriginalValue=model.DefaultLanguage.Value;
                model.VersionNumber.Value=dc.VersionNumber; model.VersionNumber.OriginalValue=model.VersionNumber.Value;
            }
            // If dc is null, the model comes back unchanged; that means null when the caller
            // passed no model.
            return model;
        }

        /// <summary>
        /// The BaseAnnouncementTypeListModel list transformation method.
        /// </summary>
        /// <param name="list">The <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase">BaseAnnouncementTypeListModel</see>.</param>
        /// <param name="dcs">The <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract">AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeListUpdateDataContract</see>.</param>
        /// <returns><see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase">BaseAnnouncementTypeListModel</see>:
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseAnnouncementTypeListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseAnnouncementTypeListModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeListUpdateDataContract> dcs)                                                                                           
        {
            // A null or empty batch returns the list as given (possibly null), and
            // HasMoreChildNodes is not updated in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseAnnouncementTypeListModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share an ID, and every child must have a non-null Value.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    BaseAnnouncementTypeListModel child = null;
                    // A new ID gets a fresh model, built by the single-item overload, in a new
                    // child node.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        child = Transform(null, dc);
                        list.AddChildNode(new BaseAnnouncementTypeListModelValueNode(child));
                        // Registering the new child makes a repeated ID later in the same batch
                        // update this child. For example, a batch with IDs A, B, A yields two
                        // nodes, and the second A is applied onto the first.
                        dictionary.Add(dc.InternalUID, child);
                    }
                    else
                    {
                        // The existing model is updated in place; the return value is the same
                        // instance, so it is not needed.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel transformation method.
        /// </summary>
        /// <param name="model">The <see cref="GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel">GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel</see>.</param>
        /// <returns><see cref="AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract">GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract</see>:
        public static AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract Transform(GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel model)
        {
            // Stays null when no model is given, so callers receive null rather than an empty
            // contract.
            AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Copies only when the wrapper exists and holds a value; otherwise the contract
                // field keeps its default.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                // Same rule as above: an absent or valueless GetAuditFields wrapper leaves the
                // contract's field at its default.
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// The GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel list transformation method.
        /// </summary>
        /// <param name="models">The <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase">GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel</see>.</param>
        /// <returns><see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract">AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract</see>:
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract> list = null;
            // A null tree or one without child nodes yields null, not an empty list contract.
            if (models!=null && models.HasChildNodes)
            {
                list=new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract>();
                list.Items=new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract>();
                foreach(GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode tn in models.ChildNodes)
                {
                     // Converts each child in node order; a child whose Value is null adds a null
                     // item, because the single-item overload returns null for a null model.
                     list.Items.Add(Transform(tn.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// The GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel transformation method.
        /// </summary>
        /// <param name="model">The <see cref="GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel">GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel</see>.</param>
        /// <param name="dc">The <see cref="AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract">GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract</see>.</param>
        /// <returns><see cref="GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel">GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel</see>:
        public static GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel Transform(GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel model,AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract dc)
        { if(dc!=null) { if(model==null) { model=new GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel(); }
                // InternalUID is always copied, so the matching done by the list merge stays keyed
                // on the contract's ID.
                model.InternalUID=dc.InternalUID;
                // A null identifier in the contract leaves the model's current value in place.
                if(dc.UniqueIdentifier != null) { model.UniqueIdentifier.Value=dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue=model.UniqueIdentifier.Value;}
                // GetAuditFields is only applied when the contract's value is set, so an unset
                // value never clears an earlier model value.
                if(dc.GetAuditFields.HasValue) { model.GetAuditFields.Value=dc.GetAuditFields; model.GetAuditFields.OriginalValue=model.GetAuditFields.Value;}
            }
            // If dc is null, the model comes back unchanged; that means null when the caller
            // passed no model.
            return model;
        }

        /// <summary>
        /// The GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel list transformation method.
        /// </summary>
        /// <param name="list">The <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase">GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel</see>.</param>
        /// <param name="dcs">The <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract">AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract</see>.</param>
        /// <returns><see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase">GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel</see>:
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract> dcs)                                                                                           
        {
            // Mirrors the announcement type merge: a null or empty batch returns the list as given
            // and leaves HasMoreChildNodes alone.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same indexing as the other merge; duplicate IDs among existing children throw,
                // and every child needs a non-null Value.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel child = null;
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        child = Transform(null, dc);
                        list.AddChildNode(new GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode(child));
                        // Adding the new model to the index lets later duplicates in the same
                        // batch update it instead of adding a second node.
                        dictionary.Add(dc.InternalUID, child);
                    }
                    else
                    {
                        // The matched model is changed in place; the overload's return value is
                        // ignored because it is that same instance.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the caller's node when one was passed, otherwise the node created here, or
            // null when both the list and the batch were empty.
            return list;
        }
    }
}
