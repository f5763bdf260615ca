/*
 * Converts an MVC-side query result model into its service data contract, either as one item or as
 * a list built from the children of a tree node. The single-item Transform copies each wrapped
 * field only when the wrapper is present and has a value. The list overload walks the node's child
 * nodes and passes each child's Value to the single-item Transform, so both paths share one field
 * mapping. At both levels a null input yields null rather than an empty object, and the list
 * overload also yields null for a node with no children.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Mvc model adapter for the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel.
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Transform the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel to a GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract.
        /// </summary>
        public static GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract Transform(GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel model)
        {
            // Stays null when no model is given, so callers must handle a null contract instead of
            // an empty one.
            GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract result = null;

            if (model != null)
            {
                result = new GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract();

                // InternalUID is copied with no HasValue test, unlike every other field, so it is
                // always carried over once a model exists.
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                // Id is unwrapped twice: the wrapper's Value itself exposes a Value, and that
                // inner value is what the contract gets. If that inner value is empty, this second
                // read may fail instead of being skipped, because only the outer HasValue is
                // tested.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                // Each remaining field follows one rule: copy only when the wrapper exists and
                // HasValue is true, and otherwise leave the freshly constructed contract's
                // default. For example, a model with RequestName null and Description set gives a
                // contract with Description filled and RequestName left at its default.
                if (model.RequestName != null && model.RequestName.HasValue)
                {
                    result.RequestName = model.RequestName.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    result.RequestReference = model.RequestReference.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = model.Description.Value;
                }

                if (model.BusinessOperationName != null && model.BusinessOperationName.HasValue)
                {
                    result.BusinessOperationName = model.BusinessOperationName.Value;
                }

                // Dates are copied as the wrapper holds them. No time-zone conversion happens
                // here, even though TimeZone is carried as a separate field further down.
                if (model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue)
                {
                    result.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value;
                }

                if (model.RequestOnlinePublishingDate != null && model.RequestOnlinePublishingDate.HasValue)
                {
                    result.RequestOnlinePublishingDate = model.RequestOnlinePublishingDate.Value;
                }

                if (model.ContractExecutionEndDate != null && model.ContractExecutionEndDate.HasValue)
                {
                    result.ContractExecutionEndDate = model.ContractExecutionEndDate.Value;
                }

                if (model.Market != null && model.Market.HasValue)
                {
                    result.Market = model.Market.Value;
                }

                if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
                {
                    result.ProcedureProfileName = model.ProcedureProfileName.Value;
                }

                if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue)
                {
                    result.ProcedureProfileVersion = model.ProcedureProfileVersion.Value;
                }

                if (model.ProfileDocUniqueName != null && model.ProfileDocUniqueName.HasValue)
                {
                    result.ProfileDocUniqueName = model.ProfileDocUniqueName.Value;
                }

                if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue)
                {
                    result.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
                }

                if (model.TimeZone != null && model.TimeZone.HasValue)
                {
                    result.TimeZone = model.TimeZone.Value;
                }

                if (model.ManagingAuthorityName != null && model.ManagingAuthorityName.HasValue)
                {
                    result.ManagingAuthorityName = model.ManagingAuthorityName.Value;
                }

                if (model.CategoryRefDataCode != null && model.CategoryRefDataCode.HasValue)
                {
                    result.CategoryRefDataCode = model.CategoryRefDataCode.Value;
                }

                if (model.CategoryRefDataNorm != null && model.CategoryRefDataNorm.HasValue)
                {
                    result.CategoryRefDataNorm = model.CategoryRefDataNorm.Value;
                }

                if (model.CategoryRefDataVersion != null && model.CategoryRefDataVersion.HasValue)
                {
                    result.CategoryRefDataVersion = model.CategoryRefDataVersion.Value;
                }

                if (model.RequestType != null && model.RequestType.HasValue)
                {
                    result.RequestType = model.RequestType.Value;
                }

                if (model.PPI != null && model.PPI.HasValue)
                {
                    result.PPI = model.PPI.Value;
                }

                if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue)
                {
                    result.ProcedureCountryCode = model.ProcedureCountryCode.Value;
                }

                if (model.ResponsibleUserCode != null && model.ResponsibleUserCode.HasValue)
                {
                    result.ResponsibleUserCode = model.ResponsibleUserCode.Value;
                }

                if (model.QuestionnaireFileId != null && model.QuestionnaireFileId.HasValue)
                {
                    result.QuestionnaireFileId = model.QuestionnaireFileId.Value;
                }

                // TotalDecimalPlaces and CurrentVersion use the same double unwrap as Id, so they
                // carry the same risk when the inner value is empty.
                if (model.TotalDecimalPlaces != null && model.TotalDecimalPlaces.HasValue)
                {
                    result.TotalDecimalPlaces = model.TotalDecimalPlaces.Value.Value;
                }

                if (model.CurrentVersion != null && model.CurrentVersion.HasValue)
                {
                    result.CurrentVersion = model.CurrentVersion.Value.Value;
                }
            }

            // Returns null for a null model; otherwise returns a new contract holding only the
            // fields that passed their checks.
            return result;
        }

        /// <summary>
        /// Transform the list of GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel to a CustomList of GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract.
        /// </summary>
        public static CustomListDataContract<GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract> Transform(NodeBase<GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNode> models)
        {
            // Stays null both for a null node and for a node with no children, so an empty input
            // never produces an empty list.
            CustomListDataContract<GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract>();
                // Items must be created before the loop, because the loop adds to it directly.
                result.Items = new CustomList<GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract>();

                // Only direct children are read; grandchildren are never reached because there is
                // no recursion here. The output keeps the order in which ChildNodes enumerates
                // them.
                foreach (GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // Delegates to the single-item overload, so a child whose Value is null adds a
                    // null entry to Items instead of being skipped. For example, three children
                    // where the second has no Value produce a list of three with a null in the
                    // middle.
                    result.Items.Add(TenderingModelsAdapter.Transform(model.Value));
                }
            }

            // Returns either null or a list with one entry per direct child.
            return result;
        }
    }
}
