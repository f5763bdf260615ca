using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// The class that defines the list holder generated for BuyerDossierManagementModel 
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierManagementModelCollectionGenerated : NodeBase<BuyerDossierManagementModel>
    {
        #region Constructor
        /// <summary>
        /// Creates a new instance of BuyerDossierManagementModelCollection 
        /// </summary>
        protected BuyerDossierManagementModelCollectionGenerated()
        {
        }
        #endregion
    }
}
