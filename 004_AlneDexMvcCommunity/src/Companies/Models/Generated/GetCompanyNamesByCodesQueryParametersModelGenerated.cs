/*
 * Defines the abstract bases for a query-parameters model whose single child is Codes, a
 * StringValueNodeCollection, along with its validator, value node and collection node bases. The
 * constructor creates the collection, registers it with AddChildNode and then attaches the
 * concrete GetCompanyNamesByCodesQueryParametersModelValidator. IsDirty is true when the base
 * model or the Codes collection reports a change. OnValidate accepts every node, including one
 * whose Codes collection is empty.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;                
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Companies.Models;

    /// <summary>
    /// Base class for the GetCompanyNamesByCodesQueryParametersModel.
    /// Use the GetCompanyNamesByCodesQueryParametersModel class instead of this.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNamesByCodesQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    { 
        /// <summary>
        /// A collection node rather than a single value, so the model carries any number of code
        /// strings. IsDirty reads this field directly, so it must be non-null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _codes;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection Codes 
        {
            get
            {
                return _codes;   
            }
            protected set
            {
                _codes = value;
            }
        }
        
        
        /// <summary>
        /// For changes to Codes, this relies entirely on the collection's own IsDirty.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _codes.IsDirty; } } 
        
        public GetCompanyNamesByCodesQueryParametersModelGenerated()
        {
            // The constructor itself adds no codes to the new collection.
            this.Codes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();            
            this.AddChildNode(Codes);
            
            this.Validator = new GetCompanyNamesByCodesQueryParametersModelValidator();
        }     
    }
    
    /// <summary>
    /// Base validator for the GetCompanyNamesByCodesQueryParametersModel.
    /// Use the GetCompanyNamesByCodesQueryParametersModelValidator class instead of this.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNamesByCodesQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetCompanyNamesByCodesQueryParametersModel>
    {
        /// <summary>
        /// No checks are made, so an empty Codes collection or duplicate codes are accepted here.
        /// </summary>
        override protected bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetCompanyNamesByCodesQueryParametersModel node)
        {
            var isValid = true;
            return isValid;
        }   
    }

    /// <summary>
    /// Value node for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNamesByCodesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyNamesByCodesQueryParametersModel>
    {
        public GetCompanyNamesByCodesQueryParametersModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Wraps an existing parameters model as the node's value through the base.
        /// </summary>
        public GetCompanyNamesByCodesQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetCompanyNamesByCodesQueryParametersModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Collection node with sub node values for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNamesByCodesQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyNamesByCodesQueryParametersModel>
    {
    }

    /// <summary>
    /// Collection node with value node values for the unnamed type.
    /// </summary>
    [Serializable]
    public abstract class GetCompanyNamesByCodesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyNamesByCodesQueryParametersModelValueNode, GetCompanyNamesByCodesQueryParametersModel>
    {
    }
}
