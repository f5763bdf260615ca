/*
 * Wraps a single acquisitions-by-supplier row as a value node. The parameterless constructor
 * leaves the value to the base, while the second constructor hands the given row to the base; the
 * concrete value node class mirrors both.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
	using System;
	using System.Drawing.Imaging;

	using Fenlalio.CommonLibrary.Common.Reflection;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	using MvcBaseResources = Fenlalio.CommonLibrary.MvcBase.Common.Resources.Resources;

	[Serializable]
	public abstract class GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAcquisitionsSupplierByAPPIdQueryResultSetModel>
	{
		public GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}

		public GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNodeGenerated(GetAcquisitionsSupplierByAPPIdQueryResultSetModel value)
			: base(value)
		{
		}
	}
}
