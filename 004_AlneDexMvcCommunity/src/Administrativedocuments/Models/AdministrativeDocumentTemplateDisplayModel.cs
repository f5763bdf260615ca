/*
 * Concrete display model for administrative document templates. Its only addition is a constructor
 * that forwards the optional initial action and perspective to the generated base, where a null
 * falls back to a default on read.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// AdministrativeDocumentTemplateDisplayModel
    /// </summary>
    [Serializable()]
    public class AdministrativeDocumentTemplateDisplayModel : Generated.AdministrativeDocumentTemplateDisplayModelGenerated
    {
        public AdministrativeDocumentTemplateDisplayModel(AdministrativeDocumentTemplateDisplayInitActionEnum? initAction, AdministrativeDocumentTemplateDisplayPerspectiveEnum? initPerspective) : base(initAction, initPerspective) {}
    }
}
