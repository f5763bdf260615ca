using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
	/// <summary>
	/// Represents the model for generating the <code>ReportingParametersEdit</code> <see cref="MVCInstanceModelBase">
	/// MVC model object</see>.
	/// </summary>
	[Serializable]
	public abstract class ReportingParametersEditModelGenerated : MVCInstanceModelBase
	{
		#region Private Fields

		private ReportingParametersEditInitActionEnum? _initAction = null;

		private ReportingParametersEditPerspectiveEnum? _enumCurrentPerspective = null;

		/// <summary>
		/// Each node field starts null and is filled in the constructor. IsDirty reads every one of
		/// them.
		/// </summary>
		private StringValueNode _reportPath = null;
		private StringValueNode _reportLabel = null;
		private StringValueNode _reportDescription = null;
		private BooleanValueNode _showExportTypes = null;
		private ExportTypesValueNode _selectedExportType = null;
		private ExportTypesValueNodeCollection _listExportType = null;
		private ReportParameterModelValueNodeCollectionValueNode _reportingParameters = null;

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the init action.
		/// </summary>
		/// <value>The init action.</value>
		public ReportingParametersEditInitActionEnum InitAction
		{
			get 
			{
				if (!_initAction.HasValue)
				{
					// A missing init action becomes Index on the first read and is stored, so
					// later reads return Index even if the constructor got null.
					_initAction = ReportingParametersEditInitActionEnum.Index;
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
		public ReportingParametersEditPerspectiveEnum CurrentPerspective
		{
			get 
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					// A missing perspective reads as Default but is not stored, so the field stays
					// null until the setter is used.
					return ReportingParametersEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value; 
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		public virtual StringValueNode ReportPath
		{
			get { return _reportPath; }
			// The setter is protected so a subclass can swap the node. The constructor registers
			// each node as a child right after assigning it, and a replacement node would need the
			// same step.
			protected set { _reportPath = value; }
		}
		public virtual StringValueNode ReportLabel
		{
			get { return _reportLabel; }
			protected set { _reportLabel = value; }
		}
		public virtual StringValueNode ReportDescription
		{
			get { return _reportDescription; }
			protected set { _reportDescription = value; }
		}
		public virtual BooleanValueNode ShowExportTypes
		{
			get { return _showExportTypes; }
			protected set { _showExportTypes = value; }
		}
		public virtual ExportTypesValueNode SelectedExportType
		{
			get { return _selectedExportType; }
			protected set { _selectedExportType = value; }
		}
		public virtual ExportTypesValueNodeCollection ListExportType
		{
			get { return _listExportType; }
			protected set { _listExportType = value; }
		}
		public virtual ReportParameterModelValueNodeCollectionValueNode ReportingParameters
		{
			get { return _reportingParameters; }
			protected set { _reportingParameters = value; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance is dirty. At this level, Dirty is driven by any of 
		/// the <see cref="ValueNodes">attributes</see> of this entity are dirty.
		/// </summary>
		/// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
		public override bool IsDirty
		{
			get
			{
				// The screen is dirty if the base or any of the seven nodes is dirty. For example,
				// editing only the label is enough to flag unsaved changes.
				return (base.IsDirty || _reportPath.IsDirty || _reportLabel.IsDirty || _reportDescription.IsDirty || _showExportTypes.IsDirty || _selectedExportType.IsDirty || _listExportType.IsDirty || _reportingParameters.IsDirty);
			}
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ReportingParametersEditModelGenerated"/> class.
		/// </summary>
		/// <param name="initAction">The initiating action.</param>
		/// <param name="initPerspective">The initiating perspective.</param>
		public ReportingParametersEditModelGenerated(ReportingParametersEditInitActionEnum? initAction, ReportingParametersEditPerspectiveEnum? initPerspective)
		{
			// Null arguments are kept as they are. Defaults apply only when the InitAction and
			// CurrentPerspective properties are read.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// The node name identifies this model within the tree, and the owner links the
			// identifier back to this instance.
			NodeId = new NodeIdentifier() { Name = "ReportingParametersEditModel", Owner = this };

			// Each node is assigned to its property and then passed to AddChildNode. This keeps
			// the exposed instance and the tree child the same object.
			ReportPath = new StringValueNode();
			AddChildNode(ReportPath);

			ReportLabel = new StringValueNode();
			AddChildNode(ReportLabel);

			ReportDescription = new StringValueNode();
			AddChildNode(ReportDescription);

			ShowExportTypes = new BooleanValueNode();
			AddChildNode(ShowExportTypes);

			// The selected export type and the list of choices are separate nodes, and each tracks
			// its own dirty state.
			SelectedExportType = new ExportTypesValueNode();
			AddChildNode(SelectedExportType);

			ListExportType = new ExportTypesValueNodeCollection();
			AddChildNode(ListExportType);

			// Report parameters are held as a collection of parameter model value nodes, so
			// changes inside the collection count toward IsDirty.
			ReportingParameters = new ReportParameterModelValueNodeCollectionValueNode();
			AddChildNode(ReportingParameters);

			// The validator is created last, after every child node exists.
			Validator = new ReportingParametersEditModelValidator();
		}
	}

	[Serializable]
	public abstract class ReportingParametersEditModelValidatorGenerated : NodeValidator<ReportingParametersEditModel>
	{
		protected override bool OnValidate(ReportingParametersEditModel node)
		{
			// There are no generated rules for this model, so validation succeeds unless the
			// subclass overrides it.
			bool result = true;

			return result;
		}
	}

	/// <summary>
	/// Represents the model for generating the <code>ReportingParametersEdit</code> <see cref="MVCInstanceModelBase">
	/// MVC model object</see>.
	/// </summary>
	[Serializable]
	public abstract class ReportingParametersEditModelValueNodeGenerated : MVCModelValueNodeBase<ReportingParametersEditModel>
	{
		public ReportingParametersEditModelValueNodeGenerated()
		{
		}

		public ReportingParametersEditModelValueNodeGenerated(ReportingParametersEditModel value) : base(value)
		{
		}
	}

	[Serializable]
	public abstract class ReportingParametersEditModelCollectionGenerated : NodeBase<ReportingParametersEditModel>
	{
	}

	/// <summary>
	//// Represents the model for generating the multi value control for <code>ReportingParametersEdit</code> 
	/// <see cref="ReportingParametersEditModel">MVC instance model</see>.
	/// </summary>
	[Serializable]
	public abstract class ReportingParametersEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ReportingParametersEditModelValueNode, ReportingParametersEditModel>
	{
	}
}
