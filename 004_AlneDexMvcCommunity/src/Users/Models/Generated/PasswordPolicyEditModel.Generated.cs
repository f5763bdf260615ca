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
    /// Defines a model class for the Edit action. This model MUST contain all itree below displayed information.
    /// </summary>
    /// <remark> 
    /// Derive from this class in order to customize model. 
    /// To use derived class, update model.tt template accordingly.
    /// </remark>
    [Serializable()]
    public abstract class PasswordPolicyEditModelGenerated : MVCInstanceModelBase
    {

        #region Properties

        /// <summary>
        /// Null until first read; the getter then stores Index as the default.
        /// </summary>
        System.Nullable<PasswordPolicyEditInitActionEnum> _initAction;
        /// <summary>
        /// Defines what is being initialized as model on server action call.
        /// </summary>
        public PasswordPolicyEditInitActionEnum InitAction
        {
            get
            {
                // Reading InitAction writes the field, so an unset action becomes Index from then
                // on.
                if (!_initAction.HasValue) _initAction = PasswordPolicyEditInitActionEnum.Index;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Never set or read in the code shown.
        /// </summary>
        System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// The perspective default is not stored; a null field keeps reading as Default.
        /// </summary>
        System.Nullable<PasswordPolicyEditPerspectiveEnum> _enumCurrentPerspective = null;
        /// <summary>
        /// What is the current page perspective.
        /// </summary>
        public PasswordPolicyEditPerspectiveEnum CurrentPerspective
        {
            get { return _enumCurrentPerspective ?? PasswordPolicyEditPerspectiveEnum.Default; }
            set { _enumCurrentPerspective = value; }
        }

        AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode _portals;
        public virtual AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode Portals
        {
            get { return _portals; }
            protected set { _portals = value; }
        }

        /// <summary>
        /// Kept apart from Marketplaces: AllMarketplaces and Marketplaces are two separate child
        /// nodes.
        /// </summary>
        AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode _allMarketplaces;
        public virtual AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode AllMarketplaces
        {
            get { return _allMarketplaces; }
            protected set { _allMarketplaces = value; }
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

        RecoveryTimeBlockedTypeValueNodeCollection _recoveryTimeBlockedType;
        public virtual RecoveryTimeBlockedTypeValueNodeCollection RecoveryTimeBlockedType
        {
            get { return _recoveryTimeBlockedType; }
            protected set { _recoveryTimeBlockedType = value; }
        }

        /// <summary>
        /// Single policy node holding the policy being edited.
        /// </summary>
        PasswordPolicyModelValueNode _currentPasswordPolicy;
        public virtual PasswordPolicyModelValueNode CurrentPasswordPolicy
        {
            get { return _currentPasswordPolicy; }
            protected set { _currentPasswordPolicy = value; }
        }

        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public PasswordPolicyEditModelGenerated(System.Nullable<PasswordPolicyEditInitActionEnum> initAction, System.Nullable<PasswordPolicyEditPerspectiveEnum> initPerspective)
        {
            // A null initAction or initPerspective falls back to the property defaults on read.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Fixed node name identifies this model in the tree; changing it can break lookups by
            // name.
            NodeId = new NodeIdentifier() { Name = "PasswordPolicyEditModel", Owner = this };
            // Each child is created and then added with AddChildNode; a property set without being
            // added stays outside the tree.
            this.Portals = new AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Portals);
            this.AllMarketplaces = new AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AllMarketplaces);
            this.Marketplaces = new AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Marketplaces);
            this.CurrentCompanies = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CurrentCompanies);
            this.CompanyIds = new Int64ValueNodeCollection();
            this.AddChildNode(this.CompanyIds);
            this.PasswordValidationPeriodTypes = new ValidationPeriodValueNodeCollection();
            this.AddChildNode(this.PasswordValidationPeriodTypes);
            this.RecoveryTimeBlockedType = new RecoveryTimeBlockedTypeValueNodeCollection();
            this.AddChildNode(this.RecoveryTimeBlockedType);
            this.CurrentPasswordPolicy = new PasswordPolicyModelValueNode();
            this.AddChildNode(this.CurrentPasswordPolicy);
            // Uses the partial validator class so its custom rules apply.
            Validator = new PasswordPolicyEditModelValidator();
        }

        #endregion

        /// <summary>
        /// Dirty if the model or any child changed; every child added in the constructor must also
        /// be checked here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The trailing false only closes the chain of ORs.
                return base.IsDirty 
                    || Portals.IsDirty 
                    || AllMarketplaces.IsDirty 
                    || Marketplaces.IsDirty 
                    || CurrentCompanies.IsDirty 
                    || CompanyIds.IsDirty 
                    || PasswordValidationPeriodTypes.IsDirty 
                    || RecoveryTimeBlockedType.IsDirty 
                    || CurrentPasswordPolicy.IsDirty 
                    || false;
            }
        }
    }
    /// <summary>
    /// Defines a validator for class <see cref="PasswordPolicyEditModel"/>. 
    /// </summary>
    /// <remark> 
    /// Derive from this class in order to customize model validations. 
    /// To use derived class, update model.tt template accordingly.
    /// </remark>
    [Serializable()]
    public abstract class PasswordPolicyEditModelValidatorGenerated : NodeValidator<PasswordPolicyEditModel>
    {

        /// <summary>
        /// See base for documentation.
        /// </summary>
        protected override bool OnValidate(PasswordPolicyEditModel node)
        {
            // No rule is checked; every edit model passes.
            bool retBool = true;

            return retBool;
        }

    }
    /// <summary>
    /// Defines a typed value node for class <see cref="PasswordPolicyEditModel"/>.
    /// </summary>
    [Serializable()]
    public abstract class PasswordPolicyEditModelValueNodeGenerated : MVCModelValueNodeBase<PasswordPolicyEditModel>
    {

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public PasswordPolicyEditModelValueNodeGenerated()
        { }

        /// <summary>
        /// Creates a new instance of this class for <paramref name="value"/> value.
        /// </summary>
        public PasswordPolicyEditModelValueNodeGenerated(PasswordPolicyEditModel value)
            : base(value)
        { }
    }
    /// <summary>
    /// Defines a collection node for class <see cref="PasswordPolicyEditModel"/>.
    /// </summary>
    [Serializable()]
    public abstract class PasswordPolicyEditModelCollectionGenerated : NodeBase<PasswordPolicyEditModel>
    {

        #region Constructors/Destructors

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        protected PasswordPolicyEditModelCollectionGenerated() { }

        #endregion

    }
    /// <summary>
    /// Defines a collection value node for class <see cref="PasswordPolicyEditModelValueNode"/>.
    /// </summary>
    [Serializable()]
    public abstract class PasswordPolicyEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PasswordPolicyEditModelValueNode, PasswordPolicyEditModel>
    {

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        protected PasswordPolicyEditModelValueNodeCollectionValueNodeGenerated() { }
    }
}
