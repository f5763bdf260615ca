/*
 * Holds the state of an object context edit form as a tree of value nodes: the context itself, its
 * page identifications, current and removed fields, a 64-bit integer list of selected fields,
 * option, type and name lists, value parameters and two boolean flags. The constructor creates
 * every child, passes each to AddChildNode and attaches ObjectContextEditModelValidator, so all
 * children exist before IsDirty or FillRequiredModelAttributes are used. IsDirty reports a change
 * anywhere in the tree. FillRequiredModelAttributes marks four attributes of the context value as
 * required.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
    [Serializable]
    public abstract class ObjectContextEditModelGenerated : MVCInstanceModelBase
    {
        #region Init Actions

        private ObjectContextEditInitActionEnum? _initAction=null;
        public ObjectContextEditInitActionEnum InitAction
        {
            // Reading while no action is set stores Create in the field and returns it. A model
            // built with a null initAction therefore reports Create from the first read onward,
            // until the setter replaces it.
            get { if ( !_initAction.HasValue )  _initAction = ObjectContextEditInitActionEnum.Create;  return _initAction.Value; }
            set { _initAction = value; }
        }

        #endregion

        #region Perspectives

        private ObjectContextEditPerspectiveEnum? _enumCurrentPerspective = null;
        public ObjectContextEditPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, a missing perspective is never stored: Default is returned on
            // each read while the field stays null.
            get { if ( !_enumCurrentPerspective.HasValue )  return ObjectContextEditPerspectiveEnum.Default;  return _enumCurrentPerspective.Value; }
            set { _enumCurrentPerspective = value; }
        }

        #endregion

        #region Properties

        private List<string> availableScreenCodes;
        private MetaObjectContextModelValueNode _metaObjectContext;
        /// <summary>
        /// Each child is exposed through a virtual getter and a protected setter, so only this
        /// class and its subclasses can replace a child. Assigning through the setter only changes
        /// the field and does not call AddChildNode for the new node.
        /// </summary>
        public virtual MetaObjectContextModelValueNode MetaObjectContext
        {
            get {return _metaObjectContext; }
            protected set { _metaObjectContext = value; }
        }

        private PageIdentificationModelValueNodeCollectionValueNode _pageIdentificationList;
        public virtual PageIdentificationModelValueNodeCollectionValueNode PageIdentificationList
        {
            get {return _pageIdentificationList; }
            protected set { _pageIdentificationList = value; }
        }

        private MetaUserAttributeModelValueNodeCollectionValueNode _fieldsList;
        public virtual MetaUserAttributeModelValueNodeCollectionValueNode FieldsList
        {
            get {return _fieldsList; }
            protected set { _fieldsList = value; }
        }

        private MetaUserAttributeModelValueNodeCollectionValueNode _removedFieldsList;
        public virtual MetaUserAttributeModelValueNodeCollectionValueNode RemovedFieldsList
        {
            get {return _removedFieldsList; }
            protected set { _removedFieldsList = value; }
        }

        private BooleanValueNode _editMode;
        public virtual BooleanValueNode EditMode
        {
            get {return _editMode; }
            protected set { _editMode = value; }
        }

        private Int64ValueNodeCollection _selectedFieldsList;
        public virtual Int64ValueNodeCollection SelectedFieldsList
        {
            get {return _selectedFieldsList; }
            protected set { _selectedFieldsList = value; }
        }

        private MetaObjectContextOptionValueNodeCollection _metaObjectContextOptions;
        public virtual MetaObjectContextOptionValueNodeCollection MetaObjectContextOptions
        {
            get {return _metaObjectContextOptions; }
            protected set { _metaObjectContextOptions = value; }
        }

        private StringValueNodeCollection _objectTypes;
        public virtual StringValueNodeCollection ObjectTypes
        {
            get {return _objectTypes; }
            protected set { _objectTypes = value; }
        }

        private StringValueNodeCollection _objectFieldNames;
        public virtual StringValueNodeCollection ObjectFieldNames
        {
            get {return _objectFieldNames; }
            protected set { _objectFieldNames = value; }
        }

        private StringValueNodeCollection _fieldTypes;
        public virtual StringValueNodeCollection FieldTypes
        {
            get {return _fieldTypes; }
            protected set { _fieldTypes = value; }
        }

        private MetaUserAttributeModelValueNode _currentUserAttribute;
        public virtual MetaUserAttributeModelValueNode CurrentUserAttribute
        {
            get {return _currentUserAttribute; }
            protected set { _currentUserAttribute = value; }
        }

        private ReportParameterModelValueNodeCollectionValueNode _valueParameters;
        public virtual ReportParameterModelValueNodeCollectionValueNode ValueParameters
        {
            get {return _valueParameters; }
            protected set { _valueParameters = value; }
        }

        private BooleanValueNode _isTypeCompany;
        public virtual BooleanValueNode IsTypeCompany
        {
            get {return _isTypeCompany; }
            protected set { _isTypeCompany = value; }
        }

        #endregion

        #region IsDirty and other overrides

        /// <summary>
        /// True if the base or any of the thirteen child nodes is dirty; the || chain stops at the
        /// first dirty child. It relies on every child being non-null, as the constructor leaves
        /// them, and a child added to the model needs a term here too.
        /// </summary>
        public override bool IsDirty 
		{ 
			get 
			{ 
				return base.IsDirty
					|| MetaObjectContext.IsDirty
					|| PageIdentificationList.IsDirty
					|| FieldsList.IsDirty
					|| RemovedFieldsList.IsDirty
					|| EditMode.IsDirty
					|| SelectedFieldsList.IsDirty
					|| MetaObjectContextOptions.IsDirty
					|| ObjectTypes.IsDirty
					|| ObjectFieldNames.IsDirty
					|| FieldTypes.IsDirty
					|| CurrentUserAttribute.IsDirty
					|| ValueParameters.IsDirty
					|| IsTypeCompany.IsDirty
					;
			}
		}

        #endregion

        #region Constructor

        public ObjectContextEditModelGenerated(ObjectContextEditInitActionEnum? initAction,
                                               ObjectContextEditPerspectiveEnum? initPerspective)
        {
            // Null arguments are kept as null so that the property getters can apply their
            // defaults on read.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            NodeId = new NodeIdentifier() { Name = "ObjectContextEditModel", Owner = this };

            // Each child is created empty and passed to AddChildNode right after, in a fixed
            // order. A new child needs the same two steps here as well as its own term in IsDirty.
            MetaObjectContext = new MetaObjectContextModelValueNode();
            AddChildNode(MetaObjectContext);
            PageIdentificationList = new PageIdentificationModelValueNodeCollectionValueNode();
            AddChildNode(PageIdentificationList);
            FieldsList = new MetaUserAttributeModelValueNodeCollectionValueNode();
            AddChildNode(FieldsList);
            RemovedFieldsList = new MetaUserAttributeModelValueNodeCollectionValueNode();
            AddChildNode(RemovedFieldsList);
            EditMode = new BooleanValueNode();
            AddChildNode(EditMode);
            SelectedFieldsList = new Int64ValueNodeCollection();
            AddChildNode(SelectedFieldsList);
            MetaObjectContextOptions = new MetaObjectContextOptionValueNodeCollection();
            AddChildNode(MetaObjectContextOptions);
            ObjectTypes = new StringValueNodeCollection();
            AddChildNode(ObjectTypes);
            ObjectFieldNames = new StringValueNodeCollection();
            AddChildNode(ObjectFieldNames);
            FieldTypes = new StringValueNodeCollection();
            AddChildNode(FieldTypes);
            CurrentUserAttribute = new MetaUserAttributeModelValueNode();
            AddChildNode(CurrentUserAttribute);
            ValueParameters = new ReportParameterModelValueNodeCollectionValueNode();
            AddChildNode(ValueParameters);
            IsTypeCompany = new BooleanValueNode();
            AddChildNode(IsTypeCompany);
            // Sets the concrete ObjectContextEditModelValidator, whose Validate override holds
            // this model's checks.
            this.Validator = new ObjectContextEditModelValidator();
        }

        #endregion

        #region Model required attribute setters

        /// <summary>
        /// Marks Name, ObjectClassName, FieldName and MetaObjectContextOption of the context value
        /// as required, each through a delegate that always returns true.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // Every assignment is guarded by the same HasValue test. When MetaObjectContext has no
            // value, nothing is marked, so a call made before the value is assigned has no effect.
            if (MetaObjectContext.HasValue)
                MetaObjectContext.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => {  return true;  });
            if (MetaObjectContext.HasValue)
                MetaObjectContext.Value.ObjectClassName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => {  return true;  });
            if (MetaObjectContext.HasValue)
                MetaObjectContext.Value.FieldName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => {  return true;  });
            if (MetaObjectContext.HasValue)
                MetaObjectContext.Value.MetaObjectContextOption.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => {  return true;  });
        }

        #endregion
   }
}
