/*
 * Two-node model holding an Int64 Id and a string LanguageCode. The constructor creates and
 * registers both as child nodes, then sets a new validator. IsDirty combines the base flag with
 * both nodes.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// This class is the base for the EmailTemplateGetHtmlCodeByIdQueryParametersModel entity
    /// It should not be stand-alone instantiated or modified. It implements the base logic for the 
    /// EmailTemplateGetHtmlCodeByIdQueryParametersModel type generation by the Code Generator.
    /// </summary>
    [System.Serializable]
    public abstract class EmailTemplateGetHtmlCodeByIdQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _languageCode;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get { return this._id; }
            protected set { this._id = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LanguageCode
        {
            get { return this._languageCode; }
            protected set { this._languageCode = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // True if the base or either node is dirty. Both fields may be dereferenced, so a
                // subclass must not set either to null.
                return base.IsDirty ||
                     this._id.IsDirty ||
                     this._languageCode.IsDirty;
            }
        }

        public EmailTemplateGetHtmlCodeByIdQueryParametersModelGenerated() : base()
        {

            // Each node is assigned before being registered, so the field and the tree share the
            // same instance. Id comes first, then LanguageCode.
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.LanguageCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.LanguageCode);

            // The validator is set last, after both children exist.
            this.Validator = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateGetHtmlCodeByIdQueryParametersModelValidator();
        }


    }
}
