/*
 * Generated base of the result-set value node, an MVCModelValueNodeBase typed on the concrete
 * result-set model. Its two constructors forward unchanged to the library base.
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
public abstract class AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModel>
{
    public AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValueNodeGenerated() : base()
    {
    }
    
    /// <summary>
    /// Passes the given model straight to the library base, which holds it as this node's wrapped
    /// value.
    /// </summary>
    public AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModel value) : base(value)
    {
    }
}
}
