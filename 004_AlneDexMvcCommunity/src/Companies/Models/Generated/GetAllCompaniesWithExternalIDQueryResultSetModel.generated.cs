using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    ///<summary>
    ///Model class for GetAllCompaniesWithExternalIDQueryResultSet.
    ///</summary>
    [Serializable]
    public abstract class GetAllCompaniesWithExternalIDQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The <see cref="Int64ValueNode" /> wrapping the corresponding Id field in associated<see cref="GetAllCompaniesWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private Int64ValueNode _id;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding Code field in associated<see cref="GetAllCompaniesWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _code;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding ExternalId field in associated<see cref="GetAllCompaniesWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _externalId;
 /// <summary>
        /// The <see cref="StringValueNode" /> wrapping the corresponding LogicalId field in associated<see cref="GetAllCompaniesWithExternalIDQueryResultSetModelGenerated" />        /// </summary>
        private StringValueNode _logicalId;
 /// <summary>
        /// Public access to the generated Id associated ValueNode.        /// </summary>
        public virtual Int64ValueNode Id { get { return _id; } protected set { _id = value; } } /// <summary>
        /// Public access to the generated Code associated ValueNode.        /// </summary>
        public virtual StringValueNode Code { get { return _code; } protected set { _code = value; } } /// <summary>
        /// Public access to the generated ExternalId associated ValueNode.        /// </summary>
        public virtual StringValueNode ExternalId { get { return _externalId; } protected set { _externalId = value; } } /// <summary>
        /// Public access to the generated LogicalId associated ValueNode.        /// </summary>
        public virtual StringValueNode LogicalId { get { return _logicalId; } protected set { _logicalId = value; } }

        /// <summary>
        /// Dirty when the base or any of the four child nodes is dirty; a new field must be added
        /// to this expression as well.
        /// </summary>
        public override bool IsDirty
        {
              // Reads the fields directly, so it depends on the constructor having filled all
              // four.
              get { return base.IsDirty || _id.IsDirty || _code.IsDirty || _externalId.IsDirty || _logicalId.IsDirty; }
        }



        /// <summary>
        /// Creates a <see cref="GetAllCompaniesWithExternalIDQueryResultSetModelGenerated" /> object with the default validator:<see cref="GetAllCompaniesWithExternalIDQueryResultSetModelValidatorGenerated"/>.
        /// </summary>
        public GetAllCompaniesWithExternalIDQueryResultSetModelGenerated()
        {
         // Each node is created and added as a child before use, so none of the four fields is
         // null once construction ends.
         Id = new Int64ValueNode();
            this.AddChildNode(Id);
            Code = new StringValueNode();
            this.AddChildNode(Code);
            ExternalId = new StringValueNode();
            this.AddChildNode(ExternalId);
            LogicalId = new StringValueNode();
            this.AddChildNode(LogicalId);


         
            // Set after the children so the concrete validator, where custom rules can live, is
            // the one used by default.
            Validator = new AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesWithExternalIDQueryResultSetModelValidator();
        }
    }

    ///<summary>
    ///Validator class for GetAllCompaniesWithExternalIDQueryResultSetModel.
    ///</summary>
    [Serializable]
    public abstract class GetAllCompaniesWithExternalIDQueryResultSetModelValidatorGenerated :NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesWithExternalIDQueryResultSetModel>
    {
            /// <summary>
            /// The generated check always passes; stricter rules go in the derived validator.
            /// </summary>
            protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesWithExternalIDQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
    ///<summary>
    ///ValueNode class encapsulating a GetAllCompaniesWithExternalIDQueryResultSetModel.
    ///</summary>
    [Serializable]
    public abstract class GetAllCompaniesWithExternalIDQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesWithExternalIDQueryResultSetModel>
    {
        /// <summary>
        /// Lets the node exist without a wrapped row, for instance before binding.
        /// </summary>
        public GetAllCompaniesWithExternalIDQueryResultSetModelValueNodeGenerated() { }

        /// <summary>
        /// Wraps a given row model through the base constructor.
        /// </summary>
        public GetAllCompaniesWithExternalIDQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesWithExternalIDQueryResultSetModel value) : base(value) { }
    }
    ///<summary>
    ///Collection NodeBase class that contains GetAllCompaniesWithExternalIDQueryResultSetModel items.
    ///</summary>
    [Serializable]
    public abstract class GetAllCompaniesWithExternalIDQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesWithExternalIDQueryResultSetModel>
    {
        
    }
    ///<summary>
    ///Collection ValueNode class that contains GetAllCompaniesWithExternalIDQueryResultSetModel value nodes.
    ///</summary>
    [Serializable]
    public abstract class GetAllCompaniesWithExternalIDQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesWithExternalIDQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetAllCompaniesWithExternalIDQueryResultSetModel>
    {
        
    }
}
