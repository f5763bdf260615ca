using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// The class that defines the model view node
	/// This class is under source control.
    /// </summary>
    [Serializable]
    public class BuyerDossierManagementModel : BuyerDossierManagementModelGenerated
    {
        #region Constructor
        /// <summary>
        /// Creates a new instance of BuyerDossierManagementModel 
        /// </summary>
        public BuyerDossierManagementModel(BuyerDossierManagementInitActionEnum? initAction, BuyerDossierManagementPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
        {
        }
        #endregion
    }
}
