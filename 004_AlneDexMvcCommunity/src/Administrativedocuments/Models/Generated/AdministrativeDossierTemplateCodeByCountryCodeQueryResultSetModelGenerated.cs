/*
 * Generated base of the result-set model, which holds a single template code string node. The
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
public abstract class AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
{
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _templateCode;
                                
    
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TemplateCode { get { return _templateCode; } 
                                                                          protected set { _templateCode = value; } }
    /// <summary>
    /// Reads _templateCode without a null check, so it depends on the constructor having set the
    /// node. The model reports dirty when either the base or the template code node does.
    /// </summary>
    public override bool IsDirty { get { return base.IsDirty || _templateCode.IsDirty; } }
                     
    public AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelGenerated()
    {
        TemplateCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        AddChildNode(TemplateCode);
        
        // The validator is a new instance of the concrete subclass, so any hand-written override
        // placed there applies to every result-set model.
        Validator = new AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValidator();
    }
}
}
