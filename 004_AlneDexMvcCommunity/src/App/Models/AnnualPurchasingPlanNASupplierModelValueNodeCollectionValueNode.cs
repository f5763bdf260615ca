using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// This file was auto-generated for convenience purposes, and should be modified as one sees fit.
    ///
    /// This is the main value node collection model for controllers, containing the schema for all components.
    /// PLACEMENTHINTS: Add methods and custom overrides bellow this section.
    /// </summary>
    [System.SerializableAttribute()]
    public class AnnualPurchasingPlanNASupplierModelValueNodeCollectionValueNode : Generated.AnnualPurchasingPlanNASupplierModelValueNodeCollectionValueNodeGenerated 
    {
    }
}
