/*
 * Abstract generated base for a collection of BuyerDossierManagementModelValueNode items, each
 * wrapping a BuyerDossierManagementModel. All collection behavior comes from
 * MVCModelValueNodeCollectionBase, and this class adds only a protected parameterless constructor,
 * so instances exist only through a subclass.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

using AlneDex.Mvc.Marketplace.Operations.Models;

using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.Mvc.Marketplace.References.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// The class that defines the list holder generated for BuyerDossierManagementModel 
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerDossierManagementModelValueNode, BuyerDossierManagementModel>
    {
        /// <summary>
        /// Passes straight to the base constructor with no further setup.
        /// </summary>
        protected BuyerDossierManagementModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
