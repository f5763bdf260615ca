/*
 * Builds the base model for a query that takes one company code: an abstract node holding a single
 * StringValueNode, plus abstract bases for its validator, a value node wrapping one model, a node
 * collection and a collection of value nodes. Each base is finished by a concrete class in
 * SkinGetByCompanyCodeQueryParametersModel.cs. The model constructor creates the child node,
 * registers it with AddChildNode and attaches the concrete validator.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{   
    [Serializable]
    public abstract class SkinGetByCompanyCodeQueryParametersModelGenerated : MVCModelBase
{ 

    private StringValueNode _companyCode;
    
    

/// <summary>
/// The setter is protected, so outside code changes the value held inside the node rather than
/// replacing the node that the constructor registered with AddChildNode.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
    {
        get { return _companyCode; }
        protected set { _companyCode = value; }
    }
    
    
    

    /// <summary>
    /// True when the base reports a change or the company code node does. It reads the field
    /// directly, and the constructor sets that field before any caller can ask.
    /// </summary>
    public override bool IsDirty
    {
        get
        {
            return
                base.IsDirty ||
                _companyCode.IsDirty;
        }
    }
    public SkinGetByCompanyCodeQueryParametersModelGenerated()
    {
        		CompanyCode = new StringValueNode();
        AddChildNode(CompanyCode);

        
    

        Validator = new SkinGetByCompanyCodeQueryParametersModelValidator();
    }
}

[Serializable]
public abstract class SkinGetByCompanyCodeQueryParametersModelValidatorGenerated : NodeValidator<SkinGetByCompanyCodeQueryParametersModel>
{
    

    protected override bool OnValidate(SkinGetByCompanyCodeQueryParametersModel node)
    {
        var result = true;

        

        return result;
    }

}

[Serializable]
public abstract class SkinGetByCompanyCodeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SkinGetByCompanyCodeQueryParametersModel>
{
    #region Constructor
    public SkinGetByCompanyCodeQueryParametersModelValueNodeGenerated() { }
    public SkinGetByCompanyCodeQueryParametersModelValueNodeGenerated(SkinGetByCompanyCodeQueryParametersModel value):
        base(value) { }
    #endregion
}

[Serializable]
public abstract class SkinGetByCompanyCodeQueryParametersModelCollectionGenerated : NodeBase<SkinGetByCompanyCodeQueryParametersModel>
{

}

[Serializable]
public abstract class SkinGetByCompanyCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SkinGetByCompanyCodeQueryParametersModelValueNode, SkinGetByCompanyCodeQueryParametersModel>
{

}

}
