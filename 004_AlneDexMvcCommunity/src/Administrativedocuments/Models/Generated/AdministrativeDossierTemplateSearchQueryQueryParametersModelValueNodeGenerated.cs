/*
 * Abstract generated base for the search parameters model value node, built on the model value
 * node base rather than the entity model one used for dossier templates. Both constructors, the
 * empty one and the one taking the model, only call the matching base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    [System.Serializable]
    public abstract class AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AdministrativeDossierTemplateSearchQueryQueryParametersModel>
    {
        public AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNodeGenerated() : base()
        {

        }

        public AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNodeGenerated(AdministrativeDossierTemplateSearchQueryQueryParametersModel value) : base(value)
        {

        }
    }
}
