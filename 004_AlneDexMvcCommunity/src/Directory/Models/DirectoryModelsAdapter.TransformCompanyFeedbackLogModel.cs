/*
 * Maps feedback log models to and from service data contracts. Three single-item methods copy the
 * model's fields into a plain, a create or an update contract. Each field is copied only when its
 * wrapper is non-null and reports a value. The list overloads walk the direct child nodes of a
 * tree and run the matching single-item method on each node's value. The last Transform goes the
 * other way, loading a plain contract into a new or given model. Every method is static and keeps
 * no state, so calls can come in any order.
 */
using System.Web;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Directory.Models
{
    public static partial class DirectoryModelsAdapter
    {

        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract holding each field
        /// the model has a value for, plus audit data from ModelHelper.FillAuditData. A field with
        /// no value keeps the new contract's initial value. For example, a model whose Reason has
        /// no value sends whatever Reason the contract's constructor leaves.
        /// </summary>
        public static CompanyFeedbackLogDataContract Transform(CompanyFeedbackLogModel model)
        {
            CompanyFeedbackLogDataContract dc = null;

            if (model != null)
            {
                dc = new CompanyFeedbackLogDataContract();

                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // The same null-then-HasValue guard is used for every field below. LogDate,
                // PreviousState, NextState and Id are read through a double .Value, one level
                // deeper than UserAuthorCode, CompanyAuthorCode, Reason and CompanyFeedbackLogsId.
                if (model.LogDate != null
                    && model.LogDate.HasValue)
                {
                    dc.LogDate = model.LogDate.Value.Value;
                }

                if (model.UserAuthorCode != null
                    && model.UserAuthorCode.HasValue)
                {
                    dc.UserAuthorCode = model.UserAuthorCode.Value;
                }

                if (model.CompanyAuthorCode != null
                    && model.CompanyAuthorCode.HasValue)
                {
                    dc.CompanyAuthorCode = model.CompanyAuthorCode.Value;
                }

                if (model.Reason != null
                    && model.Reason.HasValue)
                {
                    dc.Reason = model.Reason.Value;
                }

                if (model.PreviousState != null
                    && model.PreviousState.HasValue)
                {
                    dc.PreviousState = model.PreviousState.Value.Value;
                }

                if (model.NextState != null
                    && model.NextState.HasValue)
                {
                    dc.NextState = model.NextState.Value.Value;
                }

                if (model.Id != null
                    && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.CompanyFeedbackLogsId != null
                    && model.CompanyFeedbackLogsId.HasValue)
                {
                    dc.CompanyFeedbackLogsId = model.CompanyFeedbackLogsId.Value;
                }

                // Audit data is filled only in this plain mapping, after all fields are set.
                // TransformToCreate and TransformToUpdate never call it.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;

        }

        /// <summary>
        /// Returns null, not an empty list, when the root is null or has no children. Only direct
        /// children are visited, in ChildNodes order, and grandchildren are not reached. A child
        /// whose Value is null adds a null item, because Transform returns null for a null model.
        /// Example: a root with three children yields Items holding three contracts in that order.
        /// </summary>
        public static CustomListDataContract<CompanyFeedbackLogDataContract> Transform(NodeBase<CompanyFeedbackLogModelValueNode> models)
        {
            CustomListDataContract<CompanyFeedbackLogDataContract> dc = null;

            if (models != null
                && models.HasChildNodes)
            {
                dc = new CustomListDataContract<CompanyFeedbackLogDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyFeedbackLogDataContract>();

                foreach (var m in models.ChildNodes)
                    dc.Items.Add(Transform(m.Value));
            }

            return dc;
        }



        /// <summary>
        /// Copies the same fields as Transform, Id included, into a create contract. It fills no
        /// audit data and copies no VersionNumber.
        /// </summary>
        public static CompanyFeedbackLogCreateDataContract TransformToCreate(CompanyFeedbackLogModel model)
        {
            CompanyFeedbackLogCreateDataContract dc = null;

            if (model != null)
            {
                dc = new CompanyFeedbackLogCreateDataContract();

                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.LogDate != null
                    && model.LogDate.HasValue)
                {
                    dc.LogDate = model.LogDate.Value.Value;
                }

                if (model.UserAuthorCode != null
                    && model.UserAuthorCode.HasValue)
                {
                    dc.UserAuthorCode = model.UserAuthorCode.Value;
                }

                if (model.CompanyAuthorCode != null
                    && model.CompanyAuthorCode.HasValue)
                {
                    dc.CompanyAuthorCode = model.CompanyAuthorCode.Value;
                }

                if (model.Reason != null
                    && model.Reason.HasValue)
                {
                    dc.Reason = model.Reason.Value;
                }

                if (model.PreviousState != null
                    && model.PreviousState.HasValue)
                {
                    dc.PreviousState = model.PreviousState.Value.Value;
                }

                if (model.NextState != null
                    && model.NextState.HasValue)
                {
                    dc.NextState = model.NextState.Value.Value;
                }

                if (model.Id != null
                    && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.CompanyFeedbackLogsId != null
                    && model.CompanyFeedbackLogsId.HasValue)
                {
                    dc.CompanyFeedbackLogsId = model.CompanyFeedbackLogsId.Value;
                }
            }

            return dc;

        }

        /// <summary>
        /// Follows the same null-or-childless rule and direct-children walk as the list Transform,
        /// but builds create contracts through TransformToCreate.
        /// </summary>
        public static CustomListDataContract<CompanyFeedbackLogCreateDataContract> TransformToCreate(NodeBase<CompanyFeedbackLogModelValueNode> models)
        {
            CustomListDataContract<CompanyFeedbackLogCreateDataContract> dc = null;

            if (models != null
                && models.HasChildNodes)
            {
                dc = new CustomListDataContract<CompanyFeedbackLogCreateDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyFeedbackLogCreateDataContract>();

                foreach (var m in models.ChildNodes)
                    dc.Items.Add(TransformToCreate(m.Value));
            }

            return dc;
        }


        /// <summary>
        /// Copies every field that Transform copies and adds VersionNumber. Like TransformToCreate,
        /// it fills no audit data.
        /// </summary>
        public static CompanyFeedbackLogUpdateDataContract TransformToUpdate(CompanyFeedbackLogModel model)
        {
            CompanyFeedbackLogUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new CompanyFeedbackLogUpdateDataContract();

                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.LogDate != null
                    && model.LogDate.HasValue)
                {
                    dc.LogDate = model.LogDate.Value.Value;
                }

                if (model.UserAuthorCode != null
                    && model.UserAuthorCode.HasValue)
                {
                    dc.UserAuthorCode = model.UserAuthorCode.Value;
                }

                if (model.CompanyAuthorCode != null
                    && model.CompanyAuthorCode.HasValue)
                {
                    dc.CompanyAuthorCode = model.CompanyAuthorCode.Value;
                }

                if (model.Reason != null
                    && model.Reason.HasValue)
                {
                    dc.Reason = model.Reason.Value;
                }

                if (model.PreviousState != null
                    && model.PreviousState.HasValue)
                {
                    dc.PreviousState = model.PreviousState.Value.Value;
                }

                if (model.NextState != null
                    && model.NextState.HasValue)
                {
                    dc.NextState = model.NextState.Value.Value;
                }

                if (model.Id != null
                    && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.CompanyFeedbackLogsId != null
                    && model.CompanyFeedbackLogsId.HasValue)
                {
                    dc.CompanyFeedbackLogsId = model.CompanyFeedbackLogsId.Value;
                }

                // VersionNumber is read only here. The plain and create mappings leave it out.
                if (model.VersionNumber != null
                    && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;

        }

        /// <summary>
        /// Builds update contracts from the direct children of the root. A null or childless root
        /// returns null, and a child with a null Value adds a null item.
        /// </summary>
        public static CustomListDataContract<CompanyFeedbackLogUpdateDataContract> TransformToUpdate(NodeBase<CompanyFeedbackLogModelValueNode> models)
        {
            CustomListDataContract<CompanyFeedbackLogUpdateDataContract> dc = null;

            if (models != null
                && models.HasChildNodes)
            {
                dc = new CustomListDataContract<CompanyFeedbackLogUpdateDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyFeedbackLogUpdateDataContract>();

                foreach (var m in models.ChildNodes)
                    dc.Items.Add(TransformToUpdate(m.Value));
            }

            return dc;
        }


        /// <summary>
        /// Loads a contract into the given model, creating a new one when the model is null, and
        /// returns it. With a null dc, the given model comes back untouched, even when it is null.
        /// The model's field wrappers are dereferenced without checks, so each must already be
        /// non-null.
        /// </summary>
        public static CompanyFeedbackLogModel Transform(CompanyFeedbackLogModel model, CompanyFeedbackLogDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyFeedbackLogModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each OriginalValue is set right after its Value, so every loaded field starts
                // with the two equal.
                model.Id.OriginalValue = model.Id.Value;
                model.LogDate.Value = dc.LogDate;
                model.LogDate.OriginalValue = model.LogDate.Value;
                model.UserAuthorCode.Value = dc.UserAuthorCode;
                model.UserAuthorCode.OriginalValue = model.UserAuthorCode.Value;
                model.CompanyAuthorCode.Value = dc.CompanyAuthorCode;
                model.CompanyAuthorCode.OriginalValue = model.CompanyAuthorCode.Value;
                model.Reason.Value = dc.Reason;
                model.Reason.OriginalValue = model.Reason.Value;
                model.PreviousState.Value = dc.PreviousState;
                model.PreviousState.OriginalValue = model.PreviousState.Value;
                model.NextState.Value = dc.NextState;
                model.NextState.OriginalValue = model.NextState.Value;
                // CompanyFeedbackLogsId is written only when the contract has a value. Otherwise a
                // passed-in model keeps its earlier Value and OriginalValue for that field, while
                // every other field is overwritten.
                if (dc.CompanyFeedbackLogsId.HasValue)
                {
                    model.CompanyFeedbackLogsId.Value = dc.CompanyFeedbackLogsId;
                    model.CompanyFeedbackLogsId.OriginalValue = model.CompanyFeedbackLogsId.Value;
                }
                // Audit data is copied last, after all field values and their OriginalValue
                // baselines are in place.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;

        }
    }

}
