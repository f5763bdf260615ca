/*
 * Concrete model creator for the dossier location include, adding nothing to its generated base.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Operations.Models;


namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public class PublicOperationEditDossierLocationDetailModelCreator : PublicOperationEditDossierLocationDetailModelCreatorGenerated
    {
        /// <summary>
        /// Passes the parent edit model straight to the base, which keeps it as ParentModel.
        /// </summary>
        public PublicOperationEditDossierLocationDetailModelCreator(PublicOperationEditModel parentModel) : base(parentModel) { }
    }
}
