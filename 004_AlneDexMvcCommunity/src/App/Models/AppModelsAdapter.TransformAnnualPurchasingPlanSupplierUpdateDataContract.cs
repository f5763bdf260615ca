/*
 * Copies an update data contract from the service layer into an MVC model of tracked fields, whose
 * properties each hold a current Value and an OriginalValue. The single Transform overload here
 * updates a given model in place, or a new one, and returns it. Every field it writes gets its
 * OriginalValue set equal to its Value. So the result holds a baseline that matches the contract's
 * data rather than pending edits. The nested supplier relation is handed to another Transform
 * overload of the same partial class.
 */
using System.Web;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Request;
using Fenlalio.CommonLibrary.Services.Contracts.Reply;
using AlneDex.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using AlneDex.CommunityEntityRelationLocal.Generated;
using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        /// <summary>
        /// Takes the model to fill and the contract to read. The caller should use the returned
        /// reference, because a null model is replaced by a new instance.
        /// </summary>
        public static AnnualPurchasingPlanSupplierModel Transform(AnnualPurchasingPlanSupplierModel model, AnnualPurchasingPlanSupplierUpdateDataContract dc)
        {
            // With a null contract nothing is touched, and the model comes back exactly as passed,
            // which may itself be null.
            if (dc != null)
            {
                // Later lines dereference each wrapper property directly, such as model.Id, so a
                // freshly constructed model must already have those wrappers set up.
                model = model ?? new AnnualPurchasingPlanSupplierModel();

                // InternalUID is a plain property, so unlike the wrapped fields below it has no
                // original value to keep in step.
                model.InternalUID = dc.InternalUID;
                // Setting OriginalValue right after Value makes the field start out unchanged
                // relative to the contract. If this step were skipped, the field would still show
                // whatever baseline the model had before.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
                // Null-guarded fields act as a partial update. For example, if the model's
                // MissionVision is "X" and dc.MissionVision is null, both Value and OriginalValue
                // stay "X". Only a non-null contract value replaces them.
                if (dc.MissionVision != null) { model.MissionVision.Value = dc.MissionVision; model.MissionVision.OriginalValue = model.MissionVision.Value; }
                if (dc.StrategicPerspective != null) { model.StrategicPerspective.Value = dc.StrategicPerspective; model.StrategicPerspective.OriginalValue = model.StrategicPerspective.Value; }
                if (dc.ContactName != null) { model.ContactName.Value = dc.ContactName; model.ContactName.OriginalValue = model.ContactName.Value; }
                if (dc.ContactPhone != null) { model.ContactPhone.Value = dc.ContactPhone; model.ContactPhone.OriginalValue = model.ContactPhone.Value; }
                if (dc.ContactEmail != null) { model.ContactEmail.Value = dc.ContactEmail; model.ContactEmail.OriginalValue = model.ContactEmail.Value; }
                if (dc.BudgetGlobalValue != null) { model.BudgetGlobalValue.Value = dc.BudgetGlobalValue; model.BudgetGlobalValue.OriginalValue = model.BudgetGlobalValue.Value; }
                if (dc.BudgetMenorQuantia != null) { model.BudgetMenorQuantia.Value = dc.BudgetMenorQuantia; model.BudgetMenorQuantia.OriginalValue = model.BudgetMenorQuantia.Value; }
                if (dc.BudgetMinimaQuantia != null) { model.BudgetMinimaQuantia.Value = dc.BudgetMinimaQuantia; model.BudgetMinimaQuantia.OriginalValue = model.BudgetMinimaQuantia.Value; }
                if (dc.BaseState != null) { model.BaseState.Value = dc.BaseState; model.BaseState.OriginalValue = model.BaseState.Value; }
                if (dc.PublishingDate != null) { model.PublishingDate.Value = dc.PublishingDate; model.PublishingDate.OriginalValue = model.PublishingDate.Value; }
                if (dc.CompanyId != null) { model.CompanyId.Value = dc.CompanyId; model.CompanyId.OriginalValue = model.CompanyId.Value; }
                if (dc.PPI != null) { model.PPI.Value = dc.PPI; model.PPI.OriginalValue = model.PPI.Value; }
                if (dc.Reference != null) { model.Reference.Value = dc.Reference; model.Reference.OriginalValue = model.Reference.Value; }
                // Fields without a null guard, such as this one, State, DecimalPlaces,
                // CurrencyCode and the creation fields, are always overwritten. This happens even
                // when the contract carries null or a default value.
                model.ProfileDocUniqueName.Value = dc.ProfileDocUniqueName;
                model.ProfileDocUniqueName.OriginalValue = model.ProfileDocUniqueName.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                if (dc.StateLabel != null) { model.StateLabel.Value = dc.StateLabel; model.StateLabel.OriginalValue = model.StateLabel.Value; }
                if (dc.SerialNumber != null) { model.SerialNumber.Value = dc.SerialNumber; model.SerialNumber.OriginalValue = model.SerialNumber.Value; }
                if (dc.DocumentDateTime != null) { model.DocumentDateTime.Value = dc.DocumentDateTime; model.DocumentDateTime.OriginalValue = model.DocumentDateTime.Value; }
                model.DecimalPlaces.Value = dc.DecimalPlaces;
                model.DecimalPlaces.OriginalValue = model.DecimalPlaces.Value;
                model.CurrencyCode.Value = dc.CurrencyCode;
                model.CurrencyCode.OriginalValue = model.CurrencyCode.Value;
                model.CurrentCulture.Value = dc.CurrentCulture;
                model.CurrentCulture.OriginalValue = model.CurrentCulture.Value;
                model.CatNorm.Value = dc.CatNorm;
                model.CatNorm.OriginalValue = model.CatNorm.Value;
                model.APPCreateAuthor.Value = dc.APPCreateAuthor;
                model.APPCreateAuthor.OriginalValue = model.APPCreateAuthor.Value;
                if (dc.APPCreateCompanyCode != null) { model.APPCreateCompanyCode.Value = dc.APPCreateCompanyCode; model.APPCreateCompanyCode.OriginalValue = model.APPCreateCompanyCode.Value; }
                model.APPCreateDate.Value = dc.APPCreateDate;
                model.APPCreateDate.OriginalValue = model.APPCreateDate.Value;
                if (dc.APPLastModifyAuthor != null) { model.APPLastModifyAuthor.Value = dc.APPLastModifyAuthor; model.APPLastModifyAuthor.OriginalValue = model.APPLastModifyAuthor.Value; }
                if (dc.APPLastModifyCompanyCode != null) { model.APPLastModifyCompanyCode.Value = dc.APPLastModifyCompanyCode; model.APPLastModifyCompanyCode.OriginalValue = model.APPLastModifyCompanyCode.Value; }
                if (dc.APPLastModifyDate != null) { model.APPLastModifyDate.Value = dc.APPLastModifyDate; model.APPLastModifyDate.OriginalValue = model.APPLastModifyDate.Value; }
                model.APPVersionNumber.Value = dc.APPVersionNumber;
                model.APPVersionNumber.OriginalValue = model.APPVersionNumber.Value;
                model.APPCreateAuthorName.Value = dc.APPCreateAuthorName;
                model.APPCreateAuthorName.OriginalValue = model.APPCreateAuthorName.Value;

                // The existing nested model is passed along with the contract's nested contract,
                // so the other overload can work on what is already there. Its result then becomes
                // both the current and the original value.
                model.AnnualPurchasingPlanRelationSupplier.Value = Transform(model.AnnualPurchasingPlanRelationSupplier.Value, dc.AnnualPurchasingPlanRelationSupplier);
                model.AnnualPurchasingPlanRelationSupplier.OriginalValue = model.AnnualPurchasingPlanRelationSupplier.Value;
                // The file ids and period fields after the relation follow the same rule: only
                // non-null contract values replace what the model holds.
                if (dc.NeedsFileId != null) { model.NeedsFileId.Value = dc.NeedsFileId; model.NeedsFileId.OriginalValue = model.NeedsFileId.Value; }
                if (dc.AcquisitionsFileId != null) { model.AcquisitionsFileId.Value = dc.AcquisitionsFileId; model.AcquisitionsFileId.OriginalValue = model.AcquisitionsFileId.Value; }
                if (dc.APPPeriod != null) { model.APPPeriod.Value = dc.APPPeriod; model.APPPeriod.OriginalValue = model.APPPeriod.Value; }
                if (dc.APPSemester != null) { model.APPSemester.Value = dc.APPSemester; model.APPSemester.OriginalValue = model.APPSemester.Value; }
                if (dc.APPQuarter != null) { model.APPQuarter.Value = dc.APPQuarter; model.APPQuarter.OriginalValue = model.APPQuarter.Value; }
                if (dc.PeriodLabel != null) { model.PeriodLabel.Value = dc.PeriodLabel; model.PeriodLabel.OriginalValue = model.PeriodLabel.Value; }
                // UniqueIdentifier and VersionNumber are copied without a guard, so after this
                // call they always match the contract.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            // Returns the same instance that was filled, or the caller's own reference when the
            // contract was null.
            return model;
        }
    }
}
