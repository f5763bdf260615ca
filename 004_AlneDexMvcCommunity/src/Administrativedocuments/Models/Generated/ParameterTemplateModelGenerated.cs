/*
 * Defines the abstract base of a parameter template entity model as a tree of value nodes: a
 * description, a required flag, a parameter type, a code and a long identifier named
 * AdministrativeDocumentTemplateParameterTemplatesId. The constructor creates each node, registers
 * it as a child and attaches a ParameterTemplateModelValidator, so every instance starts with all
 * five nodes non-null. IsDirty combines the base flag with each node's own flag. Clone builds a
 * fresh ParameterTemplateModel by copying node values and can optionally mark the copy as new.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// The generated backbone of the ParameterTemplateModel class.
    /// </summary>
    [global::System.Serializable()]
    public abstract class ParameterTemplateModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        /// <summary>
        /// Instance of the Node named Description.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        /// <summary>
        /// Instance of the Node named Required.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _required;
        /// <summary>
        /// Instance of the Node named ParameterType.
        /// </summary>
        private AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTypeValueNode _parameterType;
        /// <summary>
        /// Instance of the Node named Code.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        /// <summary>
        /// Instance of the Node named AdministrativeDocumentTemplateParameterTemplatesId.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _administrativeDocumentTemplateParameterTemplatesId;
        
        /// <summary>
        /// Each of the five node properties is virtual with a protected setter. Only the
        /// constructor assigns them, so outside code reads the node and changes its Value rather
        /// than replacing the node.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
        {
            get
            {
                return this._description;
            }
            protected set
            {
                this._description = value;
            }
        }
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Required
        {
            get
            {
                return this._required;
            }
            protected set
            {
                this._required = value;
            }
        }
        public virtual AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTypeValueNode ParameterType
        {
            get
            {
                return this._parameterType;
            }
            protected set
            {
                this._parameterType = value;
            }
        }
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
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
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AdministrativeDocumentTemplateParameterTemplatesId
        {
            get
            {
                return this._administrativeDocumentTemplateParameterTemplatesId;
            }
            protected set
            {
                this._administrativeDocumentTemplateParameterTemplatesId = value;
            }
        }
        /// <summary>
        /// Returns true when the base model or any of the five nodes reports a change. For example,
        /// editing only Code.Value makes this true. It reads the private fields directly, so a
        /// subclass overriding the virtual properties does not change what is checked. Id is left
        /// to base.IsDirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._description.IsDirty || this._required.IsDirty || this._parameterType.IsDirty || this._code.IsDirty || this._administrativeDocumentTemplateParameterTemplatesId.IsDirty;
            }
        }
        /// <summary>
        /// Each node is created through its property and then passed to AddChildNode. The validator
        /// is assigned last, after every node it inspects exists.
        /// </summary>
        public ParameterTemplateModelGenerated()
        {
            this.Description = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Description);
            this.Required = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.Required);
            this.ParameterType = new AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTypeValueNode();
            this.AddChildNode(this.ParameterType);
            this.Code = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.AdministrativeDocumentTemplateParameterTemplatesId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.AdministrativeDocumentTemplateParameterTemplatesId);
            this.Validator = new AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModelValidator();
        }
        /// <summary>
        /// Delegates to Clone(false), so the copy carries the same Id value and is not marked new.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        /// <summary>
        /// The copy is built through the ParameterTemplateModel constructor, so it gets its own
        /// nodes and validator. Only each node's Value is assigned across, never the node objects,
        /// so the two models never share a node instance.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModel Clone(bool markAsNew)
        {
            AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModel retObj = new AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModel();
            retObj.Description.Value = this.Description.Value;
            retObj.Required.Value = this.Required.Value;
            retObj.ParameterType.Value = this.ParameterType.Value;
            // Id is copied like the other values; when markAsNew is true it is overwritten just
            // below.
            retObj.Id.Value = this.Id.Value;
            retObj.Code.Value = this.Code.Value;
            retObj.AdministrativeDocumentTemplateParameterTemplatesId.Value = this.AdministrativeDocumentTemplateParameterTemplatesId.Value;
            // With markAsNew the copy is flagged through MarkNew and given an id from
            // GenerateRandomId, so it no longer carries the source model's Id.
            if (markAsNew)
            {
                retObj.MarkNew();
                retObj.Id = global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            return retObj;
        }
    }
}
