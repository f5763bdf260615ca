using System;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

using AlneDex.Mvc.Marketplace.Operations.Models;

using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.Mvc.Marketplace.References.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// The value node collection that defines the model view value node collection
	/// This class is under source control.
    /// </summary>
    [Serializable]
    public class BuyerDossierManagementModelValueNodeCollectionValueNode : BuyerDossierManagementModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// This constructor is public, while the generated base constructor is protected, so this
        /// is the type to create when a collection of these nodes is needed.
        /// </summary>
        public BuyerDossierManagementModelValueNodeCollectionValueNode() : base() { }
    }
}
