/*
 * Converts skin contact view models to service data contracts and back, for single records and for
 * tree nodes that hold several records. The outbound TransformToUpdate and TransformToCreate copy
 * only value nodes that report HasValue, and flatten localized email and schedule text into one
 * contract entry per language. The inbound Transform overloads write contract values into an
 * existing or new model and set each scalar node's OriginalValue to the loaded value. The list
 * overload merges contracts into a tree keyed by InternalUID. Nested skin data in both directions
 * goes through Transform overloads that take the skin value.
 */
using AlneDex.Services.Community.Contracts.Administration;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. A field whose node is null or has no value is never
        /// assigned, so it keeps the contract's default.
        /// </summary>
        public static SkinContactsUpdateDataContract TransformToUpdate(SkinContactsModel model)
        {
            if (model != null)
            {
                var dataContract = new SkinContactsUpdateDataContract();
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                // Both the null check and HasValue are needed: a node object can exist without
                // holding a value, and such a node is skipped.
                if (model.PhoneNumber != null && model.PhoneNumber.HasValue)
                    dataContract.PhoneNumber = model.PhoneNumber.Value;
                if (model.Email != null && model.Email.HasValue)
                {
                    // Each localized value becomes its own entry carrying Language and Value. For
                    // example, an email set for two cultures gives a two-entry collection.
                    dataContract.Email = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var localizedStringValueNode in model.Email.GetAllValues())
                        dataContract.Email.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = localizedStringValueNode.Language,
                            Value = localizedStringValueNode.Value
                        });
                }

                if (model.ScheduleInfo != null && model.ScheduleInfo.HasValue)
                {
                    dataContract.ScheduleInfo = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var localizedStringValueNode in model.ScheduleInfo.GetAllValues())
                        dataContract.ScheduleInfo.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = localizedStringValueNode.Language,
                            Value = localizedStringValueNode.Value
                        });
                }

                // The skin value is converted by the Transform overload for skin models rather
                // than copied as is.
                if (model.Skin != null && model.Skin.HasValue)
                    dataContract.Skin = Transform(model.Skin.Value);
                // The first .Value reads the node's content, and the second unwraps the value that
                // content holds.
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                // VersionNumber is copied only into the update contract; the create path leaves it
                // out.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                return dataContract;
            }

            return null;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Children are
        /// converted in enumeration order. A child whose Value is null adds a null item, because
        /// the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<SkinContactsUpdateDataContract> TransformToUpdate(
            NodeBase<SkinContactsModelValueNode> models)
        {
            if (models != null && models.HasChildNodes)
            {
                var list = new CustomListDataContract<SkinContactsUpdateDataContract>();
                list.Items = new CustomList<SkinContactsUpdateDataContract>();
                foreach (var model in models.ChildNodes) list.Items.Add(TransformToUpdate(model.Value));
                return list;
            }

            return null;
        }

        /// <summary>
        /// Mirrors the update mapping field for field, except that no VersionNumber is set.
        /// </summary>
        public static SkinContactsCreateDataContract TransformToCreate(SkinContactsModel model)
        {
            if (model != null)
            {
                var dataContract = new SkinContactsCreateDataContract();
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                if (model.PhoneNumber != null && model.PhoneNumber.HasValue)
                    dataContract.PhoneNumber = model.PhoneNumber.Value;
                if (model.Email != null && model.Email.HasValue)
                {
                    dataContract.Email = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var localizedStringValueNode in model.Email.GetAllValues())
                        dataContract.Email.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = localizedStringValueNode.Language,
                            Value = localizedStringValueNode.Value
                        });
                }

                if (model.ScheduleInfo != null && model.ScheduleInfo.HasValue)
                {
                    dataContract.ScheduleInfo = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var localizedStringValueNode in model.ScheduleInfo.GetAllValues())
                        dataContract.ScheduleInfo.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = localizedStringValueNode.Language,
                            Value = localizedStringValueNode.Value
                        });
                }

                if (model.Skin != null && model.Skin.HasValue)
                    dataContract.Skin = Transform(model.Skin.Value);
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                return dataContract;
            }

            return null;
        }

        /// <summary>
        /// Same null rules as the update list overload. Each child becomes one create contract.
        /// </summary>
        public static CustomListDataContract<SkinContactsCreateDataContract> TransformToCreate(
            NodeBase<SkinContactsModelValueNode> models)
        {
            if (models != null && models.HasChildNodes)
            {
                var list = new CustomListDataContract<SkinContactsCreateDataContract>();
                list.Items = new CustomList<SkinContactsCreateDataContract>();
                foreach (var model in models.ChildNodes) list.Items.Add(TransformToCreate(model.Value));
                return list;
            }

            return null;
        }

        /// <summary>
        /// With a null contract, the model is returned untouched, and it may be null. Otherwise a
        /// missing model is created, then filled, and each scalar node's OriginalValue is set equal
        /// to its new Value.
        /// </summary>
        public static SkinContactsModel Transform(SkinContactsModel model, SkinContactsDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new SkinContactsModel();
                model.InternalUID = dc.InternalUID;
                // Id, ActivationState and DefaultLanguage are assigned even when the contract
                // holds defaults. PhoneNumber and Skin change only when the contract carries them,
                // so a null phone keeps the model's earlier value.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.PhoneNumber != null)
                {
                    model.PhoneNumber.Value = dc.PhoneNumber;
                    model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
                }

                // Values are set culture by culture, and existing entries are not cleared first. A
                // language missing from the contract therefore keeps whatever the model already
                // held.
                if (dc.Email != null)
                    if (dc.Email != null)
                        foreach (var email in dc.Email)
                            model.Email.SetValueFromCulture(email.Language, email.Value);
                if (dc.ScheduleInfo != null)
                    if (dc.ScheduleInfo != null)
                        foreach (var scheduleInfo in dc.ScheduleInfo)
                            model.ScheduleInfo.SetValueFromCulture(scheduleInfo.Language, scheduleInfo.Value);
                if (dc.Skin != null)
                {
                    // The current skin model is passed in, so the nested Transform can refill it
                    // or create one when it is null.
                    model.Skin.Value = Transform(model.Skin.Value, dc.Skin);
                    model.Skin.OriginalValue = model.Skin.Value;
                }

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit data is filled only on this path; the overload for update contracts does
                // not call it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the tree instead of rebuilding it. Existing children that are
        /// absent from the contracts stay in place.
        /// </summary>
        public static NodeBase<SkinContactsModelValueNode> Transform(NodeBase<SkinContactsModelValueNode> list,
            CustomListDataContract<SkinContactsDataContract> dcs)
        {
            // A null or empty contract list returns the tree as it was, possibly null, and
            // HasMoreChildNodes keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<SkinContactsModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Maps each existing child's InternalUID to its model. ToDictionary throws if two
                // existing children share an InternalUID.
                var dictList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                    if (!dictList.ContainsKey(dc.InternalUID))
                    {
                        // A new InternalUID gets a fresh model and a new child node.
                        var nm = Transform(null, dc);
                        list.AddChildNode(new SkinContactsModelValueNode(nm));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates that model instead of adding a second
                        // node.
                        dictList.Add(dc.InternalUID, nm);
                    }
                    else
                    {
                        // A known InternalUID is updated in place, so the existing child node
                        // keeps the same model object.
                        Transform(dictList[dc.InternalUID], dc);
                    }
            }

            return list;
        }

        /// <summary>
        /// Reverses an update contract onto a model, using the same null and OriginalValue rules as
        /// the overload for plain contracts. It also copies VersionNumber, and it does not fill
        /// audit data.
        /// </summary>
        public static SkinContactsModel Transform(SkinContactsModel model, SkinContactsUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new SkinContactsModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.PhoneNumber != null)
                {
                    model.PhoneNumber.Value = dc.PhoneNumber;
                    model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
                }

                if (dc.Email != null)
                    if (dc.Email != null)
                        foreach (var email in dc.Email)
                            model.Email.SetValueFromCulture(email.Language, email.Value);
                if (dc.ScheduleInfo != null)
                    if (dc.ScheduleInfo != null)
                        foreach (var scheduleInfo in dc.ScheduleInfo)
                            model.ScheduleInfo.SetValueFromCulture(scheduleInfo.Language, scheduleInfo.Value);
                if (dc.Skin != null)
                {
                    model.Skin.Value = Transform(model.Skin.Value, dc.Skin);
                    model.Skin.OriginalValue = model.Skin.Value;
                }

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }
    }
}
