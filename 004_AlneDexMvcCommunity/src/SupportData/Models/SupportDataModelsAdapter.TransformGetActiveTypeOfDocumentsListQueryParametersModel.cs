/*
 * Converts between the MVC-side models, whose fields are wrapper objects exposing HasValue, Value
 * and OriginalValue, and the service data contracts for two shapes: active-type-of-documents query
 * parameters and fiduciary entity lists. In the model-to-contract direction, a field is copied
 * only when its wrapper exists and holds a value, and the list overloads map the child nodes of a
 * tree one by one. The contract-to-model direction fills an existing model or creates a new one,
 * and a node-list overload merges a page of contracts into a tree keyed by InternalUID. The update
 * variants for fiduciary entity lists also send VersionNumber but skip the audit data that the
 * plain variant fills.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueConverters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.SupportData;

using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts.SupportData.Generated;


namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region GetActiveTypeOfDocumentsListQueryParameters
        /// <summary>
        /// Returns null for a null model. InternalUID is copied unconditionally, while every other
        /// contract field stays at its default unless the model wrapper is non-null and HasValue is
        /// true.
        /// </summary>
        public static GetActiveTypeOfDocumentsListQueryParametersDataContract Transform( GetActiveTypeOfDocumentsListQueryParametersModel model)
        {
            GetActiveTypeOfDocumentsListQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetActiveTypeOfDocumentsListQueryParametersDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // AccessType's wrapper holds a nullable value, hence the double unwrap; HasValue
                // is tested first so the inner Value is only read when set.
                if (model.AccessType != null && model.AccessType.HasValue)
                    dc.AccessType = model.AccessType.Value.Value;

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;

                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                    dc.GetAuditFields = model.GetAuditFields.Value;

            }
            return dc;
        }

        /// <summary>
        /// Yields null rather than an empty contract list when the node is null or has no child
        /// nodes, so callers must test for null. Items keep the child-node order, and each child's
        /// Value goes through the single-model Transform above.
        /// </summary>
        public static CustomListDataContract<GetActiveTypeOfDocumentsListQueryParametersDataContract> Transform(NodeBase<GetActiveTypeOfDocumentsListQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetActiveTypeOfDocumentsListQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetActiveTypeOfDocumentsListQueryParametersDataContract>();
                dcs.Items = new CustomList<GetActiveTypeOfDocumentsListQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }        
		
        /// <summary>
        /// With a null contract the model is returned untouched, which may be null. Otherwise a
        /// model is created if needed and InternalUID is always overwritten, but a field the
        /// contract leaves empty keeps whatever the model already held instead of being cleared.
        /// </summary>
        public static GetActiveTypeOfDocumentsListQueryParametersModel Transform( GetActiveTypeOfDocumentsListQueryParametersModel model, GetActiveTypeOfDocumentsListQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetActiveTypeOfDocumentsListQueryParametersModel();
                model.InternalUID = dc.InternalUID;

                if (dc.AccessType.HasValue)
                {
                    // Value and OriginalValue both end up holding the contract's value, since
                    // OriginalValue is read back from Value right after the assignment.
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                }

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

            }
            return model;
        }

        /// <summary>
        /// Merges one page of contracts into a node tree. A null or empty page returns the list
        /// unchanged, which may still be null, and HasMoreChildNodes is only updated when the page
        /// has items. Existing children whose InternalUID is absent from the page are kept.
        /// </summary>
        public static NodeBase<GetActiveTypeOfDocumentsListQueryParametersModelValueNode> Transform(NodeBase<GetActiveTypeOfDocumentsListQueryParametersModelValueNode> list, CustomListDataContract<GetActiveTypeOfDocumentsListQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetActiveTypeOfDocumentsListQueryParametersModelValueNode>();
                // Page
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the current children; ToDictionary throws if two
                // existing children share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    GetActiveTypeOfDocumentsListQueryParametersModel model;
                    // Example: children A and B with a page of B, C, C updates B in place, appends
                    // C once, then updates that new C with the second entry, because each new
                    // model is added to the lookup straight after it is attached.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetActiveTypeOfDocumentsListQueryParametersModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }
		#endregion
        #region FiduciaryEntityListModel
        /// <summary>
        /// Returns null for a null model. It maps the nested FiduciaryEntities collection through
        /// TransformToCUDList and the scalar fields through the same existence-and-HasValue guard,
        /// then finishes with audit data.
        /// </summary>
        public static FiduciaryEntityListDataContract Transform( FiduciaryEntityListModel model)
        {
            FiduciaryEntityListDataContract dc = null;
            if (model != null)
            {
                dc = new FiduciaryEntityListDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.FiduciaryEntities != null)
                    dc.FiduciaryEntities = TransformToCUDList(model.FiduciaryEntities);

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<String>();
                    // Each localized entry becomes one language/value pair, so the contract
                    // carries every language the model holds, not just the current one.
                    foreach (LocalizedStringValueNode multi in model.Description.GetAllValues())
                        dc.Description.Add( new MultiLanguageDataContractValue<String>(){ Language= multi.Language, Value= multi.Value});
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                    dc.AccessType = model.AccessType.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;

                if (model.Type != null && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;

                // Audit fields are filled last, from the model onto the finished contract; the
                // update transform further down does not do this.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Same null-on-empty behaviour as the query-parameters list transform, with each child
        /// mapped by the non-update Transform.
        /// </summary>
        public static CustomListDataContract<FiduciaryEntityListDataContract> Transform(NodeBase<FiduciaryEntityListModelValueNode> models)
        {
            CustomListDataContract<FiduciaryEntityListDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<FiduciaryEntityListDataContract>();
                dcs.Items = new CustomList<FiduciaryEntityListDataContract>();
                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }
		#endregion
        #region FiduciaryEntityListModel

        /// <summary>
        /// Mirrors the plain Transform field for field, except that it adds VersionNumber and omits
        /// the ModelHelper.FillAuditData call.
        /// </summary>
        public static FiduciaryEntityListUpdateDataContract TransformToUpdate(FiduciaryEntityListModel model)
        {
            FiduciaryEntityListUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new FiduciaryEntityListUpdateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.FiduciaryEntities != null)
                    dc.FiduciaryEntities = TransformToCUDList(model.FiduciaryEntities);

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<String>();
                    foreach (LocalizedStringValueNode multi in model.Description.GetAllValues())
                        dc.Description.Add( new MultiLanguageDataContractValue<String>(){ Language= multi.Language, Value= multi.Value});
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                    dc.AccessType = model.AccessType.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;

                if (model.Type != null && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;

                // VersionNumber uses the same double unwrap as the other nullable wrappers, so it
                // is sent only when the model holds one.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;

            }
            return dc;
        }


        /// <summary>
        /// Returns null when there are no child nodes; otherwise each child is passed through the
        /// update transform, in node order.
        /// </summary>
        public static CustomListDataContract<FiduciaryEntityListUpdateDataContract> TransformToUpdate(NodeBase<FiduciaryEntityListModelValueNode> models)
        {
            CustomListDataContract<FiduciaryEntityListUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<FiduciaryEntityListUpdateDataContract>();
                dcs.Items = new CustomList<FiduciaryEntityListUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(node.Value));
            }
            return dcs;
        }
		#endregion

	}
}
