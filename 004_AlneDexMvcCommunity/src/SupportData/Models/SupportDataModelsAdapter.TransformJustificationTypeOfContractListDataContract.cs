/*
 * Maps justification-type-of-contract list data contracts, in plain and update form, onto MVC list
 * models and onto node trees of those models. The single-item overloads create a model when none
 * is passed, copy each field into Value and then into OriginalValue, so both hold the same value
 * after the copy. The collection overloads merge contracts into an existing node tree keyed on
 * InternalUID, adding new nodes and updating known ones in place. Item and collection overloads
 * call each other recursively through the nested JustificationTypeOfContracts collection.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// When dc is null the passed model is returned untouched, which is null if none was given;
        /// otherwise the same model instance, or a new one, is filled and returned.
        /// </summary>
        public static JustificationTypeOfContractListModel Transform(JustificationTypeOfContractListModel model, JustificationTypeOfContractListDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JustificationTypeOfContractListModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id, AccessType, ActivationState, Type, UniqueIdentifier and DefaultLanguage are
                // overwritten unconditionally, even with default values from the contract.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // A null nested collection leaves the current children as they are; a non-null one
                // is merged into them by the collection overload below.
                if (dc.JustificationTypeOfContracts != null)
                {
                    model.JustificationTypeOfContracts.Value = Transform(model.JustificationTypeOfContracts.Value, dc.JustificationTypeOfContracts);
                    model.JustificationTypeOfContracts.OriginalValue = model.JustificationTypeOfContracts.Value;
                }
                // Descriptions are merged per culture, so cultures missing from dc keep their
                // earlier text; no OriginalValue is set for them.
                if (dc.Description != null)
                {
                    foreach (var value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // A null owner code keeps the model's previous value instead of clearing it.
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

                // Audit data is filled only for this contract type; the update overload does not
                // call this.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list as given, possibly null, and leaves HasMoreChildNodes
        /// unchanged.
        /// </summary>
        public static NodeBase<JustificationTypeOfContractListModelValueNode> Transform(NodeBase<JustificationTypeOfContractListModelValueNode> list, CustomListDataContract<JustificationTypeOfContractListDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<JustificationTypeOfContractListModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID, so the tree must
                // hold unique identifiers before merging.
                var existingEntities = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!existingEntities.ContainsKey(dc.InternalUID))
                    {
                        // The cast picks the single-item overload for this contract type, so a
                        // fresh model is built.
                        var model = Transform((JustificationTypeOfContractListModel)null, dc);

                        list.AddChildNode(new JustificationTypeOfContractListModelValueNode(model));
                        // Registering the new model means a later item with the same InternalUID
                        // updates it: items A, B, A give two nodes, with the second A overwriting
                        // the first.
                        existingEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Nodes whose InternalUID is absent from dcs are kept; the merge never
                        // removes children.
                        Transform(existingEntities[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same field mapping as the plain contract, plus VersionNumber, but without the audit
        /// fill.
        /// </summary>
        public static JustificationTypeOfContractListModel Transform(JustificationTypeOfContractListModel model, JustificationTypeOfContractListUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JustificationTypeOfContractListModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.JustificationTypeOfContracts != null)
                {
                    model.JustificationTypeOfContracts.Value = Transform(model.JustificationTypeOfContracts.Value, dc.JustificationTypeOfContracts);
                    model.JustificationTypeOfContracts.OriginalValue = model.JustificationTypeOfContracts.Value;
                }
                if (dc.Description != null)
                {
                    foreach (var value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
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
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // VersionNumber is copied only from update contracts, so models filled from plain
                // contracts keep whatever value they had.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the plain-contract collection overload: null or empty input returns list
        /// unchanged, and duplicates update the first node created.
        /// </summary>
        public static NodeBase<JustificationTypeOfContractListModelValueNode> Transform(NodeBase<JustificationTypeOfContractListModelValueNode> list, CustomListDataContract<JustificationTypeOfContractListUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<JustificationTypeOfContractListModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingEntities = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!existingEntities.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the update-contract single-item overload to build a new
                        // model.
                        var model = Transform((JustificationTypeOfContractListModel)null, dc);

                        list.AddChildNode(new JustificationTypeOfContractListModelValueNode(model));
                        existingEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is updated in place, so its node in the tree stays
                        // where it was.
                        Transform(existingEntities[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
