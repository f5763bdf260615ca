namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    /// <summary>
    ///Auto Generated Model Implementation: AlneDex.Mvc.Community.SupportData.Models.SupportDataItemEditModel
    /// </summary>
    [Serializable]
    public abstract class SupportDataItemEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// This is used for modelling an extra attribute in the instance model hydration requests
	    /// If it is null - that is not saying that it is never requested, means it was not requested if undefined.
        /// Changing the value of this property means that it must require the tree ot be rehydrated on the next request to the modelling endpoint
        /// Set this field only via the Setter :-)
        /// </summary>
        private SupportDataItemEditInitActionEnum? _initAction;

        /// <summary>
        ///This is the definition of the automatic attribute for CurrentDataItemInEdition - used only internally
        /// </summary>
        private ISupportDataItemModelValueNode _currentDataItemInEdition;

        /// <summary>
        ///This is the definition of the automatic attribute for CurrentDataItemInEditionId - used only internally
        /// </summary>
        private Int64ValueNode _currentDataItemInEditionId;

        /// <summary>
        ///This is the definition of the automatic attribute for PaymentTermUnits - used only internally
        /// </summary>
        private PaymentTermUnitValueNodeCollection _paymentTermUnits;

        /// <summary>
        ///This is the definition of the automatic attribute for SelectedParentType - used only internally
        /// </summary>
        private Int64ValueNode _selectedParentType;

        /// <summary>
        ///This is the definition of the automatic attribute for TypeContractParents - used only internally
        /// </summary>
        private TypeOfContractItemModelValueNodeCollectionValueNode _typeContractParents;

        /// <summary>
        ///This is the definition of the automatic attribute for SupportDataType - used only internally
        /// </summary>
        private SupportDataTypeValueNode _supportDataType;

        /// <summary>
        ///This is the definition of the automatic attribute for SelectedLanguage - used only internally
        /// </summary>
        private StringValueNode _selectedLanguage;

        /// <summary>
        ///This is the definition of the automatic attribute for ActivationStates - used only internally
        /// </summary>
        private BaseStateValueNodeCollection _activationStates;

        /// <summary>
        ///This is the definition of the automatic attribute for MultiLanguages - used only internally
        /// </summary>
        private StringValueNodeCollection _multiLanguages;

        /// <summary>
        ///This is the definition of the automatic attribute for MultiLanguageSelected - used only internally
        /// </summary>
        private StringValueNode _multiLanguageSelected;

        /// <summary>
        /// [Auto generated property!]InitAction
        /// </summary>
        public SupportDataItemEditInitActionEnum InitAction
        {
            // Reading InitAction when it was never set stores Create in the field. After that
            // first read the field is no longer null, so later code cannot tell "not requested"
            // apart from an explicit Create.
            get
            {
                if(this._initAction == null)
                {
                    this._initAction = SupportDataItemEditInitActionEnum.Create;
                }

                // The cast cannot fail because the field was given a value just above when it was
                // null.
                return (SupportDataItemEditInitActionEnum) this._initAction;
            }
            set
            {
                this._initAction = value;
            }
        }

        /// <summary>
        /// [Auto generated property!]CurrentPerspective
        /// </summary>
        public SupportDataItemEditPerspectiveEnum CurrentPerspective
		{
            // Unlike InitAction, this getter does not write the default back. The field stays null
            // until the setter or constructor assigns it.
            get
            {
                if (this._enumCurrentPerspective == null)
                {
                    return SupportDataItemEditPerspectiveEnum.@Default;
                }
                else
                {
                    return (SupportDataItemEditPerspectiveEnum)this._enumCurrentPerspective;
                }
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Modelling attribute for CurrentDataItemInEdition
        /// </summary>
        public virtual ISupportDataItemModelValueNode CurrentDataItemInEdition
        {
            get
            {
                return this._currentDataItemInEdition;
            }
			protected set
            {
                this._currentDataItemInEdition = value;
            }
        }

        /// <summary>
        /// Modelling attribute for CurrentDataItemInEditionId
        /// </summary>
        public virtual Int64ValueNode CurrentDataItemInEditionId
        {
            get
            {
                return this._currentDataItemInEditionId;
            }
			protected set
            {
                this._currentDataItemInEditionId = value;
            }
        }

        /// <summary>
        /// Modelling attribute for PaymentTermUnits
        /// </summary>
        public virtual PaymentTermUnitValueNodeCollection PaymentTermUnits
        {
            get
            {
                return this._paymentTermUnits;
            }
			protected set
            {
                this._paymentTermUnits = value;
            }
        }

        /// <summary>
        /// Modelling attribute for SelectedParentType
        /// </summary>
        public virtual Int64ValueNode SelectedParentType
        {
            get
            {
                return this._selectedParentType;
            }
			protected set
            {
                this._selectedParentType = value;
            }
        }

        /// <summary>
        /// Modelling attribute for TypeContractParents
        /// </summary>
        public virtual TypeOfContractItemModelValueNodeCollectionValueNode TypeContractParents
        {
            get
            {
                return this._typeContractParents;
            }
			protected set
            {
                this._typeContractParents = value;
            }
        }

        /// <summary>
        /// Modelling attribute for SupportDataType
        /// </summary>
        public virtual SupportDataTypeValueNode SupportDataType
        {
            get
            {
                return this._supportDataType;
            }
			protected set
            {
                this._supportDataType = value;
            }
        }

        /// <summary>
        /// Modelling attribute for SelectedLanguage
        /// </summary>
        public virtual StringValueNode SelectedLanguage
        {
            get
            {
                return this._selectedLanguage;
            }
			protected set
            {
                this._selectedLanguage = value;
            }
        }

        /// <summary>
        /// Modelling attribute for ActivationStates
        /// </summary>
        public virtual BaseStateValueNodeCollection ActivationStates
        {
            get
            {
                return this._activationStates;
            }
			protected set
            {
                this._activationStates = value;
            }
        }

        /// <summary>
        /// Modelling attribute for MultiLanguages
        /// </summary>
        public virtual StringValueNodeCollection MultiLanguages
        {
            get
            {
                return this._multiLanguages;
            }
			protected set
            {
                this._multiLanguages = value;
            }
        }

        /// <summary>
        /// Modelling attribute for MultiLanguageSelected
        /// </summary>
        public virtual StringValueNode MultiLanguageSelected
        {
            get
            {
                return this._multiLanguageSelected;
            }
			protected set
            {
                this._multiLanguageSelected = value;
            }
        }

		/// <summary>
		/// The model counts as dirty if the base node or any child node reports unsaved changes.
		/// Any child other than CurrentDataItemInEdition that is null counts as clean.
		/// </summary>
		public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._currentDataItemInEdition.IsDirty || (_currentDataItemInEditionId!=null && _currentDataItemInEditionId.IsDirty) || (_paymentTermUnits!=null && _paymentTermUnits.IsDirty) || (_selectedParentType!=null && _selectedParentType.IsDirty) || (_typeContractParents!=null && _typeContractParents.IsDirty) || (_supportDataType!=null && _supportDataType.IsDirty) || (_selectedLanguage!=null && _selectedLanguage.IsDirty) || (_activationStates!=null && _activationStates.IsDirty) || (_multiLanguages!=null && _multiLanguages.IsDirty) || (_multiLanguageSelected!=null && _multiLanguageSelected.IsDirty);
            }
        }

       /// <summary>
        /// This is used for modelling an extra attribute in the instance model hydration requests
	    /// If it is null - that is not saying that it is never requested, means it was not requested if undefined.
        /// Changing the value of this property means that it must require the tree ot be rehydrated on the next request to the modelling endpoint
        /// Set this field only via the Setter :-)
        /// </summary>
        private SupportDataItemEditPerspectiveEnum? _enumCurrentPerspective = default(SupportDataItemEditPerspectiveEnum?);

        /// <summary>
        /// A null argument leaves the matching field null, so the getter defaults apply on first
        /// read: Create for the action and Default for the perspective.
        /// </summary>
        public SupportDataItemEditModelGenerated(SupportDataItemEditInitActionEnum? initAction, SupportDataItemEditPerspectiveEnum? initPerspective) : base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The node is named here and points back to this instance as owner. Every child node
            // added below hangs under this identity.
            this.NodeId = new NodeIdentifier()
            {
                Name = "SupportDataItemEditModel",
                Owner = this
            };

            // Each child node is created and then registered with AddChildNode, so the tree holds
            // the same instances the properties return. The IsDirty check reads these same backing
            // fields, so any child added here should also be added there. The edited item starts
            // with a null value and gets its value later.
            this.CurrentDataItemInEdition = new ISupportDataItemModelValueNode(null);
            this.AddChildNode(CurrentDataItemInEdition);
            this.CurrentDataItemInEditionId = new Int64ValueNode();
            this.AddChildNode(CurrentDataItemInEditionId);
            this.PaymentTermUnits = new PaymentTermUnitValueNodeCollection();
            this.AddChildNode(PaymentTermUnits);
            this.SelectedParentType = new Int64ValueNode();
            this.AddChildNode(SelectedParentType);
            this.TypeContractParents = new TypeOfContractItemModelValueNodeCollectionValueNode();
            this.AddChildNode(TypeContractParents);
            this.SupportDataType = new SupportDataTypeValueNode();
            this.AddChildNode(SupportDataType);
            this.SelectedLanguage = new StringValueNode();
            this.AddChildNode(SelectedLanguage);
            this.ActivationStates = new BaseStateValueNodeCollection();
            this.AddChildNode(ActivationStates);
            this.MultiLanguages = new StringValueNodeCollection();
            this.AddChildNode(MultiLanguages);
            this.MultiLanguageSelected = new StringValueNode();
            this.AddChildNode(MultiLanguageSelected);

            // The validator is assigned only after all children exist. It runs
            // SupportDataItemEditModelValidator, which adds no rules of its own.
            this.Validator = new SupportDataItemEditModelValidator();

        }


        /// <summary>
        /// Description is marked required only when an item is actually loaded into
        /// CurrentDataItemInEdition. The delegate is evaluated later and always yields true.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            if(this.CurrentDataItemInEdition.HasValue)
            {
                // A delegate is used because IsRequiredAttribute takes a DelegateValueWrapper, not
                // a plain bool.
                this.CurrentDataItemInEdition.Value.Description.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
        }
    }
}
