/*
 * Collection type for dossier template search parameter models, with no members of its own; the
 * generated base, a node base over the model, supplies everything.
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
	public class AdministrativeDossierTemplateSearchQueryQueryParametersModelCollection : AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDossierTemplateSearchQueryQueryParametersModelCollectionGenerated
    {
    }
}
