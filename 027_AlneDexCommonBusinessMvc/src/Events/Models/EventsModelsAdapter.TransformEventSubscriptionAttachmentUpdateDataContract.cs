/*
 * Converts event subscription attachment and email content search query data between service data
 * contracts and MVC models. The contract-to-model overloads write each field's Value and then copy
 * it into OriginalValue, so freshly loaded data reads as unchanged. The list overloads merge a
 * contract list into a node tree keyed by InternalUID, calling the single-item overloads for each
 * entry: existing models are updated in place and unknown ones are appended as new nodes. The
 * model-to-contract overloads copy only the fields whose wrapper exists and HasValue, and return
 * null rather than an empty object or list when there is nothing to convert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Returns the passed model untouched, possibly null, when dc is null, and creates a model
        /// only when one is needed. Id, Name, Type and VersionNumber are always overwritten, while
        /// ReceiptNameFormat and EventSubscriptionAttachmentsId are copied only when the contract
        /// carries a non-null value, so a partial update keeps the model's current values for those
        /// two.
        /// </summary>
        public static EventSubscriptionAttachmentModel Transform(EventSubscriptionAttachmentModel model, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentUpdateDataContract dc)
        {
            if (dc != null) 
            {
                if (model == null) 
                {
                    model = new EventSubscriptionAttachmentModel();
                }

                // InternalUID is a plain property rather than a value wrapper, and it is the key
                // the list merge uses to match this model to later contracts.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set after Value from the model's own Value, so both hold the
                // same content and the field reports no pending edit.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if (dc.ReceiptNameFormat != null)
                {
                    model.ReceiptNameFormat.Value = dc.ReceiptNameFormat;
                    model.ReceiptNameFormat.OriginalValue = model.ReceiptNameFormat.Value;
                }
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // The current Properties value is passed in so the matching Transform overload can
                // merge into it instead of building a new object; OriginalValue then holds the
                // same object as Value.
                model.Properties.Value = Transform(model.Properties.Value, dc.Properties);
                model.Properties.OriginalValue = model.Properties.Value;
                if (dc.EventSubscriptionAttachmentsId != null)
                {
                    model.EventSubscriptionAttachmentsId.Value = dc.EventSubscriptionAttachmentsId;
                    model.EventSubscriptionAttachmentsId.OriginalValue = model.EventSubscriptionAttachmentsId.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            
            return model;
        }        

        /// <summary>
        /// When dcs is null or empty the list is returned as given, possibly null, and
        /// HasMoreChildNodes is left unchanged. Otherwise a node list is created if needed, and
        /// each contract either updates the existing model with the same InternalUID or is appended
        /// as a new node.
        /// </summary>
        public static NodeBase<EventSubscriptionAttachmentModelValueNode> Transform(NodeBase<EventSubscriptionAttachmentModelValueNode> list ,CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0) 
            {
                if (list == null) 
                {
                    list = new NodeBase<EventSubscriptionAttachmentModelValueNode>();
                } 

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the nodes already in the list; ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, EventSubscriptionAttachmentModel> lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentUpdateDataContract dc in dcs.Items) 
                {
                    if (!lookup.ContainsKey(dc.InternalUID))
                    {
                        EventSubscriptionAttachmentModel model = Transform(null, dc);
                        list.AddChildNode(new EventSubscriptionAttachmentModelValueNode(model));
                        // Registering the new model keeps a repeated InternalUID within dcs.Items
                        // from adding a second node. For example, items A, B, A merged into an
                        // empty list give two nodes, and the second A updates the model created
                        // for the first.
                        lookup.Add(dc.InternalUID, model);
                    }
                    else 
                    {
                        Transform(lookup[dc.InternalUID], dc);
                    }
                }                
            }

            return list;
        }               

        /// <summary>
        /// A null model gives a null contract. Fields whose wrapper is null or has no value are
        /// skipped, so they keep the contract's default values.
        /// </summary>
        public static EmailContentSearchQueryParametersDataContract Transform(EmailContentSearchQueryParametersModel model)
        {
            EmailContentSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new EmailContentSearchQueryParametersDataContract();
                // dc is always non-null here, so InternalUID is copied whenever a model is given.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.CreateDate != null && model.CreateDate.HasValue) 
                {
                    dc.CreateDate = model.CreateDate.Value;
                }
                if (model.VersionDAte != null && model.VersionDAte.HasValue) 
                {
                    dc.VersionDAte = model.VersionDAte.Value;
                }
                if (model.TitleHTMLCode != null && model.TitleHTMLCode.HasValue)
                {
                    dc.TitleHTMLCode = model.TitleHTMLCode.Value;
                }
                if (model.BodyHTMLCode != null && model.BodyHTMLCode.HasValue)
                {
                    dc.BodyHTMLCode = model.BodyHTMLCode.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam is unwrapped twice: first the model wrapper's Value, then that
                    // value's own Value, which the contract stores directly.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }
            
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Child nodes
        /// are converted in order, and HasMoreEntities is not set on the result.
        /// </summary>
        public static CustomListDataContract<EmailContentSearchQueryParametersDataContract> Transform(NodeBase<EmailContentSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<EmailContentSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EmailContentSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<EmailContentSearchQueryParametersDataContract>();
                foreach (EmailContentSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Unlike the attachment overload, every field except InternalUID is copied only when the
        /// contract has it: reference fields must be non-null and nullable fields must have a
        /// value. Absent fields leave the model's current Value and OriginalValue as they were, so
        /// passing an existing model merges into it.
        /// </summary>
        public static EmailContentSearchQueryParametersModel Transform(EmailContentSearchQueryParametersModel model, AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentSearchQueryParametersDataContract dc)
        {
            if (dc != null) 
            {
                if (model == null) 
                {
                    model = new EmailContentSearchQueryParametersModel();
                }
    
                model.InternalUID = dc.InternalUID;                
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }                
                if (dc.CreateDate != null && dc.CreateDate.HasValue) 
                {
                    model.CreateDate.Value = dc.CreateDate;
                    model.CreateDate.OriginalValue = model.CreateDate.Value;
                }
                if (dc.VersionDAte != null && dc.VersionDAte.HasValue) 
                {
                    model.VersionDAte.Value = dc.VersionDAte;
                    model.VersionDAte.OriginalValue = model.VersionDAte.Value;
                }
                if (dc.TitleHTMLCode != null)
                {
                    model.TitleHTMLCode.Value = dc.TitleHTMLCode;
                    model.TitleHTMLCode.OriginalValue = model.TitleHTMLCode.Value;
                }
                if (dc.BodyHTMLCode != null)
                {
                    model.BodyHTMLCode.Value = dc.BodyHTMLCode;
                    model.BodyHTMLCode.OriginalValue = model.BodyHTMLCode.Value;
                }
                if (dc.StartIdx != null && dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null && dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null && dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }                
            }
            
            return model;
        }

        /// <summary>
        /// Same merge rules as the attachment list overload: null or empty dcs returns list
        /// unchanged, and matching is done by InternalUID through a lookup built from the current
        /// nodes.
        /// </summary>
        public static NodeBase<EmailContentSearchQueryParametersModelValueNode> Transform(NodeBase<EmailContentSearchQueryParametersModelValueNode> list ,CustomListDataContract<EmailContentSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0) 
            {
                if (list == null) 
                {
                    list = new NodeBase<EmailContentSearchQueryParametersModelValueNode>();
                } 

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, EmailContentSearchQueryParametersModel> lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (EmailContentSearchQueryParametersDataContract dc in dcs.Items) 
                {
                    if (!lookup.ContainsKey(dc.InternalUID))
                    {
                        EmailContentSearchQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new EmailContentSearchQueryParametersModelValueNode(model));
                        // Adding the new model here routes later duplicates of this InternalUID
                        // within the same batch to the update branch rather than appending another
                        // node.
                        lookup.Add(dc.InternalUID, model);
                    }
                    else 
                    {
                        Transform(lookup[dc.InternalUID], dc);
                    }
                }                
            }

            return list;
        }               
    }
}
