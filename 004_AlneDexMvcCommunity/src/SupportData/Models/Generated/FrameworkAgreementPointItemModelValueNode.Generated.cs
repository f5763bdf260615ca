/*
 * Wraps a FrameworkAgreementPointItemModel as a value node so it can sit in node collections.
 * Clone builds one of these around each cloned child item.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.JqGrid;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Validation.Rules;
using Fenlalio.CommonLibrary.MvcLib.Http;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class FrameworkAgreementPointItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<FrameworkAgreementPointItemModel>
	{
		/// <summary>
		/// Leaves the wrapped value at whatever the base sets by default.
		/// </summary>
		public FrameworkAgreementPointItemModelValueNodeGenerated() : base()
		{
		}

		/// <summary>
		/// Wraps the given model, the form Clone uses.
		/// </summary>
		public FrameworkAgreementPointItemModelValueNodeGenerated(FrameworkAgreementPointItemModel value) : base(value)
		{

		}
	}
}
