/*
 * Converts between MVC view models and service data contracts for three record kinds: email
 * template search results, email content search results and event subscription parameters.
 * Model-to-contract methods copy only the fields whose wrapper exists and reports a value.
 * Tree-to-list methods build a CustomListDataContract by converting the Value of each child node.
 * Contract-to-model methods write each field's Value and OriginalValue together, so the model
 * starts with no pending changes. Merge methods match incoming contracts to existing child nodes
 * by InternalUID, update matches in place, append the rest, and copy the paging flag
 * HasMoreEntities onto the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Classes;
using Fenlalio.CommonLibrary.MvcLib.CustomHtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.PersonalizationManager;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;


namespace AlneDex.CommonBusiness.Mvc.Events.Models {
    public static partial class EventsModelsAdapter {


        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no children, so
        /// callers must handle null. Otherwise each child's model is converted by the
        /// single-argument Transform overload for that model type, keeping the child order.
        /// </summary>
        public static CustomListDataContract<EmailTemplateIndexedSearchQueryResultSetDataContract> Transform(NodeBase<EmailTemplateIndexedSearchQueryResultSetModelValueNode> models) {
            CustomListDataContract<EmailTemplateIndexedSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<EmailTemplateIndexedSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<EmailTemplateIndexedSearchQueryResultSetDataContract>();
                foreach (EmailTemplateIndexedSearchQueryResultSetModelValueNode models_item in models.ChildNodes) {
                    dcs.Items.Add(Transform(models_item.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// A null dc returns the model argument untouched, which may itself be null. A null model
        /// is replaced by a new instance, so callers should use the return value. Each wrapper
        /// property such as Id or Name must be non-null, or the assignment throws
        /// NullReferenceException.
        /// </summary>
        public static EmailTemplateIndexedSearchQueryResultSetModel Transform(EmailTemplateIndexedSearchQueryResultSetModel model, EmailTemplateIndexedSearchQueryResultSetDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new EmailTemplateIndexedSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = (Int64?)dc.Id;
                // Copying Value into OriginalValue sets the loaded data as the unchanged baseline.
                // Any later edit can then be detected by comparing the two.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = (String)dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = (String)dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.CreateDate.Value = dc.CreateDate;
                model.CreateDate.OriginalValue = model.CreateDate.Value;
                // Only VersionDate and DefaultLanguage are skipped when the contract holds null.
                // On an existing model they keep their earlier values, while Id, Name, Description
                // and CreateDate are always overwritten, even with null.
                if (dc.VersionDate != null) {
                    model.VersionDate.Value = (DateTime?)dc.VersionDate;
                    model.VersionDate.OriginalValue = model.VersionDate.Value;
                }
                if (dc.DefaultLanguage != null) {
                    model.DefaultLanguage.Value = (String)dc.DefaultLanguage;
                    model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list unchanged, possibly null, and leaves HasMoreChildNodes
        /// as it was. Existing nodes missing from dcs are never removed.
        /// </summary>
        public static NodeBase<EmailTemplateIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<EmailTemplateIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<EmailTemplateIndexedSearchQueryResultSetDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<EmailTemplateIndexedSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing models by InternalUID. ToDictionary throws ArgumentException if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, EmailTemplateIndexedSearchQueryResultSetModel> currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                EmailTemplateIndexedSearchQueryResultSetModel modelToAdd;
                foreach (EmailTemplateIndexedSearchQueryResultSetDataContract productDc in dcs.Items) {
                    // Example: the tree holds A and B, and dcs holds B and C. B's model is
                    // refreshed in place and C is appended. A stays, so the result is A, B, C.
                    if (!currentModels.ContainsKey(productDc.InternalUID)) {
                        modelToAdd = Transform(null, productDc);
                        list.AddChildNode(new EmailTemplateIndexedSearchQueryResultSetModelValueNode(modelToAdd));
                        // Registering the new model means a repeated InternalUID later in the same
                        // dcs updates this node instead of appending a duplicate.
                        currentModels.Add(productDc.InternalUID, modelToAdd);
                    } else {
                        Transform(currentModels[productDc.InternalUID], productDc);
                    }
                }

            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. A field whose wrapper is null or has no value keeps the
        /// contract's default.
        /// </summary>
        public static EmailContentSearchQueryResultSetDataContract Transform(EmailContentSearchQueryResultSetModel model) {
            EmailContentSearchQueryResultSetDataContract dc = null;
            if (model != null) {
                dc = new EmailContentSearchQueryResultSetDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Id != null) {
                    // The HasValue guard is what makes the cast from the nullable Int64 to a plain
                    // Int64 valid. Without it a missing value would throw
                    // InvalidOperationException.
                    if (model.Id.HasValue) dc.Id = (Int64)(Int64?)model.Id.Value;
                }
                if (model.Name != null) {
                    if (model.Name.HasValue) dc.Name = (String)model.Name.Value;
                }
                if (model.Description != null) {
                    if (model.Description.HasValue) dc.Description = (String)model.Description.Value;
                }
                if (model.TitleHTMLCode != null) {
                    if (model.TitleHTMLCode.HasValue) dc.TitleHTMLCode = (String)model.TitleHTMLCode.Value;
                }
                if (model.BodyHTMLCode != null) {
                    if (model.BodyHTMLCode.HasValue) dc.BodyHTMLCode = (String)model.BodyHTMLCode.Value;
                }
                if (model.CreateDate != null) {
                    if (model.CreateDate.HasValue) dc.CreateDate = (DateTime)(DateTime?)model.CreateDate.Value;
                }
                if (model.VersionDate != null) {
                    // VersionDate's wrapper holds a nullable DateTime, so .Value.Value unwraps it
                    // to a plain DateTime. This relies on HasValue meaning the inner value is
                    // present.
                    if (model.VersionDate.HasValue) dc.VersionDate = (DateTime)model.VersionDate.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Works the same way as the template overload: a null tree or one with no children gives
        /// null, not an empty list. Each child's model is passed to the single-argument Transform
        /// overload for email content.
        /// </summary>
        public static CustomListDataContract<EmailContentSearchQueryResultSetDataContract> Transform(NodeBase<EmailContentSearchQueryResultSetModelValueNode> models) {
            CustomListDataContract<EmailContentSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<EmailContentSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<EmailContentSearchQueryResultSetDataContract>();
                foreach (EmailContentSearchQueryResultSetModelValueNode models_item in models.ChildNodes) {
                    dcs.Items.Add(Transform(models_item.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Unlike the template overload, every field here, VersionDate included, is overwritten
        /// from the contract, so nulls in dc clear existing values.
        /// </summary>
        public static EmailContentSearchQueryResultSetModel Transform(EmailContentSearchQueryResultSetModel model, EmailContentSearchQueryResultSetDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new EmailContentSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = (Int64?)dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = (String)dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = (String)dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.TitleHTMLCode.Value = (String)dc.TitleHTMLCode;
                model.TitleHTMLCode.OriginalValue = model.TitleHTMLCode.Value;
                model.BodyHTMLCode.Value = (String)dc.BodyHTMLCode;
                model.BodyHTMLCode.OriginalValue = model.BodyHTMLCode.Value;
                model.CreateDate.Value = dc.CreateDate;
                model.CreateDate.OriginalValue = model.CreateDate.Value;
                // The cast widens the contract's VersionDate to DateTime?, which is the wrapper's
                // value type.
                model.VersionDate.Value = (DateTime?)dc.VersionDate;
                model.VersionDate.OriginalValue = model.VersionDate.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge rules as the template version: InternalUID matches are updated in place, new
        /// UIDs are appended, and nothing is removed. An empty or null dcs returns list unchanged.
        /// </summary>
        public static NodeBase<EmailContentSearchQueryResultSetModelValueNode> Transform(NodeBase<EmailContentSearchQueryResultSetModelValueNode> list, CustomListDataContract<EmailContentSearchQueryResultSetDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<EmailContentSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, EmailContentSearchQueryResultSetModel> currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                EmailContentSearchQueryResultSetModel modelToAdd;
                foreach (EmailContentSearchQueryResultSetDataContract productDc in dcs.Items) {
                    if (!currentModels.ContainsKey(productDc.InternalUID)) {
                        modelToAdd = Transform(null, productDc);
                        list.AddChildNode(new EmailContentSearchQueryResultSetModelValueNode(modelToAdd));
                        currentModels.Add(productDc.InternalUID, modelToAdd);
                    } else {
                        Transform(currentModels[productDc.InternalUID], productDc);
                    }
                }

            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Not is unwrapped to a plain Boolean, while IsEmpty and
        /// EventSubscriptionParametersId stay nullable on the contract, so only those two can carry
        /// an explicit null.
        /// </summary>
        public static EventSubscriptionParameterDataContract Transform(EventSubscriptionParameterModel model) {
            EventSubscriptionParameterDataContract dc = null;
            if (model != null) {
                dc = new EventSubscriptionParameterDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ParameterName != null) {
                    if (model.ParameterName.HasValue) dc.ParameterName = (String)model.ParameterName.Value;
                }
                if (model.ParameterValue != null) {
                    if (model.ParameterValue.HasValue) dc.ParameterValue = (String)model.ParameterValue.Value;
                }
                if (model.Not != null) {
                    // As with VersionDate above, Not's wrapper holds a nullable Boolean, and
                    // .Value.Value relies on HasValue meaning the inner value is present.
                    if (model.Not.HasValue) dc.Not = (Boolean)model.Not.Value.Value;
                }
                if (model.IsEmpty != null) {
                    if (model.IsEmpty.HasValue) dc.IsEmpty = (Boolean?)model.IsEmpty.Value;
                }
                if (model.Id != null) {
                    if (model.Id.HasValue) dc.Id = (Int64)(Int64?)model.Id.Value;
                }
                if (model.EventSubscriptionParametersId != null) {
                    if (model.EventSubscriptionParametersId.HasValue) dc.EventSubscriptionParametersId = (Int64?)model.EventSubscriptionParametersId.Value;
                }
                // Runs only for a non-null model, after the field copies, and receives both the
                // contract and the model. The search result overloads make no such call.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null when the tree is null or has no children. Otherwise each parameter is
        /// converted with the single-model overload, so the audit step runs once per child.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionParameterDataContract> Transform(NodeBase<EventSubscriptionParameterModelValueNode> models) {
            CustomListDataContract<EventSubscriptionParameterDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<EventSubscriptionParameterDataContract>();
                dcs.Items = new CustomList<EventSubscriptionParameterDataContract>();
                foreach (EventSubscriptionParameterModelValueNode models_item in models.ChildNodes) {
                    dcs.Items.Add(Transform(models_item.Value));
                }
            }
            return dcs;
        }
    }
}
