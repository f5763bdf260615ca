namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated {
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    /// <summary>
    /// Inherit from this class to declare the actual model. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
    /// </summary>
    [System.Serializable()]
    public abstract class TSAProviderEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase {
        
        #region Public Properties
        /// <summary>
        /// gets or sets the initAction
        /// </summary>
        public TSAProviderEditInitActionEnum InitAction {
            get {
                // If no action was given, the first read stores Index in the field, so this read
                // has a side effect.
                if( !_initAction.HasValue ) {
                    _initAction = TSAProviderEditInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set {
                _initAction = value;
            }
        }

        /// <summary>
        /// gets or sets the EnumCurrentPerspective
        /// </summary>
        public TSAProviderEditPerspectiveEnum CurrentPerspective {
            get {
                // Unlike InitAction, this getter does not store the Default it returns, so the
                // field stays null until it is set.
                if( !_enumCurrentPerspective.HasValue ) {
                    return TSAProviderEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// TimeStamps represents the ValueNode.
        /// </summary>
        /// <returns>
        /// returns the value of TimeStamps.
        /// </returns>
        public virtual TSAProviderModelValueNodeCollectionValueNode TimeStamps {
            get
            {
                return this._timeStamps;
            }

            protected set
            {
                this._timeStamps = value;
            }
        }

        /// <summary>
        /// TimeStampModes represents the ValueNode.
        /// </summary>
        /// <returns>
        /// returns the value of TimeStampModes.
        /// </returns>
        public virtual TimeStampModesValueNodeCollection TimeStampModes {
            get
            {
                return this._timeStampModes;
            }

            protected set
            {
                this._timeStampModes = value;
            }
        }

        /// <summary>
        /// CurrentTSAProvider represents the ValueNode.
        /// </summary>
        /// <returns>
        /// returns the value of CurrentTSAProvider.
        /// </returns>
        public virtual TSAProviderModelValueNode CurrentTSAProvider {
            get
            {
                return this._currentTSAProvider;
            }

            protected set
            {
                this._currentTSAProvider = value;
            }
        }

        /// <summary>
        /// IsInternal represents the ValueNode.
        /// </summary>
        /// <returns>
        /// returns the value of IsInternal.
        /// </returns>
        public virtual BooleanValueNode IsInternal {
            get
            {
                return this._isInternal;
            }

            protected set
            {
                this._isInternal = value;
            }
        }

        /// <summary>
        /// IsExternal represents the ValueNode.
        /// </summary>
        /// <returns>
        /// returns the value of IsExternal.
        /// </returns>
        public virtual BooleanValueNode IsExternal {
            get
            {
                return this._isExternal;
            }

            protected set
            {
                this._isExternal = value;
            }
        }

        /// <summary>
        /// IsDefaultProvider represents the ValueNode.
        /// </summary>
        /// <returns>
        /// returns the value of IsDefaultProvider.
        /// </returns>
        public virtual BooleanValueNode IsDefaultProvider {
            get
            {
                return this._isDefaultProvider;
            }

            protected set
            {
                this._isDefaultProvider = value;
            }
        }

        /// <summary>
        /// HasTimestampRequestPolicy represents the ValueNode.
        /// </summary>
        /// <returns>
        /// returns the value of HasTimestampRequestPolicy.
        /// </returns>
        public virtual BooleanValueNode HasTimestampRequestPolicy {
            get
            {
                return this._hasTimestampRequestPolicy;
            }

            protected set
            {
                this._hasTimestampRequestPolicy = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        ///  <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public  override bool IsDirty {
           get {
                // This includes IsDefaultProvider, which only the edit model has. Each child field
                // must be non-null, which the constructor always ensures.
                return base.IsDirty
                || this._timeStamps.IsDirty || this._timeStampModes.IsDirty || this._currentTSAProvider.IsDirty || this._isInternal.IsDirty || this._isExternal.IsDirty || this._isDefaultProvider.IsDirty || this._hasTimestampRequestPolicy.IsDirty ;
           }
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// <para>
        /// Inherit from this class to declare the actual model. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
        ///             </para>
        /// <para>
        /// 			</para>
        /// </summary>
        /// <param name="initAction">
        /// 			</param>
        /// <param name="initPerspective">
        /// 			</param>
        public TSAProviderEditModelGenerated(TSAProviderEditInitActionEnum? initAction, TSAProviderEditPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The fixed name "TSAProviderEditModel" is used to find this node in the tree; keep it
            // in step with anything that looks it up.
            this.NodeId = new TreeModel.NodeIdentifier() {
                Name = "TSAProviderEditModel",
                Owner = this
            };
            // Each child is registered as soon as it is created; a node that is assigned but never
            // added would sit outside the tree.
            this.TimeStamps = new TSAProviderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.TimeStamps);
            this.TimeStampModes = new TimeStampModesValueNodeCollection();
            this.AddChildNode(this.TimeStampModes);
            this.CurrentTSAProvider = new TSAProviderModelValueNode();
            this.AddChildNode(this.CurrentTSAProvider);
            this.IsInternal = new BooleanValueNode();
            this.AddChildNode(this.IsInternal);
            this.IsExternal = new BooleanValueNode();
            this.AddChildNode(this.IsExternal);
            // IsDefaultProvider exists only on the edit model; the display model has no node for
            // it.
            this.IsDefaultProvider = new BooleanValueNode();
            this.AddChildNode(this.IsDefaultProvider);
            this.HasTimestampRequestPolicy = new BooleanValueNode();
            this.AddChildNode(this.HasTimestampRequestPolicy);
            //put any Validator initialization and business rule creation code here
            this.Validator = new TSAProviderEditModelValidator();
        }
        #endregion
        
        #region Public Methods and Operators
        /// <summary>
        /// <para>
        /// Inherit from this class to declare the actual model. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
        ///             </para>
        /// </summary>
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()  {
            // A fresh node is built on every call, so changes a caller makes to it do not reach
            // the cache's data.
            Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode _requestedValue = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
            // Make sure you have resolved the cache and it is initialized with some request ref data node beeing passed at the Client side. The client side **must have** the ClientLookupLocationRequest time defined in the metamodels for the current asembly and the node(s) you need will be requested upon the clienst startupo
            _requestedValue.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllCountries();
            return _requestedValue;
        }

        
        /// <summary>
        /// <para>
        /// Inherit from this class to declare the actual model. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
        ///             </para>
        /// </summary>
        public override void FillRequiredModelAttributes()  {
            // The required flags are set only when a provider value is present; with no current
            // provider this method does nothing, so required marks must be set again after a
            // provider is assigned.
            if( CurrentTSAProvider.HasValue ) {
                // The wrapped delegate always returns true, so the name is required regardless of
                // the other fields.
                this.CurrentTSAProvider.Value.ProviderName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => {
                    return true;
                });
            }
            if( CurrentTSAProvider.HasValue ) {
                // The country code is required, and its choices come from GetLocationRefDataList.
                this.CurrentTSAProvider.Value.ProviderCountryCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => {
                    return true;
                });
            }
            if( CurrentTSAProvider.HasValue ) {
                this.CurrentTSAProvider.Value.ProviderContactPerson.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => {
                    return true;
                });
            }
            if( CurrentTSAProvider.HasValue ) {
                // NumberOfTries is marked required here, but no range is checked; the validator
                // accepts any value.
                this.CurrentTSAProvider.Value.NumberOfTries.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => {
                    return true;
                });
            }
        }
        #endregion
        
        #region Private Fields
        private System.Nullable<TSAProviderEditInitActionEnum> _initAction;

        private System.Nullable<TSAProviderEditPerspectiveEnum> _enumCurrentPerspective;

        private TSAProviderModelValueNodeCollectionValueNode _timeStamps;

        private TimeStampModesValueNodeCollection _timeStampModes;

        private TSAProviderModelValueNode _currentTSAProvider;

        private BooleanValueNode _isInternal;

        private BooleanValueNode _isExternal;

        private BooleanValueNode _isDefaultProvider;

        private BooleanValueNode _hasTimestampRequestPolicy;

        #endregion
    }
}
