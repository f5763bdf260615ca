/*
 * Converts supplier annual purchasing plan search parameters from their MVC model form into the
 * service query contract, singly or as a list, within the partial AppModelsAdapter class. The
 * single-model Transform copies InternalUID and then each filter, range, paging and ordering field
 * only when it is present, and the list overload applies that method to every child node of a
 * NodeBase.
 */
using System.Web;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.CachedModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        
        #region Transform SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel/s
        
        /// <summary>
        /// Transforms SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel to SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract data contract
        /// </summary>
        /// <param name="model">SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel</param>
        /// <returns>SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract</returns>
        public static SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract Transform(SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModel model)
        {
            // Returns null for a null model; otherwise every field missing on the model keeps the
            // contract's default value instead of being set.
            SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract dc = null; 
            if (model != null)
            {
                dc = new SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract();
                dc.InternalUID = model.InternalUID;
                        // Each field is copied only when its wrapper exists and reports HasValue,
                        // so an unset Year, range bound, StartIdx or EndIdx is simply not sent;
                        // Year's value is read through a second .Value, unlike the rest.
                        if (model.Year != null && model.Year.HasValue)
                    dc.Year = model.Year.Value.Value;
        if (model.Company != null && model.Company.HasValue)
                    dc.Company = model.Company.Value;
        if (model.LocationCode != null && model.LocationCode.HasValue)
                    dc.LocationCode = model.LocationCode.Value;
        if (model.GlobalValueFrom != null && model.GlobalValueFrom.HasValue)
                    dc.GlobalValueFrom = model.GlobalValueFrom.Value;
        if (model.GlobalValueTo != null && model.GlobalValueTo.HasValue)
                    dc.GlobalValueTo = model.GlobalValueTo.Value;
        if (model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;
        if (model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;
        // OrderParam follows the same presence check, so ordering is left at the contract default
        // when the model has none.
        if (model.OrderParam != null && model.OrderParam.HasValue)
            dc.OrderParam = model.OrderParam.Value;

            }
            return dc;
            
        }

        /// <summary>
        /// Transforms list of SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModels into CustomListDataContract<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract> data contract
        /// </summary>
        /// <param name="models">NodeBase</param>
        /// <returns>CustomListDataContract<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract></returns>
        public static CustomListDataContract<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract> Transform(NodeBase<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersModelValueNode> models)
        {
            // Null for a null tree or one with no child nodes; otherwise one contract per child,
            // in child order, and HasMoreEntities is not set here.
            CustomListDataContract<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract> dcs = null;

            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    dcs = new CustomListDataContract<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract>();
                    dcs.Items = new CustomList<SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract>();

                    foreach (var model in models.ChildNodes)
                        dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        #endregion

    }
}
