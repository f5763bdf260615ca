/*
 * Converts the MVC model of an email alert group, and tree nodes holding several such models, into
 * the service data contracts used to update or create that group. Each single-model method returns
 * null for a null model. Otherwise it copies InternalUID directly and copies every other field
 * only when its value node exists and reports a value, so absent fields keep the contract's
 * defaults. The list overloads walk the child nodes of a tree node and run the matching
 * single-model method on each child's value. The create path maps the same fields as the update
 * path except VersionNumber.
 */
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Services.Community.Contracts.Events;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Services.Contracts.Localization.Countries;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace AlneDex.Mvc.Community.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Builds a fresh update contract field by field from the model's value nodes; an empty
        /// node is treated as "not supplied" rather than as a value to clear.
        /// </summary>
        public static EmailAlertGroupUpdateDataContract TransformToUpdate(EmailAlertGroupModel model)
        {
            EmailAlertGroupUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new EmailAlertGroupUpdateDataContract();

                #region Base class properties

                // The null test here repeats the outer guard, so InternalUID is always copied once
                // the model is non-null, with no HasValue test like the other fields get.
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                // Name is localized: each language/value pair returned by GetAllValues becomes one
                // entry in a new collection, so a name filled in two languages yields two entries.
                // The collection is created only when the node has a value; otherwise Name stays
                // unset on the contract.
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = new MultiLanguageDataContractValueCollection<string>();

                    foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode localizedValueNode in model.Name.GetAllValues())
                        dataContract.Name.Add(new MultiLanguageDataContractValue<string>() { Language = localizedValueNode.Language, Value = localizedValueNode.Value });
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    // Code, CompanyResponsible, Id and VersionNumber read Value twice, unwrapping
                    // the value the node holds, whereas TemplateId and DefaultLanguage assign the
                    // node's Value as it is.
                    dataContract.Code = model.Code.Value.Value;
                }
                if (model.TemplateId != null && model.TemplateId.HasValue)
                {
                    dataContract.TemplateId = model.TemplateId.Value;
                }
                if (model.HasRelatedInterests != null && model.HasRelatedInterests.HasValue)
                {
                    // The HasValue guard runs before the cast, so an empty node is skipped instead
                    // of being cast; the same pattern holds for every boolean flag below.
                    dataContract.HasRelatedInterests = (bool)model.HasRelatedInterests.Value;
                }
                if (model.NotifyProcedureIntervenients != null && model.NotifyProcedureIntervenients.HasValue)
                {
                    dataContract.NotifyProcedureIntervenients = (bool)model.NotifyProcedureIntervenients.Value;
                }
                if (model.CanBeDefinedToMonth != null && model.CanBeDefinedToMonth.HasValue)
                {
                    dataContract.CanBeDefinedToMonth = (bool)model.CanBeDefinedToMonth.Value;
                }
                if (model.NotifyUser != null && model.NotifyUser.HasValue)
                {
                    dataContract.NotifyUser = (bool)model.NotifyUser.Value;
                }
                if (model.FixedNotifyMainNotificationMail != null && model.FixedNotifyMainNotificationMail.HasValue)
                {
                    dataContract.FixedNotifyMainNotificationMail = (bool)model.FixedNotifyMainNotificationMail.Value;
                }
                if (model.CompanyResponsible != null && model.CompanyResponsible.HasValue)
                {
                    dataContract.CompanyResponsible = model.CompanyResponsible.Value.Value;
                }
                if (model.UsesSenderSkin != null && model.UsesSenderSkin.HasValue)
                {
                    dataContract.UsesSenderSkin = (bool)model.UsesSenderSkin.Value;
                }
                if (model.FixedPeriodicity != null && model.FixedPeriodicity.HasValue)
                {
                    // The periodicity is stored as an int, so the node's value is cast explicitly
                    // before assignment.
                    dataContract.FixedPeriodicity = (int)model.FixedPeriodicity.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is mapped only on the update contract; the create mapping has
                    // no such step.
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
                #endregion
            }
            // Null here means the model itself was null; a non-null model always yields a
            // contract, even if no optional field had a value.
            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. A node with
        /// three children gives a list of three contracts in child order.
        /// </summary>
        public static CustomListDataContract<EmailAlertGroupUpdateDataContract> TransformToUpdate(NodeBase<EmailAlertGroupModelValueNode> models)
        {
            CustomListDataContract<EmailAlertGroupUpdateDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<EmailAlertGroupUpdateDataContract>();
                // Items is created explicitly before the loop, so it exists before the first Add
                // call.
                dataContract.Items = new CustomList<EmailAlertGroupUpdateDataContract>();

                foreach (EmailAlertGroupModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, since the single-model
                    // overload returns null for it.
                    dataContract.Items.Add(EventsModelsAdapter.TransformToUpdate(node.Value));
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Mirrors the update mapping for a new group, copying the same fields in the same way
        /// apart from VersionNumber.
        /// </summary>
        public static EmailAlertGroupCreateDataContract TransformToCreate(EmailAlertGroupModel model)
        {
            EmailAlertGroupCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new EmailAlertGroupCreateDataContract();

                #region Base class properties

                if (model != null)
                {
                    // As in the update path, InternalUID is copied without a value check, because
                    // the model is already known to be non-null here.
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = new MultiLanguageDataContractValueCollection<string>();

                    foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode localizedValueNode in model.Name.GetAllValues())
                        dataContract.Name.Add(new MultiLanguageDataContractValue<string>() { Language = localizedValueNode.Language, Value = localizedValueNode.Value });
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dataContract.Code = model.Code.Value.Value;
                }
                if (model.TemplateId != null && model.TemplateId.HasValue)
                {
                    dataContract.TemplateId = model.TemplateId.Value;
                }
                if (model.HasRelatedInterests != null && model.HasRelatedInterests.HasValue)
                {
                    dataContract.HasRelatedInterests = (bool)model.HasRelatedInterests.Value;
                }
                if (model.NotifyProcedureIntervenients != null && model.NotifyProcedureIntervenients.HasValue)
                {
                    dataContract.NotifyProcedureIntervenients = (bool)model.NotifyProcedureIntervenients.Value;
                }
                if (model.CanBeDefinedToMonth != null && model.CanBeDefinedToMonth.HasValue)
                {
                    dataContract.CanBeDefinedToMonth = (bool)model.CanBeDefinedToMonth.Value;
                }
                if (model.NotifyUser != null && model.NotifyUser.HasValue)
                {
                    dataContract.NotifyUser = (bool)model.NotifyUser.Value;
                }
                if (model.FixedNotifyMainNotificationMail != null && model.FixedNotifyMainNotificationMail.HasValue)
                {
                    dataContract.FixedNotifyMainNotificationMail = (bool)model.FixedNotifyMainNotificationMail.Value;
                }
                if (model.CompanyResponsible != null && model.CompanyResponsible.HasValue)
                {
                    dataContract.CompanyResponsible = model.CompanyResponsible.Value.Value;
                }
                if (model.UsesSenderSkin != null && model.UsesSenderSkin.HasValue)
                {
                    dataContract.UsesSenderSkin = (bool)model.UsesSenderSkin.Value;
                }
                if (model.FixedPeriodicity != null && model.FixedPeriodicity.HasValue)
                {
                    dataContract.FixedPeriodicity = (int)model.FixedPeriodicity.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is copied onto the create contract when supplied, so a create request may
                    // carry an identifier taken from the model.
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
                #endregion
            }
            return dataContract;
        }

        /// <summary>
        /// Follows the same rules as the update list overload: null or childless input gives null,
        /// and each child is converted in order through the single-model create method.
        /// </summary>
        public static CustomListDataContract<EmailAlertGroupCreateDataContract> TransformToCreate(NodeBase<EmailAlertGroupModelValueNode> models)
        {
            CustomListDataContract<EmailAlertGroupCreateDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<EmailAlertGroupCreateDataContract>();
                dataContract.Items = new CustomList<EmailAlertGroupCreateDataContract>();

                foreach (EmailAlertGroupModelValueNode node in models.ChildNodes)
                {
                    // Each child's model is converted independently, so a null child value adds a
                    // null item instead of being skipped.
                    dataContract.Items.Add(EventsModelsAdapter.TransformToCreate(node.Value));
                }
            }

            return dataContract;
        }
    }
}
