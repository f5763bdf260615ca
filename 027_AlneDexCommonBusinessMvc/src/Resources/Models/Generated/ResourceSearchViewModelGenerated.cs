/*
 * Abstract, serializable base for the resource search view model. The constructor stores the
 * initial action and perspective, names the node, creates seven child value nodes and registers
 * each with AddChildNode, then attaches a ResourceSearchViewModelValidator. The child nodes are
 * exposed through virtual properties with protected setters, so only subclasses can replace them.
 * IsDirty reports a change if the base or any of the seven children is dirty.
 */
namespace AlneDex.CommonBusiness.Mvc.Resources.Models.Generated
{
    #region Imports

    using AlneDex.CommonBusiness.Mvc.Resources.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ChannelModel;

    #endregion

    [Serializable]
    public abstract class ResourceSearchViewModelGenerated : MVCInstanceModelBase
    {
        #region Property fields

        	/// <summary>
        	/// Null until the constructor or the setter gives a value; the InitAction getter
        	/// replaces null with Single.
        	/// </summary>
        	private ResourceSearchViewInitActionEnum? _initAction;

		private ResourceSearchViewPerspectiveEnum? _enumCurrentPerspective = default(ResourceSearchViewPerspectiveEnum?);

		private ResourceModelValueNodeCollectionValueNode _resources;

		private ResourceModelValueNodeCollectionValueNode _allResources;

		private StringValueNode _selectedResourceCode;

		private StringValueNodeCollection _selectedResourceCodes;

		private Int32ValueNode _startIndex;

		private Int32ValueNode _endIndex;

		private Int32ValueNode _pageNumber;


        #endregion

        #region Properties

                public ResourceSearchViewInitActionEnum InitAction
		{
			get
			{
			    // A null action is turned into Single on first read and written back, so later
			    // reads also return Single.
			    if(!_initAction.HasValue)
				{
					_initAction = ResourceSearchViewInitActionEnum.Single;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		
		public ResourceSearchViewPerspectiveEnum CurrentPerspective
		{
		    get
		    {
                // Unlike InitAction, the Default fallback is not stored, so the field stays null
                // until a value is set.
                if(!_enumCurrentPerspective.HasValue) return ResourceSearchViewPerspectiveEnum.Default;
		        return _enumCurrentPerspective.Value;
		    }
		    set
		    {
		        _enumCurrentPerspective = value;
		    }
		}

		public virtual ResourceModelValueNodeCollectionValueNode Resources
		{
			get
			{
				return _resources;
			}
			protected set
			{
				_resources = value;
			}
		}

		public virtual ResourceModelValueNodeCollectionValueNode AllResources
		{
			get
			{
				return _allResources;
			}
			protected set
			{
				_allResources = value;
			}
		}

		public virtual StringValueNode SelectedResourceCode
		{
			get
			{
				return _selectedResourceCode;
			}
			protected set
			{
				_selectedResourceCode = value;
			}
		}

		public virtual StringValueNodeCollection SelectedResourceCodes
		{
			get
			{
				return _selectedResourceCodes;
			}
			protected set
			{
				_selectedResourceCodes = value;
			}
		}

		public virtual Int32ValueNode StartIndex
		{
			get
			{
				return _startIndex;
			}
			protected set
			{
				_startIndex = value;
			}
		}

		public virtual Int32ValueNode EndIndex
		{
			get
			{
				return _endIndex;
			}
			protected set
			{
				_endIndex = value;
			}
		}

		public virtual Int32ValueNode PageNumber
		{
			get
			{
				return _pageNumber;
			}
			protected set
			{
				_pageNumber = value;
			}
		}


        #endregion

        #region Calculated property values

        #endregion

        #region Calculated properties
        
        public override bool IsDirty
        {
            get
            {
                // Reads the backing fields directly, so a subclass override of a node property
                // does not change which nodes are checked here.
                return base.IsDirty || _resources.IsDirty || _allResources.IsDirty || _selectedResourceCode.IsDirty || _selectedResourceCodes.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _pageNumber.IsDirty;
            }
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Either argument may be null: for example, (null, null) makes InitAction read as Single
        /// and CurrentPerspective read as Default.
        /// </summary>
        public ResourceSearchViewModelGenerated(ResourceSearchViewInitActionEnum? initAction, ResourceSearchViewPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
			// Names this node for the tree and sets Owner to this model.
			this.NodeId = new NodeIdentifier() { Name = "ResourceSearchViewModel", Owner = this };
            
			this.Resources = new ResourceModelValueNodeCollectionValueNode();
			// Each child is first assigned through its property and then registered, so the
			// backing field and the child list hold the same instance.
			this.AddChildNode(this.Resources);
			
			this.AllResources = new ResourceModelValueNodeCollectionValueNode();
			this.AddChildNode(this.AllResources);
			
			this.SelectedResourceCode = new StringValueNode();
			this.AddChildNode(this.SelectedResourceCode);
			
			this.SelectedResourceCodes = new StringValueNodeCollection();
			this.AddChildNode(this.SelectedResourceCodes);
			
			this.StartIndex = new Int32ValueNode();
			this.AddChildNode(this.StartIndex);
			
			this.EndIndex = new Int32ValueNode();
			this.AddChildNode(this.EndIndex);
			
			this.PageNumber = new Int32ValueNode();
			this.AddChildNode(this.PageNumber);
			

			
			// Set last, after all child nodes exist; its generated OnValidate accepts every model.
			this.Validator = new ResourceSearchViewModelValidator();
        }

        #endregion
    }
}
