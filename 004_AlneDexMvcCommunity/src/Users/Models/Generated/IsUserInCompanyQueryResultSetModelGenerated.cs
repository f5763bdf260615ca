/*
 * Models one query result that holds a single boolean IsMember node. The constructor creates that
 * node, registers it as a child and attaches an IsUserInCompanyQueryResultSetModelValidator.
 * Unlike IDCardModelGenerated, it derives from MVCModelBase rather than the entity base and offers
 * no Clone. IsDirty is true when the base or IsMember reports a change.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;

namespace AlneDex.Mvc.Community.Users.Models.Generated {
    [Serializable]
    public abstract class IsUserInCompanyQueryResultSetModelGenerated : MVCModelBase {
 
         	  		
        #region Constructors
        public IsUserInCompanyQueryResultSetModelGenerated()
        {
            				this.IsMember = new BooleanValueNode();
             this.AddChildNode(this.IsMember); 
            			
            this.Validator = new IsUserInCompanyQueryResultSetModelValidator();
            

        }
        #endregion //ctors

        #region Private Fields
        private BooleanValueNode _isMember;
	
        #endregion
 
        #region Public Properties

        public virtual BooleanValueNode IsMember
        {
            get
            {
                return _isMember;
            }

			protected set
            {
                _isMember = value;
            }
        }

        /// <summary>
        /// Reads _isMember directly, so the constructor's assignment must stay in place or this
        /// getter throws.
        /// </summary>
        public override bool IsDirty
        {
            get { 
                return base.IsDirty || 
                   this._isMember.IsDirty; 
            }
        }

        #endregion
    }
}
