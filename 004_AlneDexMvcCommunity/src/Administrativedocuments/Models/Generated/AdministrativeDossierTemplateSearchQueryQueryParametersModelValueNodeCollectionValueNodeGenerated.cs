/*
 * Abstract generated base for a collection of search parameters model value nodes, built on the
 * model value node collection base rather than the entity one, adding no members.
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
    public abstract class AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNode,AdministrativeDossierTemplateSearchQueryQueryParametersModel>
    {
    }
}
