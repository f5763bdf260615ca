/*
 * Declares one ad zone row of a search result as tree value nodes: Id, Name, Width, Height and
 * ActivationState. The constructor creates each node and passes it to AddChildNode in that order,
 * then assigns an AdZoneSearchQueryResultSetModelValidator, which adds no rules. The getters are
 * public and the setters protected. IsDirty is true when the base flag or any of the five node
 * flags is set.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.SearchModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Search;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.PageModels.Search;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Access;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	/// <summary>
	/// Derives from MVCModelBase rather than MVCManSearchQueryParametersModelBase, which the
	/// parameters model uses.
	/// </summary>
	[Serializable()]
	public abstract class AdZoneSearchQueryResultSetModelGenerated : MVCModelBase
	{
		private Int64ValueNode _id;

        /// <summary>
        /// Id
        /// </summary>
		public virtual Int64ValueNode Id
		{
			get
			{
				return _id;
			}
			
			protected set
			{
				_id = value;
			}
		}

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
			
			protected set
			{
				_name = value;
			}
		}

		private Int32ValueNode _width;

        /// <summary>
        /// Width
        /// </summary>
		public virtual Int32ValueNode Width
		{
			get
			{
				return _width;
			}
			
			protected set
			{
				_width = value;
			}
		}

		private Int32ValueNode _height;

        /// <summary>
        /// Height
        /// </summary>
		public virtual Int32ValueNode Height
		{
			get
			{
				return _height;
			}
			
			protected set
			{
				_height = value;
			}
		}

		/// <summary>
		/// ActivationState uses the same BaseStateValueNode type as the State node in the
		/// parameters model.
		/// </summary>
		private BaseStateValueNode _activationState;

        /// <summary>
        /// ActivationState
        /// </summary>
		public virtual BaseStateValueNode ActivationState
		{
			get
			{
				return _activationState;
			}
			
			protected set
			{
				_activationState = value;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// Stops at the first dirty flag. Each of the five backing fields must be non-null,
				// or this getter throws NullReferenceException.
				return base.IsDirty
					|| _id.IsDirty
					|| _name.IsDirty
					|| _width.IsDirty
					|| _height.IsDirty
					|| _activationState.IsDirty;
			}
		}
		
		/// <summary>
		/// Each node is created and registered before the next one. Validator is set only after all
		/// five child nodes exist.
		/// </summary>
		public AdZoneSearchQueryResultSetModelGenerated()
			: base()
		{
		
	        // Field generation for Id
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
        
	        // Field generation for Name
            Name = new StringValueNode();
            this.AddChildNode(Name);
        
	        // Field generation for Width
            Width = new Int32ValueNode();
            this.AddChildNode(Width);
        
	        // Field generation for Height
            Height = new Int32ValueNode();
            this.AddChildNode(Height);
        
	        // Field generation for ActivationState
            ActivationState = new BaseStateValueNode();
            this.AddChildNode(ActivationState);
        
			// Set validator
            Validator = new AdZoneSearchQueryResultSetModelValidator();
		}
	}
}
