namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Fenlalio.CommonLibrary.Serialization.Enums;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Defines a model for instance retreiving. This model MUST contain all itree below displayed information.
    /// </summary>
    /// <remark> 
    /// Derive from this class in order to customize model. 
    /// To use derived class, update model.tt template accordingly.
    /// </remark>
    [Serializable()]
    public abstract class PasswordPolicyDisplayModelGenerated : MVCInstanceModelBase
    {

        #region Properties

        /// <summary>
        /// Null until first read; the getter then stores Index as the default.
        /// </summary>
        System.Nullable<PasswordPolicyDisplayInitActionEnum> _initAction;
        /// <summary>
        /// Defines what is being initialized as model on server action call.
        /// </summary>
        public PasswordPolicyDisplayInitActionEnum InitAction
        {
            get
            {
                // Reading InitAction writes the field, so an unset action becomes Index from then
                // on.
                if (!_initAction.HasValue) _initAction = PasswordPolicyDisplayInitActionEnum.Index;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, the perspective default is not stored; a null field keeps reading as
        /// Default.
        /// </summary>
        System.Nullable<PasswordPolicyDisplayPerspectiveEnum> _enumCurrentPerspective = null;
        /// <summary>
        /// What is the current page perspective.
        /// </summary>
        public PasswordPolicyDisplayPerspectiveEnum CurrentPerspective
        {
            get { return _enumCurrentPerspective ?? PasswordPolicyDisplayPerspectiveEnum.Default; }
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// Child node collections below are created once in the constructor and only replaced from
        /// subclasses.
        /// </summary>
        AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode _portals;
        public virtual AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode Portals
        {
            get { return _portals; }
            protected set { _portals = value; }
        }

        AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode _marketplaces;
        public virtual AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode Marketplaces
        {
            get { return _marketplaces; }
            protected set { _marketplaces = value; }
        }

        AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode _currentCompanies;
        public virtual AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode CurrentCompanies
        {
            get { return _currentCompanies; }
            protected set { _currentCompanies = value; }
        }

        Int64ValueNodeCollection _companyIds;
        public virtual Int64ValueNodeCollection CompanyIds
        {
            get { return _companyIds; }
            protected set { _companyIds = value; }
        }

        ValidationPeriodValueNodeCollection _passwordValidationPeriodTypes;
        public virtual ValidationPeriodValueNodeCollection PasswordValidationPeriodTypes
        {
            get { return _passwordValidationPeriodTypes; }
            protected set { _passwordValidationPeriodTypes = value; }
        }

        /// <summary>
        /// Single policy node holding the policy being shown, unlike the list collections around
        /// it.
        /// </summary>
        PasswordPolicyModelValueNode _currentPasswordPolicy;
        public virtual PasswordPolicyModelValueNode CurrentPasswordPolicy
        {
            get { return _currentPasswordPolicy; }
            protected set { _currentPasswordPolicy = value; }
        }

        RecoveryTimeBlockedTypeValueNodeCollection _recoveryTimeBlockedType;
        public virtual RecoveryTimeBlockedTypeValueNodeCollection RecoveryTimeBlockedType
        {
            get { return _recoveryTimeBlockedType; }
            protected set { _recoveryTimeBlockedType = value; }
        }

        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public PasswordPolicyDisplayModelGenerated(System.Nullable<PasswordPolicyDisplayInitActionEnum> initAction, System.Nullable<PasswordPolicyDisplayPerspectiveEnum> initPerspective)
        {
            // A null initAction or initPerspective falls back to the property defaults on read.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Fixed node name identifies this model in the tree; changing it can break lookups by
            // name.
            NodeId = new NodeIdentifier() { Name = "PasswordPolicyDisplayModel", Owner = this };
            // Each child is created and then added with AddChildNode; a property set without being
            // added stays outside the tree.
            this.Portals = new AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Portals);
            this.Marketplaces = new AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Marketplaces);
            this.CurrentCompanies = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CurrentCompanies);
            this.CompanyIds = new Int64ValueNodeCollection();
            this.AddChildNode(this.CompanyIds);
            this.PasswordValidationPeriodTypes = new ValidationPeriodValueNodeCollection();
            this.AddChildNode(this.PasswordValidationPeriodTypes);
            this.CurrentPasswordPolicy = new PasswordPolicyModelValueNode();
            this.AddChildNode(this.CurrentPasswordPolicy);
            this.RecoveryTimeBlockedType = new RecoveryTimeBlockedTypeValueNodeCollection();
            this.AddChildNode(this.RecoveryTimeBlockedType);
            // Uses the partial validator class so its custom rules apply.
            Validator = new PasswordPolicyDisplayModelValidator();
        }

        #endregion

        /// <summary>
        /// Dirty if the model or any child node changed; a newly added child must be listed here
        /// too.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The trailing false only closes the chain of ORs.
                return base.IsDirty 
                    || Portals.IsDirty 
                    || Marketplaces.IsDirty 
                    || CurrentCompanies.IsDirty 
                    || CompanyIds.IsDirty 
                    || PasswordValidationPeriodTypes.IsDirty 
                    || CurrentPasswordPolicy.IsDirty 
                    || RecoveryTimeBlockedType.IsDirty 
                    || false;
            }
        }
    }
    /// <summary>
    /// Defines a validator for class <see cref="PasswordPolicyDisplayModel"/>. 
    /// </summary>
    /// <remark> 
    /// Derive from this class in order to customize model validations. 
    /// To use derived class, update model.tt template accordingly.
    /// </remark>
    [Serializable()]
    public abstract class PasswordPolicyDisplayModelValidatorGenerated : NodeValidator<PasswordPolicyDisplayModel>
    {

        /// <summary>
        /// See base for documentation.
        /// </summary>
        protected override bool OnValidate(PasswordPolicyDisplayModel node)
        {
            // No rule is checked; every display model passes.
            bool retBool = true;

            return retBool;
        }

    }
    /// <summary>
    /// Defines a typed value node for class <see cref="PasswordPolicyDisplayModel"/>.
    /// </summary>
    [Serializable()]
    public abstract class PasswordPolicyDisplayModelValueNodeGenerated : MVCModelValueNodeBase<PasswordPolicyDisplayModel>
    {

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public PasswordPolicyDisplayModelValueNodeGenerated()
        { }

        /// <summary>
        /// Creates a new instance of this class for <paramref name="value"/> value.
        /// </summary>
        public PasswordPolicyDisplayModelValueNodeGenerated(PasswordPolicyDisplayModel value)
            : base(value)
        { }
    }
    /// <summary>
    /// Defines a collection node for class <see cref="PasswordPolicyDisplayModel"/>.
    /// </summary>
    [Serializable()]
    public abstract class PasswordPolicyDisplayModelCollectionGenerated : NodeBase<PasswordPolicyDisplayModel>
    {

        #region Constructors/Destructors

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        protected PasswordPolicyDisplayModelCollectionGenerated() { }

        #endregion

    }
    /// <summary>
    /// Defines a collection value node for class <see cref="PasswordPolicyDisplayModelValueNode"/>.
    /// </summary>
    [Serializable()]
    public abstract class PasswordPolicyDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PasswordPolicyDisplayModelValueNode, PasswordPolicyDisplayModel>
    {

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        protected PasswordPolicyDisplayModelValueNodeCollectionValueNodeGenerated() { }
    }
}
