namespace AlneDex.Mvc.Community.Events.Models
{
    using AlneDex.Services.Community.Contracts.Events.Generated;
    using AlneDex.Services.Community.Contracts.Events;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;

    /// <summary>
    /// Transforms internal classes to the outer world and back. Can be used for data transformations.
    /// </summary>
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Transforms a list of provided EmailAlertGroupUpdateDataContract and adds them to a list of EmailAlertGroupModels
        /// </summary>
        /// <param name="list">A list to be returned. The updates in here will be updated form the dcs, or added from eh dcs</param>
        /// <param name="dcs">The DCS responsible for updating the model</param>
        /// <returns>A list of models updated</returns>
        public static NodeBase<EmailAlertGroupModelValueNode> Transform(NodeBase<EmailAlertGroupModelValueNode> list, CustomListDataContract<EmailAlertGroupUpdateDataContract> dcs)
        {
            // A null or empty contract list leaves the tree untouched, even HasMoreChildNodes. A
            // null list is returned as null rather than as an empty tree.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<EmailAlertGroupModelValueNode>();

                // The paging flag is overwritten from every non-empty batch, so after a merge it
                // reflects only the latest batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keys are taken from the existing child nodes, so two existing nodes with the
                // same InternalUID make ToDictionary throw before any entry is merged.
                var ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                EmailAlertGroupModel model;

                foreach (var dc in dcs.Items)
                {
                    // A contract whose InternalUID is already present updates that model in place
                    // and keeps its node, so the tree order and the node instances stay the same.
                    // An unknown UID appends a new node at the end.
                    if (!ids.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((EmailAlertGroupModel)null, dc);
                        list.AddChildNode(new EmailAlertGroupModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it rather than adding a second node.
                        ids.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(ids[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the given EmailAlertGroupCreateDataContract into the provided model or a new one, if no model was provided
        /// </summary>
        /// <param name="model">The model to be updated from the DC</param>
        /// <param name="dc">The DC responsible for updating the model</param>
        /// <returns>An updated model</returns>
        public static EmailAlertGroupModel Transform(EmailAlertGroupModel model, EmailAlertGroupCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new EmailAlertGroupModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value marks the field as unchanged, so change
                // detection only reports edits made after this load.
                model.Id.OriginalValue = model.Id.Value;

                // Names are merged one culture at a time. Cultures missing from the contract keep
                // whatever the model already held, and no original value is recorded for them.
                if (dc.Name != null)
                    if (dc.Name != null)
                        foreach (MultiLanguageDataContractValue<string> dcName in (CustomList<MultiLanguageDataContractValue<string>>)dc.Name)
                            model.Name.SetValueFromCulture(dcName.Language, dcName.Value);

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                // Nullable flags are copied only when the contract carries a value. A null leaves
                // the model's current value and original value as they were instead of clearing
                // them.
                if (dc.TemplateId.HasValue)
                {
                    model.TemplateId.Value = dc.TemplateId;
                    model.TemplateId.OriginalValue = model.TemplateId.Value;
                }

                if (dc.HasRelatedInterests.HasValue)
                {
                    model.HasRelatedInterests.Value = dc.HasRelatedInterests;
                    model.HasRelatedInterests.OriginalValue = model.HasRelatedInterests.Value;
                }

                if (dc.NotifyProcedureIntervenients.HasValue)
                {
                    model.NotifyProcedureIntervenients.Value = dc.NotifyProcedureIntervenients;
                    model.NotifyProcedureIntervenients.OriginalValue = model.NotifyProcedureIntervenients.Value;
                }

                if (dc.CanBeDefinedToMonth.HasValue)
                {
                    model.CanBeDefinedToMonth.Value = dc.CanBeDefinedToMonth;
                    model.CanBeDefinedToMonth.OriginalValue = model.CanBeDefinedToMonth.Value;
                }

                if (dc.NotifyUser.HasValue)
                {
                    model.NotifyUser.Value = dc.NotifyUser;
                    model.NotifyUser.OriginalValue = model.NotifyUser.Value;
                }

                if (dc.FixedNotifyMainNotificationMail.HasValue)
                {
                    model.FixedNotifyMainNotificationMail.Value = dc.FixedNotifyMainNotificationMail;
                    model.FixedNotifyMainNotificationMail.OriginalValue = model.FixedNotifyMainNotificationMail.Value;
                }

                if (dc.CompanyResponsible.HasValue)
                {
                    model.CompanyResponsible.Value = dc.CompanyResponsible;
                    model.CompanyResponsible.OriginalValue = model.CompanyResponsible.Value;
                }

                if (dc.UsesSenderSkin.HasValue)
                {
                    model.UsesSenderSkin.Value = dc.UsesSenderSkin;
                    model.UsesSenderSkin.OriginalValue = model.UsesSenderSkin.Value;
                }

                if (dc.FixedPeriodicity.HasValue)
                {
                    model.FixedPeriodicity.Value = dc.FixedPeriodicity;
                    model.FixedPeriodicity.OriginalValue = model.FixedPeriodicity.Value;
                }

                // DefaultLanguage and Code are copied unconditionally, so a null in the contract
                // overwrites an existing model value.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            // Returns null when both the contract and the model are null. When only the contract
            // is null, the model is returned unchanged.
            return model;
        }
        


        /// <summary>
        /// Transforms a list of provided EmailAlertGroupCreateDataContract and adds them to a list of EmailAlertGroupModels
        /// </summary>
        /// <param name="list">A list to be returned. The updates in here will be updated form the dcs, or added from eh dcs</param>
        /// <param name="dcs">The DCS responsible for updating the model</param>
        /// <returns>A list of models updated</returns>
        public static NodeBase<EmailAlertGroupModelValueNode> Transform(NodeBase<EmailAlertGroupModelValueNode> list, CustomListDataContract<EmailAlertGroupCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<EmailAlertGroupModelValueNode>();

                // Overwritten from every non-empty batch, exactly as in the update overload.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Same merge-by-InternalUID rules as the update-contract overload, and duplicate
                // InternalUIDs among the existing nodes throw here too.
                var ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                EmailAlertGroupModel model;

                foreach (var dc in dcs.Items)
                {
                    if (!ids.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((EmailAlertGroupModel)null, dc);
                        list.AddChildNode(new EmailAlertGroupModelValueNode(model));
                        ids.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(ids[dc.InternalUID], dc);
                }
            }

            return list;
        }


        /// <summary>
        /// Transforms the given GetEmailContentGetHtmlCodeByIdQueryParametersModel into a new GetEmailContentGetHtmlCodeByIdQueryParametersDataContract
        /// </summary>
        /// <param name="model">The model to be turned into a DC</param>
        /// <returns>The DataContract of the GetEmailContentGetHtmlCodeByIdQueryParametersDataContract</returns>
        public static GetEmailContentGetHtmlCodeByIdQueryParametersDataContract Transform(GetEmailContentGetHtmlCodeByIdQueryParametersModel model)
        {
            GetEmailContentGetHtmlCodeByIdQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new GetEmailContentGetHtmlCodeByIdQueryParametersDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                // Fields without a value are left at the contract's defaults rather than set
                // explicitly, so an unset model field and a missing one produce the same contract.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value;
                if (model.LanguageCode != null && model.LanguageCode.HasValue) dc.LanguageCode = model.LanguageCode.Value;
            }

            // A null model gives a null contract, not an empty one.
            return dc;
        }

        /// <summary>
        /// Transforms a list of provided GetEmailContentGetHtmlCodeByIdQueryParametersModel to a list of GetEmailContentGetHtmlCodeByIdQueryParametersDataContract
        /// </summary>
        /// <param name="models">A list of models to be turned into DataContracts</param>
        /// <returns>A list of dataContracts of type GetEmailContentGetHtmlCodeByIdQueryParametersDataContract</returns>
        public static CustomListDataContract<GetEmailContentGetHtmlCodeByIdQueryParametersDataContract> Transform(NodeBase<GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetEmailContentGetHtmlCodeByIdQueryParametersDataContract> dcs = null;

            // A null tree or one without children gives a null list rather than an empty one, so
            // callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetEmailContentGetHtmlCodeByIdQueryParametersDataContract>();
                dcs.Items = new CustomList<GetEmailContentGetHtmlCodeByIdQueryParametersDataContract>();

                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Transforms the given GetEmailContentGetHtmlCodeByIdQueryParametersDataContract into the provided model or a new one, if no model was provided
        /// </summary>
        /// <param name="model">The model to be updated from the DC</param>
        /// <param name="dc">The DC responsible for updating the model</param>
        /// <returns>An updated model</returns>
        public static GetEmailContentGetHtmlCodeByIdQueryParametersModel Transform(GetEmailContentGetHtmlCodeByIdQueryParametersModel model, GetEmailContentGetHtmlCodeByIdQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetEmailContentGetHtmlCodeByIdQueryParametersModel();

                model.InternalUID = dc.InternalUID;
                // Unlike the alert group mapping, Id is only overwritten when the contract has
                // one, so an existing model keeps its Id when the contract's Id is null.
                if (dc.Id.HasValue)
                {
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                }

                // LanguageCode is guarded by a null check for the same reason: a missing code
                // leaves the model's value and original value unchanged.
                if (dc.LanguageCode != null)
                {
                    model.LanguageCode.Value = dc.LanguageCode;
                    model.LanguageCode.OriginalValue = model.LanguageCode.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Transforms a list of provided GetEmailContentGetHtmlCodeByIdQueryParametersDataContract and adds them to a list of GetEmailContentGetHtmlCodeByIdQueryParametersModels
        /// </summary>
        /// <param name="list">A list to be returned. The updates in here will be updated form the dcs, or added from eh dcs</param>
        /// <param name="dcs">The DCS responsible for updating the model</param>
        /// <returns>A list of models updated</returns>
        public static NodeBase<GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNode> Transform(NodeBase<GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNode> list, CustomListDataContract<GetEmailContentGetHtmlCodeByIdQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNode>();

                // The paging flag is taken from the latest non-empty batch only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing models are indexed by InternalUID. A contract matching one of them
                // updates it in place, and any other contract adds a new node.
                var ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetEmailContentGetHtmlCodeByIdQueryParametersModel model;

                foreach (var dc in dcs.Items)
                {
                    if (!ids.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((GetEmailContentGetHtmlCodeByIdQueryParametersModel)null, dc);
                        list.AddChildNode(new GetEmailContentGetHtmlCodeByIdQueryParametersModelValueNode(model));
                        ids.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(ids[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the given GetAllEmailContentQueryResultSetModel into a new GetAllEmailContentQueryResultSetDataContract
        /// </summary>
        /// <param name="model">The model to be turned into a DC</param>
        /// <returns>The DataContract of the GetAllEmailContentQueryResultSetDataContract</returns>
        public static GetAllEmailContentQueryResultSetDataContract Transform(GetAllEmailContentQueryResultSetModel model)
        {
            GetAllEmailContentQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetAllEmailContentQueryResultSetDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                // The model's Id holds a nullable, so the inner value is unwrapped. A Value that
                // reports HasValue but is itself null throws InvalidOperationException here.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
            }

            // A null model gives a null contract.
            return dc;
        }

        /// <summary>
        /// Transforms a list of provided GetAllEmailContentQueryResultSetModel to a list of GetAllEmailContentQueryResultSetDataContract
        /// </summary>
        /// <param name="models">A list of models to be turned into DataContracts</param>
        /// <returns>A list of dataContracts of type GetAllEmailContentQueryResultSetDataContract</returns>
        public static CustomListDataContract<GetAllEmailContentQueryResultSetDataContract> Transform(NodeBase<GetAllEmailContentQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetAllEmailContentQueryResultSetDataContract> dcs = null;

            // A null tree or one with no children gives a null list, not an empty one.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetAllEmailContentQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetAllEmailContentQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }

            return dcs;
        } 
    }
}
