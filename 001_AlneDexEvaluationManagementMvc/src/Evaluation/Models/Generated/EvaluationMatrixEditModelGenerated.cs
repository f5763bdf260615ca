/*
 * Base node of the evaluation-matrix edit model. The constructor records the optional initial
 * action and perspective, names the node, creates four child value nodes, registers each with
 * AddChildNode and then installs EvaluationMatrixEditModelValidator. InitAction and
 * CurrentPerspective turn a missing value into a default. IsDirty reports a change if the base
 * node or any of the four children is dirty.
 */
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
	[System.Serializable]
	public abstract class EvaluationMatrixEditModelGenerated : MVCInstanceModelBase
	{
		#region Constructors
		/// <summary>
		/// Either argument may be null; defaults are applied only when the properties are read.
		/// </summary>
		public EvaluationMatrixEditModelGenerated (global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditInitActionEnum? initAction, global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// The name is a fixed constant, so every instance carries the same NodeId name and
			// differs only by Owner.
			this.NodeId = new NodeIdentifier
			{
				Name = "EvaluationMatrixEditModel",
				Owner = this
			};

			// Each child is both kept in its property and added to the node tree; a new child
			// needs both steps plus an entry in IsDirty.
			EvaluationMatrix = new EvaluationMatrixModelValueNode();
			this.AddChildNode(EvaluationMatrix);

			DisplayEvaluationSystemRow = new BooleanValueNode();
			this.AddChildNode(DisplayEvaluationSystemRow);

			FoundEvaluationSystems = new EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(FoundEvaluationSystems);

			SelectedEvalSystemName = new StringValueNode();
			this.AddChildNode(SelectedEvalSystemName);

			base.Validator = new EvaluationMatrixEditModelValidator();
		}
		#endregion
		#region Properties
		#region EvaluationMatrixEditInitActionEnum InitAction

		private global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditInitActionEnum? _initAction;

		/// <summary>
		/// When unset, the first read writes Create into the field, so from then on the value
		/// counts as assigned.
		/// </summary>
		public global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditInitActionEnum InitAction
		{
			get
			{
				if(!_initAction.HasValue)
				{
					_initAction = global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditInitActionEnum.Create;
				}

				return _initAction.Value;
			}

			set
			{
				_initAction = value;
			}
		}
		#endregion

		#region EvaluationMatrixEditPerspectiveEnum CurrentPerspective

		private global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditPerspectiveEnum? _enumCurrentPerspective = null;

		/// <summary>
		/// Unlike InitAction, the Default fallback is returned but never stored, so the field stays
		/// null until assigned.
		/// </summary>
		public global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditPerspectiveEnum CurrentPerspective
		{
			get
			{
				if(!_enumCurrentPerspective.HasValue)
				{
					return global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditPerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}
		#endregion
		#region AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixModelValueNode EvaluationMatrix

		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixModelValueNode _evaluationMatrix;
		/// <summary>
		/// The setter is protected so only derived models can swap the node; the setter itself does
		/// not pass the new node to AddChildNode.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixModelValueNode EvaluationMatrix
		{
			get { return _evaluationMatrix; }
			protected set { _evaluationMatrix = value; }
		}
		#endregion
		#region BooleanValueNode DisplayEvaluationSystemRow

		private BooleanValueNode _displayEvaluationSystemRow;
		public virtual BooleanValueNode DisplayEvaluationSystemRow
		{
			get { return _displayEvaluationSystemRow; }
			protected set { _displayEvaluationSystemRow = value; }
		}
		#endregion
		#region AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode FoundEvaluationSystems

		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode _foundEvaluationSystems;
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode FoundEvaluationSystems
		{
			get { return _foundEvaluationSystems; }
			protected set { _foundEvaluationSystems = value; }
		}
		#endregion
		#region StringValueNode SelectedEvalSystemName

		private StringValueNode _selectedEvalSystemName;
		public virtual StringValueNode SelectedEvalSystemName
		{
			get { return _selectedEvalSystemName; }
			protected set { _selectedEvalSystemName = value; }
		}
		#endregion

		#region IsDirty
		/// <summary>
		/// The fields are read directly, so each child must be non-null; the OR stops at the first
		/// dirty node.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return (
						(base.IsDirty)
						|| (_evaluationMatrix.IsDirty)
						|| (_displayEvaluationSystemRow.IsDirty)
						|| (_foundEvaluationSystems.IsDirty)
						|| (_selectedEvalSystemName.IsDirty)

				);
			}
		}
		#endregion



		#endregion
	}
}
