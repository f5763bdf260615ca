/*
 * Wraps one BaseCompanyTypeListModel as a value node, either empty or holding a given model. Both
 * constructors pass straight to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class BaseCompanyTypeListModelValueNodeGenerated : MVCEntityModelValueNodeBase<BaseCompanyTypeListModel>
    {
		#region "Construction"

		public BaseCompanyTypeListModelValueNodeGenerated() : base(){}

		public BaseCompanyTypeListModelValueNodeGenerated(BaseCompanyTypeListModel value) : base(value) {}

		#endregion
    }
}
