/*
 * Result-set model made of seven value nodes: an Int64 Id, name, description, two HTML code
 * strings and two dates. The constructor creates each node, registers it with AddChildNode to
 * build the model tree, then assigns a new validator. IsDirty is true when the base or any of the
 * seven nodes is dirty. Unlike the parameters model, it carries an Id and has no index or order
 * nodes.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// This class is the base for the EmailContentSearchQueryResultSetModel entity
    /// It should not be stand-alone instantiated or modified. It implements the base logic for the 
    /// EmailContentSearchQueryResultSetModel type generation by the Code Generator.
    /// </summary>
    [System.Serializable]
    public abstract class EmailContentSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {

        /// <summary>
        /// Fields are filled in the constructor and read unguarded by IsDirty, so a subclass that
        /// replaces a node must not leave one null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _titleHTMLCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _bodyHTMLCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _versionDate;

        /// <summary>
        /// Virtual getters let a subclass substitute nodes. The constructor registers whatever the
        /// getter returns, but IsDirty checks the fields.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get { return this._id; }
            protected set { this._id = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get { return this._name; }
            protected set { this._name = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
        {
            get { return this._description; }
            protected set { this._description = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TitleHTMLCode
        {
            get { return this._titleHTMLCode; }
            protected set { this._titleHTMLCode = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BodyHTMLCode
        {
            get { return this._bodyHTMLCode; }
            protected set { this._bodyHTMLCode = value; }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDate
        {
            get { return this._createDate; }
            protected set { this._createDate = value; }
        }
        /// <summary>
        /// Spelled VersionDate here, while the parameters model uses VersionDAte; the names differ,
        /// so each must be used as written.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode VersionDate
        {
            get { return this._versionDate; }
            protected set { this._versionDate = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR over the base and the seven fields in declaration order. For
                // example, if only VersionDate is dirty, all six earlier checks run before it
                // returns true.
                return base.IsDirty ||
                     this._id.IsDirty ||
                     this._name.IsDirty ||
                     this._description.IsDirty ||
                     this._titleHTMLCode.IsDirty ||
                     this._bodyHTMLCode.IsDirty ||
                     this._createDate.IsDirty ||
                     this._versionDate.IsDirty;
            }
        }

        public EmailContentSearchQueryResultSetModelGenerated() : base()
        {

            // Each node is assigned, then registered. This order keeps the field and the child
            // added to the tree the same instance.
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Description);
            this.TitleHTMLCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TitleHTMLCode);
            this.BodyHTMLCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.BodyHTMLCode);
            this.CreateDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.CreateDate);
            this.VersionDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.VersionDate);

            // Each model gets a new validator, set once all seven child nodes have been added.
            this.Validator = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryResultSetModelValidator();
        }


    }
}
