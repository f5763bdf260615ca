/*
 * Generated base of the query-parameters model, which holds a single country code string node. The
 * constructor creates that node, registers it as a child in the model tree and assigns a
 * validator. IsDirty combines the base flag with the node's own flag.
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
public abstract class AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
{
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryCode;
                                
    
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryCode { get { return _countryCode; } 
                                                                          protected set { _countryCode = value; } }
    /// <summary>
    /// Reads _countryCode without a null check, so it depends on the constructor having set the
    /// node. The model reports dirty when either the base or the country code node does.
    /// </summary>
    public override bool IsDirty { get { return base.IsDirty || _countryCode.IsDirty; } }
                     
    public AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelGenerated()
    {
        CountryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        AddChildNode(CountryCode);
        
        // The validator is a new instance of the concrete subclass, so any hand-written override
        // placed there applies to every parameters model.
        Validator = new AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValidator();
    }
}
}
