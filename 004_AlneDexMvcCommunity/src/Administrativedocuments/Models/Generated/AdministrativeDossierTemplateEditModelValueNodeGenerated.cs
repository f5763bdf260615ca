/*
 * Generated base of the edit value node, an MVCModelValueNodeBase typed on the concrete edit
 * model. Its parameterless constructor leaves the value to the library defaults, and the other
 * constructor forwards the given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
[System.SerializableAttribute]
public abstract class AdministrativeDossierTemplateEditModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditModel>
{
    public AdministrativeDossierTemplateEditModelValueNodeGenerated() : base()
    {
    }
    
    /// <summary>
    /// Passes the given edit model straight to the library base, which holds it as this node's
    /// wrapped value.
    /// </summary>
    public AdministrativeDossierTemplateEditModelValueNodeGenerated(AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditModel value) : base(value)
    {
    }
}
}
