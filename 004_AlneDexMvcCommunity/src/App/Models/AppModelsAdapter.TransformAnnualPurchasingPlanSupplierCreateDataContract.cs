/*
 * Copies an AnnualPurchasingPlanSupplierCreateDataContract onto an
 * AnnualPurchasingPlanSupplierModel, one property wrapper at a time. For each copied field, the
 * wrapper's Value is set from the contract, and OriginalValue is then read back from that Value,
 * so both sides start equal. Some fields are copied unconditionally. Others are copied only when
 * the contract's value is non-null or HasValue, which leaves the model's earlier value and
 * OriginalValue in place. The nested relation is passed through another Transform overload, and
 * its result is stored back on the model.
 */
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        /// <summary>
        /// The caller must use the return value. With a null dc, the passed model comes back
        /// untouched, and that model may itself be null. With a non-null dc and a null model, a
        /// fresh model is created and filled. With both non-null, the given instance is updated in
        /// place, so this can merge a contract into a model that already holds data.
        /// </summary>
        public static AnnualPurchasingPlanSupplierModel Transform(AnnualPurchasingPlanSupplierModel model, AnnualPurchasingPlanSupplierCreateDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                {
                    model = new AnnualPurchasingPlanSupplierModel();
                }
                // InternalUID is a plain property with no Value/OriginalValue pair, so it is
                // simply overwritten.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read from the wrapper after the assignment, not from dc, so it
                // matches whatever the wrapper actually stored.
                model.Id.OriginalValue = model.Id.Value;
                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
                // Guarded copy: when dc.MissionVision is null, the model keeps its previous
                // MissionVision, including any OriginalValue. For example, a model holding "A"
                // still holds "A" afterwards. The same rule applies to every field below that sits
                // behind a null or HasValue check.
                if (dc.MissionVision!= null)
                {
                    model.MissionVision.Value = dc.MissionVision;
                    model.MissionVision.OriginalValue = model.MissionVision.Value;
                }
                if (dc.StrategicPerspective!= null)
                {
                    model.StrategicPerspective.Value = dc.StrategicPerspective;
                    model.StrategicPerspective.OriginalValue = model.StrategicPerspective.Value;
                }
                if (dc.ContactName!= null)
                {
                    model.ContactName.Value = dc.ContactName;
                    model.ContactName.OriginalValue = model.ContactName.Value;
                }
                if (dc.ContactPhone!= null)
                {
                    model.ContactPhone.Value = dc.ContactPhone;
                    model.ContactPhone.OriginalValue = model.ContactPhone.Value;
                }
                if (dc.ContactEmail!= null)
                {
                    model.ContactEmail.Value = dc.ContactEmail;
                    model.ContactEmail.OriginalValue = model.ContactEmail.Value;
                }
                // The nullable is read into a local only for the HasValue test. The assignment
                // below stores dc.BudgetGlobalValue itself, the nullable, rather than the local's
                // unwrapped value.
                var valueBudgetGlobalValue = dc.BudgetGlobalValue;
                if(valueBudgetGlobalValue.HasValue)
                {
                    model.BudgetGlobalValue.Value = dc.BudgetGlobalValue;
                    model.BudgetGlobalValue.OriginalValue = model.BudgetGlobalValue.Value;
                }
                var valueBudgetMenorQuantia = dc.BudgetMenorQuantia;
                if(valueBudgetMenorQuantia.HasValue)
                {
                    model.BudgetMenorQuantia.Value = dc.BudgetMenorQuantia;
                    model.BudgetMenorQuantia.OriginalValue = model.BudgetMenorQuantia.Value;
                }
                // Unlike the two budget fields above, this one is tested with != null. For a
                // Nullable<T> that is the same test as HasValue.
                if(dc.BudgetMinimaQuantia != null)
                {
                    model.BudgetMinimaQuantia.Value = dc.BudgetMinimaQuantia;
                    model.BudgetMinimaQuantia.OriginalValue = model.BudgetMinimaQuantia.Value;
                }
                if(dc.BaseState!= null)
                {
                    model.BaseState.Value = dc.BaseState;
                    model.BaseState.OriginalValue = model.BaseState.Value;
                }
                var valuePublishingDate = dc.PublishingDate;
                if(valuePublishingDate.HasValue)
                {
                    model.PublishingDate.Value = dc.PublishingDate;
                    model.PublishingDate.OriginalValue = model.PublishingDate.Value;
                }
                if(dc.CompanyId != null)
                {
                    model.CompanyId.Value = dc.CompanyId;
                    model.CompanyId.OriginalValue = model.CompanyId.Value;
                }
                if(dc.PPI!= null)
                {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if(dc.Reference!= null)
                {
                    model.Reference.Value = dc.Reference;
                    model.Reference.OriginalValue = model.Reference.Value;
                }
                // Copied without a guard: ProfileDocUniqueName and State always replace the
                // model's values, null included if their types allow it. An earlier value is
                // therefore lost even when dc carries nothing for it.
                model.ProfileDocUniqueName.Value = dc.ProfileDocUniqueName;
                model.ProfileDocUniqueName.OriginalValue = model.ProfileDocUniqueName.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                if(dc.StateLabel!= null)
                {
                    model.StateLabel.Value = dc.StateLabel;
                    model.StateLabel.OriginalValue = model.StateLabel.Value;
                }
                if(dc.SerialNumber!= null)
                {
                    model.SerialNumber.Value = dc.SerialNumber;
                    model.SerialNumber.OriginalValue = model.SerialNumber.Value;
                }
                var valueDocumentDateTime = dc.DocumentDateTime;
                if(valueDocumentDateTime.HasValue)
                {
                    model.DocumentDateTime.Value = dc.DocumentDateTime;
                    model.DocumentDateTime.OriginalValue = model.DocumentDateTime.Value;
                }
                // This unconditional run, from DecimalPlaces through APPCreateAuthor, also
                // overwrites whatever the model held before.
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
                // The create company code is guarded, while the create author just above and the
                // create date below it are always copied.
                if(dc.APPCreateCompanyCode != null)
                {
                    model.APPCreateCompanyCode.Value = dc.APPCreateCompanyCode;
                    model.APPCreateCompanyCode.OriginalValue = model.APPCreateCompanyCode.Value;
                }
                model.APPCreateDate.Value = dc.APPCreateDate;
                model.APPCreateDate.OriginalValue = model.APPCreateDate.Value;
                if(dc.APPLastModifyAuthor!= null)
                {
                    model.APPLastModifyAuthor.Value = dc.APPLastModifyAuthor;
                    model.APPLastModifyAuthor.OriginalValue = model.APPLastModifyAuthor.Value;
                }
                if(dc.APPLastModifyCompanyCode!= null)
                {
                    model.APPLastModifyCompanyCode.Value = dc.APPLastModifyCompanyCode;
                    model.APPLastModifyCompanyCode.OriginalValue = model.APPLastModifyCompanyCode.Value;
                }
                if(dc.APPLastModifyDate != null)
                {
                    model.APPLastModifyDate.Value = dc.APPLastModifyDate;
                    model.APPLastModifyDate.OriginalValue = model.APPLastModifyDate.Value;
                }
                // The version number and the create author name are copied unconditionally.
                model.APPVersionNumber.Value = dc.APPVersionNumber;
                model.APPVersionNumber.OriginalValue = model.APPVersionNumber.Value;
                model.APPCreateAuthorName.Value = dc.APPCreateAuthorName;
                model.APPCreateAuthorName.OriginalValue = model.APPCreateAuthorName.Value;
                // Overload resolution picks the Transform that matches the types of the model's
                // current nested value and dc.AnnualPurchasingPlanRelationSupplier. The existing
                // nested value is passed in so that overload can update it or return a new
                // instance. Its result, whatever it is, becomes both Value and OriginalValue.
                model.AnnualPurchasingPlanRelationSupplier.Value = Transform(model.AnnualPurchasingPlanRelationSupplier.Value, dc.AnnualPurchasingPlanRelationSupplier);
                model.AnnualPurchasingPlanRelationSupplier.OriginalValue = model.AnnualPurchasingPlanRelationSupplier.Value;
                if(dc.NeedsFileId!= null)
                {
                    model.NeedsFileId.Value = dc.NeedsFileId;
                    model.NeedsFileId.OriginalValue = model.NeedsFileId.Value;
                }
                if(dc.AcquisitionsFileId!= null)
                {
                    model.AcquisitionsFileId.Value = dc.AcquisitionsFileId;
                    model.AcquisitionsFileId.OriginalValue = model.AcquisitionsFileId.Value;
                }
                // APPPeriod, APPSemester and APPQuarter are each copied independently. A contract
                // carrying only a quarter updates only APPQuarter.
                if (dc.APPPeriod.HasValue)
                {
                    model.APPPeriod.Value = dc.APPPeriod;
                    model.APPPeriod.OriginalValue = model.APPPeriod.Value;
                }
                if (dc.APPSemester.HasValue)
                {
                    model.APPSemester.Value = dc.APPSemester;
                    model.APPSemester.OriginalValue = model.APPSemester.Value;
                }
                if (dc.APPQuarter.HasValue)
                {
                    model.APPQuarter.Value = dc.APPQuarter;
                    model.APPQuarter.OriginalValue = model.APPQuarter.Value;
                }
                // PeriodLabel is guarded by the null check, so a null label leaves the model's
                // existing label in place.
                if(dc.PeriodLabel!= null)
                {
                    model.PeriodLabel.Value = dc.PeriodLabel;
                    model.PeriodLabel.OriginalValue = model.PeriodLabel.Value;
                }
                // UniqueIdentifier is copied last and without a guard. Like Id, it always replaces
                // the model's value.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }
            // The model is returned whether it was filled, newly created, or left untouched
            // because dc was null.
            return model;
        }

    }
}
