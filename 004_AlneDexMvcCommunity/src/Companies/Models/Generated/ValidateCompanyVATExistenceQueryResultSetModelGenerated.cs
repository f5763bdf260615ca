/*
 * Supplies the base model for a result with one integer, ExistingVATCount, and abstract bases for
 * its validator, a value node wrapping one model, and a node collection. The constructor creates
 * the count node, registers it as a child and sets the validator to a new
 * ValidateCompanyVATExistenceQueryResultSetModelValidator.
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
    public abstract class ValidateCompanyVATExistenceQueryResultSetModelGenerated : MVCModelBase
{ 

    private Int32ValueNode _existingVATCount;
    
    

public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ExistingVATCount
    {
        get { return _existingVATCount; }
        protected set { _existingVATCount = value; }
    }
    
    
    

    /// <summary>
    /// Dirty if either the base or the count node is dirty. This depends on the constructor having
    /// assigned the field.
    /// </summary>
    public override bool IsDirty
    {
        get
        {
            return
                base.IsDirty ||
                _existingVATCount.IsDirty;
        }
    }
    public ValidateCompanyVATExistenceQueryResultSetModelGenerated()
    {
        		ExistingVATCount = new Int32ValueNode();
        AddChildNode(ExistingVATCount);

        
    

        Validator = new ValidateCompanyVATExistenceQueryResultSetModelValidator();
    }
}

[Serializable]
public abstract class ValidateCompanyVATExistenceQueryResultSetModelValidatorGenerated : NodeValidator<ValidateCompanyVATExistenceQueryResultSetModel>
{
    

    /// <summary>
    /// Returns true for every node, because result is never changed after it is set.
    /// </summary>
    protected override bool OnValidate(ValidateCompanyVATExistenceQueryResultSetModel node)
    {
        var result = true;

        

        return result;
    }

}

[Serializable]
public abstract class ValidateCompanyVATExistenceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ValidateCompanyVATExistenceQueryResultSetModel>
{
    #region Constructor
    public ValidateCompanyVATExistenceQueryResultSetModelValueNodeGenerated() { }
    /// <summary>
    /// Passes the supplied model straight to the base constructor.
    /// </summary>
    public ValidateCompanyVATExistenceQueryResultSetModelValueNodeGenerated(ValidateCompanyVATExistenceQueryResultSetModel value):
        base(value) { }
    #endregion
}

[Serializable]
public abstract class ValidateCompanyVATExistenceQueryResultSetModelCollectionGenerated : NodeBase<ValidateCompanyVATExistenceQueryResultSetModel>
{

}


}
