/*
 * Abstract base for the collection of wrapped models, typed by both the wrapper node and the
 * model; its constructor is protected, so only subclasses can create it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	[System.SerializableAttribute()]
	public abstract class AcquisitionsSupplierSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AcquisitionsSupplierSearchQueryParametersModelValueNode, AcquisitionsSupplierSearchQueryParametersModel>
	{
		protected AcquisitionsSupplierSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
	}
}
