/*
 * Converts between service data contracts and MVC-side models for acquisitions supplier search
 * results and annual purchasing plan supplier records. One Transform merges a batch of search
 * result contracts into a tree node, keyed by InternalUID, so that a repeated entry updates its
 * existing model instead of adding another child. A second Transform copies an annual purchasing
 * plan supplier model into a contract, field by field, skipping any field whose wrapper is null or
 * has no value. A third maps every child node of a tree into a contract list through that per-item
 * conversion.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using omodels = AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.Contracts.App;

using smodels = AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        /// <summary>
        /// Merges dcs into list and returns it. If dcs is null or empty, list comes back untouched,
        /// even when it is null. Otherwise a missing list is created, and an existing one is
        /// changed in place and returned as the same instance.
        /// </summary>
        public static NodeBase<AcquisitionsSupplierSearchQueryResultSetModelValueNode> Transform(NodeBase<AcquisitionsSupplierSearchQueryResultSetModelValueNode> list, CustomListDataContract<smodels.AcquisitionsSupplierSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AcquisitionsSupplierSearchQueryResultSetModelValueNode>();
                }

                // The paging flag is taken from this batch only, so after each merge it reflects
                // the most recent page received.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // allow to run and collect duplicates
                Dictionary<Guid, AcquisitionsSupplierSearchQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Every child already in list must have a non-null Value and a distinct
                // InternalUID, or ToDictionary throws before this loop runs. For example, if list
                // holds UID A and dcs holds A, B, B: A updates the existing model, the first B
                // adds a new node, and the second B updates that new model.
                foreach (smodels.AcquisitionsSupplierSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The cast to the model type selects the model-building overload, here
                        // with no existing instance to fill.
                        AcquisitionsSupplierSearchQueryResultSetModel obj = AppModelsAdapter.Transform((AcquisitionsSupplierSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new AcquisitionsSupplierSearchQueryResultSetModelValueNode(obj));
                        // Recording the new model lets a later contract in the same batch with
                        // this UID take the update branch instead of adding a second node.
                        dict.Add(dc.InternalUID, obj);
                    }
                    else
                    {
                        // The return value is discarded, so only changes the call makes to the
                        // passed model reach the node.
                        AppModelsAdapter.Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            // The caller gets back the instance it passed in, or a new one if it passed null and
            // dcs had items.
            return list;
        }
        /// <summary>
        /// Returns null for a null model. Each model property is a wrapper with HasValue. A field
        /// that is unset is left at the contract's default, so the result cannot tell an unset
        /// field apart from one explicitly set to that default.
        /// </summary>
        public static omodels.AnnualPurchasingPlanSupplierDataContract Transform(AnnualPurchasingPlanSupplierModel model)
        {
            omodels.AnnualPurchasingPlanSupplierDataContract result = null;

            if (model != null)
            {
                result = new omodels.AnnualPurchasingPlanSupplierDataContract();

                if (model != null) { result.InternalUID = model.InternalUID; }

                // For Year and the other fields read through .Value.Value, the wrapper holds a
                // further inner value, and the second .Value unwraps it to the contract's member
                // type.
                if (model.Year != null && model.Year.HasValue) result.Year = model.Year.Value.Value;
                if (model.MissionVision != null && model.MissionVision.HasValue) result.MissionVision = model.MissionVision.Value;
                if (model.StrategicPerspective != null && model.StrategicPerspective.HasValue) result.StrategicPerspective = model.StrategicPerspective.Value;
                if (model.ContactName != null && model.ContactName.HasValue) result.ContactName = model.ContactName.Value;
                if (model.ContactPhone != null && model.ContactPhone.HasValue) result.ContactPhone = model.ContactPhone.Value;
                if (model.ContactEmail != null && model.ContactEmail.HasValue) result.ContactEmail = model.ContactEmail.Value;
                if (model.BudgetGlobalValue != null && model.BudgetGlobalValue.HasValue) result.BudgetGlobalValue = model.BudgetGlobalValue.Value;
                if (model.BudgetMenorQuantia != null && model.BudgetMenorQuantia.HasValue) result.BudgetMenorQuantia = model.BudgetMenorQuantia.Value;
                if (model.BudgetMinimaQuantia != null && model.BudgetMinimaQuantia.HasValue) result.BudgetMinimaQuantia = model.BudgetMinimaQuantia.Value;
                if (model.BaseState != null && model.BaseState.HasValue) result.BaseState = model.BaseState.Value.Value;
                if (model.PublishingDate != null && model.PublishingDate.HasValue) result.PublishingDate = model.PublishingDate.Value;
                if (model.CompanyId != null && model.CompanyId.HasValue) result.CompanyId = model.CompanyId.Value;
                if (model.PPI != null && model.PPI.HasValue) result.PPI = model.PPI.Value;
                if (model.Reference != null && model.Reference.HasValue) result.Reference = model.Reference.Value;
                if (model.ProfileDocUniqueName != null && model.ProfileDocUniqueName.HasValue) result.ProfileDocUniqueName = model.ProfileDocUniqueName.Value;
                if (model.State != null && model.State.HasValue) result.State = model.State.Value;
                if (model.StateLabel != null && model.StateLabel.HasValue) result.StateLabel = model.StateLabel.Value;
                if (model.SerialNumber != null && model.SerialNumber.HasValue) result.SerialNumber = model.SerialNumber.Value;
                if (model.DocumentDateTime != null && model.DocumentDateTime.HasValue) result.DocumentDateTime = model.DocumentDateTime.Value;
                if (model.DecimalPlaces != null && model.DecimalPlaces.HasValue) result.DecimalPlaces = model.DecimalPlaces.Value.Value;
                if (model.CurrencyCode != null && model.CurrencyCode.HasValue) result.CurrencyCode = model.CurrencyCode.Value;
                if (model.CurrentCulture != null && model.CurrentCulture.HasValue) result.CurrentCulture = model.CurrentCulture.Value;
                if (model.CatNorm != null && model.CatNorm.HasValue) result.CatNorm = model.CatNorm.Value;
                if (model.APPCreateAuthor != null && model.APPCreateAuthor.HasValue) result.APPCreateAuthor = model.APPCreateAuthor.Value;
                if (model.APPCreateCompanyCode != null && model.APPCreateCompanyCode.HasValue) result.APPCreateCompanyCode = model.APPCreateCompanyCode.Value;
                if (model.APPCreateDate != null && model.APPCreateDate.HasValue) result.APPCreateDate = model.APPCreateDate.Value.Value;
                if (model.APPLastModifyAuthor != null && model.APPLastModifyAuthor.HasValue) result.APPLastModifyAuthor = model.APPLastModifyAuthor.Value;
                if (model.APPLastModifyCompanyCode != null && model.APPLastModifyCompanyCode.HasValue) result.APPLastModifyCompanyCode = model.APPLastModifyCompanyCode.Value;
                if (model.APPLastModifyDate != null && model.APPLastModifyDate.HasValue) result.APPLastModifyDate = model.APPLastModifyDate.Value;
                if (model.APPVersionNumber != null && model.APPVersionNumber.HasValue) result.APPVersionNumber = model.APPVersionNumber.Value.Value;
                if (model.APPCreateAuthorName != null && model.APPCreateAuthorName.HasValue) result.APPCreateAuthorName = model.APPCreateAuthorName.Value;
                // The nested relation is converted through its own Transform overload, so the
                // contract receives a converted object, not the model instance.
                if (model.AnnualPurchasingPlanRelationSupplier != null && model.AnnualPurchasingPlanRelationSupplier.HasValue) result.AnnualPurchasingPlanRelationSupplier = AppModelsAdapter.Transform(model.AnnualPurchasingPlanRelationSupplier.Value);
                if (model.NeedsFileId != null && model.NeedsFileId.HasValue) result.NeedsFileId = model.NeedsFileId.Value;
                if (model.AcquisitionsFileId != null && model.AcquisitionsFileId.HasValue) result.AcquisitionsFileId = model.AcquisitionsFileId.Value;
                if (model.APPPeriod != null && model.APPPeriod.HasValue) result.APPPeriod = model.APPPeriod.Value.Value;
                if (model.APPSemester != null && model.APPSemester.HasValue) result.APPSemester = model.APPSemester.Value.Value;
                if (model.APPQuarter != null && model.APPQuarter.HasValue) result.APPQuarter = model.APPQuarter.Value.Value;
                if (model.PeriodLabel != null && model.PeriodLabel.HasValue) result.PeriodLabel = model.PeriodLabel.Value;
                if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) result.UniqueIdentifier = model.UniqueIdentifier.Value;

                // This runs after every field copy, so anything it writes to result takes
                // precedence over the values assigned above for the same members.
                ModelHelper.FillAuditData(result, model);
            }

            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children, so callers must
        /// check for null before using Items.
        /// </summary>
        public static CustomListDataContract<omodels.AnnualPurchasingPlanSupplierDataContract> Transform(NodeBase<AnnualPurchasingPlanSupplierModelValueNode> models)
        {
            CustomListDataContract<omodels.AnnualPurchasingPlanSupplierDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<omodels.AnnualPurchasingPlanSupplierDataContract>();
                result.Items = new CustomList<omodels.AnnualPurchasingPlanSupplierDataContract>();

                // Items are added in child-node order, and one entry is added per child.
                foreach (AnnualPurchasingPlanSupplierModelValueNode val in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the model overload
                    // returns null for a null model.
                    result.Items.Add(AppModelsAdapter.Transform(val.Value));
                }
            }

            return result;
        }


    }
}
