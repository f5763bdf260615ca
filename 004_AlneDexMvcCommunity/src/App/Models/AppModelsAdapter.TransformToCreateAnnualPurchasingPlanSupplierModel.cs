/*
 * Builds the create data contract sent to the service from an annual purchasing plan supplier
 * model whose fields are optional wrappers. The single-model overload copies each field only when
 * its wrapper is present and reports a value, so unset fields keep the defaults of the new
 * contract. The tree overload walks the child nodes of a node and feeds each node's value through
 * the single-model overload, collecting the results into a list contract. A null input yields null
 * from either overload rather than an empty object.
 */
using AlneDex.Services.Community.Contracts.App;
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.App.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Models.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.App.Models
{
	/// <summary>
	/// Used for conversions from/to business Model/DataContract
	/// </summary>
	public static partial class AppModelsAdapter
	{
        /// <summary>
        /// Convert an AnnualPurchasingPlanSupplierModel to a AnnualPurchasingPlanSupplierCreateDataContract
        /// </summary>
        /// <param name="model">model to convert</param>
        /// <returns>AnnualPurchasingPlanSupplierCreateDataContract</returns>
        public static AnnualPurchasingPlanSupplierCreateDataContract TransformToCreate(AnnualPurchasingPlanSupplierModel model)
        {
            // Stays null when the model is null, so callers must check the returned contract
            // before using it.
            AnnualPurchasingPlanSupplierCreateDataContract result = null;
            if (model != null)
            {
                // A fresh contract is built on each call, so the returned object shares no
                // reference with the model's wrapper objects.
                result = new AnnualPurchasingPlanSupplierCreateDataContract();
                // InternalUID is the only field copied without any presence check, so it is
                // carried over even when it holds its default.
                result.InternalUID = model.InternalUID;
                // The null test on the wrapper must come first so that a missing wrapper
                // short-circuits before HasValue is read. For example, if model.Year is null or
                // has no value, result.Year is left as the constructor set it. Year, BaseState,
                // DecimalPlaces, APPCreateDate, APPVersionNumber, APPPeriod, APPSemester,
                // APPQuarter and Id are read through a second .Value, because the wrapper's value
                // must itself be unwrapped before assignment.
                if (model.Year != null && model.Year.HasValue)
                    result.Year = model.Year.Value.Value;
                if (model.MissionVision != null && model.MissionVision.HasValue)
                    result.MissionVision = model.MissionVision.Value;
                if (model.StrategicPerspective != null && model.StrategicPerspective.HasValue)
                    result.StrategicPerspective = model.StrategicPerspective.Value;
                if (model.ContactName != null && model.ContactName.HasValue)
                    result.ContactName = model.ContactName.Value;
                if (model.ContactPhone != null && model.ContactPhone.HasValue)
                    result.ContactPhone = model.ContactPhone.Value;
                if (model.ContactEmail != null && model.ContactEmail.HasValue)
                    result.ContactEmail = model.ContactEmail.Value;
                if (model.BudgetGlobalValue != null && model.BudgetGlobalValue.HasValue)
                    result.BudgetGlobalValue = model.BudgetGlobalValue.Value;
                if (model.BudgetMenorQuantia != null && model.BudgetMenorQuantia.HasValue)
                    result.BudgetMenorQuantia = model.BudgetMenorQuantia.Value;
                if (model.BudgetMinimaQuantia != null && model.BudgetMinimaQuantia.HasValue)
                    result.BudgetMinimaQuantia = model.BudgetMinimaQuantia.Value;
                // BaseState takes the doubly unwrapped form, while State and StateLabel below are
                // copied with a single .Value.
                if (model.BaseState != null && model.BaseState.HasValue)
                    result.BaseState = model.BaseState.Value.Value;
                if (model.PublishingDate != null && model.PublishingDate.HasValue)
                    result.PublishingDate = model.PublishingDate.Value;
                if (model.CompanyId != null && model.CompanyId.HasValue)
                    result.CompanyId = model.CompanyId.Value;
                if (model.PPI != null && model.PPI.HasValue)
                    result.PPI = model.PPI.Value;
                if (model.Reference != null && model.Reference.HasValue)
                    result.Reference = model.Reference.Value;
                if (model.ProfileDocUniqueName != null && model.ProfileDocUniqueName.HasValue)
                    result.ProfileDocUniqueName = model.ProfileDocUniqueName.Value;
                if (model.State != null && model.State.HasValue)
                    result.State = model.State.Value;
                if (model.StateLabel != null && model.StateLabel.HasValue)
                    result.StateLabel = model.StateLabel.Value;
                if (model.SerialNumber != null && model.SerialNumber.HasValue)
                    result.SerialNumber = model.SerialNumber.Value;
                if (model.DocumentDateTime != null && model.DocumentDateTime.HasValue)
                    result.DocumentDateTime = model.DocumentDateTime.Value;
                if (model.DecimalPlaces != null && model.DecimalPlaces.HasValue)
                    result.DecimalPlaces = model.DecimalPlaces.Value.Value;
                if (model.CurrencyCode != null && model.CurrencyCode.HasValue)
                    result.CurrencyCode = model.CurrencyCode.Value;
                if (model.CurrentCulture != null && model.CurrentCulture.HasValue)
                    result.CurrentCulture = model.CurrentCulture.Value;
                if (model.CatNorm != null && model.CatNorm.HasValue)
                    result.CatNorm = model.CatNorm.Value;
                if (model.APPCreateAuthor != null && model.APPCreateAuthor.HasValue)
                    result.APPCreateAuthor = model.APPCreateAuthor.Value;
                if (model.APPCreateCompanyCode != null && model.APPCreateCompanyCode.HasValue)
                    result.APPCreateCompanyCode = model.APPCreateCompanyCode.Value;
                if (model.APPCreateDate != null && model.APPCreateDate.HasValue)
                    result.APPCreateDate = model.APPCreateDate.Value.Value;
                if (model.APPLastModifyAuthor != null && model.APPLastModifyAuthor.HasValue)
                    result.APPLastModifyAuthor = model.APPLastModifyAuthor.Value;
                if (model.APPLastModifyCompanyCode != null && model.APPLastModifyCompanyCode.HasValue)
                    result.APPLastModifyCompanyCode = model.APPLastModifyCompanyCode.Value;
                if (model.APPLastModifyDate != null && model.APPLastModifyDate.HasValue)
                    result.APPLastModifyDate = model.APPLastModifyDate.Value;
                if (model.APPVersionNumber != null && model.APPVersionNumber.HasValue)
                    result.APPVersionNumber = model.APPVersionNumber.Value.Value;
                if (model.APPCreateAuthorName != null && model.APPCreateAuthorName.HasValue)
                    result.APPCreateAuthorName = model.APPCreateAuthorName.Value;
                // The related supplier relation is not copied by reference. Its value is passed
                // through a Transform overload, and whatever that overload returns is stored on
                // the contract.
                if (model.AnnualPurchasingPlanRelationSupplier != null && model.AnnualPurchasingPlanRelationSupplier.HasValue)
                    result.AnnualPurchasingPlanRelationSupplier = Transform(model.AnnualPurchasingPlanRelationSupplier.Value);
                if (model.NeedsFileId != null && model.NeedsFileId.HasValue)
                    result.NeedsFileId = model.NeedsFileId.Value;
                if (model.AcquisitionsFileId != null && model.AcquisitionsFileId.HasValue)
                    result.AcquisitionsFileId = model.AcquisitionsFileId.Value;
                if (model.APPPeriod != null && model.APPPeriod.HasValue)
                    result.APPPeriod = model.APPPeriod.Value.Value;
                if (model.APPSemester != null && model.APPSemester.HasValue)
                    result.APPSemester = model.APPSemester.Value.Value;
                if (model.APPQuarter != null && model.APPQuarter.HasValue)
                    result.APPQuarter = model.APPQuarter.Value.Value;
                if (model.PeriodLabel != null && model.PeriodLabel.HasValue)
                    result.PeriodLabel = model.PeriodLabel.Value;
                // Id is only set when the model carries one. A model without an Id leaves the
                // contract's Id at its constructed default, which is what a create request
                // receives.
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
            }
            // The contract is returned with only the fields that passed their checks filled in.
            return result;
        }

        /// <summary>
        /// Convert an collection of AnnualPurchasingPlanSupplierModelValueNode to a AnnualPurchasingPlanSupplierCreateDataContract collection in CustomListDataContract format
        /// </summary>
        /// <param name="models">models to convert</param>
        /// <returns>AnnualPurchasingPlanSupplierCreateDataContract collection in CustomListDataContract format</returns>
        public static CustomListDataContract<AnnualPurchasingPlanSupplierCreateDataContract> TransformToCreate(NodeBase<AnnualPurchasingPlanSupplierModelValueNode> models)
        {
            // Stays null unless there are child nodes, so both a null node and a childless node
            // produce null rather than an empty list.
            CustomListDataContract<AnnualPurchasingPlanSupplierCreateDataContract> result = null;
            // HasChildNodes is only read after the null test, so a null node never has its
            // properties touched.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AnnualPurchasingPlanSupplierCreateDataContract>();
                // Items is set explicitly so that the list exists before the loop adds to it. With
                // exactly one child, Items ends up holding one entry.
                result.Items = new CustomList<AnnualPurchasingPlanSupplierCreateDataContract>();
                // The loop goes over ChildNodes in the order the node yields them and does not
                // itself descend into each child's own children. A root with three children gives
                // three contracts in that order.
                foreach (AnnualPurchasingPlanSupplierModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value is passed to the single-model overload. A child whose
                    // Value is null therefore adds a null entry instead of being skipped, keeping
                    // Items the same length as ChildNodes.
                    result.Items.Add(TransformToCreate(model.Value));
                }
            }
            // Returns either null or a list contract with one entry per child node.
            return result;
        }
    }
}
