/*
 * Three-node model with an Int64 Id, a string LanguageCode and a string HtmlCode; it repeats the
 * parameters model's two nodes and adds HtmlCode. The constructor creates and registers each node
 * through AddChildNode, then assigns a new
 * EmailTemplateGetHtmlCodeByIdQueryResultSetModelValidator. IsDirty ORs the base flag with the
 * three nodes.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// This class is the base for the EmailTemplateGetHtmlCodeByIdQueryResultSetModel entity
    /// It should not be stand-alone instantiated or modified. It implements the base logic for the 
    /// EmailTemplateGetHtmlCodeByIdQueryResultSetModel type generation by the Code Generator.
    /// </summary>
    [System.Serializable]
    public abstract class EmailTemplateGetHtmlCodeByIdQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {

        /// <summary>
        /// Set only in the constructor, or by a subclass through protected setters. IsDirty reads
        /// them directly without null checks.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _languageCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _htmlCode;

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
        /// <summary>
        /// Virtual like the other node properties, so an override decides which node the
        /// constructor registers.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode HtmlCode
        {
            get { return this._htmlCode; }
            protected set { this._htmlCode = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // Stops at the first dirty source. For example, with a clean base and Id and a
                // dirty LanguageCode, it returns true without reading HtmlCode.
                return base.IsDirty ||
                     this._id.IsDirty ||
                     this._languageCode.IsDirty ||
                     this._htmlCode.IsDirty;
            }
        }

        public EmailTemplateGetHtmlCodeByIdQueryResultSetModelGenerated() : base()
        {

            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.LanguageCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.LanguageCode);
            this.HtmlCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.HtmlCode);

            // Each model gets its own validator instance, assigned after the three children are
            // registered.
            this.Validator = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateGetHtmlCodeByIdQueryResultSetModelValidator();
        }


    }
}
