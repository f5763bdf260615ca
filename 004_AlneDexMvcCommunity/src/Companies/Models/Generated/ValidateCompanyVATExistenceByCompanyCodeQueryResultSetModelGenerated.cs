/*
 * Sets up the base model for a result carrying a single integer, ExistingVATCount, together with
 * abstract bases for a validator, a one-model value node, a node collection and a collection of
 * value nodes. The concrete classes in
 * ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel.cs extend these bases. Construction
 * makes the count node, adds it as a child and installs the concrete validator.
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
    public abstract class ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
{ 

    private Int32ValueNode _existingVATCount;
    
    

/// <summary>
/// Only derived classes may replace the node. Others change the count through the node this
/// property returns, so the instance registered by AddChildNode stays in place.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ExistingVATCount
    {
        get { return _existingVATCount; }
        protected set { _existingVATCount = value; }
    }
    
    
    

    public override bool IsDirty
    {
        get
        {
            return
                base.IsDirty ||
                _existingVATCount.IsDirty;
        }
    }
    /// <summary>
    /// Runs before the constructor of the concrete subclass, so the count node and the validator
    /// are in place by the time that constructor executes.
    /// </summary>
    public ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelGenerated()
    {
        		ExistingVATCount = new Int32ValueNode();
        AddChildNode(ExistingVATCount);

        
    

        Validator = new ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValidator();
    }
}

[Serializable]
public abstract class ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel>
{
    

    /// <summary>
    /// Always returns true, because no checks are made on the count.
    /// </summary>
    protected override bool OnValidate(ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel node)
    {
        var result = true;

        

        return result;
    }

}

[Serializable]
public abstract class ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel>
{
    #region Constructor
    public ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNodeGenerated() { }
    public ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNodeGenerated(ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel value):
        base(value) { }
    #endregion
}

[Serializable]
public abstract class ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel>
{

}

[Serializable]
public abstract class ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNode, ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel>
{

}

}
