/*
 * Converts between service data contracts and MVC tree models for email alert group associations,
 * email-template HTML query parameters and email subject query result sets. Each single-item
 * contract-to-model overload fills an existing or new model and sets each copied field's
 * OriginalValue to its Value, so the two match right after loading. The list overloads merge a
 * contract page into a tree node by InternalUID: unknown UIDs become new child nodes, and known
 * UIDs update the existing model in place. The model-to-contract overloads copy only the fields
 * that hold a value.
 */
using Common = Fenlalio.CommonLibrary;
using AlertGroup = AlneDex.CommonBusiness.Services.Contracts.Events;
using Services = AlneDex.Services.Community.Contracts;
using MVC = Fenlalio.CommonLibrary.MvcLib;
using SOA = Fenlalio.CommonLibrary.SOA;
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        #region EmailAlertGroupAssociation
        /// <summary>
        /// Merges a page of association contracts into the tree node and returns it. A null or
        /// empty page returns the node untouched, which may itself be null. For example, a node
        /// holding UIDs A and B merged with a page B, C, C updates B in place, adds C once, and
        /// then updates that new C again. The node ends with A, B and C.
        /// </summary>
        public static MVC.TreeModel.NodeBase<EmailAlertGroupAssociationModelValueNode> Transform(MVC.TreeModel.NodeBase<EmailAlertGroupAssociationModelValueNode> list, SOA.CustomListDataContract<Services::Events.EmailAlertGroupAssociationDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new MVC.TreeModel.NodeBase<EmailAlertGroupAssociationModelValueNode>();
                // The flag is overwritten by each merged page, so after several merges it reflects
                // only the last page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the node by InternalUID. ToDictionary throws if
                // two existing children share a UID, and a child with a null Value fails here.
                var uidDictionary = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                EmailAlertGroupAssociationModel model = null;
                foreach (Services::Events.EmailAlertGroupAssociationDataContract dc in dcs.Items)
                {
                    // Only UIDs not yet indexed create nodes, so repeated merges of the same page
                    // do not duplicate children.
                    if (!uidDictionary.ContainsKey(dc.InternalUID))
                    {
                        // Builds a fresh model from this contract through the single-item overload
                        // for this contract type.
                        model = EventsModelsAdapter.Transform((EmailAlertGroupAssociationModel)null, dc);
                        list.AddChildNode(new EmailAlertGroupAssociationModelValueNode(model));
                        // Registering the new model keeps later items with the same UID in this
                        // page from adding a second node.
                        uidDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the model already held by the node, so references other code
                        // holds to that node stay valid.
                        EventsModelsAdapter.Transform(uidDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Copies an update contract onto the model, creating one when none is given. A null
        /// contract returns the model as passed, including null.
        /// </summary>
        public static EmailAlertGroupAssociationModel Transform(EmailAlertGroupAssociationModel model, Services::Events.EmailAlertGroupAssociationUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EmailAlertGroupAssociationModel();
                }
                // Id, Name and VersionNumber are always copied, so null values in the contract
                // overwrite what the model held.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // AlertGroupId and EmailEventType are copied only when present. When an existing
                // model is refreshed, a null in the contract leaves the prior value and its
                // OriginalValue in place.
                if (dc.AlertGroupId != null) { model.AlertGroupId.Value = dc.AlertGroupId; model.AlertGroupId.OriginalValue = model.AlertGroupId.Value; }
                if (dc.EmailEventType != null) { model.EmailEventType.Value = dc.EmailEventType; model.EmailEventType.OriginalValue = model.EmailEventType.Value; }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Follows the same UID merge rules as the plain-contract list overload, but for update
        /// contracts, so each item goes through the update overload above.
        /// </summary>
        public static MVC.TreeModel.NodeBase<EmailAlertGroupAssociationModelValueNode> Transform(MVC.TreeModel.NodeBase<EmailAlertGroupAssociationModelValueNode> list, SOA.CustomListDataContract<Services::Events.EmailAlertGroupAssociationUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new MVC.TreeModel.NodeBase<EmailAlertGroupAssociationModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var uidDictionary = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                EmailAlertGroupAssociationModel model = null;
                foreach (Services::Events.EmailAlertGroupAssociationUpdateDataContract dc in dcs.Items)
                {
                    if (!uidDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = EventsModelsAdapter.Transform((EmailAlertGroupAssociationModel)null, dc);
                        list.AddChildNode(new EmailAlertGroupAssociationModelValueNode(model));
                        uidDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        EventsModelsAdapter.Transform(uidDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Copies a create contract onto the model. Unlike the update overload, it never touches
        /// VersionNumber, so an existing model keeps its version and a new model keeps whatever its
        /// constructor set.
        /// </summary>
        public static EmailAlertGroupAssociationModel Transform(EmailAlertGroupAssociationModel model, Services::Events.EmailAlertGroupAssociationCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EmailAlertGroupAssociationModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // As with updates, optional references copy only when non-null, so a refresh
                // cannot clear them.
                if (dc.AlertGroupId != null) { model.AlertGroupId.Value = dc.AlertGroupId; model.AlertGroupId.OriginalValue = model.AlertGroupId.Value; }
                if (dc.EmailEventType != null) { model.EmailEventType.Value = dc.EmailEventType; model.EmailEventType.OriginalValue = model.EmailEventType.Value; }
            }
            return model;
        }
        /// <summary>
        /// Merges a page of create contracts by InternalUID, adding nodes for new UIDs and updating
        /// known ones through the create overload.
        /// </summary>
        public static MVC.TreeModel.NodeBase<EmailAlertGroupAssociationModelValueNode> Transform(MVC.TreeModel.NodeBase<EmailAlertGroupAssociationModelValueNode> list, SOA.CustomListDataContract<Services::Events.EmailAlertGroupAssociationCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new MVC.TreeModel.NodeBase<EmailAlertGroupAssociationModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var uidDictionary = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                EmailAlertGroupAssociationModel model = null;
                foreach (Services::Events.EmailAlertGroupAssociationCreateDataContract dc in dcs.Items)
                {
                    if (!uidDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = EventsModelsAdapter.Transform((EmailAlertGroupAssociationModel)null, dc);
                        list.AddChildNode(new EmailAlertGroupAssociationModelValueNode(model));
                        uidDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        EventsModelsAdapter.Transform(uidDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
        #region GetEmailTemplateGetHtmlCodeByIdQueryParameters
        /// <summary>
        /// Builds a query-parameter contract from the model and returns null for a null model.
        /// Fields whose wrapper is null or has no value are skipped and keep the contract's
        /// defaults.
        /// </summary>
        public static Services::Events.GetEmailTemplateGetHtmlCodeByIdQueryParametersDataContract Transform(GetEmailTemplateGetHtmlCodeByIdQueryParametersModel model)
        {
            Services::Events.GetEmailTemplateGetHtmlCodeByIdQueryParametersDataContract result = null;
            if (model != null)
            {
                result = new Services::Events.GetEmailTemplateGetHtmlCodeByIdQueryParametersDataContract();
                if (model != null)
                { result.InternalUID = model.InternalUID; }
                if (model.Id != null && model.Id.HasValue)
                { result.Id = model.Id.Value; }
                if (model.LanguageCode != null && model.LanguageCode.HasValue)
                { result.LanguageCode = model.LanguageCode.Value; }
            }
            return result;
        }
        /// <summary>
        /// Flattens the node's children into a contract list in child order. A null node or one
        /// with no children yields null rather than an empty list, so callers must handle null.
        /// </summary>
        public static SOA.CustomListDataContract<Services::Events.GetEmailTemplateGetHtmlCodeByIdQueryParametersDataContract> Transform(MVC.TreeModel.NodeBase<GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode> models)
        {
            SOA.CustomListDataContract<Services::Events.GetEmailTemplateGetHtmlCodeByIdQueryParametersDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new SOA.CustomListDataContract<Services::Events.GetEmailTemplateGetHtmlCodeByIdQueryParametersDataContract>();
                result.Items = new Common::Collections.CustomList<Services::Events.GetEmailTemplateGetHtmlCodeByIdQueryParametersDataContract>();
                foreach (GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, because the single-item
                    // overload returns null for a null model.
                    result.Items.Add(Transform(item.Value));
                }
            }
            return result;
        }
        /// <summary>
        /// Fills query-parameter fields from the contract. Id and LanguageCode are copied only when
        /// non-null, so refreshing an existing model keeps its earlier values for missing fields.
        /// </summary>
        public static GetEmailTemplateGetHtmlCodeByIdQueryParametersModel Transform(GetEmailTemplateGetHtmlCodeByIdQueryParametersModel model, Services::Events.GetEmailTemplateGetHtmlCodeByIdQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new GetEmailTemplateGetHtmlCodeByIdQueryParametersModel(); }
                model.InternalUID = dc.InternalUID;
                if (dc.Id != null)
                {
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                }
                if (dc.LanguageCode != null)
                {
                    model.LanguageCode.Value = dc.LanguageCode;
                    model.LanguageCode.OriginalValue = model.LanguageCode.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Uses the same UID-keyed merge as the association lists. An existing child with a
        /// duplicate UID or a null Value makes the dictionary build throw.
        /// </summary>
        public static MVC.TreeModel.NodeBase<GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode> Transform(MVC.TreeModel.NodeBase<GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode> list, SOA.CustomListDataContract<Services::Events.GetEmailTemplateGetHtmlCodeByIdQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new MVC.TreeModel.NodeBase<GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The dictionary is rebuilt from the node on every call, so it always reflects
                // children added by earlier merges.
                var uidDictionary = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                GetEmailTemplateGetHtmlCodeByIdQueryParametersModel model = null;
                foreach (Services::Events.GetEmailTemplateGetHtmlCodeByIdQueryParametersDataContract dc in dcs.Items)
                {
                    if (!uidDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = EventsModelsAdapter.Transform((GetEmailTemplateGetHtmlCodeByIdQueryParametersModel)null, dc);
                        list.AddChildNode(new GetEmailTemplateGetHtmlCodeByIdQueryParametersModelValueNode(model));
                        uidDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        EventsModelsAdapter.Transform(uidDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
        #region GetSubjectByEmailContentIdAndLanguageQueryResultSet
        /// <summary>
        /// Builds a result-set contract from the model and returns null when the model is null.
        /// Subject is copied only when it has a value, otherwise it keeps the contract default.
        /// </summary>
        public static Services::Events.GetSubjectByEmailContentIdAndLanguageQueryResultSetDataContract Transform(GetSubjectByEmailContentIdAndLanguageQueryResultSetModel model)
        {
            Services::Events.GetSubjectByEmailContentIdAndLanguageQueryResultSetDataContract result = null;
            if (model != null)
            {
                result = new Services::Events.GetSubjectByEmailContentIdAndLanguageQueryResultSetDataContract();
                if (model != null)
                { result.InternalUID = model.InternalUID; }
                if (model.Subject != null && model.Subject.HasValue)
                { result.Subject = model.Subject.Value; }
            }
            return result;
        }
        /// <summary>
        /// Returns null for a null or childless node. Otherwise it converts each child's Value in
        /// order into a new list.
        /// </summary>
        public static SOA.CustomListDataContract<Services::Events.GetSubjectByEmailContentIdAndLanguageQueryResultSetDataContract> Transform(MVC.TreeModel.NodeBase<GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValueNode> models)
        {
            SOA.CustomListDataContract<Services::Events.GetSubjectByEmailContentIdAndLanguageQueryResultSetDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new SOA.CustomListDataContract<Services::Events.GetSubjectByEmailContentIdAndLanguageQueryResultSetDataContract>();
                result.Items = new Common::Collections.CustomList<Services::Events.GetSubjectByEmailContentIdAndLanguageQueryResultSetDataContract>();
                foreach (GetSubjectByEmailContentIdAndLanguageQueryResultSetModelValueNode item in models.ChildNodes)
                {
                    // The item order in the list follows ChildNodes enumeration order.
                    result.Items.Add(Transform(item.Value));
                }
            }
            return result;
        }
        /// <summary>
        /// Fills a result-set model from the contract. A null contract returns the model unchanged.
        /// </summary>
        public static GetSubjectByEmailContentIdAndLanguageQueryResultSetModel Transform(GetSubjectByEmailContentIdAndLanguageQueryResultSetModel model, Services::Events.GetSubjectByEmailContentIdAndLanguageQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new GetSubjectByEmailContentIdAndLanguageQueryResultSetModel(); }
                model.InternalUID = dc.InternalUID;
                // Subject is copied even when null, unlike the optional fields elsewhere here, so
                // a refresh can clear it.
                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;
            }
            return model;
        }
        #endregion
    }
}
