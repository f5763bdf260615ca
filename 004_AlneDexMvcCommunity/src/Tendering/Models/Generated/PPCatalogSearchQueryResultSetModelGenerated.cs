/*
 * Abstract base of one result row of PPCatalog searching, holding an Int64 id, a name and a label
 * as separate value nodes. The constructor creates the three nodes, registers each as a child in
 * that order and then installs the concrete row validator. IsDirty is true when the base or any of
 * the three nodes is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents a result row of PPCatalog querying
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogSearchQueryResultSetModelGenerated: MVCModelBase
    {
        /// <summary>
        /// IsDirty dereferences each of these fields, so none may be left null, and the constructor
        /// fills all three.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _label;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id {get { return _id; } protected set { _id = value; }}
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name {get { return _name; } protected set { _name = value; }}
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Label {get { return _label; } protected set { _label = value; }}
		
        public override bool IsDirty
        {
            get
            {
                // This reads the fields, not the virtual properties, and stops at the first dirty
                // flag.
                return base.IsDirty 
					|| this._id.IsDirty 
					|| this._name.IsDirty 
					|| this._label.IsDirty
					;
            }
        }
        public PPCatalogSearchQueryResultSetModelGenerated()
        {
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(Id);
            
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Name);
            
            Label = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Label);
            
            
			// The validator is set last, once the child nodes are in place.
			Validator = new Models.PPCatalogSearchQueryResultSetModelValidator();
        }
    }
}
