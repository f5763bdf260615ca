/*
 * Holds the edit state for a company type profile: an initial action, a current perspective, the
 * profile being edited and a collection of states. The constructor builds the node tree by
 * creating the profile and state nodes, registering them as children and then attaching the
 * validator. IsDirty and FillRequiredModelAttributes both read those child nodes, so they rely on
 * the constructor having built them.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Models.Barcode;
using Fenlalio.CommonLibrary.CommonAttributes;
using Fenlalio.CommonLibrary.Contracts.DynamicFields.Variables;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated {
    #region Model

    [Serializable]
	public abstract class CompanyTypeProfileEditModelGenerated : MVCInstanceModelBase
	{
        #region Declarations

        private CompanyTypeProfileModelValueNode _currentProfile;
        private BaseStateValueNodeCollection _states;
        private CompanyTypeProfileEditPerspectiveEnum? _enumCurrentPerspective;
        private CompanyTypeProfileEditInitActionEnum? _initAction;
        private System.Collections.Generic.List<System.String> availableScreenCodes;

		#endregion

		/// <summary>
		/// When no action was given, the getter stores Create and returns it, so later reads see
		/// the stored value.
		/// </summary>
		public CompanyTypeProfileEditInitActionEnum InitAction
        {
            get
            {
		        if (!this._initAction.HasValue)
                {
			        this._initAction = CompanyTypeProfileEditInitActionEnum.Create;
                }
		        return this._initAction.Value;
            }
            set 
            { 
                this._initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, a missing perspective is not stored; Default is returned on each read
        /// until a value is set.
        /// </summary>
        public CompanyTypeProfileEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (this._enumCurrentPerspective == null)
                    return CompanyTypeProfileEditPerspectiveEnum.Default;

                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        public virtual CompanyTypeProfileModelValueNode CurrentProfile
        {
            get
            {
                return _currentProfile;
            }
            protected set
            {
                _currentProfile = value;
            }
        }

		public virtual BaseStateValueNodeCollection States
        {
            get
            {
                return _states;
            }
            protected set
            {
                _states = value;
            }
        }

        #region IsDirty

        /// <summary>
        /// The model counts as dirty when it or either child node is dirty. Both children are
        /// created in the constructor, and because their setters are protected, only derived
        /// classes can replace them.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._currentProfile.IsDirty || this._states.IsDirty;
            }
        }

        #endregion

        /// <summary>
        /// CompanyTypeProfileEditModelGenerated constructor
        /// </summary>
        public CompanyTypeProfileEditModelGenerated(System.Nullable<CompanyTypeProfileEditInitActionEnum> initAction, System.Nullable<CompanyTypeProfileEditPerspectiveEnum> initPerspective)
            : base()
        {
			// Null arguments stay null here; the getters above supply Create and Default in their
			// place.
			this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;

            this.NodeId = new NodeIdentifier()
                          	{
		                         Name = "CompanyTypeProfileEditModel",
		                         Owner = this
	                         };

		    CurrentProfile = new CompanyTypeProfileModelValueNode();
            // Each child is added to the tree right after it is created, so the tree and the
            // properties refer to the same nodes.
            this.AddChildNode(CurrentProfile);

		    States = new BaseStateValueNodeCollection();
            this.AddChildNode(States);

			Validator = new CompanyTypeProfileEditModelValidator();
        }

		/// <summary>
		/// Marks the Reference and Name of the current profile as required, each through a delegate
		/// that always yields true; when CurrentProfile holds no value, nothing is marked.
		/// </summary>
		public override void FillRequiredModelAttributes()
        {
            if (this.CurrentProfile.HasValue)
            {
                this.CurrentProfile.Value.Reference.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return true; });
            }
            if (this.CurrentProfile.HasValue)
            {
                this.CurrentProfile.Value.Name.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return true; });
            }
        }
	}

	#endregion
}
