/*
 * Declares the ad zone search parameters as tree value nodes: a name, width and height bounds,
 * allowed types, a state, start and end indexes, and an order parameter. The constructor creates
 * one node per property, passes each to AddChildNode, and then assigns an
 * AdZoneSearchQueryParametersModelValidator as Validator. Every property has a public getter and a
 * protected setter, so outside code works through the nodes but cannot replace them. IsDirty
 * combines the base flag with the flags of all ten nodes.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.SearchModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Search;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcBase.PageModels.Search;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Access;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	/// <summary>
	/// Abstract, so that AdZoneSearchQueryParametersModel is the type that gets instantiated.
	/// AddChildNode, Validator and the base IsDirty come from the base class chain.
	/// </summary>
	[Serializable()]
	public abstract class AdZoneSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
	{
		private StringValueNode _name;

        /// <summary>
        /// Name
        /// </summary>
		public virtual StringValueNode Name
		{
			get
			{
				return _name;
			}
			
			// Protected, so only this class and its subclasses can swap the node. The instance
			// created in the constructor is the one passed to AddChildNode.
			protected set
			{
				_name = value;
			}
		}

		/// <summary>
		/// The width and height bounds are Int32 nodes, matching the Int32 Width and Height nodes
		/// on the result rows.
		/// </summary>
		private Int32ValueNode _maximumWidth;

        /// <summary>
        /// MaximumWidth
        /// </summary>
		public virtual Int32ValueNode MaximumWidth
		{
			get
			{
				return _maximumWidth;
			}
			
			protected set
			{
				_maximumWidth = value;
			}
		}

		private Int32ValueNode _minimumWidth;

        /// <summary>
        /// MinimumWidth
        /// </summary>
		public virtual Int32ValueNode MinimumWidth
		{
			get
			{
				return _minimumWidth;
			}
			
			protected set
			{
				_minimumWidth = value;
			}
		}

		private Int32ValueNode _maximumHeight;

        /// <summary>
        /// MaximumHeight
        /// </summary>
		public virtual Int32ValueNode MaximumHeight
		{
			get
			{
				return _maximumHeight;
			}
			
			protected set
			{
				_maximumHeight = value;
			}
		}

		private Int32ValueNode _minimumHeight;

        /// <summary>
        /// MinimumHeight
        /// </summary>
		public virtual Int32ValueNode MinimumHeight
		{
			get
			{
				return _minimumHeight;
			}
			
			protected set
			{
				_minimumHeight = value;
			}
		}

		private StringValueNode _allowedTypes;

        /// <summary>
        /// AllowedTypes
        /// </summary>
		public virtual StringValueNode AllowedTypes
		{
			get
			{
				return _allowedTypes;
			}
			
			protected set
			{
				_allowedTypes = value;
			}
		}

		private BaseStateValueNode _state;

        /// <summary>
        /// State
        /// </summary>
		public virtual BaseStateValueNode State
		{
			get
			{
				return _state;
			}
			
			protected set
			{
				_state = value;
			}
		}

		/// <summary>
		/// StartIdx and EndIdx are Int64 nodes. No rule relates one to the other or to the size
		/// bounds, because the validator assigned in the constructor checks nothing.
		/// </summary>
		private Int64ValueNode _startIdx;

        /// <summary>
        /// StartIdx
        /// </summary>
		public virtual Int64ValueNode StartIdx
		{
			get
			{
				return _startIdx;
			}
			
			protected set
			{
				_startIdx = value;
			}
		}

		private Int64ValueNode _endIdx;

        /// <summary>
        /// EndIdx
        /// </summary>
		public virtual Int64ValueNode EndIdx
		{
			get
			{
				return _endIdx;
			}
			
			protected set
			{
				_endIdx = value;
			}
		}

		/// <summary>
		/// OrderParam supports == and != against a member-name string, and a blank string matches
		/// an unset value.
		/// </summary>
		private AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchOrderParamValueNode _orderParam;

        /// <summary>
        /// OrderParam
        /// </summary>
		public virtual AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchOrderParamValueNode OrderParam
		{
			get
			{
				return _orderParam;
			}
			
			protected set
			{
				_orderParam = value;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// Stops at the first dirty flag. Every backing field must be non-null: if a
				// subclass sets a property to null through its protected setter, this getter
				// throws NullReferenceException.
				return base.IsDirty
					|| _name.IsDirty
					|| _maximumWidth.IsDirty
					|| _minimumWidth.IsDirty
					|| _maximumHeight.IsDirty
					|| _minimumHeight.IsDirty
					|| _allowedTypes.IsDirty
					|| _state.IsDirty
					|| _startIdx.IsDirty
					|| _endIdx.IsDirty
					|| _orderParam.IsDirty;
			}
		}
		
		/// <summary>
		/// Each node is created and passed to AddChildNode before the next one. Validator is
		/// assigned last, after all ten child nodes exist.
		/// </summary>
		public AdZoneSearchQueryParametersModelGenerated()
			: base()
		{
		
	        // Field generation for Name
            Name = new StringValueNode();
            this.AddChildNode(Name);
        
	        // Field generation for MaximumWidth
            MaximumWidth = new Int32ValueNode();
            this.AddChildNode(MaximumWidth);
        
	        // Field generation for MinimumWidth
            MinimumWidth = new Int32ValueNode();
            this.AddChildNode(MinimumWidth);
        
	        // Field generation for MaximumHeight
            MaximumHeight = new Int32ValueNode();
            this.AddChildNode(MaximumHeight);
        
	        // Field generation for MinimumHeight
            MinimumHeight = new Int32ValueNode();
            this.AddChildNode(MinimumHeight);
        
	        // Field generation for AllowedTypes
            AllowedTypes = new StringValueNode();
            this.AddChildNode(AllowedTypes);
        
	        // Field generation for State
            State = new BaseStateValueNode();
            this.AddChildNode(State);
        
	        // Field generation for StartIdx
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
        
	        // Field generation for EndIdx
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
        
	        // Field generation for OrderParam
            OrderParam = new AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
        
			// Set validator
            Validator = new AdZoneSearchQueryParametersModelValidator();
		}
	}
}
