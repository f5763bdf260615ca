namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    ///     Inherit from this class to declare the actual model. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
    /// </summary>
    [System.Serializable]
    public abstract class TSAProviderDisplayModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {

        #region Public Properties

        /// <summary>
        ///     gets or sets the initAction
        /// </summary>
        public TSAProviderDisplayInitActionEnum InitAction
        {
            // When no action was given, the first read stores Index in the field, so later reads
            // and IsDirty checks see a stored value rather than null.
            get
            {
                // This getter writes the field; a read can change state, unlike
                // CurrentPerspective, which only reports its default.
                if (!this._initAction.HasValue)
                {
                    this._initAction = TSAProviderDisplayInitActionEnum.Index;
                }

                return this._initAction.Value;
            }

            set
            {
                this._initAction = value;
            }
        }

        /// <summary>
        ///     gets or sets the EnumCurrentPerspective
        /// </summary>
        public TSAProviderDisplayPerspectiveEnum CurrentPerspective
        {
            get
            {
                // An unset perspective reads as Default but stays null in the field, so a later
                // assignment is the only thing that fixes it.
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return TSAProviderDisplayPerspectiveEnum.Default;
                }

                return this._enumCurrentPerspective.Value;
            }

            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        /// <summary>
        ///     TimeStamps represents the ValueNode.
        /// </summary>
        /// <returns>
        ///     returns the value of TimeStamps.
        /// </returns>
        public virtual TSAProviderModelValueNodeCollectionValueNode TimeStamps
        {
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
        ///     TimeStampModes represents the ValueNode.
        /// </summary>
        /// <returns>
        ///     returns the value of TimeStampModes.
        /// </returns>
        public virtual TimeStampModesValueNodeCollection TimeStampModes
        {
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
        ///     CurrentTSAProvider represents the ValueNode.
        /// </summary>
        /// <returns>
        ///     returns the value of CurrentTSAProvider.
        /// </returns>
        public virtual TSAProviderModelValueNode CurrentTSAProvider
        {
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
        ///     IsInternal represents the ValueNode.
        /// </summary>
        /// <returns>
        ///     returns the value of IsInternal.
        /// </returns>
        public virtual BooleanValueNode IsInternal
        {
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
        ///     IsExternal represents the ValueNode.
        /// </summary>
        /// <returns>
        ///     returns the value of IsExternal.
        /// </returns>
        public virtual BooleanValueNode IsExternal
        {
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
        ///     HasTimestampRequestPolicy represents the ValueNode.
        /// </summary>
        /// <returns>
        ///     returns the value of HasTimestampRequestPolicy.
        /// </returns>
        public virtual BooleanValueNode HasTimestampRequestPolicy
        {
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
        ///     Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // This relies on every child node field being non-null; the constructor always
                // assigns all six, and a subclass that replaces one through a protected setter
                // with null would make this throw.
                return base.IsDirty
                       || this._timeStamps.IsDirty
                       || this._timeStampModes.IsDirty
                       || this._currentTSAProvider.IsDirty
                       || this._isInternal.IsDirty
                       || this._isExternal.IsDirty
                       || this._hasTimestampRequestPolicy.IsDirty;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Null means no action was chosen; InitAction turns it into Index on first read.
        /// </summary>
        private TSAProviderDisplayInitActionEnum? _initAction;

        private TSAProviderModelValueNodeCollectionValueNode _timeStamps;

        private TimeStampModesValueNodeCollection _timeStampModes;

        private TSAProviderModelValueNode _currentTSAProvider;

        private BooleanValueNode _isInternal;

        private BooleanValueNode _isExternal;

        private BooleanValueNode _hasTimestampRequestPolicy;

        #endregion

        #region Constructors

        /// <summary>
        /// <para>
        ///     Inherit from this class to declare the actual model. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
        /// </para>
        /// <para>
        /// </para>
        /// </summary>
        /// <param name="initAction">
        /// </param>
        /// <param name="initPerspective">
        /// </param>
        public TSAProviderDisplayModelGenerated(
            TSAProviderDisplayInitActionEnum? initAction, TSAProviderDisplayPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;

            this._enumCurrentPerspective = initPerspective;

            // The node name is a fixed string, so renaming the class does not rename the node that
            // the tree model looks up by identifier.
            this.NodeId = new TreeModel.NodeIdentifier { Name = "TSAProviderDisplayModel", Owner = this };

            // Each child is created and then registered with AddChildNode right away, so the tree
            // knows every node before any property is read or IsDirty is checked.
            this.TimeStamps =
                new TSAProviderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.TimeStamps);

            // Modes are a separate collection from TimeStamps and are tracked for dirtiness on
            // their own.
            this.TimeStampModes = new TimeStampModesValueNodeCollection();
            this.AddChildNode(this.TimeStampModes);

            // CurrentTSAProvider starts as an empty value node, so code must check HasValue before
            // it touches provider fields.
            this.CurrentTSAProvider =
                new TSAProviderModelValueNode();
            this.AddChildNode(this.CurrentTSAProvider);

            // IsInternal and IsExternal are two independent nodes; nothing here stops both from
            // being true or both false.
            this.IsInternal = new BooleanValueNode();
            this.AddChildNode(this.IsInternal);

            this.IsExternal = new BooleanValueNode();
            this.AddChildNode(this.IsExternal);

            this.HasTimestampRequestPolicy = new BooleanValueNode();
            this.AddChildNode(this.HasTimestampRequestPolicy);

            // put any Validator initialization and business rule creation code here
            this.Validator = new TSAProviderDisplayModelValidator();
        }

        #endregion

        #region Public Methods and Operators

        #endregion

        #region Private Fields

        /// <summary>
        /// This field is declared apart from the other fields but holds the perspective passed to
        /// the constructor; null stands for Default.
        /// </summary>
        private TSAProviderDisplayPerspectiveEnum? _enumCurrentPerspective;

        #endregion
    }
}
