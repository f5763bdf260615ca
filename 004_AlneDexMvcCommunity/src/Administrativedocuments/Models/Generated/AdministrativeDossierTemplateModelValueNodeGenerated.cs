/*
 * Abstract generated base for the dossier template model value node, built on the entity model
 * value node base. Its two constructors, one empty and one taking the model, only call the
 * matching base constructor.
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
    public abstract class AdministrativeDossierTemplateModelValueNodeGenerated : MVCEntityModelValueNodeBase<AdministrativeDossierTemplateModel>
    {
        public AdministrativeDossierTemplateModelValueNodeGenerated() : base()
        {

        }

        public AdministrativeDossierTemplateModelValueNodeGenerated(AdministrativeDossierTemplateModel value) : base(value)
        {

        }
    }
}
