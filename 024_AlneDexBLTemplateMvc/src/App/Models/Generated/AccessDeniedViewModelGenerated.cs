using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;


namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    /// <summary>
    /// This class is generated automatically and should never be modified manually.
    /// In order to extend this class by adding new members, use its derived class - AccessDeniedViewModel class (the non-generated apart).
    /// </summary>
    [Serializable]
    public abstract class AccessDeniedViewModelGenerated : MVCInstanceModelBase
    {

        #region Private Fields
        private AccessDeniedViewInitActionEnum? _initAction;

        private StringValueNode _errorMessage;
        #endregion    

        #region Public Properties
        /// <summary>
        /// Gets/sets the action that should be performed upon initialization of the view model
        /// </summary>
        public AccessDeniedViewInitActionEnum InitAction
        {
            get
            {
                // A null backing field, from a null constructor argument or never set, falls back
                // to Index and is stored, so later reads return the same value.
                if (_initAction == null)
                    _initAction = AccessDeniedViewInitActionEnum.Index;
                return _initAction.Value;
            }
            set { _initAction = value; }
        }
        /// <summary>
        /// Gets/sets the current view model perspective
        /// </summary>
        private AccessDeniedViewPerspectiveEnum? _enumCurrentPerspective;
        public AccessDeniedViewPerspectiveEnum CurrentPerspective
        {
            // A null perspective reads as Default but is not stored, so the field stays null until
            // set explicitly.
            get { return _enumCurrentPerspective == null ? AccessDeniedViewPerspectiveEnum.Default : (AccessDeniedViewPerspectiveEnum)_enumCurrentPerspective.Value; }
            set { _enumCurrentPerspective = value; }
        }

        public virtual StringValueNode ErrorMessage
        {
            get { return _errorMessage; }
            protected set { _errorMessage = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes an instance of the AccessDeniedViewModelGenerated class
        /// </summary>
        public AccessDeniedViewModelGenerated(AccessDeniedViewInitActionEnum? initAction, AccessDeniedViewPerspectiveEnum? initPerspective)
            : base()
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Gives this model node the name AccessDeniedViewModel and makes it the owner of the
            // identifier.
            this.NodeId = new NodeIdentifier() { Name = "AccessDeniedViewModel", Owner = this };



            // The child must be created before it is registered, and IsDirty reads _errorMessage
            // without a null check, so replacing it through the protected setter with null would
            // make IsDirty throw.
            this.ErrorMessage = new StringValueNode();
            this.AddChildNode(this.ErrorMessage);

            // Assigned last, after all child nodes exist, so the validator sees a complete tree.
            this.Validator = new AccessDeniedViewModelValidator();
        }
        #endregion

        #region Overriden Members
        public override bool IsDirty
        {
            get
            {
                // The model counts as changed when the base node or the error message node has
                // changed; a property added here must also be added to this check.
                return base.IsDirty
                            || this._errorMessage.IsDirty;
            }
        }
        #endregion
    }
}
