/*
 * Converts query result rows for a contract notice between the MVC view model and the service data
 * contract, in both directions. The model-to-contract overload copies a field only when the
 * model's wrapper for it exists and reports a value. The tree overload walks a node's children and
 * runs each child's value through the single-item overload, collecting the results into a list
 * contract. The contract-to-model overload fills or creates a model, setting each wrapper's
 * current and original value to the same incoming data.
 */
using System;


using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds a new data contract from the model, returning null when the model is null. Every
        /// field except InternalUID is guarded, so a field whose wrapper is null or has no value
        /// stays at the contract's default rather than being overwritten.
        /// </summary>
        public static GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetDataContract Transform(GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModel model)
        {
            GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetDataContract returnItem = null;
            if (model != null)
            {
                returnItem = new GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetDataContract();
            
                if (model != null)
                {
                    // InternalUID is a plain property, not a wrapper, so it is copied as is with
                    // no HasValue test.
                    returnItem.InternalUID = model.InternalUID;
                }
                // Each guard checks the wrapper reference before HasValue, because reading
                // HasValue on a null wrapper would throw a NullReferenceException.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
					returnItem.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.RequestName != null && model.RequestName.HasValue)
                {
					returnItem.RequestName = model.RequestName.Value;
                }
                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
					returnItem.RequestReference = model.RequestReference.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
					returnItem.Description = model.Description.Value;
                }
                if (model.PPI != null && model.PPI.HasValue)
                {
					returnItem.PPI = model.PPI.Value;
                }
                if (model.FullLocation != null && model.FullLocation.HasValue)
                {
					returnItem.FullLocation = model.FullLocation.Value;
                }
                if (model.TimeZone != null && model.TimeZone.HasValue)
                {
					returnItem.TimeZone = model.TimeZone.Value;
                }
                if (model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue)
                {
					// The double Value unwraps two levels: the wrapper's Value is itself a
					// nullable type, and the contract takes its underlying value, so this line
					// throws if that inner nullable is empty.
					returnItem.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value.Value;
                }
                if (model.MessageBoxRequestAddress != null && model.MessageBoxRequestAddress.HasValue)
                {
					returnItem.MessageBoxRequestAddress = model.MessageBoxRequestAddress.Value;
                }
                if (model.MessageBoxBuyerDossierAddress != null && model.MessageBoxBuyerDossierAddress.HasValue)
                {
					returnItem.MessageBoxBuyerDossierAddress = model.MessageBoxBuyerDossierAddress.Value;
                }
                if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue)
                {
					returnItem.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
                }
                if (model.ContractingAuthorityCompanyCode != null && model.ContractingAuthorityCompanyCode.HasValue)
                {
					returnItem.ContractingAuthorityCompanyCode = model.ContractingAuthorityCompanyCode.Value;
                }
                if (model.Market != null && model.Market.HasValue)
                {
					returnItem.Market = model.Market.Value;
                }
                if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
                {
					returnItem.ProcedureProfileName = model.ProcedureProfileName.Value;
                }
                if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue)
                {
					// Same two-level unwrap as the due date, so an empty inner nullable throws
					// here.
					returnItem.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
                }
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                {
					returnItem.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
					returnItem.Code = model.Code.Value;
                }
                if (model.LimitRepliesToSmallCompaniesByLot != null && model.LimitRepliesToSmallCompaniesByLot.HasValue)
                {
					// Same two-level unwrap as the due date and profile version, so an empty inner
					// nullable throws here.
					returnItem.LimitRepliesToSmallCompaniesByLot = model.LimitRepliesToSmallCompaniesByLot.Value.Value;
                }
            }
            // Null only when the input model was null; otherwise a contract with whichever fields
            // passed their guards.
            return returnItem;
        } 
    
        /// <summary>
        /// Flattens the child nodes of a tree node into a list contract, one item per child, in the
        /// order ChildNodes enumerates them.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetDataContract> returnItem = null;
            // A null node and a node with no children both yield null, not an empty list, so
            // callers must handle a null result for empty input.
            if (models != null && models.HasChildNodes)
            {
                returnItem = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetDataContract>();
                returnItem.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetDataContract>();
                foreach (GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelValueNode temp in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a child whose
                    // Value is null adds a null entry instead of being skipped; three children
                    // give three items.
                    returnItem.Items.Add(Transform(temp.Value));
                }
            }
            return returnItem;
        }

        /// <summary>
        /// Copies a data contract into a model and returns it. The passed-in model is updated in
        /// place when given and created only when null.
        /// </summary>
        public static GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModel Transform(GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModel model, GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetDataContract dc)
        {
            // With a null contract nothing is touched and the model argument comes back unchanged,
            // which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModel();
                }

                // Every wrapper property below is dereferenced without a null check, so the model,
                // including a freshly constructed one, must already hold a non-null wrapper for
                // each field.
                model.InternalUID = dc.InternalUID;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                // OriginalValue is set from the just-assigned Value, so after loading, the current
                // and original values of each wrapper are equal; the same pairing repeats for
                // every field.
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.RequestName.Value = dc.RequestName;
                model.RequestName.OriginalValue = model.RequestName.Value;
                model.RequestReference.Value = dc.RequestReference;
                model.RequestReference.OriginalValue = model.RequestReference.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.PPI.Value = dc.PPI;
                model.PPI.OriginalValue = model.PPI.Value;
                model.FullLocation.Value = dc.FullLocation;
                model.FullLocation.OriginalValue = model.FullLocation.Value;
                model.TimeZone.Value = dc.TimeZone;
                model.TimeZone.OriginalValue = model.TimeZone.Value;
                // Unlike the model-to-contract direction, no unwrapping happens here, and every
                // contract field is assigned whether or not it holds a value.
                model.DueDateForReceivingReplies.Value = dc.DueDateForReceivingReplies;
                model.DueDateForReceivingReplies.OriginalValue = model.DueDateForReceivingReplies.Value;
                model.MessageBoxRequestAddress.Value = dc.MessageBoxRequestAddress;
                model.MessageBoxRequestAddress.OriginalValue = model.MessageBoxRequestAddress.Value;
                model.MessageBoxBuyerDossierAddress.Value = dc.MessageBoxBuyerDossierAddress;
                model.MessageBoxBuyerDossierAddress.OriginalValue = model.MessageBoxBuyerDossierAddress.Value;
                model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
                model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value;
                model.ContractingAuthorityCompanyCode.Value = dc.ContractingAuthorityCompanyCode;
                model.ContractingAuthorityCompanyCode.OriginalValue = model.ContractingAuthorityCompanyCode.Value;
                model.Market.Value = dc.Market;
                model.Market.OriginalValue = model.Market.Value;
                model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                model.ProcedureProfileVersion.Value = dc.ProcedureProfileVersion;
                model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.LimitRepliesToSmallCompaniesByLot.Value = dc.LimitRepliesToSmallCompaniesByLot;
                model.LimitRepliesToSmallCompaniesByLot.OriginalValue = model.LimitRepliesToSmallCompaniesByLot.Value;
            }
            // Returns the same instance that was passed in when one was given, or the new model,
            // or null when both inputs were null.
            return model;
        }
    }
}
