/*
 * Value node that lets a dossier template search parameters model sit in a model tree. Both
 * constructors only pass through to the generated base: one takes no arguments and the other takes
 * the model to wrap.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [System.Serializable]
    public class AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNode : AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNodeGenerated
    {
        public AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNode() : base()
        {

        }

        public AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNode(AdministrativeDossierTemplateSearchQueryQueryParametersModel value) : base(value)
        {

        }
    }
}
