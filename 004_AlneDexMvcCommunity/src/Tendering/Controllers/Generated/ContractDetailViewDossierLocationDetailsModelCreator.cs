/*
 * Supplies the concrete creator for the dossier location details include, handing the parent
 * contract detail model to the generated base class and adding no behaviour of its own.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public class ContractDetailViewDossierLocationDetailsModelCreator : ContractDetailViewDossierLocationDetailsModelCreatorGenerated
    {        
        public ContractDetailViewDossierLocationDetailsModelCreator(ContractDetailViewModel parentModel) : base(parentModel)
        {
        }
    }
}
