/*
 * Value node base that wraps one BTMModel, either empty or holding the model passed to its
 * constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract partial class BTMModelValueNodeGenerated : MVCEntityModelValueNodeBase<BTMModel>
	{
		public BTMModelValueNodeGenerated() : base()
		{
		}
		public BTMModelValueNodeGenerated(BTMModel value) : base(value)
		{
		}
	}
}
