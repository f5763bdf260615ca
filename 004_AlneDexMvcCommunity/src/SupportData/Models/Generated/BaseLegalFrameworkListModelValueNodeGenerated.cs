/*
 * Abstract value-node base wrapping a single BaseLegalFrameworkListModel; both constructors pass
 * straight to MVCEntityModelValueNodeBase, one empty and one with an initial value.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	#region BaseLegalFrameworkListModelValueNodeGenerated

	[Serializable()]
	public abstract  partial class BaseLegalFrameworkListModelValueNodeGenerated : MVCEntityModelValueNodeBase<BaseLegalFrameworkListModel>
	{
		public BaseLegalFrameworkListModelValueNodeGenerated() : base()
		{
		}
		public BaseLegalFrameworkListModelValueNodeGenerated(BaseLegalFrameworkListModel value) : base (value)
		{
		}
	}
	#endregion 
}
