using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    ///<summary>
    ///Model class for GetAllGroupCompaniesQueryResultSet.
    ///</summary>
    [Serializable]
    public abstract class GetAllGroupCompaniesQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The <see cref="Int64ValueNode" /> wrapping the corresponding Id field in associated<see cref="GetAllGroupCompaniesQueryResultSetModelGenerated" />        /// </summary>
        private Int64ValueNode _id;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding Code field in associated<see cref="GetAllGroupCompaniesQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _code;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding Name field in associated<see cref="GetAllGroupCompaniesQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _name;
 /// <summary>
        /// Public access to the generated Id associated ValueNode.        /// </summary>
        public virtual Int64ValueNode Id { get { return _id; } protected set { _id = value; } } /// <summary>
        /// Public access to the generated Code associated ValueNode.        /// </summary>
        public virtual StringValueNode Code { get { return _code; } protected set { _code = value; } } /// <summary>
        /// Public access to the generated Name associated ValueNode.        /// </summary>
        public virtual StringValueNode Name { get { return _name; } protected set { _name = value; } }

        /// <summary>
        /// Dirty if the base or any of Id, Code or Name is dirty; keep in step with the field list.
        /// </summary>
        public override bool IsDirty
        {
              // No null checks, so all three nodes must stay assigned.
              get { return base.IsDirty || _id.IsDirty || _code.IsDirty || _name.IsDirty; }
        }



        /// <summary>
        /// Creates a <see cref="GetAllGroupCompaniesQueryResultSetModelGenerated" /> object with the default validator:<see cref="GetAllGroupCompaniesQueryResultSetModelValidatorGenerated"/>.
        /// </summary>
        public GetAllGroupCompaniesQueryResultSetModelGenerated()
        {
         // All three nodes are created and registered at construction, giving a tree whose
         // children are in declaration order.
         Id = new Int64ValueNode();
            this.AddChildNode(Id);
            Code = new StringValueNode();
            this.AddChildNode(Code);
            Name = new StringValueNode();
            this.AddChildNode(Name);


         
            // The default validator is the derived class, so custom checks there apply to every
            // new instance.
            Validator = new AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValidator();
        }
    }

    ///<summary>
    ///Validator class for GetAllGroupCompaniesQueryResultSetModel.
    ///</summary>
    [Serializable]
    public abstract class GetAllGroupCompaniesQueryResultSetModelValidatorGenerated :NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModel>
    {
            /// <summary>
            /// Always returns true; validation rules are expected in the derived class.
            /// </summary>
            protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
    ///<summary>
    ///ValueNode class encapsulating a GetAllGroupCompaniesQueryResultSetModel.
    ///</summary>
    [Serializable]
    public abstract class GetAllGroupCompaniesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModel>
    {
        /// <summary>
        /// Allows an empty node with no group company model yet.
        /// </summary>
        public GetAllGroupCompaniesQueryResultSetModelValueNodeGenerated() { }

        /// <summary>
        /// Wraps an existing group company model via the base.
        /// </summary>
        public GetAllGroupCompaniesQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModel value) : base(value) { }
    }
    ///<summary>
    ///Collection NodeBase class that contains GetAllGroupCompaniesQueryResultSetModel items.
    ///</summary>
    [Serializable]
    public abstract class GetAllGroupCompaniesQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModel>
    {
        
    }
    ///<summary>
    ///Collection ValueNode class that contains GetAllGroupCompaniesQueryResultSetModel value nodes.
    ///</summary>
    [Serializable]
    public abstract class GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModel>
    {
        
    }
}
