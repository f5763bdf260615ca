/*
 * Generated abstract bases for the query parameters that consist of a list of template codes. The
 * model base owns one StringValueNodeCollection, registers it as its only child and installs the
 * concrete validator. Its IsDirty adds that collection's state to the base state. The validator
 * base lets every node pass, and the other bases bind the concrete model into the library's
 * value-node and collection generics.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Holds all requested codes in one collection node rather than a single StringValueNode.
        /// The property setter is protected, so only subclasses can replace it.
        /// </summary>
        private StringValueNodeCollection _codes;
        
        public virtual StringValueNodeCollection Codes 
        {
            get 
            {
                return this._codes;
            }
            protected set 
            {
                this._codes = value;
            }
        }

        /// <summary>
        /// Dirty if the base is dirty, or else if the Codes collection reports dirty; the
        /// collection is not read when the base is already dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._codes.IsDirty;
            }
        }        

        public AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelGenerated()
        {
            // Created before AddChildNode, so the call gets the new collection rather than the
            // field's default null.
            Codes = new StringValueNodeCollection();
            this.AddChildNode(Codes);

            this.Validator = new AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValidator();
        }
    }

    [Serializable]
    public abstract class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValidatorGenerated : NodeValidator<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel>
    {                
        /// <summary>
        /// Accepts any node; no rule is checked on the codes.
        /// </summary>
        protected override bool OnValidate(AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel node)
        {
            var valid = true;
            return valid;
        }
    }

    [Serializable]
    public abstract class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel>
    {
        public AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        public AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNodeGenerated(AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel value)
            : base(value)
        {
        }
    }   

    [Serializable]
    public abstract class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelCollectionGenerated : NodeBase<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel>
    {
    }

    [Serializable]
    public abstract class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNode, AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel>
    {
    }  
}
