/*
 * Generated abstract bases for the by-code query parameters. The model base holds two value nodes,
 * a string code and a 64-bit template ID. Its constructor registers each node as a child and
 * installs the concrete validator. Its IsDirty combines its own base state with the state of both
 * children. The validator base accepts every node, and the value-node and collection bases only
 * bind the concrete model type into library generics.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByCodeQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// IsDirty reads these backing fields directly, so overriding the virtual Code or
        /// TemplateID getter does not change how dirtiness is computed.
        /// </summary>
        private StringValueNode _code;
        private Int64ValueNode _templateID;
        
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

        public virtual Int64ValueNode TemplateID 
        {
            get 
            {
                return this._templateID;
            }
            protected set 
            {
                this._templateID = value;
            }
        }

        /// <summary>
        /// Evaluates left to right and stops early: if the base already reports dirty, neither
        /// child is read; otherwise the model is dirty as soon as either node is.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._code.IsDirty || this._templateID.IsDirty;
            }
        }        

        public AdministrativeDocumentTemplateByCodeQueryParametersModelGenerated()
        {
            // Each node is assigned before AddChildNode is called, because the call receives
            // whatever Code or TemplateID holds at that moment.
            Code = new StringValueNode();
            this.AddChildNode(Code);
            TemplateID = new Int64ValueNode();
            this.AddChildNode(TemplateID);

            this.Validator = new AdministrativeDocumentTemplateByCodeQueryParametersModelValidator();
        }
    }

    [Serializable]
    public abstract class AdministrativeDocumentTemplateByCodeQueryParametersModelValidatorGenerated : NodeValidator<AdministrativeDocumentTemplateByCodeQueryParametersModel>
    {                
        /// <summary>
        /// Performs no checks and returns true for any node.
        /// </summary>
        protected override bool OnValidate(AdministrativeDocumentTemplateByCodeQueryParametersModel node)
        {
            var valid = true;
            return valid;
        }
    }

    [Serializable]
    public abstract class AdministrativeDocumentTemplateByCodeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AdministrativeDocumentTemplateByCodeQueryParametersModel>
    {
        public AdministrativeDocumentTemplateByCodeQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        public AdministrativeDocumentTemplateByCodeQueryParametersModelValueNodeGenerated(AdministrativeDocumentTemplateByCodeQueryParametersModel value)
            : base(value)
        {
        }
    }   

    [Serializable]
    public abstract class AdministrativeDocumentTemplateByCodeQueryParametersModelCollectionGenerated : NodeBase<AdministrativeDocumentTemplateByCodeQueryParametersModel>
    {
    }

    [Serializable]
    public abstract class AdministrativeDocumentTemplateByCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdministrativeDocumentTemplateByCodeQueryParametersModelValueNode, AdministrativeDocumentTemplateByCodeQueryParametersModel>
    {
    }  
}
