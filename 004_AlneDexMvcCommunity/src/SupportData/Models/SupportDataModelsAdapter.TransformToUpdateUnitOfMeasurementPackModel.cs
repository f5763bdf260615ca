/*
 * Converts unit-of-measurement pack models into update data contracts, and read or create
 * contracts back into models. TransformToUpdate copies only fields whose value node reports
 * HasValue, so fields left unset keep the contract's defaults. The Transform overloads write each
 * contract value into the model and then copy it into OriginalValue. The list overload merges
 * returned contracts into an existing model tree, matching entries by InternalUID. Null or empty
 * input gives null, or hands back the model or list that was passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.ModelViewType;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContractFactories;
using Fenlalio.CommonLibrary.Services.Contracts.ParameterFillers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise a new contract holding only the fields that are
        /// set.
        /// </summary>
        public static UnitOfMeasurementPackUpdateDataContract TransformToUpdate(UnitOfMeasurementPackModel model)
        {
            UnitOfMeasurementPackUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new UnitOfMeasurementPackUpdateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // Id.Value is itself nullable, so Value.Value unwraps it; if the node has no
                // value, dc.Id keeps its default.
                if (null != model.Id && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = model.ActivationState.Value.Value;
                // dc.Description stays null unless the model has localized text; each entry is
                // copied with its language.
                if (null != model.Description && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode value in model.Description.GetAllValues())
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = value.Language, Value = value.Value });
                }
                if (model.AccessType != null && model.AccessType.HasValue) dc.AccessType = model.AccessType.Value.Value;
                if (model.Type != null && model.Type.HasValue) dc.Type = model.Type.Value.Value;
                // The string-valued fields need only one Value, since their node holds the string
                // directly.
                if (null != model.OwnerPortalCode && model.OwnerPortalCode.HasValue) dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (null != model.OwnerCompanyCode && model.OwnerCompanyCode.HasValue) dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (null != model.UniqueIdentifier && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (null != model.DefaultLanguage && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
                if (null != model.VersionNumber && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children. Children are
        /// converted in tree order, so the contract list matches the node order.
        /// </summary>
        public static CustomListDataContract<UnitOfMeasurementPackUpdateDataContract> TransformToUpdate(NodeBase<UnitOfMeasurementPackModelValueNode> models)
        {
            CustomListDataContract<UnitOfMeasurementPackUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<UnitOfMeasurementPackUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UnitOfMeasurementPackUpdateDataContract>();
                foreach (UnitOfMeasurementPackModelValueNode node in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(node.Value));
            }

            return dcs;
        }
        
        /// <summary>
        /// A null dc returns the model untouched, which may itself be null. Otherwise a new model
        /// is created when none is given and filled in place.
        /// </summary>
        public static UnitOfMeasurementPackModel Transform(UnitOfMeasurementPackModel model, UnitOfMeasurementPackDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new UnitOfMeasurementPackModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set equal to Value, so the loaded value is recorded alongside
                // the current one.
                model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Cultures are set one by one onto the existing Description, and nothing clears it
                // first. A language missing from dc keeps whatever text the model already held.
                if (null != dc.Description)
                {
                    foreach (MultiLanguageDataContractValue<string> localizedValue in dc.Description)
                        model.Description.SetValueFromCulture(localizedValue.Language, localizedValue.Value);
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // Owner codes are only overwritten when the contract carries them, so a null code
                // leaves the model's earlier value in place.
                if (null != dc.OwnerPortalCode)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (null != dc.OwnerCompanyCode)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit fields are filled only here; the create overload below does not call this.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the tree. Existing nodes are updated in place and unknown ones are
        /// appended, so repeated paging calls can grow one list.
        /// </summary>
        public static NodeBase<UnitOfMeasurementPackModelValueNode> Transform(NodeBase<UnitOfMeasurementPackModelValueNode> list, CustomListDataContract<UnitOfMeasurementPackDataContract> dcs)
        {
            // An empty or null page returns the list as given, and HasMoreChildNodes is not
            // touched in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<UnitOfMeasurementPackModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is keyed by InternalUID over the current children. ToDictionary
                // throws ArgumentException if two existing children share a UID.
                Dictionary<Guid, UnitOfMeasurementPackModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (UnitOfMeasurementPackDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and the page holds A and B; A is refreshed in its
                    // node and B gets a new node at the end.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        UnitOfMeasurementPackModel model = Transform(null, dc);
                        list.AddChildNode(new UnitOfMeasurementPackModelValueNode(model));
                        // The new model is registered at once, so a second contract with the same
                        // UID in this page updates it instead of adding a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Mirrors the read-contract overload field for field but skips the audit fill. It gives
        /// the same null handling and OriginalValue baseline.
        /// </summary>
        public static UnitOfMeasurementPackModel Transform(UnitOfMeasurementPackModel model, UnitOfMeasurementPackCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new UnitOfMeasurementPackModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (null != dc.Description)
                {
                    foreach (MultiLanguageDataContractValue<string> localizedValue in dc.Description)
                        model.Description.SetValueFromCulture(localizedValue.Language, localizedValue.Value);
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                if (null != dc.OwnerPortalCode)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (null != dc.OwnerCompanyCode)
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
    }
}
