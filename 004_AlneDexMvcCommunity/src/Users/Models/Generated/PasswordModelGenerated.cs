/*
 * Holds the data for a password update as three value nodes: a binary password value, a user
 * access id and a validation code. The constructor creates and attaches each node and sets the
 * validator. IsDirty reports a change when the base flag or any of the three node flags is set.
 * Clone copies the three values and the Id into a new PasswordModel, and can mark the copy as new
 * with a generated Id.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.ModelsCommon;
using Fenlalio.CommonLibrary.ModelsCommon.Internal;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Contracts;
using Fenlalio.CommonLibrary.SOA.Contracts.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
	///  The purpose of this model is for updating user password
	/// </summary>
	[Serializable]
	public abstract class PasswordModelGenerated : MVCEntityModelBase
    {
        
        
        /// <summary>
        /// A binary node, so the password value is carried as bytes and not as text.
        /// </summary>
        private BinaryValueNode _passwordValue;
        
        /// <summary>
		///  Password hash
		/// </summary>
        public virtual BinaryValueNode PasswordValue
        {
            get
            {
                return _passwordValue;
            }
            protected set
            {
                _passwordValue = value;
            }
        }
        
        private Int64ValueNode _userAccessId;
        
        /// <summary>
		///  Access ID refers to the user's credentials that have been provided on registering user to portal
		/// </summary>
        public virtual Int64ValueNode UserAccessId
        {
            get
            {
                return _userAccessId;
            }
            protected set
            {
                _userAccessId = value;
            }
        }
        
        private StringValueNode _code;
        
        /// <summary>
		///  ValidationCode for changing password
		/// </summary>
        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }

        /// <summary>
        /// Uses the backing fields directly, so it depends on the constructor having created all
        /// three nodes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || 
						_passwordValue.IsDirty || 
						_userAccessId.IsDirty || 
						_code.IsDirty;
            }
        }

        /// <summary>
        /// Each node is set through its protected setter and then added as a child, so all three
        /// exist before the validator is assigned.
        /// </summary>
        public PasswordModelGenerated()
        {
            PasswordValue = new BinaryValueNode();
            this.AddChildNode(PasswordValue);
            UserAccessId = new Int64ValueNode();
            this.AddChildNode(UserAccessId);
            Code = new StringValueNode();
            this.AddChildNode(Code);
            
            
            Validator = new PasswordModelValidator();
        }

        
        /// <summary>
        /// Default clone keeps the source Id and is not marked new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        
        /// <summary>
        /// Only the node values are copied into the nodes that PasswordModel's constructor creates;
        /// the copied Id is replaced when markAsNew is set.
        /// </summary>
        public virtual PasswordModel Clone(bool markAsNew)
        {
            PasswordModel clone = new PasswordModel();
            clone.PasswordValue.Value = PasswordValue.Value;
            clone.UserAccessId.Value = UserAccessId.Value;
            clone.Id.Value = this.Id.Value;
            clone.Code.Value = Code.Value;
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return clone;
        }
    }
}
