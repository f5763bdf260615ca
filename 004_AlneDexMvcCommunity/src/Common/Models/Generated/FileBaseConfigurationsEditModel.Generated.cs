namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// The view model of FileBaseConfigurationsEditModel.
    /// </summary>
	[System.Serializable()]
	public abstract class FileBaseConfigurationsEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase  
    {
		#region Private fields
        
        /// <summary>
        /// Holds the MVCActionTypeEnum valur of the screen's action.
        /// </summary>
	    private FileBaseConfigurationsEditInitActionEnum? _initAction;

        /// <summary>
        /// Holds the available ScreenCode values.
        /// </summary>
	    private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Hold value for
        /// </summary> 
        private FileBaseConfigurationsModelValueNode _config;
        
        /// <summary>
        /// Hold value for
        /// </summary> 
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _totalDecimalPlaces;

        #endregion				
        
		#region Properties

        /// <summary>
        /// Gets or sets the init action.
        /// </summary>
        /// <value>
        /// The init action.
        /// </value>
        public FileBaseConfigurationsEditInitActionEnum InitAction
        {
            // A null _initAction falls back to Update and stores it. After the first read, the
            // property never returns a value that came from null again.
            get { return _initAction ?? (_initAction = FileBaseConfigurationsEditInitActionEnum.Update).Value; }
            set { _initAction = value; }
        }

        /// <summary>
        /// Gets/sets the current needed perspective for that model.
        /// </summary>
        /// <value>The current perspective.</value>
        public FileBaseConfigurationsEditPerspectiveEnum CurrentPerspective
        {
            // Falls back to Default when no perspective was given, but unlike InitAction it does
            // not store the fallback.
            get { return _enumCurrentPerspective ?? FileBaseConfigurationsEditPerspectiveEnum.Default; }
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// Gets or sets the perspective.
        /// </summary>
        /// <value>
        /// The perspective.
        /// </value>
        private FileBaseConfigurationsEditPerspectiveEnum? _enumCurrentPerspective = null;

		/// <summary>
		/// The edited file settings, held as a wrapped entity node.
		/// </summary>
		public virtual FileBaseConfigurationsModelValueNode Config
        {
            get 
			{
				return _config;
			}
            protected set
            {
				_config = value;
			}
        }
        
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode TotalDecimalPlaces
        {
            get 
			{
				return _totalDecimalPlaces;
			}
            protected set
            {
				_totalDecimalPlaces = value;
			}
        }

        #endregion
        
		#region IsDirty

        /// <summary>
        /// Determines whether this object was changed.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this object was changed; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsDirty
        {
			// Only Config and TotalDecimalPlaces add to the changed state. InitAction and
			// CurrentPerspective are not tracked.
			get { return
                     base.IsDirty
                     || _config.IsDirty
                     || _totalDecimalPlaces.IsDirty
                ;
			}
        }

		#endregion		
	
        /// <summary>
        /// Initializes a new instance of the <see cref="FileBaseConfigurationsEditModel" /> class.
        /// </summary>
		/// <param name="initAction">The init action.</param>
		/// <param name="initPerspective">The init perspective.</param>
	    public FileBaseConfigurationsEditModelGenerated(FileBaseConfigurationsEditInitActionEnum? initAction, FileBaseConfigurationsEditPerspectiveEnum? initPerspective)
        {
			// A null argument is kept as null, so the property getters decide the defaults later.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// Gives the screen model its fixed node name, with this instance as the owner.
			this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier { Name = "FileBaseConfigurationsEditModel", Owner = this };

			Config = new FileBaseConfigurationsModelValueNode();
			this.AddChildNode(Config);  
			TotalDecimalPlaces = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode();
			this.AddChildNode(TotalDecimalPlaces);  
            // Set after the children are registered, so validation always sees both nodes.
            this.Validator = new FileBaseConfigurationsEditModelValidator();
        }
    }
}
