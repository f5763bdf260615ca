/*
 * Converts email template models to and from service data contracts in both directions. On the way
 * out, TransformToUpdate and TransformToCreate build a new contract from a model, copying only the
 * fields the model has set, and their list overloads map every child node of a tree node. On the
 * way in, the Transform overloads fill a given or new model from a contract, setting each simple
 * field's Value and OriginalValue to the same value. Their list overloads merge contracts into a
 * node by InternalUID, updating matching models in place and appending new ones. Only the read
 * contract path also fills audit data.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using NWBS = AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Adapter class for transforming EmailTemplateModel to data contracts and vice versa.
    /// </summary>
    public static partial class EventsModelsAdapter
    {
        #region Transform to Update

        /// <summary>
        /// Transform EmailTemplateModel to EmailTemplateUpdateDataContract
        /// </summary>
        /// <param name="model">EmailTemplateModel</param>
        /// <returns>EmailTemplateUpdateDataContract</returns>        
        public static NWBS.Events.EmailTemplateUpdateDataContract TransformToUpdate(EmailTemplateModel model)
        {            
            // Stays null when no model is given, so callers get null rather than an empty
            // contract.
            NWBS.Events.EmailTemplateUpdateDataContract dc = null;
            
            if (model != null)
            {
                dc = new NWBS.Events.EmailTemplateUpdateDataContract();
                
                // InternalUID is copied for every non-null model, unlike the fields below, which
                // are copied only when set.
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // A field is copied only when its wrapper exists and HasValue is true; otherwise
                // the contract member keeps its default, e.g. an unset Name leaves dc.Name at its
                // default.
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;
                if (model.HTMLCode != null && model.HTMLCode.HasValue)
                {
                    // A fresh collection is built and each language/value pair is copied into a
                    // new contract value, so the contract does not hold the model's own HTMLCode
                    // entries.
                    dc.HTMLCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.HTMLCode.GetAllValues())
                    {
                        dc.HTMLCode.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = item.Language,
                            Value = item.Value
                        });
                    }
                }
                // The model's Id value is itself nullable and is unwrapped a second time here,
                // relying on HasValue of the wrapper.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                // VersionNumber is sent only in the update contract; the create contract below has
                // no version.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }            
            return dc;
        }

        /// <summary>
        /// Transform EmailTemplateModel list to a list of EmailTemplateUpdateDataContract
        /// </summary>
        /// <param name="models">EmailTemplateModel list</param>
        /// <returns>List of EmailTemplateUpdateDataContract</returns>
        public static CustomListDataContract<NWBS.Events.EmailTemplateUpdateDataContract> TransformToUpdate(NodeBase<EmailTemplateModelValueNode> models)
        {
            // Stays null when the node is null or has no children, so an empty tree yields null,
            // not an empty list.
            CustomListDataContract<NWBS.Events.EmailTemplateUpdateDataContract> dcList = null;
            
            if (models != null && models.HasChildNodes)
            {
                dcList = new CustomListDataContract<NWBS.Events.EmailTemplateUpdateDataContract>();
                // The contract list does not come with an Items collection, so one is created
                // before adding.
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NWBS.Events.EmailTemplateUpdateDataContract>();

                foreach (EmailTemplateModelValueNode model in models.ChildNodes)
                {
                    // Each child node's Value is mapped in tree order; a child whose Value is null
                    // adds a null item, since TransformToUpdate returns null for a null model.
                    dcList.Items.Add(TransformToUpdate(model.Value));
                }
            }
            
            return dcList;
        }
        #endregion

        #region Transform to Create

        /// <summary>
        /// Transform EmailTemplateModel to EmailTemplateCreateDataContract
        /// </summary>
        /// <param name="model">EmailTemplateModel</param>
        /// <returns>EmailTemplateCreateDataContract</returns>      
        public static NWBS.Events.EmailTemplateCreateDataContract TransformToCreate(EmailTemplateModel model)
        {            
            // Returns null for a null model, matching TransformToUpdate.
            NWBS.Events.EmailTemplateCreateDataContract dc = null;
            
            if (model != null)
            {
                dc = new NWBS.Events.EmailTemplateCreateDataContract();
                
                // Same copy rules as the update mapping: InternalUID always, the other fields only
                // when set.
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;
                if (model.HTMLCode != null && model.HTMLCode.HasValue)
                {
                    dc.HTMLCode = new MultiLanguageDataContractValueCollection<string>();
                    // HTMLCode is copied entry by entry into a new collection, one contract value
                    // per language.
                    foreach (var item in model.HTMLCode.GetAllValues())
                    {
                        dc.HTMLCode.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = item.Language,
                            Value = item.Value
                        });
                    }
                }
                // The create contract also carries Id when the model has one set.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                // DefaultLanguage is the last field mapped; no VersionNumber is copied for
                // creation.
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
            }            
            return dc;
        }

        /// <summary>
        /// Transform EmailTemplateModel list to a list of EmailTemplateCreateDataContract
        /// </summary>
        /// <param name="models">EmailTemplateModel list</param>
        /// <returns>List of EmailTemplateCreateDataContract</returns>
        public static CustomListDataContract<NWBS.Events.EmailTemplateCreateDataContract> TransformToCreate(NodeBase<EmailTemplateModelValueNode> models)
        {
            // Null is returned when there is nothing to map, as in the update list overload.
            CustomListDataContract<NWBS.Events.EmailTemplateCreateDataContract> dcList = null;
            
            if (models != null && models.HasChildNodes)
            {
                dcList = new CustomListDataContract<NWBS.Events.EmailTemplateCreateDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NWBS.Events.EmailTemplateCreateDataContract>();

                foreach (EmailTemplateModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through TransformToCreate, so unset fields are
                    // skipped per item.
                    dcList.Items.Add(TransformToCreate(model.Value));
                }
            }
            
            return dcList;
        }
        #endregion

        #region Transform from DataContract

        /// <summary>
        /// Transform EmailTemplateDataContract to EmailTemplateModel
        /// </summary>
        /// <param name="dc">EmailTemplateDataContract</param>
        /// <param name="model">EmailTemplateModel to fill</param>
        /// <returns>EmailTemplateModel</returns>
        public static EmailTemplateModel Transform(EmailTemplateModel model, NWBS.Events.EmailTemplateDataContract dc)
        {
            // With a null contract nothing changes and the given model, possibly null, is returned
            // as is.
            if (dc != null)
            {                
                // A new model is created only when none is passed in; otherwise the caller's model
                // is filled in place.
                if (model == null)
                    model = new EmailTemplateModel();

                model.InternalUID = dc.InternalUID;
                // Value and OriginalValue are set to the same value, so right after loading each
                // field matches its original.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // A null Description leaves the model's current description untouched, e.g. a
                // reused model keeps its earlier text.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                // HTMLCode is set per language through SetValueFromCulture; languages absent from
                // the contract keep their previous values in a reused model, and no original value
                // is set for this field.
                if (dc.HTMLCode != null)
                {
                    foreach (var item in dc.HTMLCode)
                    {
                        model.HTMLCode.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;                              
                // Audit data is filled only on this read path; the update and create contract
                // overloads do not call it.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transform list of EmailTemplateDataContract to list of EmailTemplateModel
        /// </summary>
        /// <param name="list">List of EmailTemplateModels to fill</param>
        /// <param name="dcs">List of EmailTemplateDataContracts</param>
        /// <returns>List of EmailTemplateModels</returns>
        public static NodeBase<EmailTemplateModelValueNode> Transform(NodeBase<EmailTemplateModelValueNode> list, CustomListDataContract<NWBS.Events.EmailTemplateDataContract> dcs)
        {
            // A null or empty contract list returns the list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<EmailTemplateModelValueNode>();

                // Carries the paging flag from the contract list onto the node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already present by InternalUID; ToDictionary throws if two
                // existing nodes share one.
                Dictionary<System.Guid, EmailTemplateModel> allEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (NWBS.Events.EmailTemplateDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and dcs holds A and B; A's model is updated in
                    // place and a new node for B is appended.
                    if (!allEntities.ContainsKey(dc.InternalUID))
                    {
                        EmailTemplateModel newEntity = Transform(null, dc);
                        list.AddChildNode(new EmailTemplateModelValueNode(newEntity));
                        // Registering the new model means a UID repeated later in dcs updates this
                        // model instead of adding a second node.
                        allEntities.Add(dc.InternalUID, newEntity);
                    }
                    else
                    {
                        // The return value is not needed because the existing model is filled in
                        // place.
                        Transform(allEntities[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion

        #region Transform from Update DataContract


        /// <summary>
        /// Transform EmailTemplateUpdateDataContract to EmailTemplateModel
        /// </summary>
        /// <param name="dc">EmailTemplateUpdateDataContract</param>
        /// <param name="model">EmailTemplateModel to fill</param>
        /// <returns>EmailTemplateModel</returns>
        public static EmailTemplateModel Transform(EmailTemplateModel model, NWBS.Events.EmailTemplateUpdateDataContract dc)
        {
            // Same rules as the read contract overload: null contract returns the model unchanged,
            // null model gets a new one.
            if (dc != null)
            {                
                if (model == null)
                    model = new EmailTemplateModel();
                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Description is copied only when present, leaving a reused model's description
                // otherwise.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                // Per-language HTML values are merged into the model; other languages stay as they
                // were.
                if (dc.HTMLCode != null)
                {
                    foreach (var item in dc.HTMLCode)
                    {
                        model.HTMLCode.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;                
                // Unlike the read contract path, this overload also loads VersionNumber and fills
                // no audit data.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transform list of EmailTemplateUpdateDataContract to list of EmailTemplateModel
        /// </summary>
        /// <param name="list">List of EmailTemplateModels to fill</param>
        /// <param name="dcs">List of EmailTemplateUpdateDataContracts</param>
        /// <returns>List of EmailTemplateModels</returns>
        public static NodeBase<EmailTemplateModelValueNode> Transform(NodeBase<EmailTemplateModelValueNode> list, CustomListDataContract<NWBS.Events.EmailTemplateUpdateDataContract> dcs)
        {
            // Null or empty input returns the list unchanged, exactly as in the read contract list
            // overload.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<EmailTemplateModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are keyed by InternalUID so that matching contracts update models
                // instead of duplicating them.
                Dictionary<System.Guid, EmailTemplateModel> allEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (NWBS.Events.EmailTemplateUpdateDataContract dc in dcs.Items)
                {
                    // Unknown UIDs create a node and are added to the index, so a repeat within
                    // dcs updates that node.
                    if (!allEntities.ContainsKey(dc.InternalUID))
                    {
                        EmailTemplateModel newEntity = Transform(null, dc);
                        list.AddChildNode(new EmailTemplateModelValueNode(newEntity));
                        allEntities.Add(dc.InternalUID, newEntity);
                    }
                    else
                    {
                        // Known UIDs refresh the existing model in place.
                        Transform(allEntities[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion

        #region Transform from Create DataContract

        /// <summary>
        /// Transform EmailTemplateCreateDataContract to EmailTemplateModel
        /// </summary>
        /// <param name="dc">EmailTemplateCreateDataContract</param>
        /// <param name="model">EmailTemplateModel to fill</param>
        /// <returns>EmailTemplateModel</returns>
        public static EmailTemplateModel Transform(EmailTemplateModel model, NWBS.Events.EmailTemplateCreateDataContract dc)
        {
            // With no contract the model is returned unchanged, possibly null.
            if (dc != null)
            {                
                if (model == null)
                    model = new EmailTemplateModel();
                
                model.InternalUID = dc.InternalUID;
                // Id is loaded with its original value set alongside, as in the other inbound
                // overloads.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // A missing Description leaves the model's description as it was.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                // HTML values are applied per language through SetValueFromCulture.
                if (dc.HTMLCode != null)
                {
                    foreach (var item in dc.HTMLCode)
                    {
                        model.HTMLCode.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                // This overload sets neither VersionNumber nor audit data, matching the fields the
                // create contract carries.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }
        #endregion
    }
}
