using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// This file was auto-generated for convenience purposes, and should be modified as one sees fit.
    ///
    /// This is the main value node model for controllers, containing the model schema for all components.
    /// PLACEMENTHINTS: Add methods and custom overrides bellow this section.
    /// </summary>
    [System.SerializableAttribute()]
    public class AnnualPurchasingPlanNASupplierModelValueNode : Generated.AnnualPurchasingPlanNASupplierModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AnnualPurchasingPlanNASupplierModelValueNode"/> class
        /// </summary>
        public AnnualPurchasingPlanNASupplierModelValueNode() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnnualPurchasingPlanNASupplierModelValueNode"/> class
        /// </summary>
        public AnnualPurchasingPlanNASupplierModelValueNode(AnnualPurchasingPlanNASupplierModel value)
            : base(value)
        {
        }
    }
}
