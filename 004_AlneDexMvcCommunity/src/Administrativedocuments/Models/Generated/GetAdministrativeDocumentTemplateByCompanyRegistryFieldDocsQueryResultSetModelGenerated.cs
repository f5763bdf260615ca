/*
 * Holds one result row of the registry field document template query as two string value nodes,
 * Code and Name, under an MVCModelBase. The constructor creates and registers both as child nodes,
 * then attaches the concrete validator.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    
    [Serializable]
    public abstract class GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _code;
        private StringValueNode _name;
        
        public virtual StringValueNode Code
        {
            get { return this._code; }
            protected set { this._code = value; }
        }
        
        public virtual StringValueNode Name
        {
            get { return this._name; }
            protected set { this._name = value; }
        }
        
        /// <summary>
        /// True when the base reports a change or either node does; both fields are read without a
        /// null check, so they must stay non-null.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty || this._code.IsDirty || this._name.IsDirty);
            }
        }
        
        public GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelGenerated()
        {
            // Each field is created and then added as a child; a new field also needs a term in
            // IsDirty.
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Validator = new GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValidator();
        }
    }
}
