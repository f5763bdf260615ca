/*
 * Models one identity document as a tree of value nodes: number, document-type id, an enum card
 * type, issue and expiry dates, issue location and a user ID-card id. The constructor creates each
 * node, registers it as a child and attaches an IDCardModelValidator, so every node property is
 * non-null once construction ends. Clone copies node values into a fresh IDCardModel instead of
 * sharing node objects, and can mark the copy as new with a random Id. IsDirty reports a change
 * when the base or any one of the seven nodes is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models.Generated {
    [Serializable]
    public abstract class IDCardModelGenerated : MVCEntityModelBase {
 
         	  		
        #region Constructors
        /// <summary>
        /// Each node is both assigned to its property and passed to AddChildNode. IsDirty reads the
        /// private fields directly, so dropping any assignment here would make IsDirty throw a
        /// NullReferenceException.
        /// </summary>
        public IDCardModelGenerated()
        {
            				this.Number = new StringValueNode();
             this.AddChildNode(this.Number); 
            				this.TypeOfDocumentId = new Int64ValueNode();
             this.AddChildNode(this.TypeOfDocumentId); 
            				this.Type = new IDCardTypeValueNode();
             this.AddChildNode(this.Type); 
            				this.IssueDate = new DateTimeValueNode();
             this.AddChildNode(this.IssueDate); 
            				this.ExpireDate = new DateTimeValueNode();
             this.AddChildNode(this.ExpireDate); 
            				this.IssueLocation = new StringValueNode();
             this.AddChildNode(this.IssueLocation); 
            				this.UserIDCardId = new Int64ValueNode();
             this.AddChildNode(this.UserIDCardId); 
            			
            // The validator's only rule compares ExpireDate with IssueDate, as defined in
            // IDCardModelValidatorGenerated.
            this.Validator = new IDCardModelValidator();
            

        }
        #endregion //ctors

        #region Private Fields
        private StringValueNode _number;
        private Int64ValueNode _typeOfDocumentId;
        private IDCardTypeValueNode _type;
        private DateTimeValueNode _issueDate;
        private DateTimeValueNode _expireDate;
        private StringValueNode _issueLocation;
        private Int64ValueNode _userIDCardId;
	
        #endregion
 
        #region Public Properties

        /// <summary>
        /// Delegates to Clone(false), so the copy keeps this model's Id value.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

		/// <summary>
		/// Builds a new IDCardModel, whose own constructor supplies fresh nodes, and copies only
		/// each node's Value into them. Editing the copy's nodes therefore leaves this instance's
		/// nodes untouched. Id is copied like the other fields, including Id, which is not one of
		/// the seven nodes created above but comes from the base.
		/// </summary>
		public virtual IDCardModel Clone(bool markAsNew)
        {
            IDCardModel target = new IDCardModel();

            target.Number.Value =  this.Number.Value;
            target.TypeOfDocumentId.Value =  this.TypeOfDocumentId.Value;
            target.Type.Value =  this.Type.Value;
            target.IssueDate.Value =  this.IssueDate.Value;
            target.ExpireDate.Value =  this.ExpireDate.Value;
            target.IssueLocation.Value =  this.IssueLocation.Value;
            target.Id.Value =  this.Id.Value;
            target.UserIDCardId.Value =  this.UserIDCardId.Value;

            if (markAsNew)
            {
                target.MarkNew();
                // Runs after the copy, so for a new copy the Id copied from the source is
                // discarded and replaced by the node returned from GenerateRandomId.
                target.Id = MVCEntityModelBase.GenerateRandomId();
            }
            
            return target;
        }

		/// <summary>
		/// Node setters are protected, so outside code changes a field through its node's Value and
		/// cannot swap the node itself.
		/// </summary>
		public virtual StringValueNode Number
        {
            get
            {
                return _number;
            }

			protected set
            {
                _number = value;
            }
        }

		public virtual Int64ValueNode TypeOfDocumentId
        {
            get
            {
                return _typeOfDocumentId;
            }

			protected set
            {
                _typeOfDocumentId = value;
            }
        }

		public virtual IDCardTypeValueNode Type
        {
            get
            {
                return _type;
            }

			protected set
            {
                _type = value;
            }
        }

		public virtual DateTimeValueNode IssueDate
        {
            get
            {
                return _issueDate;
            }

			protected set
            {
                _issueDate = value;
            }
        }

		public virtual DateTimeValueNode ExpireDate
        {
            get
            {
                return _expireDate;
            }

			protected set
            {
                _expireDate = value;
            }
        }

		public virtual StringValueNode IssueLocation
        {
            get
            {
                return _issueLocation;
            }

			protected set
            {
                _issueLocation = value;
            }
        }

		public virtual Int64ValueNode UserIDCardId
        {
            get
            {
                return _userIDCardId;
            }

			protected set
            {
                _userIDCardId = value;
            }
        }

        /// <summary>
        /// A single edited field is enough to make the whole model dirty; the base result is
        /// checked first and the chain short-circuits at the first true.
        /// </summary>
        public override bool IsDirty
        {
            get { 
                return base.IsDirty || 
                   this._number.IsDirty || 
                   this._typeOfDocumentId.IsDirty || 
                   this._type.IsDirty || 
                   this._issueDate.IsDirty || 
                   this._expireDate.IsDirty || 
                   this._issueLocation.IsDirty || 
                   this._userIDCardId.IsDirty; 
            }
        }

        #endregion

    }
}
