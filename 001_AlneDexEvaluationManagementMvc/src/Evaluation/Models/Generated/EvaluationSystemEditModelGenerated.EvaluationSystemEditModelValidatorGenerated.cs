using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{
	/// <summary>
	/// EvaluationSystemEditModelValidator validator base class.
	///  <br/>
	/// this class is generated. It wasn't meant to be edited
	///  See <see cref="EvaluationSystemEditModelValidator"/> for the validator itself
	/// 
	/// </summary>

	[System.Serializable]
	public abstract class EvaluationSystemEditModelValidatorGenerated: NodeValidator<EvaluationSystemEditModel>
	{
		/// <summary>
		/// See <see cref="NodeValidator{T}"/>
		/// </summary>
		protected override bool OnValidate(EvaluationSystemEditModel node){
			// Generated base rule: nothing here can fail, so the result depends only on what the
			// derived validator adds. The derived override calls this first and keeps its value.
			bool hasSucc = true;
			// Returning false here would mark every form invalid before the template name check
			// even runs, because the override starts from this value.
			return hasSucc;
		}
		
	}
	/// <summary>
	/// EvaluationSystemEditModel value node base class
	/// <br/>
	/// this class is generated. It wasn't meant to be edited
	///  See <see cref="EvaluationSystemEditModelValueNode"/> for the value node itself
	/// </summary>

	[System.Serializable]
	public abstract class EvaluationSystemEditModelValueNodeGenerated: MVCModelValueNodeBase<EvaluationSystemEditModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EvaluationSystemEditModelValueNode"/> class.
		/// </summary>
		public EvaluationSystemEditModelValueNodeGenerated(): base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EvaluationSystemEditModelValueNode"/> class.
		/// </summary>
		public EvaluationSystemEditModelValueNodeGenerated(EvaluationSystemEditModel value): base(value){
		}

	}

	/// <summary>
	/// EvaluationSystemEditModelCollection collection  base class
	/// <br/>
	/// this class is generated. It wasn't meant to be edited
	///  See <see cref="EvaluationSystemEditModelCollection"/> for the collection itself
	///  </summary>

	[System.Serializable]
	public abstract class EvaluationSystemEditModelCollectionGenerated: NodeBase<EvaluationSystemEditModel>
	{
	
	}
	/// <summary>
	/// EvaluationSystemEditModelValueNodeCollection collection base class
	/// <br/>
	/// this class is generated. It wasn't meant to be edited
	///  See <see cref="EvaluationSystemEditModelValueNodeCollectionValueNode"/> for the collection itself
	///  </summary>

	[System.Serializable]
	public abstract class EvaluationSystemEditModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<EvaluationSystemEditModelValueNode, EvaluationSystemEditModel>
	{
			
	}
	
}
