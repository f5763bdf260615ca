/*
 * Converts operation data between service data contracts and MVC models, in both directions.
 * Inbound, an operation type update contract is copied into a new or existing OperationTypeModel,
 * and each field's OriginalValue is set equal to its Value. The list overload merges a page of
 * such contracts into an existing node tree by InternalUID, reusing the single-item method for
 * each entry. Outbound, public operation models are flattened into full or drop-down contracts,
 * copying only wrapper fields that exist and report HasValue. The outbound list overloads wrap the
 * per-item results in a CustomListDataContract.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Operations;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Adapter class for transforming from service operation types to mvc model types and vice versa.
    /// </summary>
    public static partial class OperationsModelsAdapter
    {/// <summary>
     /// Method for transforming operation type service model to mvc operation type model
     /// </summary>
     /// <param name="model">The MVC model</param>
     /// <param name="dc">The WCF model</param>
     /// <returns>The transformed value</returns>
        public static OperationTypeModel Transform(OperationTypeModel model, OperationTypeUpdateDataContract dc)
        {
            // When dc is null nothing is copied, and the caller's model, which may itself be null,
            // is returned unchanged.
            if (dc != null)
            {
                // A null model gets a fresh instance. Otherwise the existing object is updated in
                // place, which the list overload relies on when it refreshes nodes it already
                // holds.
                if (model == null)
                {
                    model = new OperationTypeModel();
                }

                model.InternalUID = dc.InternalUID;
                // Value and OriginalValue are set to the same loaded value, so the field starts
                // with the two equal; the other single-value fields below follow the same pattern.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // Names arrive as per-language entries and are written one culture at a time.
                // Cultures missing from dc keep whatever the model already held, because nothing
                // is cleared first.
                if (dc.Name != null)
                {
                    foreach (var value in dc.Name)
                    {
                        model.Name.SetValueFromCulture(value.Language, value.Value);
                    }

                }

                // Descriptions follow the same per-culture merge as names. A null collection
                // leaves the model's descriptions untouched.
                if (dc.Description != null)
                {
                    foreach (var value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                // A null id list leaves the model's current list as it was. Otherwise the
                // converted collection becomes both value and original, and MarkAsSaved is called
                // only after both are set.
                if (dc.BusinessProcessesIds != null)
                {
                    model.BusinessProcessesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.BusinessProcessesIds);
                    model.BusinessProcessesIds.OriginalValue = model.BusinessProcessesIds.Value;
                    model.BusinessProcessesIds.MarkAsSaved();
                }

                // Market ids are handled exactly like business process ids: they are skipped on
                // null and replaced wholesale otherwise.
                if (dc.MarketsIds != null)
                {
                    model.MarketsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;
                    model.MarketsIds.MarkAsSaved();
                }

                // Portal ids use the same replace-and-mark sequence.
                if (dc.PortalsIds != null)
                {
                    model.PortalsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    model.PortalsIds.MarkAsSaved();
                }

                // ActivationState, DefaultLanguage and VersionNumber are copied without a null
                // check, unlike Code, Name, Description and the id lists.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // A null Code keeps the model's previous code instead of clearing it.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Method for transforming list with operation types service model to mvc operation type model
        /// </summary>
        /// <param name="list">The MVC model</param>
        /// <param name="dcs">The WCF model</param>
        /// <returns>The transformed value</returns>
        public static NodeBase<OperationTypeModelValueNode> Transform(NodeBase<OperationTypeModelValueNode> list, CustomListDataContract<OperationTypeUpdateDataContract> dcs)
        {
            // A null or empty contract list returns list as passed, so HasMoreChildNodes is not
            // touched and a null list stays null.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<OperationTypeModelValueNode>();
                }

                // The paging flag comes from the service result and is set before any child is
                // merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID. ToDictionary throws if two current
                // children share the same InternalUID.
                var operationTypesByGuid = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var operationType in dcs.Items)
                {
                    // Example: the list holds A, and dcs carries A and B. A is updated in place
                    // and B is appended as a new node. Adding B's UID to the index means a second
                    // B later in the same batch updates that node instead of appending a
                    // duplicate.
                    if (!operationTypesByGuid.ContainsKey(operationType.InternalUID))
                    {
                       // Passing null makes the single-item overload create a new model from the
                       // contract.
                       var operationTypeModel = Transform(null, operationType);
                        list.AddChildNode(new OperationTypeModelValueNode(operationTypeModel));
                        operationTypesByGuid.Add(operationType.InternalUID, operationTypeModel);
                    }
                    else
                    {
                        Transform(operationTypesByGuid[operationType.InternalUID], operationType);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Method for transforming public operation model to public operation service model
        /// </summary>
        /// <param name="model">The MVC model</param>
        /// <returns>The transformed value</returns>
        public static PublicOperationDataContract Transform(PublicOperationModel model)
        {
            // A null model yields a null contract.
            PublicOperationDataContract dc = null;
            if (model != null)
            {
                dc = new PublicOperationDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its wrapper exists and reports HasValue. Any
                // other field keeps the contract's default, so an empty model field does not
                // overwrite anything on the contract.
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.Reference != null && model.Reference.HasValue)
                {
                    dc.Reference = model.Reference.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.ResponsibleCompanyCode != null && model.ResponsibleCompanyCode.HasValue)
                {
                    dc.ResponsibleCompanyCode = model.ResponsibleCompanyCode.Value;
                }

                if (model.ResponsibleUserCode != null && model.ResponsibleUserCode.HasValue)
                {
                    dc.ResponsibleUserCode = model.ResponsibleUserCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.LocationUniqueIdentifier != null && model.LocationUniqueIdentifier.HasValue)
                {
                    dc.LocationUniqueIdentifier = model.LocationUniqueIdentifier.Value;
                }

                if (model.NumOfAssociatedRides != null && model.NumOfAssociatedRides.HasValue)
                {
                    dc.NumOfAssociatedRides = model.NumOfAssociatedRides.Value;
                }

                if (model.LocationId != null && model.LocationId.HasValue)
                {
                    dc.LocationId = model.LocationId.Value;
                }

                if (model.LocationDescription != null && model.LocationDescription.HasValue)
                {
                    dc.LocationDescription = model.LocationDescription.Value;
                }

                if (model.OwnerCompanyId != null && model.OwnerCompanyId.HasValue)
                {
                    dc.OwnerCompanyId = model.OwnerCompanyId.Value;
                }

                if (model.OwnerCompanyName != null && model.OwnerCompanyName.HasValue)
                {
                    dc.OwnerCompanyName = model.OwnerCompanyName.Value;
                }

                if (model.ResponsibleCompanyId != null && model.ResponsibleCompanyId.HasValue)
                {
                    dc.ResponsibleCompanyId = model.ResponsibleCompanyId.Value;
                }

                if (model.ResponsibleUserId != null && model.ResponsibleUserId.HasValue)
                {
                    dc.ResponsibleUserId = model.ResponsibleUserId.Value;
                }

                // Id reads Value.Value, unwrapping one level further than the string-like fields
                // above.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // ActivationState is unwrapped the same way as Id.
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                // Audit data is filled last through ModelHelper, which receives both the new
                // contract and the source model.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Method for transforming list of public operations into a data contract list
        /// </summary>
        /// <param name="models">The MVC model list</param>
        /// <returns>The transformed value</returns>
        public static CustomListDataContract<PublicOperationDataContract> Transform(NodeBase<PublicOperationModelValueNode> models)
        {
            // The result is null, not an empty list, when models is null or has no child nodes.
            CustomListDataContract<PublicOperationDataContract> dcList = null;

            if (models != null && models.HasChildNodes)
            {
                dcList = new CustomListDataContract<PublicOperationDataContract>();

                dcList.Items = new CustomList<PublicOperationDataContract>();

                // Each child is converted with the single-item overload, in child order. A child
                // whose Value is null contributes a null entry, because that overload returns null
                // for a null model.
                foreach (PublicOperationModelValueNode notiGroup in models.ChildNodes)
                {
                    dcList.Items.Add(Transform(notiGroup.Value));
                }
            }

            return dcList;
        }

        /// <summary>
        /// Method for transforming public operation model to public operation service drop down model
        /// </summary>
        /// <param name="model">The MVC model</param>
        /// <returns>The transformed value</returns>
        public static PublicOperationDropDownDataContract TransformToDropDown(PublicOperationModel model)
        {
            // The drop-down contract carries only InternalUID, Id, Code and Name, under the same
            // null and HasValue rules as the full contract.
            PublicOperationDropDownDataContract dc = null;
            if (model != null)
            {
                dc = new PublicOperationDropDownDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Id is unwrapped with Value.Value, as in the full transform.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Method for transforming public operation models to public operation service drop down model
        /// </summary>
        /// <param name="models">The MVC model list</param>
        /// <returns>The transformed value</returns>
        public static CustomListDataContract<PublicOperationDropDownDataContract> TransformToDropDown(NodeBase<PublicOperationModelValueNode> models)
        {
            // This method mirrors the full list transform: it returns null for a missing or
            // childless tree and builds one drop-down entry per child otherwise.
            CustomListDataContract<PublicOperationDropDownDataContract> dcList = null;

            if (models != null && models.HasChildNodes)
            {
                dcList = new CustomListDataContract<PublicOperationDropDownDataContract>();

                dcList.Items = new CustomList<PublicOperationDropDownDataContract>();

                // The loop calls the drop-down overload for each child, so the list output matches
                // calling TransformToDropDown on each node in turn.
                foreach (PublicOperationModelValueNode notiGroup in models.ChildNodes)
                {
                    dcList.Items.Add(TransformToDropDown(notiGroup.Value));
                }
            }

            return dcList;
        }
    }
}
