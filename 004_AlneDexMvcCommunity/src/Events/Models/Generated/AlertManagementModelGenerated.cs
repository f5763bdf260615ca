/*
 * Holds the page state for alert management: the init action and two perspectives, plus a tree of
 * child value nodes for the current alert configuration, day lists, associations, templates, event
 * types and alert groups. The constructor builds every child node, registers each with
 * AddChildNode and attaches an AlertManagementModelValidator, so the model is complete once
 * constructed. IsDirty folds the dirty flags of the base and all child nodes together.
 * FillRequiredModelAttributes marks selected fields of the configuration and of the edited
 * association as required, but only for nodes that currently hold a value.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Events.Models;


namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    /// <summary>
    /// Represents the Model for the AlertManagement
	/// </summary>
    [Serializable]
    public abstract partial class AlertManagementModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no action was chosen; the constructor copies its nullable argument here and
        /// InitAction turns null into Index on first read.
        /// </summary>
        private AlertManagementInitActionEnum? _initAction;
        /// <summary>
        /// This element notifies the init action
        /// </summary>
        public AlertManagementInitActionEnum InitAction
        {
            get
            {
                // Unlike the perspective getters, this one writes the default back, so after the
                // first read the field is no longer null and later reads skip this branch.
                if (_initAction == null)
                {
                    _initAction = AlertManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        /// <summary>
        /// Stays null when the constructor gets no perspective; the getter then reports Default
        /// each time without storing it.
        /// </summary>
        private AlertManagementPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// This element the current general page perspective
        /// </summary>
        public AlertManagementPerspectiveEnum CurrentPerspective
        {
            get {
                // Null maps to Default, e.g. new AlertManagementModel(null,
                // null).CurrentPerspective is Default while the field stays null.
                if (_enumCurrentPerspective == null)
                {
                    return AlertManagementPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value; 
            }
            set { _enumCurrentPerspective = value; }
        }

        private List<String> availableScreenCodes;

        /// <summary>
        /// Not set by the constructor, so it starts null and reads as Default until a value is
        /// assigned through the setter.
        /// </summary>
        private AlertManagementAlertGroupAssociationPerspectiveEnum? _enumCurrentPerspective_AlertGroupAssociation = null;
        /// <summary>
        /// This element the current grid page perspective
        /// </summary>
        public AlertManagementAlertGroupAssociationPerspectiveEnum CurrentPerspective_AlertGroupAssociation
        {
            get
            {
                if (_enumCurrentPerspective_AlertGroupAssociation == null)
                {
                    return AlertManagementAlertGroupAssociationPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective_AlertGroupAssociation.Value;
            }
            set { _enumCurrentPerspective_AlertGroupAssociation = value; }
        }


        /// <summary>
        /// Each child node field below is created and registered by the constructor; the protected
        /// setters only assign the field and do not call AddChildNode for a replacement node.
        /// </summary>
        private AlertConfigurationModelValueNode _currentAlertConfig = null;
        /// <summary>
        /// Gets and sets the CurrentAlertConfig element
        /// </summary>
        public virtual AlertConfigurationModelValueNode CurrentAlertConfig
        {
            get { return _currentAlertConfig; }
            protected set { _currentAlertConfig = value; }
        }

        private MonthDaysValueNodeCollection _allDays = null;
        /// <summary>
        /// Gets and sets the AllDays element
        /// </summary>
        public virtual MonthDaysValueNodeCollection AllDays
        {
            get { return _allDays; }
            protected set { _allDays = value; }
        }

        private WeekDaysValueNodeCollection _allDaysOfWeek = null;
        /// <summary>
        /// Gets and sets the AllDaysOfWeek element
        /// </summary>
        public virtual WeekDaysValueNodeCollection AllDaysOfWeek
        {
            get { return _allDaysOfWeek; }
            protected set { _allDaysOfWeek = value; }
        }

        private Int64ValueNodeCollection _selectedAssociations = null;
        /// <summary>
        /// Gets and sets the SelectedAssociations element
        /// </summary>
        public virtual Int64ValueNodeCollection SelectedAssociations
        {
            get { return _selectedAssociations; }
            protected set { _selectedAssociations = value; }
        }

        private EmailAlertGroupAssociationModelValueNodeCollectionValueNode _allAssociations = null;
        /// <summary>
        /// Gets and sets the AllAssociations element
        /// </summary>
        public virtual EmailAlertGroupAssociationModelValueNodeCollectionValueNode AllAssociations
        {
            get { return _allAssociations; }
            protected set { _allAssociations = value; }
        }

        private AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateModelValueNodeCollectionValueNode _allTemplates = null;
        /// <summary>
        /// Gets and sets the AllTemplates element
        /// </summary>
        public virtual AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateModelValueNodeCollectionValueNode AllTemplates
        {
            get { return _allTemplates; }
            protected set { _allTemplates = value; }
        }

        private EmailAlertGroupAssociationModelValueNode _associationInEdition = null;
        /// <summary>
        /// Gets and sets the AssociationInEdition element
        /// </summary>
        public virtual EmailAlertGroupAssociationModelValueNode AssociationInEdition
        {
            get { return _associationInEdition; }
            protected set { _associationInEdition = value; }
        }

        private AlneDex.CommonBusiness.Mvc.Events.Models.EmailEventTypeValueNodeCollection _allEventTypes = null;
        /// <summary>
        /// Gets and sets the AllEventTypes element
        /// </summary>
        public virtual AlneDex.CommonBusiness.Mvc.Events.Models.EmailEventTypeValueNodeCollection AllEventTypes
        {
            get { return _allEventTypes; }
            protected set { _allEventTypes = value; }
        }

        private EmailAlertGroupModelValueNodeCollectionValueNode _allAlertGroups = null;
        /// <summary>
        /// Gets and sets the AllAlertGroups element
        /// </summary>
        public virtual EmailAlertGroupModelValueNodeCollectionValueNode AllAlertGroups
        {
            get { return _allAlertGroups; }
            protected set { _allAlertGroups = value; }
        }

		/// <summary>
		/// Reads the backing fields, not the virtual properties, so an overridden property getter
		/// does not change the result; every field must be non-null here, which the constructor
		/// ensures, otherwise the access throws NullReferenceException. The || chain stops at the
		/// first dirty node, e.g. if CurrentAlertConfig is dirty the remaining children are not
		/// consulted.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty
			                                        || _currentAlertConfig.IsDirty
			                                        || _allDays.IsDirty
			                                        || _allDaysOfWeek.IsDirty
			                                        || _selectedAssociations.IsDirty
			                                        || _allAssociations.IsDirty
			                                        || _allTemplates.IsDirty
			                                        || _associationInEdition.IsDirty
			                                        || _allEventTypes.IsDirty
			                                        || _allAlertGroups.IsDirty;} }
        #region Generated constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AlertManagementModel"/> class
        /// </summary>
        public AlertManagementModelGenerated(AlertManagementInitActionEnum? initAction, AlertManagementPerspectiveEnum? initPerspective)
        {
            // Storing the nullable arguments as given defers the defaults to the getters: a null
            // initAction becomes Index and a null initPerspective reads as Default.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Identifies the model node by a fixed name with itself as owner, set before any child
            // node is added.
            this.NodeId = new NodeIdentifier()
            {
                Name = "AlertManagementModel",
                Owner = this
            };

            // Each child is assigned through its property first and then passed to AddChildNode,
            // so the backing field and the registered child are the same instance; this also
            // leaves every field non-null, which IsDirty relies on.
            CurrentAlertConfig = new AlertConfigurationModelValueNode();
            this.AddChildNode(CurrentAlertConfig);

            AllDays = new MonthDaysValueNodeCollection();
            this.AddChildNode(AllDays);

            AllDaysOfWeek = new WeekDaysValueNodeCollection();
            this.AddChildNode(AllDaysOfWeek);

            SelectedAssociations = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedAssociations);

            AllAssociations = new EmailAlertGroupAssociationModelValueNodeCollectionValueNode();
            this.AddChildNode(AllAssociations);

            AllTemplates = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateModelValueNodeCollectionValueNode();
            this.AddChildNode(AllTemplates);

            AssociationInEdition = new EmailAlertGroupAssociationModelValueNode();
            this.AddChildNode(AssociationInEdition);

            AllEventTypes = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailEventTypeValueNodeCollection();
            this.AddChildNode(AllEventTypes);

            AllAlertGroups = new EmailAlertGroupModelValueNodeCollectionValueNode();
            this.AddChildNode(AllAlertGroups);

            // Set after all children exist; the generated base validator's OnValidate reports
            // valid without any check.
            base.Validator = new AlertManagementModelValidator();

        }
        #endregion Generated constructor

        /// <summary>
        /// Each required flag is a DelegateValueWrapper whose delegate always returns true, so the
        /// requirement is fixed rather than computed. Fields are touched only when their parent
        /// node HasValue; with no current configuration or no association in edition, that group
        /// stays unmarked and no Value is dereferenced.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // The five CurrentAlertConfig checks test the same condition, so they apply together:
            // daily time, weekly day and time, and monthly day and time all become required
            // whenever a configuration is loaded, regardless of which frequency is in use.
            if (this.CurrentAlertConfig.HasValue)
            {
                this.CurrentAlertConfig.Value.DailyNotificationTime.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
            if (this.CurrentAlertConfig.HasValue)
            {
                this.CurrentAlertConfig.Value.WeeklyNotificationDay.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
            if (this.CurrentAlertConfig.HasValue)
            {
                this.CurrentAlertConfig.Value.WeeklyNotificationTime.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
            if (this.CurrentAlertConfig.HasValue)
            {
                this.CurrentAlertConfig.Value.MonthlyNotificationDay.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
            if (this.CurrentAlertConfig.HasValue)
            {
                this.CurrentAlertConfig.Value.MonthlyNotificationTime.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
            // Only the association's Name and EmailEventType are marked; AlertGroupId gets no
            // required flag here.
            if (this.AssociationInEdition.HasValue)
            {
                this.AssociationInEdition.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
            if (this.AssociationInEdition.HasValue)
            {
                this.AssociationInEdition.Value.EmailEventType.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
		}
    }
}
