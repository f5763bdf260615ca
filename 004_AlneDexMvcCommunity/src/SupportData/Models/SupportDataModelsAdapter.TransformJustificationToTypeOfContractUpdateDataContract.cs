/*
 * Converts between service data contracts and MVC models for justification-to-contract-type
 * records and for active clarification question type list query parameters. Single-item overloads
 * copy each contract field into the model field's Value and then OriginalValue, so both start
 * equal. List overloads merge a contract list into a tree node keyed by InternalUID, calling the
 * single-item overload that matches the contract type. Query parameter models can also be turned
 * back into contracts, copying only fields that hold a value.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Generic;


using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModel_2.Framework.WebMvcCommon;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
		
        /// <summary>
        /// Builds or refreshes a model from an update contract. A null contract returns the given
        /// model untouched, which may be null. A null model gets a fresh instance.
        /// </summary>
        public static JustificationToTypeOfContractModel Transform(JustificationToTypeOfContractModel model, JustificationToTypeOfContractUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JustificationToTypeOfContractModel();
                }
                model.InternalUID = dc.InternalUID;
    
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                model.JustificationExternalID.Value = dc.JustificationExternalID;
                model.JustificationExternalID.OriginalValue = model.JustificationExternalID.Value;
                
                model.FreeTextIsMandatory.Value = dc.FreeTextIsMandatory;
                model.FreeTextIsMandatory.OriginalValue = model.FreeTextIsMandatory.Value;
                
                // ParentId is copied only when the contract carries one, so an existing model
                // keeps its earlier ParentId when the contract's is null.
                if (dc.ParentId != null)
                {
                    model.ParentId.Value = dc.ParentId;
                    model.ParentId.OriginalValue = model.ParentId.Value;
                }
                
                // VersionNumber is set only from the update contract; the create-contract overload
                // below has no such step.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
            }
            
            return model;
        }
        /// <summary>
        /// Merges update contracts into a node list and returns it. When dcs is null or empty, the
        /// list comes back as passed (possibly null) and HasMoreChildNodes is not touched.
        /// </summary>
        public static NodeBase<JustificationToTypeOfContractModelValueNode> Transform(NodeBase<JustificationToTypeOfContractModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<JustificationToTypeOfContractUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<JustificationToTypeOfContractModelValueNode>();
                }
                // Takes the paging flag from the contract list, which signals that more entities
                // exist than were returned.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                {
                    // Indexes the existing child models by InternalUID. ToDictionary throws if two
                    // existing children share an InternalUID.
                    var idxs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    foreach (var dc in dcs.Items)
                    {
                        // Example: the list holds A and B, and dcs holds B, C, C. B is updated in
                        // place. C is appended once. The second C updates that same new model,
                        // because it was added to idxs.
                        if (!idxs.ContainsKey(dc.InternalUID))
                        {
                            // Passing the typed contract picks the update-contract overload, which
                            // creates a new model because the model argument is null.
                            var model = Transform(null, dc);
                            list.AddChildNode(new JustificationToTypeOfContractModelValueNode(model));
                            idxs.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            // Updates the indexed model in place; the returned reference is that
                            // same object, so it is not needed.
                            Transform(idxs[dc.InternalUID], dc);
                        }

                    }
                }
            }


            return list;
        }
        /// <summary>
        /// Same mapping as the update overload, but for create contracts. VersionNumber is left as
        /// the model already had it.
        /// </summary>
        public static JustificationToTypeOfContractModel Transform(JustificationToTypeOfContractModel model, JustificationToTypeOfContractCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JustificationToTypeOfContractModel();
                }
                model.InternalUID = dc.InternalUID;
    
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                model.JustificationExternalID.Value = dc.JustificationExternalID;
                model.JustificationExternalID.OriginalValue = model.JustificationExternalID.Value;
                
                model.FreeTextIsMandatory.Value = dc.FreeTextIsMandatory;
                model.FreeTextIsMandatory.OriginalValue = model.FreeTextIsMandatory.Value;
                
                if (dc.ParentId != null)
                {
                    model.ParentId.Value = dc.ParentId;
                    model.ParentId.OriginalValue = model.ParentId.Value;
                }
                
            }
            
            return model;
        }
        /// <summary>
        /// Merge identical to the update-contract list overload, applied to create contracts.
        /// </summary>
        public static NodeBase<JustificationToTypeOfContractModelValueNode> Transform(NodeBase<JustificationToTypeOfContractModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<JustificationToTypeOfContractCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<JustificationToTypeOfContractModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                {
                    // Indexes existing child models by InternalUID so repeated ids update rather
                    // than duplicate.
                    var idxs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    foreach (var dc in dcs.Items)
                    {
                        if (!idxs.ContainsKey(dc.InternalUID))
                        {
                            var model = Transform(null, dc);
                            list.AddChildNode(new JustificationToTypeOfContractModelValueNode(model));
                            idxs.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            Transform(idxs[dc.InternalUID], dc);
                        }

                    }
                }
            }


            return list;
        }
	
		
		
		
        /// <summary>
        /// Turns a query parameter model into a contract. A null model yields null. Any model field
        /// that is null or has no value leaves the contract field at its default.
        /// </summary>
        public static GetActiveClarificationQuestionTypeListQueryParametersDataContract Transform(GetActiveClarificationQuestionTypeListQueryParametersModel model)
        {
            GetActiveClarificationQuestionTypeListQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetActiveClarificationQuestionTypeListQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
				
                // AccessType needs two unwraps: the model field's Value is itself nullable, and
                // its inner Value is what the contract stores.
                if (model.AccessType != null && model.AccessType.HasValue) {
                    dc.AccessType = model.AccessType.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue) {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }
            
            return dc;
        }
        /// <summary>
        /// Converts each child node's model into a contract. A null node or one without children
        /// yields null, not an empty list.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetActiveClarificationQuestionTypeListQueryParametersDataContract> Transform(NodeBase<GetActiveClarificationQuestionTypeListQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetActiveClarificationQuestionTypeListQueryParametersDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetActiveClarificationQuestionTypeListQueryParametersDataContract>();
                // Items is assigned here before any adds, since the loop below only calls Add on
                // it.
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveClarificationQuestionTypeListQueryParametersDataContract>();

                // Child order is kept, one contract per child node.
                foreach (var item in models.ChildNodes)
                {
                    dc.Items.Add(Transform(item.Value));
                }
            }

            return dc;
        }
		
        /// <summary>
        /// Reverse of the model-to-contract mapping. Only non-null contract fields are copied, so a
        /// reused model keeps earlier values for fields the contract leaves null.
        /// </summary>
        public static GetActiveClarificationQuestionTypeListQueryParametersModel Transform(GetActiveClarificationQuestionTypeListQueryParametersModel model, GetActiveClarificationQuestionTypeListQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveClarificationQuestionTypeListQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
    
                if (dc.AccessType != null) {
                    // The contract's nullable AccessType is stored whole here, while the opposite
                    // direction unwraps it with Value.Value.
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                }
                
                if (dc.OwnerPortalCode != null) {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                
                if (dc.OwnerCompanyCode != null) {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                
                if (dc.GetAuditFields != null) {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
                
            }
            
            return model;
        }
        /// <summary>
        /// Same InternalUID-keyed merge as above, for query parameter contracts; duplicates within
        /// dcs update the model already added.
        /// </summary>
        public static NodeBase<GetActiveClarificationQuestionTypeListQueryParametersModelValueNode> Transform(NodeBase<GetActiveClarificationQuestionTypeListQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetActiveClarificationQuestionTypeListQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetActiveClarificationQuestionTypeListQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                {
                    var idxs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                    foreach (var dc in dcs.Items)
                    {
                        if (!idxs.ContainsKey(dc.InternalUID))
                        {
                            var model = Transform(null, dc);
                            list.AddChildNode(new GetActiveClarificationQuestionTypeListQueryParametersModelValueNode(model));
                            idxs.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            Transform(idxs[dc.InternalUID], dc);
                        }

                    }
                }
            }


            return list;
        }
	}
}
