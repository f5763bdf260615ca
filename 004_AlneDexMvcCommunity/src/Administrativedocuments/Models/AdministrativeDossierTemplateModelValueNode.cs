/*
 * Value node that wraps a dossier template model so it can sit in a model tree. Both constructors
 * only pass through to the generated base: one is empty and one takes the model to wrap.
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
    public class AdministrativeDossierTemplateModelValueNode : AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDossierTemplateModelValueNodeGenerated
    {
        public AdministrativeDossierTemplateModelValueNode() : base()
        {

        }

        public AdministrativeDossierTemplateModelValueNode(AdministrativeDossierTemplateModel value) : base(value)
        {

        }
    }
}
