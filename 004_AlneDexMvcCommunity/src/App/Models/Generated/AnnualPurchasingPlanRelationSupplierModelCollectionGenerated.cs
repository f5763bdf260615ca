using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
    /// <summary>
    /// This file was auto-generated for convenience purposes, along with its partial complement.
    ///
    /// We recommend creating a copy of this file (without the Generated.cs suffix), which will be loaded when using this tool.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class AnnualPurchasingPlanRelationSupplierModelCollectionGenerated : NodeBase<AnnualPurchasingPlanRelationSupplierModel>
    {
    }

    /// <summary>
    /// This file was auto-generated for convenience purposes, along with its partial complement.
    ///
    /// We recommend creating a copy of this file (without the Generated.cs suffix), which will be loaded when using this tool.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class AnnualPurchasingPlanRelationSupplierModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AnnualPurchasingPlanRelationSupplierModelValueNode, AnnualPurchasingPlanRelationSupplierModel>
    {
    }
}
