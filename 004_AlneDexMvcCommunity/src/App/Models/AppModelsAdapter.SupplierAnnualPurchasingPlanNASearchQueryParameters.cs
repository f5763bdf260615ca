/*
 * Converts SupplierAnnualPurchasingPlanNASearchQueryParameters search filters between the MVC
 * model and the service data contract, in both directions. Each model field is a wrapper that
 * exposes HasValue, Value and OriginalValue. The model-to-contract overload copies only the fields
 * that hold a value. The tree overload runs that conversion once for each child node to build a
 * list contract. The contract-to-model overload fills an existing model or a new one, and sets
 * each copied field's OriginalValue to its new Value.
 */
namespace AlneDex.Mvc.Community.App.Models {
using System.Linq.Expressions;

/// <summary>Adapter class for conversions between models and data contracts</summary>
public static partial class AppModelsAdapter
{
    #region SupplierAnnualPurchasingPlanNASearchQueryParameters
    /// <summary>
    /// Transforms a SupplierAnnualPurchasingPlanNASearchQueryParametersModel into a SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract
    /// </summary>
    /// <param name="model">The SupplierAnnualPurchasingPlanNASearchQueryParametersModel object to be converted</param>
    /// <returns>The resulting SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract object</returns>
    public static AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract Transform(SupplierAnnualPurchasingPlanNASearchQueryParametersModel model)
    {
        // Stays null when model is null, so callers get null back rather than an empty contract.
        AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract dc = null;
        if (model != null) 
        {
            dc = new AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract();
            // InternalUID is copied unconditionally. Every field below is copied only when its
            // wrapper is non-null and HasValue is true; otherwise the contract keeps whatever its
            // constructor set for that field.
            dc.InternalUID = model.InternalUID;
            // ANtype, Year, BeginDateFrom, BeginDateTo, AccessType and OrderParam read
            // Value.Value, unwrapping one more level beneath the wrapper's Value. The other fields
            // assign the wrapper's Value directly.
            if (model.ANtype!=null && model.ANtype.HasValue) { dc.ANtype = model.ANtype.Value.Value; }
            if (model.Year!=null && model.Year.HasValue) { dc.Year = model.Year.Value.Value; }
            if (model.CategoryCode!=null && model.CategoryCode.HasValue) { dc.CategoryCode = model.CategoryCode.Value; }
            if (model.Company!=null && model.Company.HasValue) { dc.Company = model.Company.Value; }
            if (model.LocationCode!=null && model.LocationCode.HasValue) { dc.LocationCode = model.LocationCode.Value; }
            if (model.TotalValueFrom!=null && model.TotalValueFrom.HasValue) { dc.TotalValueFrom = model.TotalValueFrom.Value; }
            if (model.TotalValueTo!=null && model.TotalValueTo.HasValue) { dc.TotalValueTo = model.TotalValueTo.Value; }
            if (model.BeginDateFrom != null && model.BeginDateFrom.HasValue) { dc.BeginDateFrom = model.BeginDateFrom.Value.Value; }
            if (model.BeginDateTo != null && model.BeginDateTo.HasValue) { dc.BeginDateTo = model.BeginDateTo.Value.Value; }
            if (model.AccessType != null && model.AccessType.HasValue) { dc.AccessType = model.AccessType.Value.Value; }
            if (model.OwnerPortalCode!=null && model.OwnerPortalCode.HasValue) { dc.OwnerPortalCode = model.OwnerPortalCode.Value; }
            if (model.OwnerCompanyCode!=null && model.OwnerCompanyCode.HasValue) { dc.OwnerCompanyCode = model.OwnerCompanyCode.Value; }
            if (model.StartIdx!=null && model.StartIdx.HasValue) { dc.StartIdx = model.StartIdx.Value; }
            if (model.EndIdx!=null && model.EndIdx.HasValue) { dc.EndIdx = model.EndIdx.Value; }
            if (model.OrderParam != null && model.OrderParam.HasValue) { dc.OrderParam = model.OrderParam.Value.Value; }
        }
        return dc;
    }

    /// <summary>
    /// Converts a tree of model value nodes into a list contract. It passes each child node's Value
    /// to the single-model Transform above and appends the results in the order ChildNodes yields
    /// them.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNode> models)
    {
        Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract> result = null;

        // A null tree, or one with no child nodes, yields null rather than an empty list, so
        // callers must handle a null result.
        if (models != null && models.HasChildNodes)
        {
            result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract>();

            result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract>();

            // The foreach casts each child to
            // SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNode. A child whose
            // Value is null adds a null item: with three children and a null Value in the middle
            // one, Items holds three entries, and the middle entry is null.
            foreach (SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNode node in models.ChildNodes)
            {
                result.Items.Add(Transform(node.Value));
            }
        }

        return result;
    }

    /// <summary>
    /// Transforms a SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract into a SupplierAnnualPurchasingPlanNASearchQueryParametersModel
    /// </summary>
    /// <param name="dc">The SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract object to be converted</param>
    /// <returns>The resulting SupplierAnnualPurchasingPlanNASearchQueryParametersModel object</returns>
    public static SupplierAnnualPurchasingPlanNASearchQueryParametersModel Transform(SupplierAnnualPurchasingPlanNASearchQueryParametersModel model, AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract dc)
    {
        // With a null dc nothing is copied, and the given model, possibly null, is returned
        // unchanged.
        if (dc != null) 
        {
            // A null model is replaced by a new instance, so the caller must use the return value
            // rather than expect the argument to be filled.
            if (model == null)
            {
                model = new SupplierAnnualPurchasingPlanNASearchQueryParametersModel();
            }

            // InternalUID, ANtype, Year and CategoryCode are overwritten unconditionally,
            // including a null CategoryCode from the contract. The fields after them change only
            // when the contract field is non-null.
            model.InternalUID = dc.InternalUID;
            model.ANtype.Value = dc.ANtype;
            // OriginalValue is read back from the wrapper just set, so after loading, Value and
            // OriginalValue match for every copied field.
            model.ANtype.OriginalValue = model.ANtype.Value;
            model.Year.Value = dc.Year;
            model.Year.OriginalValue = model.Year.Value;
            model.CategoryCode.Value = dc.CategoryCode;
            model.CategoryCode.OriginalValue = model.CategoryCode.Value;
            // A null contract field leaves the model's existing Value and OriginalValue in place.
            // For example, a model already holding a Company, loaded from a contract whose Company
            // is null, keeps its old Company and its old OriginalValue.
            if (dc.Company != null)
            {
                model.Company.Value = dc.Company;
                model.Company.OriginalValue = model.Company.Value;
            }
            if (dc.LocationCode != null)
            {
                model.LocationCode.Value = dc.LocationCode;
                model.LocationCode.OriginalValue = model.LocationCode.Value;
            }
            if (dc.TotalValueFrom != null)
            {
                model.TotalValueFrom.Value = dc.TotalValueFrom;
                model.TotalValueFrom.OriginalValue = model.TotalValueFrom.Value;
            }
            if (dc.TotalValueTo != null)
            {
                model.TotalValueTo.Value = dc.TotalValueTo;
                model.TotalValueTo.OriginalValue = model.TotalValueTo.Value;
            }
            if (dc.BeginDateFrom != null)
            {
                model.BeginDateFrom.Value = dc.BeginDateFrom;
                model.BeginDateFrom.OriginalValue = model.BeginDateFrom.Value;
            }
            if (dc.BeginDateTo != null)
            {
                model.BeginDateTo.Value = dc.BeginDateTo;
                model.BeginDateTo.OriginalValue = model.BeginDateTo.Value;
            }
            if (dc.AccessType != null)
            {
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
            }
            if (dc.OwnerPortalCode != null)
            {
                model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
            }
            if (dc.OwnerCompanyCode != null)
            {
                model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
            }
            if (dc.StartIdx != null)
            {
                model.StartIdx.Value = dc.StartIdx;
                model.StartIdx.OriginalValue = model.StartIdx.Value;
            }
            if (dc.EndIdx != null)
            {
                model.EndIdx.Value = dc.EndIdx;
                model.EndIdx.OriginalValue = model.EndIdx.Value;
            }
            // OrderParam follows the same null rule. The model-to-contract overload reads it as
            // Value.Value, but here the contract value goes straight into the wrapper's Value.
            if (dc.OrderParam != null)
            {
                model.OrderParam.Value = dc.OrderParam;
                model.OrderParam.OriginalValue = model.OrderParam.Value;
            }

        }
        // Returns either the passed model, updated in place, or the new instance created above.
        // The result is null only when both model and dc were null.
        return model;
    }
    #endregion
}
}
