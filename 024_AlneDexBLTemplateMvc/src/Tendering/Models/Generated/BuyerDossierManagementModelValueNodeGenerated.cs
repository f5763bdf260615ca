using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// The class that defines the model value node generated for BuyerDossierManagementModel 
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierManagementModelValueNodeGenerated : MVCModelValueNodeBase<BuyerDossierManagementModel>
    {
        /// <summary>
        /// A parameterless constructor creates the node with no value. The other constructor wraps
        /// an existing model.
        /// </summary>
        public BuyerDossierManagementModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Creates a new instance of BuyerDossierManagementModelValueNode
        /// </summary>
        /// <param name="value"></param>
        public BuyerDossierManagementModelValueNodeGenerated(BuyerDossierManagementModel value) : base(value) { }
    }
}
