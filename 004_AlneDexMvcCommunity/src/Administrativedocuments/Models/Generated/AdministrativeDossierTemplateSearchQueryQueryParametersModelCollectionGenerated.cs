/*
 * Abstract generated base for the search parameters model collection: a node base over the search
 * parameters model type that adds no members.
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
	public abstract class AdministrativeDossierTemplateSearchQueryQueryParametersModelCollectionGenerated : NodeBase<AdministrativeDossierTemplateSearchQueryQueryParametersModel>
    {
    }
}
