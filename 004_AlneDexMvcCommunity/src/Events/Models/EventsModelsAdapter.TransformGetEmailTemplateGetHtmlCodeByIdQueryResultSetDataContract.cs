/*
 * Converts between event-area models and service data contracts. One method merges a list of query
 * result-set contracts into a node tree, matching entries by InternalUID. The rest map alert
 * configuration models into plain, create and update contracts, singly or as a list. Each list
 * overload calls its single-item counterpart once per child node. Nullable model fields are copied
 * only when they hold a value, so unset fields keep the contract's defaults.
 */
namespace AlneDex.Mvc.Community.Events.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Community.Contracts.Events;
    using AlneDex.Services.Community.Contracts.Events.Generated;
    using Fenlalio.CommonLibrary.Collections;

    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Merges dcs into list and returns the tree. For example, if list holds A and B and dcs
        /// holds B and C, B's model is refreshed in place and C becomes a new appended node, giving
        /// A, B, C. A null or empty dcs returns list untouched, which may itself be null, and
        /// leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode> Transform(NodeBase<GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode> list, CustomListDataContract<GetEmailTemplateGetHtmlCodeByIdQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
		if (list == null)
		{
              		list = new NodeBase<GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode>();
		}
                // The paging flag comes from the contract list, so merging a later page overwrites
                // the flag from the previous one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing child models by InternalUID. Existing children must have
                // distinct InternalUIDs, since ToDictionary throws on a duplicate key.
                var dicot = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel model = null;
                foreach (var dc in dcs.Items)
                {
                    if (!dicot.ContainsKey(dc.InternalUID))
                    {
                        // The typed null makes overload resolution pick the Transform(model,
                        // contract) overload, with no existing model to fill.
                        model = Transform((GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in dcs
                        // updates this model rather than appending a second node.
                        dicot.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded, so this branch relies on that overload
                        // filling the model it is given.
                        Transform(dicot[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the plain contract, or returns null for a null model. Of the three single-model
        /// mappers in this file, it is the only one that copies audit data.
        /// </summary>
        public static AlertConfigurationDataContract Transform(AlertConfigurationModel model)
        {
            AlertConfigurationDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new AlertConfigurationDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                if (model.DailyNotificationTime != null && model.DailyNotificationTime.HasValue)
                {
                    dataContract.DailyNotificationTime = model.DailyNotificationTime.Value;
                }

                if (model.WeeklyNotificationDay != null && model.WeeklyNotificationDay.HasValue)
                {
                    // The property's value is itself a wrapper, so Value is read twice to reach
                    // the contract's type.
                    dataContract.WeeklyNotificationDay = model.WeeklyNotificationDay.Value.Value;
                }

                if (model.WeeklyNotificationTime != null && model.WeeklyNotificationTime.HasValue)
                {
                    dataContract.WeeklyNotificationTime = model.WeeklyNotificationTime.Value;
                }

                if (model.MonthlyNotificationDay != null && model.MonthlyNotificationDay.HasValue)
                {
                    dataContract.MonthlyNotificationDay = model.MonthlyNotificationDay.Value.Value;
                }

                if (model.MonthlyNotificationTime != null && model.MonthlyNotificationTime.HasValue)
                {
                    dataContract.MonthlyNotificationTime = model.MonthlyNotificationTime.Value;
                }

                if (model.AlertGroupAssociationIds != null)
                {
                    // The id collection goes through SOAAdapter.Transform; when the model's
                    // collection is null, the contract's property is left at its default.
                    dataContract.AlertGroupAssociationIds = SOAAdapter.Transform(model.AlertGroupAssociationIds);
                }

                // Id is copied only when set, so a new, unsaved model produces a contract with the
                // default Id.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                // Audit fields are filled only here; the create and update contracts never receive
                // them.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }

        /// <summary>
        /// A null tree or one without child nodes yields null, not an empty list. Children are
        /// mapped in enumeration order. A node whose Value is null adds a null entry, because
        /// Transform returns null for a null model.
        /// </summary>
        public static CustomListDataContract<AlertConfigurationDataContract> Transform(NodeBase<AlertConfigurationModelValueNode> models)
        {
            CustomListDataContract<AlertConfigurationDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<AlertConfigurationDataContract>();
                dataContracts.Items = new CustomList<AlertConfigurationDataContract>();
                foreach (AlertConfigurationModelValueNode node in models.ChildNodes)
                {
                    dataContracts.Items.Add(Transform(node.Value));
                }
            }

            return dataContracts;
        }

        /// <summary>
        /// Maps the same fields as Transform, including Id when present. It does not fill audit
        /// data or a version number. A null model returns null.
        /// </summary>
        public static AlertConfigurationCreateDataContract TransformToCreate(AlertConfigurationModel model)
        {
            AlertConfigurationCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new AlertConfigurationCreateDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                if (model.DailyNotificationTime != null && model.DailyNotificationTime.HasValue)
                {
                    dataContract.DailyNotificationTime = model.DailyNotificationTime.Value;
                }

                if (model.WeeklyNotificationDay != null && model.WeeklyNotificationDay.HasValue)
                {
                    dataContract.WeeklyNotificationDay = model.WeeklyNotificationDay.Value.Value;
                }

                if (model.WeeklyNotificationTime != null && model.WeeklyNotificationTime.HasValue)
                {
                    dataContract.WeeklyNotificationTime = model.WeeklyNotificationTime.Value;
                }

                if (model.MonthlyNotificationDay != null && model.MonthlyNotificationDay.HasValue)
                {
                    dataContract.MonthlyNotificationDay = model.MonthlyNotificationDay.Value.Value;
                }

                if (model.MonthlyNotificationTime != null && model.MonthlyNotificationTime.HasValue)
                {
                    dataContract.MonthlyNotificationTime = model.MonthlyNotificationTime.Value;
                }

                if (model.AlertGroupAssociationIds != null)
                {
                    dataContract.AlertGroupAssociationIds = SOAAdapter.Transform(model.AlertGroupAssociationIds);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Works like the plain list overload, but calls TransformToCreate for each child. A null
        /// or childless tree returns null, and null node values become null entries.
        /// </summary>
        public static CustomListDataContract<AlertConfigurationCreateDataContract> TransformToCreate(NodeBase<AlertConfigurationModelValueNode> models)
        {
            CustomListDataContract<AlertConfigurationCreateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<AlertConfigurationCreateDataContract>();
                dataContracts.Items = new CustomList<AlertConfigurationCreateDataContract>();
                foreach (AlertConfigurationModelValueNode node in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dataContracts;
        }

        /// <summary>
        /// Maps the same fields as TransformToCreate and adds VersionNumber. A null model returns
        /// null.
        /// </summary>
        public static AlertConfigurationUpdateDataContract TransformToUpdate(AlertConfigurationModel model)
        {
            AlertConfigurationUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new AlertConfigurationUpdateDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                if (model.DailyNotificationTime != null && model.DailyNotificationTime.HasValue)
                {
                    dataContract.DailyNotificationTime = model.DailyNotificationTime.Value;
                }

                if (model.WeeklyNotificationDay != null && model.WeeklyNotificationDay.HasValue)
                {
                    dataContract.WeeklyNotificationDay = model.WeeklyNotificationDay.Value.Value;
                }

                if (model.WeeklyNotificationTime != null && model.WeeklyNotificationTime.HasValue)
                {
                    dataContract.WeeklyNotificationTime = model.WeeklyNotificationTime.Value;
                }

                if (model.MonthlyNotificationDay != null && model.MonthlyNotificationDay.HasValue)
                {
                    dataContract.MonthlyNotificationDay = model.MonthlyNotificationDay.Value.Value;
                }

                if (model.MonthlyNotificationTime != null && model.MonthlyNotificationTime.HasValue)
                {
                    dataContract.MonthlyNotificationTime = model.MonthlyNotificationTime.Value;
                }

                if (model.AlertGroupAssociationIds != null)
                {
                    dataContract.AlertGroupAssociationIds = SOAAdapter.Transform(model.AlertGroupAssociationIds);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                // VersionNumber is copied only when set; otherwise the contract keeps its default
                // value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Works like the other list overloads, but calls TransformToUpdate for each child. A null
        /// or childless tree returns null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<AlertConfigurationUpdateDataContract> TransformToUpdate(NodeBase<AlertConfigurationModelValueNode> models)
        {
            CustomListDataContract<AlertConfigurationUpdateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<AlertConfigurationUpdateDataContract>();
                dataContracts.Items = new CustomList<AlertConfigurationUpdateDataContract>();
                foreach (AlertConfigurationModelValueNode node in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dataContracts;
        }
    }
}
