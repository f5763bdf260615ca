/*
 * Copies an AnnualPurchasingPlanSupplierDataContract onto an AnnualPurchasingPlanSupplierModel,
 * one property at a time. For each property it sets Value and then sets OriginalValue to that same
 * value, so the loaded model starts with no difference between its current and original values.
 * Some properties are copied unconditionally. Nullable and reference-typed ones are copied only
 * when the contract holds a value, so a null in the contract leaves that model property as it was.
 * The nested AnnualPurchasingPlanRelationSupplier goes through another Transform call, and
 * ModelAdapterHelper.FillModelAudit runs last with both objects.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;
using System.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Constants.Base;
using Fenlalio.CommonLibrary.Common.ContractUtils;
using Fenlalio.CommonLibrary.Common.ContractUtils.MetaData;
using Fenlalio.CommonLibrary.Common.ContractUtils.Serialization;
using Fenlalio.CommonLibrary.Common.EnumUtils;
using Fenlalio.ReferenceData.Mvc.Models.Encoding;
using Fenlalio.ReferenceData.Mvc.Models.Currencies;
using Fenlalio.ReferenceData.Mvc.Models.Cultures;
using Fenlalio.Translator.Mvc.Models;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Contracts.BaseEnums;

namespace AlneDex.Mvc.Community.App.Models
{
	/// <summary>
	/// Class AppModelsAdapter.
	/// </summary>
	public static partial class AppModelsAdapter
	{
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>AnnualPurchasingPlanSupplierModel.</returns>
		public static AnnualPurchasingPlanSupplierModel Transform(AnnualPurchasingPlanSupplierModel model, AnnualPurchasingPlanSupplierDataContract dc)
		{
            // When dc is null nothing is copied, and the model argument is returned unchanged,
            // which means null if the caller passed null.
            if (dc != null)
            {
                // A caller-supplied model is updated in place, so every property skipped by the
                // null checks below keeps what that instance already held; only a freshly created
                // model falls back to its defaults.
                if (model == null)
                    model = new AnnualPurchasingPlanSupplierModel();

                // InternalUID is a plain assignment, with no Value/OriginalValue pair.
                model.InternalUID = dc.InternalUID;
                // Copying Value and then setting OriginalValue from it marks the property as
                // unchanged right after loading; the same two-step pattern repeats for every
                // wrapped property below.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
                // A null MissionVision leaves both Value and OriginalValue untouched rather than
                // clearing them; for example, a reused model that held "A" still holds "A" after
                // loading a contract with null.
                if (dc.MissionVision != null)
                {
                    model.MissionVision.Value = dc.MissionVision;
                    model.MissionVision.OriginalValue = model.MissionVision.Value;
                }
                if (dc.StrategicPerspective != null)
                {
                    model.StrategicPerspective.Value = dc.StrategicPerspective;
                    model.StrategicPerspective.OriginalValue = model.StrategicPerspective.Value;
                }
                if (dc.ContactName != null)
                {
                    model.ContactName.Value = dc.ContactName;
                    model.ContactName.OriginalValue = model.ContactName.Value;
                }
                if (dc.ContactPhone != null)
                {
                    model.ContactPhone.Value = dc.ContactPhone;
                    model.ContactPhone.OriginalValue = model.ContactPhone.Value;
                }
                if (dc.ContactEmail != null)
                {
                    model.ContactEmail.Value = dc.ContactEmail;
                    model.ContactEmail.OriginalValue = model.ContactEmail.Value;
                }
                // For nullable value types the guard is HasValue; the nullable itself is then
                // assigned, so a set BudgetGlobalValue arrives with its value and a null one never
                // overwrites the model.
                if (dc.BudgetGlobalValue.HasValue)
                {
                    model.BudgetGlobalValue.Value = dc.BudgetGlobalValue;
                    model.BudgetGlobalValue.OriginalValue = model.BudgetGlobalValue.Value;
                }
                // BudgetMenorQuantia and BudgetMinimaQuantia follow the same HasValue rule, each
                // checked on its own, so one budget can update while another keeps its old value.
                if (dc.BudgetMenorQuantia.HasValue)
                {
                    model.BudgetMenorQuantia.Value = dc.BudgetMenorQuantia;
                    model.BudgetMenorQuantia.OriginalValue = model.BudgetMenorQuantia.Value;
                }
                if (dc.BudgetMinimaQuantia.HasValue)
                {
                    model.BudgetMinimaQuantia.Value = dc.BudgetMinimaQuantia;
                    model.BudgetMinimaQuantia.OriginalValue = model.BudgetMinimaQuantia.Value;
                }
                // BaseState is also guarded by HasValue, unlike State further down, which is
                // always overwritten.
                if (dc.BaseState.HasValue)
                {
                    model.BaseState.Value = dc.BaseState;
                    model.BaseState.OriginalValue = model.BaseState.Value;
                }
                    if (dc.PublishingDate.HasValue)
                    {
                        model.PublishingDate.Value = dc.PublishingDate;
                        model.PublishingDate.OriginalValue = model.PublishingDate.Value;
                    }
                    if (dc.CompanyId.HasValue)
                    {
                        model.CompanyId.Value = dc.CompanyId;
                        model.CompanyId.OriginalValue = model.CompanyId.Value;
                    }
                    // PPI and Reference are reference-typed and null-checked, so empty strings are
                    // still copied; only null is skipped.
                    if (dc.PPI != null)
                    {
                        model.PPI.Value = dc.PPI;
                        model.PPI.OriginalValue = model.PPI.Value;
                    }
                    if (dc.Reference != null)
                    {
                        model.Reference.Value = dc.Reference;
                        model.Reference.OriginalValue = model.Reference.Value;
                    }
                    // ProfileDocUniqueName has no guard, so a null in the contract does overwrite
                    // the model's value.
                    model.ProfileDocUniqueName.Value = dc.ProfileDocUniqueName;
                    model.ProfileDocUniqueName.OriginalValue = model.ProfileDocUniqueName.Value;
                    // State is copied unconditionally while StateLabel is only copied when
                    // non-null, so on a reused model a null label keeps the earlier label next to
                    // the new State.
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                    if (dc.StateLabel != null)
                    {
                        model.StateLabel.Value = dc.StateLabel;
                        model.StateLabel.OriginalValue = model.StateLabel.Value;
                    }
                    if (dc.SerialNumber != null)
                    {
                        model.SerialNumber.Value = dc.SerialNumber;
                        model.SerialNumber.OriginalValue = model.SerialNumber.Value;
                    }
                    if (dc.DocumentDateTime.HasValue)
                    {
                        model.DocumentDateTime.Value = dc.DocumentDateTime;
                        model.DocumentDateTime.OriginalValue = model.DocumentDateTime.Value;
                    }
                    // DecimalPlaces, CurrencyCode, CurrentCulture and CatNorm are all copied
                    // without checks and always reflect the contract.
                    model.DecimalPlaces.Value = dc.DecimalPlaces;
                    model.DecimalPlaces.OriginalValue = model.DecimalPlaces.Value;
                    model.CurrencyCode.Value = dc.CurrencyCode;
                    model.CurrencyCode.OriginalValue = model.CurrencyCode.Value;
                    model.CurrentCulture.Value = dc.CurrentCulture;
                    model.CurrentCulture.OriginalValue = model.CurrentCulture.Value;
                    model.CatNorm.Value = dc.CatNorm;
                    model.CatNorm.OriginalValue = model.CatNorm.Value;
                    // The creation author and date are copied unconditionally, while the creation
                    // company code below is null-checked.
                    model.APPCreateAuthor.Value = dc.APPCreateAuthor;
                    model.APPCreateAuthor.OriginalValue = model.APPCreateAuthor.Value;
                    if (dc.APPCreateCompanyCode != null)
                    {
                        model.APPCreateCompanyCode.Value = dc.APPCreateCompanyCode;
                        model.APPCreateCompanyCode.OriginalValue = model.APPCreateCompanyCode.Value;
                    }
                    model.APPCreateDate.Value = dc.APPCreateDate;
                    model.APPCreateDate.OriginalValue = model.APPCreateDate.Value;
                    // Each last-modify field is guarded separately, so a contract carrying only
                    // some of them updates just those on the model.
                    if (dc.APPLastModifyAuthor != null)
                    {
                        model.APPLastModifyAuthor.Value = dc.APPLastModifyAuthor;
                        model.APPLastModifyAuthor.OriginalValue = model.APPLastModifyAuthor.Value;
                    }
                    if (dc.APPLastModifyCompanyCode != null)
                    {
                        model.APPLastModifyCompanyCode.Value = dc.APPLastModifyCompanyCode;
                        model.APPLastModifyCompanyCode.OriginalValue = model.APPLastModifyCompanyCode.Value;
                    }
                    if (dc.APPLastModifyDate.HasValue)
                    {
                        model.APPLastModifyDate.Value = dc.APPLastModifyDate;
                        model.APPLastModifyDate.OriginalValue = model.APPLastModifyDate.Value;
                    }
                    // APPVersionNumber and APPCreateAuthorName are always copied, nulls included.
                    model.APPVersionNumber.Value = dc.APPVersionNumber;
                    model.APPVersionNumber.OriginalValue = model.APPVersionNumber.Value;
                    model.APPCreateAuthorName.Value = dc.APPCreateAuthorName;
                    model.APPCreateAuthorName.OriginalValue = model.APPCreateAuthorName.Value;
                    // The nested relation is built by another Transform call, which receives the
                    // model's current nested value and the contract's nested object, and the
                    // result is stored in Value; OriginalValue then points at that same result.
                    model.AnnualPurchasingPlanRelationSupplier.Value = Transform(model.AnnualPurchasingPlanRelationSupplier.Value, dc.AnnualPurchasingPlanRelationSupplier);
                    model.AnnualPurchasingPlanRelationSupplier.OriginalValue = model.AnnualPurchasingPlanRelationSupplier.Value;
                    // The two file id properties are null-checked independently of each other.
                    if (dc.NeedsFileId != null)
                    {
                        model.NeedsFileId.Value = dc.NeedsFileId;
                        model.NeedsFileId.OriginalValue = model.NeedsFileId.Value;
                    }
                    if (dc.AcquisitionsFileId != null)
                    {
                        model.AcquisitionsFileId.Value = dc.AcquisitionsFileId;
                        model.AcquisitionsFileId.OriginalValue = model.AcquisitionsFileId.Value;
                    }
                    // APPPeriod, APPSemester and APPQuarter are each copied only when present, so
                    // a contract that fills only one of them leaves the other two as they were on
                    // the model.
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
                    if (dc.PeriodLabel != null)
                    {
                        model.PeriodLabel.Value = dc.PeriodLabel;
                        model.PeriodLabel.OriginalValue = model.PeriodLabel.Value;
                    }
                    // UniqueIdentifier is copied without a guard.
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // Audit handling is delegated after all property copies are finished, and it runs
                // only when dc is non-null because it sits inside the same guard.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

			// The result is the newly created model, the caller's updated instance, or the
			// unchanged argument when dc was null.
			return model;
		}
	}
}
