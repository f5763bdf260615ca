using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// The class that defines the model view value node
	/// This class is under source control.
    /// </summary>
    [Serializable]
    public class BuyerDossierManagementModelValueNode : BuyerDossierManagementModelValueNodeGenerated
    {
        /// <summary>
        /// Empty node with no model assigned. Use the overload below to wrap an existing
        /// BuyerDossierManagementModel.
        /// </summary>
        public BuyerDossierManagementModelValueNode() : base() { }

        /// <summary>
        /// Creates a new instance of BuyerDossierManagementModelValueNode
        /// </summary>
        /// <param name="value"></param>
        public BuyerDossierManagementModelValueNode(BuyerDossierManagementModel value) : base(value) { }
    }
}
