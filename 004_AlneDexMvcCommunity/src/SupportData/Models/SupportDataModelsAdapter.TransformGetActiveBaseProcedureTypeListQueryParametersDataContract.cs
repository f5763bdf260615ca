/*
 * Converts between MVC view models and service data contracts for several query-parameter and
 * result-set types. Methods that take a model build a new contract, copying only fields whose
 * model wrapper exists and holds a value, and list versions map each child node's value in turn.
 * Methods that take a contract fill a model, creating it when none is passed, and set each copied
 * field's OriginalValue equal to its Value. Their list versions merge a contract list into a node
 * tree keyed by InternalUID, so repeated loads update matching models in place and append the
 * rest. All methods are static and share no state.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns the passed model unchanged, possibly null, when dc is null; otherwise fills the
        /// given model, or a new one when model is null, and returns that same instance.
        /// </summary>
        public static GetActiveBaseProcedureTypeListQueryParametersModel Transform(GetActiveBaseProcedureTypeListQueryParametersModel model, AlneDex.Services.Community.Contracts.SupportData.GetActiveBaseProcedureTypeListQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                {
                    model = new GetActiveBaseProcedureTypeListQueryParametersModel();
                }
                /* BeginPart: EntityProperties */
                model.InternalUID = dc.InternalUID;
                // A nullable field is copied only when the contract holds a value, so an unset
                // AccessType leaves whatever the passed model already had. Setting OriginalValue
                // to the value just stored makes Value and OriginalValue agree right after
                // loading.
                if (dc.AccessType.HasValue)
                {
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                }
                // String fields are tested against null rather than HasValue, so an empty string
                // is still copied while null keeps the model's current value.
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
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
                /* EndPart: EntityProperties */
            }
            return model;
        }

        /* BeginPart: PropertyCollectionTransform */
        public static NodeBase<GetActiveBaseProcedureTypeListQueryParametersModelValueNode> Transform(NodeBase<GetActiveBaseProcedureTypeListQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetActiveBaseProcedureTypeListQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns list as given, even null, and leaves its
            // HasMoreChildNodes flag untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<GetActiveBaseProcedureTypeListQueryParametersModelValueNode>();
                }
                // Carries the paging flag from the contract list onto the node, so it reflects the
                // last non-empty batch merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID so incoming contracts can be
                // matched to models already in the tree; ToDictionary throws if two existing
                // children share an InternalUID.
                var retVal = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                // Example: list holds a model with InternalUID A, and dcs holds A and B; A's model
                // is refilled in place, B gets a new node appended, and the tree ends as A, B.
                foreach(var dc in dcs.Items)
                {
                    if (!retVal.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetActiveBaseProcedureTypeListQueryParametersModelValueNode(model));
                        // Recording the new model here means a second contract with the same
                        // InternalUID later in this batch refills that model instead of adding a
                        // duplicate node.
                        retVal.Add(dc.InternalUID, model);
                    }
                    else 
                    {
                        // The return value is not needed because Transform fills and returns the
                        // same non-null instance it is given.
                        Transform(retVal[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /* EndPart: PropertyCollectionTransform */

        public static AlneDex.Services.Community.Contracts.SupportData.GetAllDocClassificationsByOwnerUniqueIDQueryParametersDataContract Transform(GetAllDocClassificationsByOwnerUniqueIDQueryParametersModel model)
        {
            // Stays null when model is null, so callers get null rather than an empty contract.
            AlneDex.Services.Community.Contracts.SupportData.GetAllDocClassificationsByOwnerUniqueIDQueryParametersDataContract RetVal =
                null;

            if (model != null)
            {
                RetVal = new AlneDex.Services.Community.Contracts.SupportData.GetAllDocClassificationsByOwnerUniqueIDQueryParametersDataContract();
                /* BeginPart: EntityProperties */
                RetVal.InternalUID = model.InternalUID;
                // Both the wrapper and its HasValue are checked; a missing or unset field leaves
                // the contract property at its default.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    RetVal.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    RetVal.GetAuditFields = model.GetAuditFields.Value;
                }
                /* EndPart: EntityProperties */
            }
        
            return RetVal;
        }
        
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes; the
        /// contract's HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllDocClassificationsByOwnerUniqueIDQueryParametersDataContract> Transform(NodeBase<GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllDocClassificationsByOwnerUniqueIDQueryParametersDataContract> retList = null;
        
            if (models != null && models.HasChildNodes)
            {
                retList = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllDocClassificationsByOwnerUniqueIDQueryParametersDataContract>();
                retList.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.GetAllDocClassificationsByOwnerUniqueIDQueryParametersDataContract>();

                foreach(var model in models.ChildNodes)
                {
                    // Each node's Value goes through the single-model Transform, so a node with a
                    // null Value adds a null item.
                    retList.Items.Add(Transform(model.Value));
                }
            }
            return retList;
        }



        /// <summary>
        /// Same contract-to-model fill as above. Returns the passed model unchanged when dc is
        /// null, and creates one when model is null.
        /// </summary>
        public static GetAllDocClassificationsByOwnerUniqueIDQueryParametersModel Transform(GetAllDocClassificationsByOwnerUniqueIDQueryParametersModel model, AlneDex.Services.Community.Contracts.SupportData.GetAllDocClassificationsByOwnerUniqueIDQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                {
                    model = new GetAllDocClassificationsByOwnerUniqueIDQueryParametersModel();
                }
                /* BeginPart: EntityProperties */
                model.InternalUID = dc.InternalUID;
                // UniqueIdentifier is copied only when not null, keeping the model's existing
                // value otherwise.
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
                /* EndPart: EntityProperties */
            }
            return model;
        }

        /* BeginPart: PropertyCollectionTransform */
        public static NodeBase<GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNode> Transform(NodeBase<GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllDocClassificationsByOwnerUniqueIDQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Same InternalUID merge as the list method above: existing children are matched
                // and refilled, new ones appended, and in-batch duplicates merged.
                var retVal = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach(var dc in dcs.Items)
                {
                    if (!retVal.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNode(model));
                        retVal.Add(dc.InternalUID, model);
                    }
                    else 
                    {
                        Transform(retVal[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /* EndPart: PropertyCollectionTransform */

        public static AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchQueryResultSetDataContract Transform(DocumentsTypeClassSearchQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchQueryResultSetDataContract RetVal =
                null;

            if (model != null)
            {
                RetVal = new AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchQueryResultSetDataContract();
                /* BeginPart: EntityProperties */
                RetVal.InternalUID = model.InternalUID;
                // Id's wrapper holds a nullable value, so the second .Value unwraps it into the
                // contract's field.
                if (model.Id != null && model.Id.HasValue)
                {
                    RetVal.Id = model.Id.Value.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    RetVal.Name = model.Name.Value;
                }
                /* EndPart: EntityProperties */
            }
        
            return RetVal;
        }
        
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchQueryResultSetDataContract> Transform(NodeBase<DocumentsTypeClassSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchQueryResultSetDataContract> retList = null;
        
            if (models != null && models.HasChildNodes)
            {
                retList = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchQueryResultSetDataContract>();
                retList.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchQueryResultSetDataContract>();

                foreach(var model in models.ChildNodes)
                {
                    retList.Items.Add(Transform(model.Value));
                }
            }
            return retList;
        }



        /// <summary>
        /// Unlike the fill methods above, Id and Name are copied without any null or HasValue test.
        /// </summary>
        public static DocumentsTypeClassSearchQueryResultSetModel Transform(DocumentsTypeClassSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                {
                    model = new DocumentsTypeClassSearchQueryResultSetModel();
                }
                /* BeginPart: EntityProperties */
                model.InternalUID = dc.InternalUID;
                // A null Id or Name in the contract overwrites the model's current value and its
                // OriginalValue.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                /* EndPart: EntityProperties */
            }
            return model;
        }

        /* BeginPart: PropertyCollectionTransform */
        public static NodeBase<DocumentsTypeClassSearchQueryResultSetModelValueNode> Transform(NodeBase<DocumentsTypeClassSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchQueryResultSetDataContract> dcs)
        {
            // Merges result-set contracts into the node tree by InternalUID, refilling matches in
            // place and appending new models; null or empty input returns list untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<DocumentsTypeClassSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var retVal = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach(var dc in dcs.Items)
                {
                    if (!retVal.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new DocumentsTypeClassSearchQueryResultSetModelValueNode(model));
                        retVal.Add(dc.InternalUID, model);
                    }
                    else 
                    {
                        Transform(retVal[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /* EndPart: PropertyCollectionTransform */

        public static AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract Transform(PaymentModeOptionModel model)
        {
            // Stays null when model is null; otherwise every field below is copied only when its
            // wrapper exists and holds a value.
            AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract RetVal =
                null;

            if (model != null)
            {
                RetVal = new AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract();
                /* BeginPart: EntityProperties */
                RetVal.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                {
                    RetVal.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection is built from every localized value of Description, with
                    // one language/value pair per entry, so all languages reach the contract, not
                    // just the current one.
                    RetVal.Description = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach(var localizedValue in model.Description.GetAllValues())
                    {
                        RetVal.Description.Add(new MultiLanguageDataContractValue<System.String>()
                        {
                            Language = localizedValue.Language, Value = localizedValue.Value
                        });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    RetVal.ExternalID = model.ExternalID.Value;
                }
                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    // Disabled is unwrapped twice like Id, because its wrapper holds a nullable
                    // value.
                    RetVal.Disabled = model.Disabled.Value.Value;
                }
                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    RetVal.MappingID = model.MappingID.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    RetVal.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.PaymentModesOptionsId != null && model.PaymentModesOptionsId.HasValue)
                {
                    RetVal.PaymentModesOptionsId = model.PaymentModesOptionsId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    RetVal.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Audit data is filled by the shared ModelHelper after the entity fields rather
                // than copied field by field here.
                ModelHelper.FillAuditData(RetVal, model);



                /* EndPart: EntityProperties */
            }
        
            // Null when model was null; otherwise the contract holds every field that had a value.
            return RetVal;
        }
    }
}
