/*
 * Provides the base model for a result holding one integer count, ExistingCount, plus abstract
 * bases for its validator, a value node wrapping one model, a node collection and a collection of
 * value nodes. The concrete classes in
 * ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel.cs derive from
 * these bases. In the constructor the Int32ValueNode is created first, then registered with
 * AddChildNode, and then the concrete validator is attached.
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
    public abstract class ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
{ 

    private Int32ValueNode _existingCount;
    
    

public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ExistingCount
    {
        get { return _existingCount; }
        protected set { _existingCount = value; }
    }
    
    
    

    /// <summary>
    /// Combines the base dirty flag with that of the count node. The field is read directly, so it
    /// must already be set, which the constructor does before anything else.
    /// </summary>
    public override bool IsDirty
    {
        get
        {
            return
                base.IsDirty ||
                _existingCount.IsDirty;
        }
    }
    public ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelGenerated()
    {
        		ExistingCount = new Int32ValueNode();
        AddChildNode(ExistingCount);

        
    

        Validator = new ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValidator();
    }
}

[Serializable]
public abstract class ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel>
{
    

    /// <summary>
    /// No rule is applied here: result starts true and is returned unchanged, so every node passes.
    /// </summary>
    protected override bool OnValidate(ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel node)
    {
        var result = true;

        

        return result;
    }

}

[Serializable]
public abstract class ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel>
{
    #region Constructor
    /// <summary>
    /// The parameterless form leaves the value to the base. The other form hands the given model to
    /// the base constructor.
    /// </summary>
    public ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNodeGenerated() { }
    public ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNodeGenerated(ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel value):
        base(value) { }
    #endregion
}

[Serializable]
public abstract class ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel>
{

}

[Serializable]
public abstract class ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNode, ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel>
{

}

}
