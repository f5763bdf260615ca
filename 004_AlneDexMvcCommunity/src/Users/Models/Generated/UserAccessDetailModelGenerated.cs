/*
 * Holds the state of a user access detail screen as a tree of value nodes: a colleague list, the
 * current user, three boolean flags, the stored and in-edit access records, and two password
 * strings. The constructor records the requested init action and perspective, names the node,
 * creates each child and attaches it with AddChildNode, then installs the validator. IsDirty
 * combines the base flag with every child's flag, so it relies on the constructor having filled
 * each field first. When nothing was supplied, InitAction falls back to Index and
 * CurrentPerspective falls back to Default.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class UserAccessDetailModelGenerated : MVCInstanceModelBase
    {
        

        #region InitParams
        /// <summary>
        /// This is null when the constructor receives null. The getter then stores Index in it, so
        /// after the first read the field is never null again.
        /// </summary>
        private UserAccessDetailInitActionEnum? _initAction;
        public UserAccessDetailInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                    _initAction = UserAccessDetailInitActionEnum.Index;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        
        #endregion // END InitParams

        #region AvailableScreens
        private List<String> availableScreenCodes;

        /// <summary>
        /// Unlike InitAction, a missing perspective is never written back. The getter returns
        /// Default on each read while this field stays null.
        /// </summary>
        private UserAccessDetailPerspectiveEnum? _enumCurrentPerspective = null;
        public UserAccessDetailPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return UserAccessDetailPerspectiveEnum.Default;
                else
                    return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        #endregion
        
        #region ValueNodes
        private AlneDex.Mvc.Community.Companies.Models.GetColleaguesByUserCodeQueryResultSetModelValueNodeCollectionValueNode _users;
            /// <summary>
            /// The node properties have protected setters, and a setter does not call AddChildNode.
            /// A node assigned after construction is therefore not attached to the tree by the
            /// setter itself.
            /// </summary>
            public virtual AlneDex.Mvc.Community.Companies.Models.GetColleaguesByUserCodeQueryResultSetModelValueNodeCollectionValueNode Users { get { return _users; } protected set { _users = value; } }
        
        private UserModelValueNode _currentUser;
            public virtual UserModelValueNode CurrentUser { get { return _currentUser; } protected set { _currentUser = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _permanentAccess;
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PermanentAccess { get { return _permanentAccess; } protected set { _permanentAccess = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _useCertificate;
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode UseCertificate { get { return _useCertificate; } protected set { _useCertificate = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _delegateUser;
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DelegateUser { get { return _delegateUser; } protected set { _delegateUser = value; } }
        
        private UserAccessModelValueNode _userAccess;
            public virtual UserAccessModelValueNode UserAccess { get { return _userAccess; } protected set { _userAccess = value; } }
        
        private UserAccessModelValueNode _userAccessInEdit;
            public virtual UserAccessModelValueNode UserAccessInEdit { get { return _userAccessInEdit; } protected set { _userAccessInEdit = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _password;
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Password { get { return _password; } protected set { _password = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _repeatPassword;
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RepeatPassword { get { return _repeatPassword; } protected set { _repeatPassword = value; } }
        
        #endregion // END ValueNodes

        public override bool IsDirty 
        { 
            get 
            { 
                // This stops at the first dirty flag. Each field is dereferenced without a null
                // check, so every child node must remain assigned for this to return.
                return base.IsDirty || _users.IsDirty || _currentUser.IsDirty || _permanentAccess.IsDirty || _useCertificate.IsDirty || _delegateUser.IsDirty || _userAccess.IsDirty || _userAccessInEdit.IsDirty || _password.IsDirty || _repeatPassword.IsDirty; 
            } 
        } 

        /// <summary>
        /// Either argument may be null: a null init action becomes Index on the first read, and a
        /// null perspective reads as Default.
        /// </summary>
        public UserAccessDetailModelGenerated(UserAccessDetailInitActionEnum? initAction, UserAccessDetailPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
			_enumCurrentPerspective = initPerspective;
            // Gives this model a NodeIdentifier named UserAccessDetailModel with this instance as
            // owner, before any child is attached.
            NodeIdentifier generatedNodeIdentifier = new NodeIdentifier();
            generatedNodeIdentifier.Name = "UserAccessDetailModel";
            generatedNodeIdentifier.Owner = this;
            NodeId = generatedNodeIdentifier;
			
            // Each child is created and then passed to AddChildNode in declaration order. IsDirty
            // checks them in the same order.
            Users = new AlneDex.Mvc.Community.Companies.Models.GetColleaguesByUserCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Users);
            
            
            CurrentUser = new UserModelValueNode();
            this.AddChildNode(CurrentUser);
            
            PermanentAccess = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(PermanentAccess);
            
            UseCertificate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(UseCertificate);
            
            DelegateUser = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(DelegateUser);
            
            UserAccess = new UserAccessModelValueNode();
            this.AddChildNode(UserAccess);
            
            UserAccessInEdit = new UserAccessModelValueNode();
            this.AddChildNode(UserAccessInEdit);
            
            Password = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Password);
            
            RepeatPassword = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(RepeatPassword);
            

            // The validator is set last. UserAccessDetailModelValidator inherits an OnValidate
            // that, as shown, returns true for any node.
            this.Validator = new UserAccessDetailModelValidator();
        }
    }
}
