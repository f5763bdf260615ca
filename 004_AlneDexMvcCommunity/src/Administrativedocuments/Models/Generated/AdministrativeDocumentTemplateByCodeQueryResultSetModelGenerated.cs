/*
 * Generated abstract bases for the by-code query result set. The model base creates three value
 * nodes, a 64-bit Id plus string Code and Name. It adds them as children in that order and then
 * installs the concrete validator. Dirtiness is the base state combined by OR with the state of
 * all three nodes. The validator base accepts every node, and the remaining bases bind the
 * concrete model into the library's value-node and collection generics.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByCodeQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The setters are protected, so only this class hierarchy can swap a node. IsDirty reads
        /// these fields rather than the virtual properties.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _code;
        private StringValueNode _name;
        
        public virtual Int64ValueNode Id 
        {
            get 
            {
                return this._id;
            }
            protected set 
            {
                this._id = value;
            }
        }

        public virtual StringValueNode Code 
        {
            get 
            {
                return this._code;
            }
            protected set 
            {
                this._code = value;
            }
        }

        public virtual StringValueNode Name 
        {
            get 
            {
                return this._name;
            }
            protected set 
            {
                this._name = value;
            }
        }

        /// <summary>
        /// Example: if the base reports clean and only Name has changed, the Id and Code checks are
        /// false and _name.IsDirty makes the result true; once the base is dirty, no child is read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._id.IsDirty || this._code.IsDirty || this._name.IsDirty;
            }
        }        

        public AdministrativeDocumentTemplateByCodeQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            Code = new StringValueNode();
            this.AddChildNode(Code);
            Name = new StringValueNode();
            this.AddChildNode(Name);

            // Set after the children are registered. The validator is the concrete subclass, and
            // the generic parameter of its base ties it to the concrete model.
            this.Validator = new AdministrativeDocumentTemplateByCodeQueryResultSetModelValidator();
        }
    }

    [Serializable]
    public abstract class AdministrativeDocumentTemplateByCodeQueryResultSetModelValidatorGenerated : NodeValidator<AdministrativeDocumentTemplateByCodeQueryResultSetModel>
    {                
        /// <summary>
        /// Returns true for every node without inspecting its fields.
        /// </summary>
        protected override bool OnValidate(AdministrativeDocumentTemplateByCodeQueryResultSetModel node)
        {
            var valid = true;
            return valid;
        }
    }

    [Serializable]
    public abstract class AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AdministrativeDocumentTemplateByCodeQueryResultSetModel>
    {
        public AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        public AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNodeGenerated(AdministrativeDocumentTemplateByCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }   

    [Serializable]
    public abstract class AdministrativeDocumentTemplateByCodeQueryResultSetModelCollectionGenerated : NodeBase<AdministrativeDocumentTemplateByCodeQueryResultSetModel>
    {
    }

    [Serializable]
    public abstract class AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNode, AdministrativeDocumentTemplateByCodeQueryResultSetModel>
    {
    }  
}
