/*
 * Holds the base model for a result row carrying one string, SkinCodeComp, along with abstract
 * bases for its validator, a single-model value node, a node collection and a collection of value
 * nodes. Each base is finished by a concrete class in SkinGetByCompanyCodeQueryResultSetModel.cs.
 * Construction creates the string node, adds it as a child of this node and assigns the concrete
 * validator.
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
    public abstract class SkinGetByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
{ 

    private StringValueNode _skinCodeComp;
    
    

public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SkinCodeComp
    {
        get { return _skinCodeComp; }
        // The setter is protected, so callers edit the value held in the node instead of swapping
        // out the node already added as a child.
        protected set { _skinCodeComp = value; }
    }
    
    
    

    /// <summary>
    /// Combines the base dirty flag with that of the SkinCodeComp node, read through the field that
    /// the constructor assigns.
    /// </summary>
    public override bool IsDirty
    {
        get
        {
            return
                base.IsDirty ||
                _skinCodeComp.IsDirty;
        }
    }
    public SkinGetByCompanyCodeQueryResultSetModelGenerated()
    {
        		SkinCodeComp = new StringValueNode();
        AddChildNode(SkinCodeComp);

        
    

        Validator = new SkinGetByCompanyCodeQueryResultSetModelValidator();
    }
}

[Serializable]
public abstract class SkinGetByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<SkinGetByCompanyCodeQueryResultSetModel>
{
    

    /// <summary>
    /// Returns true for any node, since result is set once and never changed.
    /// </summary>
    protected override bool OnValidate(SkinGetByCompanyCodeQueryResultSetModel node)
    {
        var result = true;

        

        return result;
    }

}

[Serializable]
public abstract class SkinGetByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SkinGetByCompanyCodeQueryResultSetModel>
{
    #region Constructor
    public SkinGetByCompanyCodeQueryResultSetModelValueNodeGenerated() { }
    public SkinGetByCompanyCodeQueryResultSetModelValueNodeGenerated(SkinGetByCompanyCodeQueryResultSetModel value):
        base(value) { }
    #endregion
}

[Serializable]
public abstract class SkinGetByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<SkinGetByCompanyCodeQueryResultSetModel>
{

}

[Serializable]
public abstract class SkinGetByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SkinGetByCompanyCodeQueryResultSetModelValueNode, SkinGetByCompanyCodeQueryResultSetModel>
{

}

}
