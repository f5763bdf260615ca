/*
 * Gives acquisitions-by-supplier query rows a collection node type. It is an abstract NodeBase
 * typed to the row model, and its protected constructor only calls the base, so instances come
 * from the derived collection class.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
	using System;
	using System.Drawing.Imaging;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common.Reflection;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	using MvcBaseResources = Fenlalio.CommonLibrary.MvcBase.Common.Resources.Resources;

	[Serializable]
	public abstract class GetAcquisitionsSupplierByAPPIdQueryResultSetModelCollectionGenerated : NodeBase<GetAcquisitionsSupplierByAPPIdQueryResultSetModel>
	{
		protected GetAcquisitionsSupplierByAPPIdQueryResultSetModelCollectionGenerated()
			: base()
		{
		}
	}
}
