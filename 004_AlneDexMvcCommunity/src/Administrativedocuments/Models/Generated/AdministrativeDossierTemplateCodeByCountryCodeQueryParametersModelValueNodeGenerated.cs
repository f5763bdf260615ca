/*
 * Generated base of the query-parameters value node, an MVCModelValueNodeBase typed on the
 * concrete parameters model. Its two constructors forward unchanged to the library base.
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
public abstract class AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel>
{
    public AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNodeGenerated() : base()
    {
    }
    
    /// <summary>
    /// Passes the given model straight to the library base, which holds it as this node's wrapped
    /// value.
    /// </summary>
    public AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel value) : base(value)
    {
    }
}
}
