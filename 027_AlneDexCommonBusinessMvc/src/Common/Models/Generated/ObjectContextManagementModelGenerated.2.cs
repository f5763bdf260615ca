using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
	/// <summary>
	/// Represents the model for generating the <code>ObjectContextManagement</code> <see cref="MVCInstanceModelBase">
	/// MVC model object</see>.
	/// </summary>
	[Serializable]
	public abstract class ObjectContextManagementModelGenerated : MVCInstanceModelBase
	{
		#region Private Fields

		private ObjectContextManagementInitActionEnum? _initAction = null;

		private ObjectContextManagementPerspectiveEnum? _enumCurrentPerspective = null;


		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the init action.
		/// </summary>
		/// <value>The init action.</value>
		public ObjectContextManagementInitActionEnum InitAction
		{
			get 
			{
				// A missing init action becomes Index on the first read and is stored, so later
				// reads return Index even if the constructor got null.
				if (!_initAction.HasValue)
				{
					_initAction = ObjectContextManagementInitActionEnum.Index;
				}

				return _initAction.Value; 
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// Gets the current perspective.
		/// </summary>
		/// <value>The current perspective.</value>
		public ObjectContextManagementPerspectiveEnum CurrentPerspective
		{
			get 
			{
				// Unlike InitAction, a missing perspective reads as Default but is not stored, so
				// the field stays null until the setter is used.
				if (!_enumCurrentPerspective.HasValue)
				{
					return ObjectContextManagementPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value; 
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		#endregion
			
		/// <summary>
		/// Initializes a new instance of the <see cref="ObjectContextManagementModelGenerated"/> class.
		/// </summary>
		/// <param name="initAction">The initiating action.</param>
		/// <param name="initPerspective">The initiating perspective.</param>
		public ObjectContextManagementModelGenerated(ObjectContextManagementInitActionEnum? initAction, ObjectContextManagementPerspectiveEnum? initPerspective)
		{
			// Null arguments are kept as they are. Defaults apply only when the InitAction and
			// CurrentPerspective properties are read.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// The node name identifies this model within the tree, and the owner links the
			// identifier back to this instance.
			NodeId = new NodeIdentifier() { Name = "ObjectContextManagementModel", Owner = this };

			// The concrete subclass validator is created here, so every instance validates with
			// the subclass rules.
			Validator = new ObjectContextManagementModelValidator();
		}
	}

	[Serializable]
	public abstract class ObjectContextManagementModelValidatorGenerated : NodeValidator<ObjectContextManagementModel>
	{
		protected override bool OnValidate(ObjectContextManagementModel node)
		{
			// There are no generated rules for this model, so validation succeeds unless the
			// subclass overrides it.
			bool result = true;

			return result;
		}
	}

	/// <summary>
	/// Represents the model for generating the <code>ObjectContextManagement</code> <see cref="MVCInstanceModelBase">
	/// MVC model object</see>.
	/// </summary>
	[Serializable]
	public abstract class ObjectContextManagementModelValueNodeGenerated : MVCModelValueNodeBase<ObjectContextManagementModel>
	{
		/// <summary>
		/// Leaves the wrapped model unset, for use when a node is built before its value is known.
		/// </summary>
		public ObjectContextManagementModelValueNodeGenerated()
		{
		}

		public ObjectContextManagementModelValueNodeGenerated(ObjectContextManagementModel value) : base(value)
		{
		}
	}

	/// <summary>
	/// Declares no members; everything comes from NodeBase.
	/// </summary>
	[Serializable]
	public abstract class ObjectContextManagementModelCollectionGenerated : NodeBase<ObjectContextManagementModel>
	{
	}

	/// <summary>
	//// Represents the model for generating the multi value control for <code>ObjectContextManagement</code> 
	/// <see cref="ObjectContextManagementModel">MVC instance model</see>.
	/// </summary>
	[Serializable]
	public abstract class ObjectContextManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ObjectContextManagementModelValueNode, ObjectContextManagementModel>
	{
	}
}
