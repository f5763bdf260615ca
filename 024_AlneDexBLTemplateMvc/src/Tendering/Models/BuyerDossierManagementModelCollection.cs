using System;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// The class that defines the list holder
	/// This class is under source control.
    /// </summary>
    [Serializable]
    public class BuyerDossierManagementModelCollection : BuyerDossierManagementModelCollectionGenerated
    {
        #region Constructor
        /// <summary>
        /// Creates a new instance of BuyerDossierManagementModelCollection 
        /// </summary>
        public BuyerDossierManagementModelCollection()
        {
        }
        #endregion
    }
}
