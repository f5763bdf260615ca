/*
 * Maps base company type list data between MVC models and service data contracts in both
 * directions. The node-based overloads walk a tree node's child nodes and map each child's Value
 * with the matching single-model overload. They return null rather than an empty list when the
 * node is null or has no children. TransformToUpdate and TransformToCreate copy only the model
 * fields whose wrapper exists and holds a value, so unset fields keep the contract's defaults; the
 * create mapping copies the same fields as the update mapping except VersionNumber.
 * Transform(model, dc) goes the other way, filling an existing or new model and setting each
 * copied field's OriginalValue to the value just loaded.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Converts native service data contracts to MVC models.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Converts a node of BaseCompanyTypeListModel to a list of native BaseCompanyTypeListDataContract
        /// </summary>
        /// <param name="models">Node of BaseCompanyTypeListModel to convert.</param>
        /// <returns>List of BaseCompanyTypeListDataContract. If you provide a null or a node without children it will return a null.</returns>
        public static CustomListDataContract<BaseCompanyTypeListDataContract> Transform(NodeBase<BaseCompanyTypeListModelValueNode> models)
        {
            // Stays null unless the node has at least one child, so a caller gets null for both a
            // null node and a childless one, never an empty list.
            CustomListDataContract<BaseCompanyTypeListDataContract> returnList = null;

            if (models != null && models.HasChildNodes)
            {
                returnList = new CustomListDataContract<BaseCompanyTypeListDataContract>();
                returnList.Items = new CustomList<BaseCompanyTypeListDataContract>();

                foreach (BaseCompanyTypeListModelValueNode item in models.ChildNodes)
                {
                    // Each child's Value is converted by the single-argument Transform overload,
                    // giving one contract per child in ChildNodes order.
                    returnList.Items.Add(SupportDataModelsAdapter.Transform(item.Value));
                }
            }

            return returnList;
        }

        /// <summary>
        /// Converts a base company type list model to a native service data contract.
        /// </summary>
        /// <param name="model">Model to convert.</param>
        /// <returns>Service data contract.</returns>
        public static BaseCompanyTypeListUpdateDataContract TransformToUpdate(BaseCompanyTypeListModel model)
        {
            // A null model yields a null contract; no partial contract is built.
            BaseCompanyTypeListUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new BaseCompanyTypeListUpdateDataContract();
                // InternalUID is the only scalar copied without a presence check.
                dc.InternalUID = model.InternalUID;

                if (model.BaseCompanyTypes != null)
                {
                    // The nested company types go through TransformToCUDList only when the model
                    // holds a list; otherwise the contract's property is left untouched.
                    dc.BaseCompanyTypes = TransformToCUDList(model.BaseCompanyTypes);
                }
                // Both checks are needed: the wrapper itself may be null, or present but unset.
                // For example, Id holding 7 gives dc.Id = 7, while an unset Id leaves dc.Id at its
                // default. Value.Value unwraps the wrapper's Value one level further.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection gets one entry per language returned by GetAllValues; a
                    // description holding an English and a French text gives two entries, each
                    // with its Language and Value copied.
                    dc.Description = new MultiLanguageDataContractValueCollection<String>();
                    foreach (var item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<String>() { Language = item.Language, Value = item.Value });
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
                // Unlike Id, the owner and identifier codes are read with a single Value, so the
                // wrapper's Value is assigned as it is.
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
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is copied only on this update path; TransformToCreate has no
                    // such step.
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Converts a node of base company type list model to a native service data contract.
        /// </summary>
        /// <param name="models">Models tor convert.</param>
        /// <returns>Service data contract.</returns>
        public static CustomListDataContract<BaseCompanyTypeListUpdateDataContract> TransformToUpdate(NodeBase<BaseCompanyTypeListModelValueNode> models)
        {
            // Same rule as the other node overloads: null for a null or childless node.
            CustomListDataContract<BaseCompanyTypeListUpdateDataContract> returnList = null;

            if (models != null && models.HasChildNodes)
            {
                returnList = new CustomListDataContract<BaseCompanyTypeListUpdateDataContract>();
                returnList.Items = new CustomList<BaseCompanyTypeListUpdateDataContract>();

                foreach (BaseCompanyTypeListModelValueNode item in models.ChildNodes)
                {
                    // Each child goes through the single-model TransformToUpdate, so the same
                    // presence checks apply per item.
                    returnList.Items.Add(SupportDataModelsAdapter.TransformToUpdate(item.Value));
                }
            }

            return returnList;
        }
        /// <summary>
        /// Converts a base company type list model to a native service data contract.
        /// </summary>
        /// <param name="model">Model to convert.</param>
        /// <returns>Service data contract.</returns>
        public static BaseCompanyTypeListCreateDataContract TransformToCreate(BaseCompanyTypeListModel model)
        {
            // Same guard as the update mapping: a null model returns null.
            BaseCompanyTypeListCreateDataContract dc = null;

            if (model != null)
            {
                dc = new BaseCompanyTypeListCreateDataContract();
                dc.InternalUID = model.InternalUID;

                if (model.BaseCompanyTypes != null)
                {
                    // Nested company types use the same TransformToCUDList conversion as the
                    // update path.
                    dc.BaseCompanyTypes = TransformToCUDList(model.BaseCompanyTypes);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Mirrors the update mapping field by field; each value is copied only when
                    // its wrapper exists and has a value.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<String>();
                    foreach (var item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<String>() { Language = item.Language, Value = item.Value });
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
                    // DefaultLanguage is the last field copied here, so a create contract never
                    // carries a version number from the model.
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Converts a node of base company type list model to a native service data contract.
        /// </summary>
        /// <param name="models">Models tor convert.</param>
        /// <returns>Service data contract.</returns>
        public static CustomListDataContract<BaseCompanyTypeListCreateDataContract> TransformToCreate(NodeBase<BaseCompanyTypeListModelValueNode> models)
        {
            CustomListDataContract<BaseCompanyTypeListCreateDataContract> returnList = null;

            if (models != null && models.HasChildNodes)
            {
                returnList = new CustomListDataContract<BaseCompanyTypeListCreateDataContract>();
                returnList.Items = new CustomList<BaseCompanyTypeListCreateDataContract>();

                foreach (BaseCompanyTypeListModelValueNode item in models.ChildNodes)
                {
                    // Each child goes through the single-model TransformToCreate.
                    returnList.Items.Add(SupportDataModelsAdapter.TransformToCreate(item.Value));
                }
            }

            return returnList;
        }
        
        /// <summary>
        /// Adapts native service data contract to model
        /// </summary>
        /// <param name="model">Model to fill; a new one is created when null.</param>
        /// <param name="dc">Service data contract to convert.</param>
        /// <returns>The filled model.</returns>
        public static BaseCompanyTypeListModel Transform(BaseCompanyTypeListModel model, BaseCompanyTypeListDataContract dc)
        {
            // A null contract returns the model exactly as passed, which may itself be null, with
            // nothing changed.
            if (dc != null)
            {
                // A caller may pass null to get a new model, or an existing model to fill in
                // place; either way that instance is returned.
                if (model == null) model = new BaseCompanyTypeListModel();

                model.InternalUID = dc.InternalUID;
                // The field wrappers are written without null checks, so each one must already
                // exist on the model.
                model.Id.Value = dc.Id;
                // OriginalValue is set to the value just loaded, so Value and OriginalValue agree
                // right after this call; the same pairing follows each copied field below.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.BaseCompanyTypes != null)
                {
                    // The model's current company type list is passed in to be filled by the
                    // matching Transform overload. When dc has no list, the model's list and its
                    // original are kept.
                    model.BaseCompanyTypes.Value = Transform(model.BaseCompanyTypes.Value, dc.BaseCompanyTypes);
                    model.BaseCompanyTypes.OriginalValue = model.BaseCompanyTypes.Value;
                }

                if (dc.Description != null)
                {
                    // Each language is written with SetValueFromCulture. Nothing here removes
                    // languages absent from dc, and no OriginalValue is set for Description.
                    foreach (MultiLanguageDataContractValue<String> item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                // AccessType, ActivationState and Type are copied unconditionally, so the
                // contract's values always replace what the model held.
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // A null owner portal code in dc leaves the model's existing value and original
                // untouched; the owner company code below follows the same rule.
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
                // UniqueIdentifier and DefaultLanguage are copied without the null check used for
                // the owner codes, so dc's values replace the model's even when empty.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit data is filled last, from both the model and the contract, after every
                // field has been copied.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }
    }
}
