/*
 * Converts between service data contracts and MVC models for alert configurations and email alert
 * groups. The contract-to-model overloads copy each value into the model's property wrapper and
 * set OriginalValue to the same value, recording the loaded state as the baseline. The list
 * overload merges incoming contracts into an existing node tree keyed by InternalUID, and it
 * reuses the single-item overload for both new and existing entries. The model-to-contract
 * overloads work the other way, copying only properties that are present and have a value; the
 * list version applies the single-item conversion to each child node in order.
 */
using AlneDex.Services.Community.Contracts.Events;
using System.Dynamic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.Translator.Mvc;

namespace AlneDex.Mvc.Community.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// When dc is null the model is returned untouched, possibly null; otherwise a missing
        /// model is created. InternalUID, Id and VersionNumber are always overwritten, but the
        /// schedule fields and AlertGroupAssociationIds change only when the contract supplies a
        /// non-null value. A partial contract therefore leaves existing values in place. For
        /// example, a dc carrying only WeeklyNotificationDay updates that field and keeps the
        /// model's daily and monthly settings.
        /// </summary>
        public static AlertConfigurationModel Transform(AlertConfigurationModel model, AlertConfigurationUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AlertConfigurationModel();

                model.InternalUID = dc.InternalUID;
                // These assignments dereference model.Id and the other property wrappers directly,
                // so the wrappers must already exist on the passed-in model and on a freshly
                // constructed AlertConfigurationModel.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.DailyNotificationTime != null)
                {
                    model.DailyNotificationTime.Value = dc.DailyNotificationTime;
                    model.DailyNotificationTime.OriginalValue = model.DailyNotificationTime.Value;
                }

                if (dc.WeeklyNotificationDay != null)
                {
                    model.WeeklyNotificationDay.Value = dc.WeeklyNotificationDay;
                    model.WeeklyNotificationDay.OriginalValue = model.WeeklyNotificationDay.Value;
                }

                if (dc.WeeklyNotificationTime != null)
                {
                    model.WeeklyNotificationTime.Value = dc.WeeklyNotificationTime;
                    model.WeeklyNotificationTime.OriginalValue = model.WeeklyNotificationTime.Value;
                }

                if (dc.MonthlyNotificationDay != null)
                {
                    model.MonthlyNotificationDay.Value = dc.MonthlyNotificationDay;
                    model.MonthlyNotificationDay.OriginalValue = model.MonthlyNotificationDay.Value;
                }

                if (dc.MonthlyNotificationTime != null)
                {
                    model.MonthlyNotificationTime.Value = dc.MonthlyNotificationTime;
                    model.MonthlyNotificationTime.OriginalValue = model.MonthlyNotificationTime.Value;
                }

                if (dc.AlertGroupAssociationIds != null)
                {
                    // The id collection is converted into a node collection instead of being
                    // assigned as is.
                    model.AlertGroupAssociationIds.Value = dc.AlertGroupAssociationIds.TransformToNodeCollectionBase();
                    model.AlertGroupAssociationIds.OriginalValue = model.AlertGroupAssociationIds.Value;
                    // Unlike the scalar fields, the association collection is also marked as saved
                    // once its baseline is set.
                    model.AlertGroupAssociationIds.MarkAsSaved();
                }

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list as it came, possibly null, and leaves HasMoreChildNodes
        /// unchanged. Otherwise each contract either updates the existing model with the same
        /// InternalUID in place or is appended as a new node. Each new model is added to the lookup
        /// straight away, so a repeated InternalUID later in the same batch updates that new model
        /// instead of adding a second node.
        /// </summary>
        public static NodeBase<AlertConfigurationModelValueNode> Transform(NodeBase<AlertConfigurationModelValueNode> list, CustomListDataContract<AlertConfigurationUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AlertConfigurationModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Building the lookup throws if the list already holds two children with the same
                // InternalUID, and it requires every child's Value to be non-null.
                var dictAlertGroups = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dictAlertGroups.ContainsKey(dc.InternalUID))
                    {
                        var emailAlertGroupModel = Transform(null, dc);
                        list.AddChildNode(new AlertConfigurationModelValueNode(emailAlertGroupModel));
                        dictAlertGroups.Add(dc.InternalUID, emailAlertGroupModel);
                    }
                    else Transform(dictAlertGroups[dc.InternalUID], dc);

                }
            }

            return list;
        }

        /// <summary>
        /// A null model yields null. Each optional property is copied only when its wrapper is
        /// non-null and HasValue is true; any other property keeps the contract's default. Code,
        /// CompanyResponsible and Id are read through a second Value, which unwraps a nested value.
        /// </summary>
        public static EmailAlertGroupDataContract Transform(EmailAlertGroupModel model)
        {
            EmailAlertGroupDataContract newEntity = null;

            if (model != null)
            {
                newEntity = new EmailAlertGroupDataContract();

                if (model != null)
                    newEntity.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                {
                    newEntity.Name = new MultiLanguageDataContractValueCollection<string>();
                    // Every language variant of the name becomes its own entry, so a model with
                    // two language values produces a two-item Name collection.
                    foreach (var name in model.Name.GetAllValues())
                    { 
                        newEntity.Name.Add(new MultiLanguageDataContractValue<string>() { Language = name.Language, Value = name.Value });
                    }
                }

                if (model.Code != null && model.Code.HasValue)
                    newEntity.Code = model.Code.Value.Value;

                if (model.TemplateId != null && model.TemplateId.HasValue)
                    newEntity.TemplateId = model.TemplateId.Value;

                if (model.HasRelatedInterests != null && model.HasRelatedInterests.HasValue)
                    newEntity.HasRelatedInterests = model.HasRelatedInterests.Value;

                if (model.NotifyProcedureIntervenients != null && model.NotifyProcedureIntervenients.HasValue)
                    newEntity.NotifyProcedureIntervenients = model.NotifyProcedureIntervenients.Value;

                if (model.CanBeDefinedToMonth != null && model.CanBeDefinedToMonth.HasValue)
                    newEntity.CanBeDefinedToMonth = model.CanBeDefinedToMonth.Value;

                if (model.NotifyUser != null && model.NotifyUser.HasValue)
                    newEntity.NotifyUser = model.NotifyUser.Value;

                if (model.FixedNotifyMainNotificationMail != null && model.FixedNotifyMainNotificationMail.HasValue)
                    newEntity.FixedNotifyMainNotificationMail = model.FixedNotifyMainNotificationMail.Value;

                if (model.CompanyResponsible != null && model.CompanyResponsible.HasValue)
                    newEntity.CompanyResponsible = model.CompanyResponsible.Value.Value;

                if (model.UsesSenderSkin != null && model.UsesSenderSkin.HasValue)
                    newEntity.UsesSenderSkin = model.UsesSenderSkin.Value;

                if (model.FixedPeriodicity != null && model.FixedPeriodicity.HasValue)
                    newEntity.FixedPeriodicity = model.FixedPeriodicity.Value;

                if (model.Id != null && model.Id.HasValue)
                    newEntity.Id = model.Id.Value.Value;

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    newEntity.DefaultLanguage = model.DefaultLanguage.Value;


                ModelHelper.FillAuditData(newEntity, model);
            }

            return newEntity;
        }

        /// <summary>
        /// A null tree, or one without child nodes, gives null rather than an empty list, and
        /// HasMoreEntities is not set here. Child nodes are converted in their existing order, and
        /// a child whose Value is null adds a null entry, because the single-item overload returns
        /// null for a null model.
        /// </summary>
        public static CustomListDataContract<EmailAlertGroupDataContract> Transform(NodeBase<EmailAlertGroupModelValueNode> models)
        {
            CustomListDataContract<EmailAlertGroupDataContract> newEntity = null;

            if (models != null && models.HasChildNodes)
            {
                newEntity = new CustomListDataContract<EmailAlertGroupDataContract>();
                newEntity.Items = new CustomList<EmailAlertGroupDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    newEntity.Items.Add(Transform(item.Value));
                }
            }

            return newEntity;
        }
    }
}
