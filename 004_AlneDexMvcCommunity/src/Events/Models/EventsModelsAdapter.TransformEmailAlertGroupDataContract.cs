/*
 * Copies email alert group data contracts into EmailAlertGroupModel instances and into a tree node
 * list of them. Each copied field gets both its Value and its OriginalValue from the contract. The
 * list overload indexes the models already in the node list by InternalUID. It refreshes matching
 * models in place through the single-contract overload and appends nodes only for identifiers it
 * has not seen. The update-contract overload follows the same field rules but also carries
 * VersionNumber and does not fill audit data.
 */
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Services.Community.Contracts.Events;
using System.Linq;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Events.Models

{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Fills a model from dc and returns it. A null model is replaced by a new one. A null dc
        /// leaves everything untouched and returns the model as passed, which may be null.
        /// Accepting an existing model is what lets the list overload refresh nodes in place.
        /// </summary>
        public static EmailAlertGroupModel Transform(EmailAlertGroupModel model, EmailAlertGroupDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EmailAlertGroupModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Value and OriginalValue are given the same contract value, so the model holds it
                // both as its current value and as its baseline.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Name != null && dc.Name != null)
                {
                    // Each language entry is written through SetValueFromCulture, and Name is not
                    // cleared first. On a reused model, languages missing from dc keep the text
                    // they already had.
                    foreach (MultiLanguageDataContractValue<string> item in dc.Name)
                    {
                        model.Name.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                // These guarded fields keep the model's previous value and baseline when the
                // contract carries null. Id, Code and DefaultLanguage, by contrast, are always
                // overwritten. For example, a reused model with TemplateId 5 and a dc with a null
                // TemplateId still holds 5 afterwards.
                if (dc.TemplateId != null)
                {
                    model.TemplateId.Value = dc.TemplateId;
                    model.TemplateId.OriginalValue = model.TemplateId.Value;
                }

                if (dc.HasRelatedInterests != null)
                {
                    model.HasRelatedInterests.Value = dc.HasRelatedInterests;
                    model.HasRelatedInterests.OriginalValue = model.HasRelatedInterests.Value;
                }

                if (dc.NotifyProcedureIntervenients != null)
                {
                    model.NotifyProcedureIntervenients.Value = dc.NotifyProcedureIntervenients;
                    model.NotifyProcedureIntervenients.OriginalValue = model.NotifyProcedureIntervenients.Value;
                }

                if (dc.CanBeDefinedToMonth != null)
                {
                    model.CanBeDefinedToMonth.Value = dc.CanBeDefinedToMonth;
                    model.CanBeDefinedToMonth.OriginalValue = model.CanBeDefinedToMonth.Value;
                }

                if (dc.NotifyUser != null)
                {
                    model.NotifyUser.Value = dc.NotifyUser;
                    model.NotifyUser.OriginalValue = model.NotifyUser.Value;
                }

                if (dc.FixedNotifyMainNotificationMail != null)
                {
                    model.FixedNotifyMainNotificationMail.Value = dc.FixedNotifyMainNotificationMail;
                    model.FixedNotifyMainNotificationMail.OriginalValue = model.FixedNotifyMainNotificationMail.Value;
                }

                if (dc.CompanyResponsible != null)
                {
                    model.CompanyResponsible.Value = dc.CompanyResponsible;
                    model.CompanyResponsible.OriginalValue = model.CompanyResponsible.Value;
                }

                if (dc.UsesSenderSkin != null)
                {
                    model.UsesSenderSkin.Value = dc.UsesSenderSkin;
                    model.UsesSenderSkin.OriginalValue = model.UsesSenderSkin.Value;
                }

                if (dc.FixedPeriodicity != null)
                {
                    model.FixedPeriodicity.Value = dc.FixedPeriodicity;
                    model.FixedPeriodicity.OriginalValue = model.FixedPeriodicity.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit data is filled last, after all data fields. This happens only for the read
                // contract, not the update contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a batch of contracts into a node list and returns that list. When dcs is null or
        /// empty, the list comes back as passed, possibly null, and HasMoreChildNodes is left
        /// unchanged.
        /// </summary>
        public static NodeBase<EmailAlertGroupModelValueNode> Transform(NodeBase<EmailAlertGroupModelValueNode> list, CustomListDataContract<EmailAlertGroupDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EmailAlertGroupModelValueNode>();
                }

                // Whether more entities exist beyond this batch is copied from the contract list
                // onto the node list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds a lookup of the models already present, keyed by InternalUID.
                // ToDictionary throws if two existing nodes share an InternalUID.
                var items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                EmailAlertGroupModel item;
                foreach (var dc in dcs.Items)
                {
                    // For example, if the list holds A and dcs holds A then B, A's model is
                    // refreshed in place and B becomes a new node appended at the end.
                    if (!items.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);

                        // The node wraps the model created just above, so later refreshes of that
                        // model show through the node.
                        list.AddChildNode(new EmailAlertGroupModelValueNode(item));

                        // Recording the new model means a repeated InternalUID later in the same
                        // batch updates this model instead of adding a second node.
                        items.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The return value is ignored because a non-null model is filled in place
                        // and returned as the same instance.
                        Transform(items[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the read-contract overload, applied to an update contract. It
        /// additionally copies VersionNumber and skips the audit fill.
        /// </summary>
        public static EmailAlertGroupModel Transform(EmailAlertGroupModel model, EmailAlertGroupUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EmailAlertGroupModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Name != null && dc.Name != null)
                {
                    foreach (MultiLanguageDataContractValue<string> item in dc.Name)
                    {
                        model.Name.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                if (dc.TemplateId != null)
                {
                    model.TemplateId.Value = dc.TemplateId;
                    model.TemplateId.OriginalValue = model.TemplateId.Value;
                }

                if (dc.HasRelatedInterests != null)
                {
                    model.HasRelatedInterests.Value = dc.HasRelatedInterests;
                    model.HasRelatedInterests.OriginalValue = model.HasRelatedInterests.Value;
                }

                if (dc.NotifyProcedureIntervenients != null)
                {
                    model.NotifyProcedureIntervenients.Value = dc.NotifyProcedureIntervenients;
                    model.NotifyProcedureIntervenients.OriginalValue = model.NotifyProcedureIntervenients.Value;
                }

                if (dc.CanBeDefinedToMonth != null)
                {
                    model.CanBeDefinedToMonth.Value = dc.CanBeDefinedToMonth;
                    model.CanBeDefinedToMonth.OriginalValue = model.CanBeDefinedToMonth.Value;
                }

                if (dc.NotifyUser != null)
                {
                    model.NotifyUser.Value = dc.NotifyUser;
                    model.NotifyUser.OriginalValue = model.NotifyUser.Value;
                }

                if (dc.FixedNotifyMainNotificationMail != null)
                {
                    model.FixedNotifyMainNotificationMail.Value = dc.FixedNotifyMainNotificationMail;
                    model.FixedNotifyMainNotificationMail.OriginalValue = model.FixedNotifyMainNotificationMail.Value;
                }

                if (dc.CompanyResponsible != null)
                {
                    model.CompanyResponsible.Value = dc.CompanyResponsible;
                    model.CompanyResponsible.OriginalValue = model.CompanyResponsible.Value;
                }

                if (dc.UsesSenderSkin != null)
                {
                    model.UsesSenderSkin.Value = dc.UsesSenderSkin;
                    model.UsesSenderSkin.OriginalValue = model.UsesSenderSkin.Value;
                }

                if (dc.FixedPeriodicity != null)
                {
                    model.FixedPeriodicity.Value = dc.FixedPeriodicity;
                    model.FixedPeriodicity.OriginalValue = model.FixedPeriodicity.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // VersionNumber is copied only in this overload, and it is overwritten
                // unconditionally like Id and Code.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }
    }
}
