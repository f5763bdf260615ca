/*
 * Supplies the concrete classes for SupplierEvaluationQuestEditModel and its wrappers. Each class
 * passes its constructor arguments straight through to the matching abstract base and adds no
 * members, so all state and behaviour come from those bases.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	
	
	[Serializable]
    public class SupplierEvaluationQuestEditModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SupplierEvaluationQuestEditModelGenerated
    {
		/// <summary>
		/// Both nullable arguments go to the base unchanged; nothing here replaces a null with a
		/// default.
		/// </summary>
		public SupplierEvaluationQuestEditModel(Nullable<SupplierEvaluationQuestEditInitActionEnum> initAction, Nullable<SupplierEvaluationQuestEditPerspectiveEnum> initPerspective) : 
				base(initAction, initPerspective)
		{
		}
    }
    
	[Serializable]
	public class SupplierEvaluationQuestEditModelValueNode : SupplierEvaluationQuestEditModelValueNodeGenerated
	{
		public SupplierEvaluationQuestEditModelValueNode()
		{
		}

		/// <summary>
		/// Wraps the given edit model through the base value node constructor; the parameterless
		/// overload creates an empty wrapper.
		/// </summary>
		public SupplierEvaluationQuestEditModelValueNode(SupplierEvaluationQuestEditModel value) : base(value)
		{
		}
	}
	
	[Serializable]
	public class SupplierEvaluationQuestEditModelCollection : SupplierEvaluationQuestEditModelCollectionGenerated
	{
		public SupplierEvaluationQuestEditModelCollection()
		{
		}
	}
	
	[Serializable]
	public class SupplierEvaluationQuestEditModelValueNodeCollectionValueNode : SupplierEvaluationQuestEditModelValueNodeCollectionValueNodeGenerated
	{
		public SupplierEvaluationQuestEditModelValueNodeCollectionValueNode()
		{
		}
	}
}
