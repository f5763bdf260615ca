/*
 * Converts between MVC tree-model objects and service data contracts for delivery condition items,
 * framework-agreement pillar query parameters and clarification question type lists. The
 * contract-to-model overloads copy fields into value nodes and set each node's OriginalValue to
 * the value just loaded. Their list overloads merge a contract list into a NodeBase, matching on
 * InternalUID: models already present are updated in place and the rest are appended. The
 * model-to-contract overloads copy only fields whose node is non-null and HasValue. Their list
 * overloads call the single-item overload once for each child node.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class SupportDataModelsAdapter
    {
        #region Transformers

        /// <summary>Translates DeliveryConditionItemCreateDataContract to DeliveryConditionItemModel</summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static DeliveryConditionItemModel Transform(DeliveryConditionItemModel model, DeliveryConditionItemCreateDataContract dc)
        {
            // When dc is null, nothing is created and the model argument is returned as passed, so
            // the caller can get back null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DeliveryConditionItemModel();
                }
                // InternalUID is what the list overload uses as its dictionary key, so it ties
                // this model to later contracts carrying the same id.
                model.InternalUID = dc.InternalUID; // From parent
                model.Id.Value = dc.Id;
                // Setting OriginalValue from the value just assigned makes the node's current and
                // original values agree right after loading from the contract.
                model.Id.OriginalValue = model.Id.Value;
                // A null Description leaves the model's localized text untouched. Otherwise each
                // entry overwrites only its own culture, so cultures absent from dc keep what a
                // reused model already held.
                if (dc.Description != null)
                {
                    foreach (var localizedData in dc.Description)
                    {
                        model.Description.SetValueFromCulture(localizedData.Language, localizedData.Value);
                    }
                }
                // ExternalID, MappingID and DeliveryConditionsOptionsId are skipped when dc has no
                // value. A reused model therefore keeps its earlier values for them instead of
                // being cleared.
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
                // Disabled, UniqueIdentifier and DefaultLanguage have no guard and are always
                // overwritten, including with null or default values from dc.
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.DeliveryConditionsOptionsId.HasValue)
                {
                    model.DeliveryConditionsOptionsId.Value = dc.DeliveryConditionsOptionsId;
                    model.DeliveryConditionsOptionsId.OriginalValue = model.DeliveryConditionsOptionsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }

        /// <summary>Translates a list of deliveryConditionItemCreateDataContracts to a list of DeliveryConditionItemModelValueNodes</summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The dcs.</param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DeliveryConditionItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DeliveryConditionItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<DeliveryConditionItemCreateDataContract> dcs)
        {
            // A null or empty dcs returns list exactly as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DeliveryConditionItemModelValueNode>();
                }
                // The paging flag from the contract list is carried onto the node so the view can
                // tell whether more entries exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the existing children. ToDictionary throws if two
                // existing children share an InternalUID, and a child with a null Value would
                // throw while its key is being read.
                Dictionary<Guid, DeliveryConditionItemModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DeliveryConditionItemModel tempModel;
                foreach (DeliveryConditionItemCreateDataContract dc in dcs.Items)
                {
                    // Example: with list holding A and dcs containing A' (same InternalUID as A)
                    // and B, A is updated in place and B is appended. Existing children keep their
                    // order, and new ones follow in dcs order.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        tempModel = Transform(null, dc);
                        list.AddChildNode(new DeliveryConditionItemModelValueNode(tempModel));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of appending a second
                        // node.
                        existingModels.Add(dc.InternalUID, tempModel);
                    }
                    else
                    {
                        // The return value is not needed here because the existing model object is
                        // mutated in place.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersDataContract Transform(GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel model)
        {
            // A null model yields a null contract, not an empty one.
            GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // A null node or one without a value leaves the contract property at whatever the
                // new contract's constructor set.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                // GetAuditFields follows the same guard, so the contract only receives it when the
                // model actually holds a value.
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNode> models)
        {
            // The result stays null, not an empty list, when models is null or has no child nodes.
            CustomListDataContract<GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersDataContract>();
                result.Items = new CustomList<GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersDataContract>();
                foreach (GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-item overload. A child whose
                    // Value is null adds a null entry, because that overload returns null for null
                    // input.
                    result.Items.Add(Transform(model.Value));
                }
            }

            return result;
        }


        /// <summary>Translates GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersDataContract to GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel</summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel Transform(GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel model, GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersDataContract dc)
        {
            // Same null rule as the other contract-to-model overload: a null dc returns the model
            // argument unchanged.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID; // From parent
                // UniqueIdentifier is always overwritten, while GetAuditFields below is only
                // copied when the contract's nullable value is set.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }

        /// <summary>Translates a list of getAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersDataContracts to a list of GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNodes</summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The dcs.</param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersDataContract> dcs)
        {
            // Same merge as the delivery condition list: null or empty dcs returns list as passed,
            // and matching is on InternalUID.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // As above, duplicate InternalUIDs among existing children make ToDictionary throw
                // before any contract is merged.
                Dictionary<Guid, GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel tempModel;
                foreach (GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersDataContract dc in dcs.Items)
                {
                    // Contracts not yet indexed become new child nodes and are added to the index,
                    // so repeats within dcs update rather than duplicate.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        tempModel = Transform(null, dc);
                        list.AddChildNode(new GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNode(tempModel));
                        existingModels.Add(dc.InternalUID, tempModel);
                    }
                    else
                    {
                        // A matching existing model is updated in place, so its node stays at the
                        // same position in the list.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>Translates ClarificationQuestionTypeListModel to ClarificationQuestionTypeListDataContract</summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static ClarificationQuestionTypeListDataContract Transform(ClarificationQuestionTypeListModel model)
        {

            // A null model yields a null contract.
            ClarificationQuestionTypeListDataContract dc = null;
            if (model != null)
            {
                dc = new ClarificationQuestionTypeListDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // The question types are only converted when the model's collection is non-null;
                // otherwise the contract property keeps its initial value.
                if (model.ClarificationQuestionTypes != null)
                {
                    dc.ClarificationQuestionTypes = TransformToCUDList(model.ClarificationQuestionTypes);
                }

                // Id, AccessType, ActivationState and Type are read through a second .Value,
                // taking the inner value held by the node after the node's HasValue check.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // A fresh collection is built with one entry per value returned by GetAllValues,
                // each carrying that value's language and text. It is only created when the node
                // HasValue.
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode localizedNode in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
                        {
                            Language = localizedNode.Language,
                            Value = localizedNode.Value,
                        });
                    }
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dc.AccessType = model.AccessType.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }

                // OwnerPortalCode, OwnerCompanyCode, UniqueIdentifier and DefaultLanguage are
                // copied directly from the node's Value, under the same non-null and HasValue
                // guard.
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }

                // Audit data is filled last, from the model onto the contract, after every field
                // copy above.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<ClarificationQuestionTypeListDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ClarificationQuestionTypeListModelValueNode> models)
        {
            // As with the query-parameter list, the result stays null rather than empty when there
            // are no child nodes.
            CustomListDataContract<ClarificationQuestionTypeListDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ClarificationQuestionTypeListDataContract>();
                result.Items = new CustomList<ClarificationQuestionTypeListDataContract>();
                foreach (ClarificationQuestionTypeListModelValueNode model in models.ChildNodes)
                {
                    // Each child node's model is converted on its own, so a null child Value adds
                    // a null item to the result.
                    result.Items.Add(Transform(model.Value));
                }
            }

            return result;
        }

        #endregion Transformers
    }
}
