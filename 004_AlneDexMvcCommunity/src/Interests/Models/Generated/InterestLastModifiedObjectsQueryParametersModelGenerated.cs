/*
 * Holds the parameters for a last-modified-objects lookup: a company code, a user code, and a
 * start and end index. Each is a child value node that the constructor creates and registers. The
 * constructor ends by attaching the matching validator. IsDirty combines the base flag with the
 * four node flags.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [System.Serializable()]
    public abstract class InterestLastModifiedObjectsQueryParametersModelGenerated : MVCModelBase
    {
        private StringValueNode _companyCode;
        
        private StringValueNode _userCode;
        
        /// <summary>
        /// StartIdx and EndIdx are separate 64-bit nodes, and nothing in this class relates one to
        /// the other.
        /// </summary>
        private Int64ValueNode _startIdx;
        
        private Int64ValueNode _endIdx;
        
        /// <summary>
        /// The protected setter lets only this class or a subclass replace the node; callers
        /// receive the node itself.
        /// </summary>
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
        
        public virtual StringValueNode UserCode
        {
            get
            {
                return this._userCode;
            }
            protected set {
                this._userCode = value;
            }
        }
        
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return this._startIdx;
            }
            protected set {
                this._startIdx = value;
            }
        }
        
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return this._endIdx;
            }
            protected set {
                this._endIdx = value;
            }
        }
        
        /// <summary>
        /// Stops at the first dirty node; the fields are read directly, so all four must be
        /// non-null.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || this._companyCode.IsDirty
                    || this._userCode.IsDirty
                    || this._startIdx.IsDirty
                    || this._endIdx.IsDirty;
            }
        }
        
        /// <summary>
        /// Assigns each node through its virtual property and registers it with AddChildNode, in
        /// declaration order.
        /// </summary>
        public InterestLastModifiedObjectsQueryParametersModelGenerated()
        {
            this.CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserCode);
            this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            // Attached only after all four child nodes are in place.
            this.Validator = new InterestLastModifiedObjectsQueryParametersModelValidator();
        }
    }
}
