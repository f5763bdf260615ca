/*
 * Converts annual purchasing plan supplier view models into the update data contracts sent to the
 * service layer, either one at a time or as a list taken from a tree node's children. Each model
 * property is a wrapper checked with HasValue, and a contract field is written only when the
 * wrapper is non-null and reports a value, so unset fields keep whatever default the new contract
 * starts with. The list overload calls the single-model overload once per child node, so both
 * overloads produce the same field mapping.
 */
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise returns a new contract holding the copied
        /// fields, with InternalUID always copied and every other field copied only when its
        /// wrapper holds a value.
        /// </summary>
        public static AnnualPurchasingPlanSupplierUpdateDataContract TransformToUpdate(AnnualPurchasingPlanSupplierModel model)
        {
            AnnualPurchasingPlanSupplierUpdateDataContract o=null;
            if (model != null)
            {
                // A fresh contract is built on each call, so fields skipped below are never
                // carried over from an earlier conversion.
                o = new AnnualPurchasingPlanSupplierUpdateDataContract();
                if (model != null ) o.InternalUID = model.InternalUID;
                // Year, BaseState, DecimalPlaces, APPCreateDate, APPVersionNumber, APPPeriod,
                // APPSemester, APPQuarter, Id and VersionNumber are read with a second .Value,
                // because the wrapper's Value is itself a wrapped value that the contract stores
                // unwrapped.
                if (model.Year!=null && model.Year.HasValue) o.Year = model.Year.Value.Value;
                // A wrapper that exists but reports no value is treated the same as a null
                // wrapper, so a field cannot be set to an empty value through this mapping and the
                // contract default is kept.
                if (model.MissionVision != null && model.MissionVision.HasValue) o.MissionVision = model.MissionVision.Value;
                if (model.StrategicPerspective != null && model.StrategicPerspective.HasValue) o.StrategicPerspective = model.StrategicPerspective.Value;
                if (model.ContactName != null && model.ContactName.HasValue) o.ContactName = model.ContactName.Value;
                if (model.ContactPhone != null && model.ContactPhone.HasValue) o.ContactPhone = model.ContactPhone.Value;
                if (model.ContactEmail != null && model.ContactEmail.HasValue) o.ContactEmail = model.ContactEmail.Value;
                if (model.BudgetGlobalValue != null && model.BudgetGlobalValue.HasValue) o.BudgetGlobalValue = model.BudgetGlobalValue.Value;
                if (model.BudgetMenorQuantia != null && model.BudgetMenorQuantia.HasValue) o.BudgetMenorQuantia = model.BudgetMenorQuantia.Value;
                if (model.BudgetMinimaQuantia != null && model.BudgetMinimaQuantia.HasValue) o.BudgetMinimaQuantia = model.BudgetMinimaQuantia.Value;
                if (model.BaseState!=null && model.BaseState.HasValue) o.BaseState = model.BaseState.Value.Value;
                if (model.PublishingDate != null && model.PublishingDate.HasValue) o.PublishingDate = model.PublishingDate.Value;
                if (model.CompanyId != null && model.CompanyId.HasValue) o.CompanyId = model.CompanyId.Value;
                if (model.PPI != null && model.PPI.HasValue) o.PPI = model.PPI.Value;
                if (model.Reference != null && model.Reference.HasValue) o.Reference = model.Reference.Value;
                if (model.ProfileDocUniqueName != null && model.ProfileDocUniqueName.HasValue) o.ProfileDocUniqueName = model.ProfileDocUniqueName.Value;
                if (model.State != null && model.State.HasValue) o.State = model.State.Value;
                if (model.StateLabel != null && model.StateLabel.HasValue) o.StateLabel = model.StateLabel.Value;
                if (model.SerialNumber != null && model.SerialNumber.HasValue) o.SerialNumber = model.SerialNumber.Value;
                if (model.DocumentDateTime != null && model.DocumentDateTime.HasValue) o.DocumentDateTime = model.DocumentDateTime.Value;
                if (model.DecimalPlaces != null && model.DecimalPlaces.HasValue) o.DecimalPlaces = model.DecimalPlaces.Value.Value;
                if (model.CurrencyCode != null && model.CurrencyCode.HasValue) o.CurrencyCode = model.CurrencyCode.Value;
                if (model.CurrentCulture != null && model.CurrentCulture.HasValue) o.CurrentCulture = model.CurrentCulture.Value;
                if (model.CatNorm != null && model.CatNorm.HasValue) o.CatNorm = model.CatNorm.Value;
                if (model.APPCreateAuthor != null && model.APPCreateAuthor.HasValue) o.APPCreateAuthor = model.APPCreateAuthor.Value;
                if (model.APPCreateCompanyCode != null && model.APPCreateCompanyCode.HasValue) o.APPCreateCompanyCode = model.APPCreateCompanyCode.Value;
                if (model.APPCreateDate != null && model.APPCreateDate.HasValue) o.APPCreateDate = model.APPCreateDate.Value.Value;
                if (model.APPLastModifyAuthor != null && model.APPLastModifyAuthor.HasValue) o.APPLastModifyAuthor = model.APPLastModifyAuthor.Value;
                if (model.APPLastModifyCompanyCode != null && model.APPLastModifyCompanyCode.HasValue) o.APPLastModifyCompanyCode = model.APPLastModifyCompanyCode.Value;
                if (model.APPLastModifyDate != null && model.APPLastModifyDate.HasValue) o.APPLastModifyDate = model.APPLastModifyDate.Value;
                if (model.APPVersionNumber != null && model.APPVersionNumber.HasValue) o.APPVersionNumber = model.APPVersionNumber.Value.Value;
                if (model.APPCreateAuthorName != null && model.APPCreateAuthorName.HasValue) o.APPCreateAuthorName = model.APPCreateAuthorName.Value;
                // The related supplier is not copied as-is; it goes through the separate Transform
                // conversion before it is stored on the contract.
                if (model.AnnualPurchasingPlanRelationSupplier != null && model.AnnualPurchasingPlanRelationSupplier.HasValue) o.AnnualPurchasingPlanRelationSupplier = Transform(model.AnnualPurchasingPlanRelationSupplier.Value);
                if (model.NeedsFileId != null && model.NeedsFileId.HasValue) o.NeedsFileId = model.NeedsFileId.Value;
                if (model.AcquisitionsFileId != null && model.AcquisitionsFileId.HasValue) o.AcquisitionsFileId = model.AcquisitionsFileId.Value;
                if (model.APPPeriod !=null && model.APPPeriod.HasValue) o.APPPeriod = model.APPPeriod.Value.Value;
                if (model.APPSemester != null && model.APPSemester.HasValue) o.APPSemester = model.APPSemester.Value.Value;
                if (model.APPQuarter != null && model.APPQuarter.HasValue) o.APPQuarter = model.APPQuarter.Value.Value;
                if (model.PeriodLabel != null && model.PeriodLabel.HasValue) o.PeriodLabel = model.PeriodLabel.Value;
                if (model.Id != null && model.Id.HasValue) o.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) o.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) o.VersionNumber = model.VersionNumber.Value.Value;
            }
            // Null here means the input model was null, and callers such as the list overload pass
            // that null on unchanged.
            return o;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes, so callers
        /// must check for null before reading Items.
        /// </summary>
        public static CustomListDataContract<AnnualPurchasingPlanSupplierUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AnnualPurchasingPlanSupplierModelValueNode> models)
        {
            CustomListDataContract<AnnualPurchasingPlanSupplierUpdateDataContract> o=null;
            // HasChildNodes is checked first, so a node with no children and a null node give the
            // same result.
            if (models != null && models.HasChildNodes)
            {
                o = new CustomListDataContract<AnnualPurchasingPlanSupplierUpdateDataContract>();
                // Items is created explicitly because the list contract is built without it, and
                // Add below would have nothing to add to.
                o.Items= new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanSupplierUpdateDataContract>();
                foreach(var iModel in models.ChildNodes)
                {
                    // Items are added in the order ChildNodes enumerates them, one per child. A
                    // child whose Value is null adds a null entry, so the item count always equals
                    // the child count. Only the nodes in ChildNodes are visited, and this method
                    // does not descend any further into the tree.
                    o.Items.Add( TransformToUpdate( iModel.Value));
                }
            }
            return o;
        }
    }
}
