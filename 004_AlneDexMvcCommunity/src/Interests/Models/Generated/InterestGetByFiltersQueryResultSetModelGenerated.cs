/*
 * Holds one row of interest lookup results as six child value nodes: two 64-bit integer ids, two
 * strings, a scope and a visibility flag. The constructor creates and registers each node in
 * declaration order, then attaches the result set validator. IsDirty combines the base flag with
 * every child's flag. Protected setters keep node replacement inside this class and its
 * subclasses.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [System.Serializable()]
    public abstract class InterestGetByFiltersQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// All six backing fields are filled in the constructor and read directly by IsDirty, so
        /// none may be null.
        /// </summary>
        private Int64ValueNode _interestId;
        
        private InterestScopeValueNode _scope;
        
        private StringValueNode _companyCode;
        
        private Int64ValueNode _companyId;
        
        private StringValueNode _companyName;
        
        private BooleanValueNode _isVisibleToBuyer;
        
        /// <summary>
        /// The getter returns the node itself, so callers work with the node; only this class or a
        /// subclass can assign a different node.
        /// </summary>
        public virtual Int64ValueNode InterestId
        {
            get
            {
                return this._interestId;
            }
            protected set {
                this._interestId = value;
            }
        }
        
        public virtual InterestScopeValueNode Scope
        {
            get
            {
                return this._scope;
            }
            protected set {
                this._scope = value;
            }
        }
        
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            protected set {
                this._companyCode = value;
            }
        }
        
        public virtual Int64ValueNode CompanyId
        {
            get
            {
                return this._companyId;
            }
            protected set {
                this._companyId = value;
            }
        }
        
        public virtual StringValueNode CompanyName
        {
            get
            {
                return this._companyName;
            }
            protected set {
                this._companyName = value;
            }
        }
        
        public virtual BooleanValueNode IsVisibleToBuyer
        {
            get
            {
                return this._isVisibleToBuyer;
            }
            protected set {
                this._isVisibleToBuyer = value;
            }
        }
        
        /// <summary>
        /// True as soon as the base or any child reports a change; when nothing has changed, all
        /// seven checks run and the result is false. A field added later must be appended here too.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || this._interestId.IsDirty
                    || this._scope.IsDirty
                    || this._companyCode.IsDirty
                    || this._companyId.IsDirty
                    || this._companyName.IsDirty
                    || this._isVisibleToBuyer.IsDirty;
            }
        }
        
        /// <summary>
        /// Assignment through the virtual property followed by AddChildNode keeps each node
        /// reachable by property and registered as a child; skipping AddChildNode leaves a node
        /// unregistered in the tree.
        /// </summary>
        public InterestGetByFiltersQueryResultSetModelGenerated()
        {
            this.InterestId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.InterestId);
            this.Scope = new InterestScopeValueNode();
            this.AddChildNode(this.Scope);
            this.CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.CompanyId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.CompanyId);
            this.CompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CompanyName);
            this.IsVisibleToBuyer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsVisibleToBuyer);
            // Attached last, after every child node is in place.
            this.Validator = new InterestGetByFiltersQueryResultSetModelValidator();
        }
    }
}
