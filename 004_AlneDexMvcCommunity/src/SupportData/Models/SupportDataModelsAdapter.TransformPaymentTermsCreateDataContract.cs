/*
 * Maps payment-terms data contracts onto view models, and framework-agreement-point-item view
 * models onto service data contracts, inside a static partial adapter class. Inbound, a single
 * PaymentTermsCreateDataContract is copied field by field onto a model. The list overload merges
 * contracts into a tree node keyed by InternalUID, so models already present are updated in place
 * rather than duplicated. Outbound, Transform and TransformToCreate build update and create
 * contracts from a FrameworkAgreementPointItemModel, copying each field only when its node exists
 * and has a value. The list overloads delegate each child to the matching single-item overload.
 */
using AlneDex.Mvc.Base.Helpers;
using AlneDex.Mvc.Community.SupportData.ModelNodes;
using AlneDex.Mvc.Contracts.Common;
using AlneDex.Services.Community.Contracts.SupportData;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utilities.Extension_Methods;
using Fenlalio.Translator.Mvc;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Creates the model when it is null; a null contract skips all copying and returns the
        /// model argument as passed, which may itself be null. Each scalar field gets Value from
        /// the contract and then OriginalValue from that same Value, so after the call the two
        /// match for every field copied here.
        /// </summary>
        public static PaymentTermsModel Transform(PaymentTermsModel model, PaymentTermsCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new PaymentTermsModel();

                model.InternalUID = dc.InternalUID;


                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Each localized entry in the contract is written through SetValueFromCulture
                // under its own language; this loop clears nothing itself, so languages missing
                // from the contract keep whatever a reused model already held.
                if (dc.Description != null)
                {foreach (MultiLanguageDataContractValue<string> item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // Both owner codes are copied only when non-null, so a null in the contract leaves
                // the model's existing values and originals untouched, unlike the fields around
                // them, which are overwritten unconditionally.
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
            }
            return model;
        }


        /// <summary>
        /// When the contract list is null or empty, the node is returned as passed, possibly null,
        /// and HasMoreChildNodes is not touched. Otherwise the paging flag comes from
        /// HasMoreEntities and each contract is either added as a new child or merged into the
        /// existing model with the same InternalUID.
        /// </summary>
        public static NodeBase<PaymentTermsModelValueNode> Transform(NodeBase<PaymentTermsModelValueNode> list, CustomListDataContract<PaymentTermsCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<PaymentTermsModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup starts from the children already in the node, mapping InternalUID to
                // the model each child wraps, so later updates change those models directly.
                var combinedEntities = list.ToDictionary((o) => { return o.Value.InternalUID; }, (o) => { return o.Value; });

                foreach (PaymentTermsCreateDataContract dc in dcs.Items)
                {
                    // New models are also added to the lookup, so duplicate UIDs within one
                    // contract list collapse. For example, contracts A, B, A yield two children,
                    // and the second A overwrites the fields of the model created for the first A.
                    if (!combinedEntities.ContainsKey(dc.InternalUID))
                    {
                        // The cast on null picks the single-model overload rather than this list
                        // overload.
                        PaymentTermsModel model = Transform((PaymentTermsModel)null,
                                     dc);

                        list.AddChildNode(new PaymentTermsModelValueNode(model));
                        combinedEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(combinedEntities[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds an update contract; a null model returns null. Fields whose node is null or has
        /// no value stay at the contract's defaults rather than being set explicitly.
        /// </summary>
        public static FrameworkAgreementPointItemDataContract Transform(FrameworkAgreementPointItemModel model)
        {
            FrameworkAgreementPointItemDataContract dc = null;
            if (model != null)
            {
                dc = new FrameworkAgreementPointItemDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.ChildElements != null)
                {
                    // Child elements and allowed pillars go through TransformToCUDList whenever
                    // the collection exists, without a HasValue check.
                    dc.ChildElements = TransformToCUDList(model.ChildElements);
                }
                if (model.ParentTypeCode != null && model.ParentTypeCode.HasValue)
                {
                    dc.ParentTypeCode = model.ParentTypeCode.Value;
                }
                if (model.AllowedPillars != null)
                {
                    dc.AllowedPillars = TransformToCUDList(model.AllowedPillars);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id holds a nullable value inside its node, so the second Value unwraps it
                    // into the contract's field; Disabled below is read the same way.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection is built with one contract entry per localized value
                    // returned by GetAllValues, carrying its language and text.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = item.Language,
                            Value = item.Value
                        });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    dc.ExternalID = model.ExternalID.Value;
                }
                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    dc.Disabled = model.Disabled.Value.Value;
                }
                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    dc.MappingID = model.MappingID.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.FrameworkAgreementPointsId != null && model.FrameworkAgreementPointsId.HasValue)
                {
                    dc.FrameworkAgreementPointsId = model.FrameworkAgreementPointsId.Value;
                }
                if (model.ParentTypeId != null && model.ParentTypeId.HasValue)
                {
                    dc.ParentTypeId = model.ParentTypeId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Audit data is copied from the model onto the update contract here;
                // TransformToCreate has no such step.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise
        /// each child's model is converted in child order, and a child with a null model adds a
        /// null item.
        /// </summary>
        public static CustomListDataContract<FrameworkAgreementPointItemDataContract> Transform(NodeBase<FrameworkAgreementPointItemModelValueNode> models)
        {
            CustomListDataContract<FrameworkAgreementPointItemDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<FrameworkAgreementPointItemDataContract>();
                dc.Items = new CustomList<FrameworkAgreementPointItemDataContract>();
                foreach (FrameworkAgreementPointItemModelValueNode item in models.ChildNodes)
                {
                    dc.Items.Add(Transform(item.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Performs the same field mapping as the update overload, with the same null and HasValue
        /// guards, but produces a create contract and copies no audit data.
        /// </summary>
        public static FrameworkAgreementPointItemCreateDataContract TransformToCreate(FrameworkAgreementPointItemModel model)
        {
            FrameworkAgreementPointItemCreateDataContract dc = null;
            if (model != null)
            {
                dc = new FrameworkAgreementPointItemCreateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.ChildElements != null)
                {
                    dc.ChildElements = TransformToCUDList(model.ChildElements);
                }
                if (model.ParentTypeCode != null && model.ParentTypeCode.HasValue)
                {
                    dc.ParentTypeCode = model.ParentTypeCode.Value;
                }
                if (model.AllowedPillars != null)
                {
                    dc.AllowedPillars = TransformToCUDList(model.AllowedPillars);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = item.Language,
                            Value = item.Value
                        });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    dc.ExternalID = model.ExternalID.Value;
                }
                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    dc.Disabled = model.Disabled.Value.Value;
                }
                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    dc.MappingID = model.MappingID.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.FrameworkAgreementPointsId != null && model.FrameworkAgreementPointsId.HasValue)
                {
                    dc.FrameworkAgreementPointsId = model.FrameworkAgreementPointsId.Value;
                }
                if (model.ParentTypeId != null && model.ParentTypeId.HasValue)
                {
                    dc.ParentTypeId = model.ParentTypeId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Mirrors the update list overload: null for a null or childless node, otherwise one
        /// create contract per child, in order.
        /// </summary>
        public static CustomListDataContract<FrameworkAgreementPointItemCreateDataContract> TransformToCreate(NodeBase<FrameworkAgreementPointItemModelValueNode> models)
        {
            CustomListDataContract<FrameworkAgreementPointItemCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<FrameworkAgreementPointItemCreateDataContract>();
                dc.Items = new CustomList<FrameworkAgreementPointItemCreateDataContract>();
                foreach (FrameworkAgreementPointItemModelValueNode item in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(item.Value));
                }
            }
            return dc;
        }
    }
}
