/*
 * Holds one row of a publicity amendment search result as six value nodes: id, company name,
 * state, and activation, expiration and version dates. Unlike the parameters model, it derives
 * from MVCModelBase and has no order or index fields. The constructor creates and registers every
 * node before attaching the validator. IsDirty reports true when the base flag or any node's flag
 * is set.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Serialization.Serializers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary> (Generated) </summary>
	[Serializable]
    public abstract class PublicityAmendmentSearchQueryResultSetModelGenerated: MVCModelBase
    {
        
        /// <summary> (Generated) </summary>
        private Int64ValueNode _id;
        /// <summary> (Generated) </summary>
        private StringValueNode _companyName;
        /// <summary> (Generated) </summary>
        private BaseStateValueNode _state;
        /// <summary> (Generated) </summary>
        private DateTimeValueNode _activationDate;
        /// <summary> (Generated) </summary>
        private DateTimeValueNode _expirationDate;
        /// <summary> (Generated) </summary>
        private DateTimeValueNode _versionDate;

        /// <summary> (Generated) </summary>
        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            // Only subclasses can replace a node. The setter does not register the replacement as
            // a child, and a null here would make IsDirty throw NullReferenceException.
            protected set
            {
                _id = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual StringValueNode CompanyName
        {
            get
            {
                return _companyName;
            }
            // Result rows carry the company's name, where the search parameters carry a company
            // id.
            protected set
            {
                _companyName = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual BaseStateValueNode State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual DateTimeValueNode ActivationDate
        {
            get
            {
                return _activationDate;
            }
            protected set
            {
                _activationDate = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual DateTimeValueNode ExpirationDate
        {
            get
            {
                return _expirationDate;
            }
            protected set
            {
                _expirationDate = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public virtual DateTimeValueNode VersionDate
        {
            get
            {
                return _versionDate;
            }
            protected set
            {
                _versionDate = value;
            }
        }
		
        /// <summary> (Generated) </summary>
        public override bool IsDirty
        {
            get
            {
                // Evaluated left to right with short-circuiting. For a row where only VersionDate
                // changed, the base flag and all five earlier node flags read false before
                // VersionDate yields true.
                return base.IsDirty
 || _id.IsDirty
 || _companyName.IsDirty
 || _state.IsDirty
 || _activationDate.IsDirty
 || _expirationDate.IsDirty
 || _versionDate.IsDirty
                    ;
            }
        }
		
        /// <summary> (Generated) </summary>
        public PublicityAmendmentSearchQueryResultSetModelGenerated(): base()
        {
            // Each property is set and then read back through its virtual getter for AddChildNode,
            // so an overriding getter in a subclass controls which node becomes the child.
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            
            CompanyName = new StringValueNode();
            this.AddChildNode(CompanyName);
            
            State = new BaseStateValueNode();
            this.AddChildNode(State);
            
            ActivationDate = new DateTimeValueNode();
            this.AddChildNode(ActivationDate);
            
            ExpirationDate = new DateTimeValueNode();
            this.AddChildNode(ExpirationDate);
            
            VersionDate = new DateTimeValueNode();
            this.AddChildNode(VersionDate);
            
            // Runs after all six children are in place.
            this.Validator = new PublicityAmendmentSearchQueryResultSetModelValidator();
        }
    }
}
