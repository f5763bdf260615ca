namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    #region Using statements
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Masks;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Data;
    using Newtonsoft.Json;
    using AlneDex.Services.Community.Contracts.Caching;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    #endregion Using statements

    /// <summary>
    /// Generated MVC controller for contract execution plan edit model
    /// </summary>
    public class ContractExecutionPlanEditController : AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractExecutionPlanEditControllerGenerated
    {
         /// <summary>
         /// Checks if this controller is in ahoc mode
         /// </summary>
         protected override bool CheckIfAddhocModeIsActive()
         {
            // Ad hoc mode is off only when the plan state is present and equals Rejected. A
            // missing model, plan, state or state value all count as ad hoc, as does any other
            // state.
            return Model.CurrentPlan == null || Model.CurrentPlan.Value == null || Model.CurrentPlan.Value.PlanState == null || Model.CurrentPlan.Value.PlanState.Value == null || Model.CurrentPlan.Value.PlanState.Value != PlanStateDataContract.Rejected;
         }

         /// <summary>
         /// Generated. Initializes a given ItemElement.
         /// Fills the span unitColColumn with data that are taken from the item depending on the sent item.
         /// </summary>
         /// <param name="unitColColumn">Element of kind span. It will be filled with data from the item.</param>
         /// <param name="item">Binded item.</param>
         /// <param name="rowIdxPlannedItemReception">Index of the current row.</param>
         public override MVCViewSpan InitializebilItemUnitElement(MVCViewElement unitColColumn, GetItemLinesByContractDetailIdQueryResultSetModelValueNode item, int rowIdxPlannedItemReception)
         {
             // The base call builds the span first. Only its Text is overwritten here, so every
             // other setting from the base element is kept.
             var unitElementGeneratedVal = base.InitializebilItemUnitElement(unitColColumn, item, rowIdxPlannedItemReception);
             // The unit code stored on the item line is used as the cache key for the
             // unit-of-measurement support data.
             var unit = (UnitOfMeasurementDataContract)SupportDataItemElementCacheManager.Instance.Get(SupportDataTypeDataContract.UnitOfMeasurement, item.Value.BusinessItemLineUnit.Value);
             // When the cache has no entry for the code, the raw code is shown instead, so the
             // column is never left blank because of a cache miss.
             if (unit != null)
             {
                 // The unit's Symbol is shown rather than its code. For example, a cached unit
                 // with symbol "kg" displays "kg".
                 unitElementGeneratedVal.Text = new StringValueWrapper(unit.Symbol.CurrentValue);
             }
             else
             {
                unitElementGeneratedVal.Text = new StringValueWrapper(item.Value.BusinessItemLineUnit.Value);
             }

             return unitElementGeneratedVal;
         }
    }
}
