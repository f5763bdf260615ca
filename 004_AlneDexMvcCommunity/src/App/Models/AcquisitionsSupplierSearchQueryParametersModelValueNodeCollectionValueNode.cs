/*
 * Concrete collection of wrapped search parameter models; its public constructor is what lets
 * callers create one, since the base class is abstract and its constructor protected.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
	[System.SerializableAttribute()]
	public class AcquisitionsSupplierSearchQueryParametersModelValueNodeCollectionValueNode : AcquisitionsSupplierSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public AcquisitionsSupplierSearchQueryParametersModelValueNodeCollectionValueNode()
			: base()
		{

		}
	}
}
