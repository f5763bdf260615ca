/*
 * Collection of order parameter value nodes, typed over the nullable enum so an entry may hold no
 * value; all behaviour comes from the primitive value node collection base.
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
    public class AdministrativeDossierTemplateSearchQueryOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<AdministrativeDossierTemplateSearchQueryOrderParamValueNode, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract?>
    {
    }
}
