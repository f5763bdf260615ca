/*
 * Value node that wraps one search parameter model so the model can be held as a single node
 * value; it adds no behaviour, and both constructors forward unchanged to the base class, either
 * empty or wrapping a given model.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
	[System.SerializableAttribute()]
	public class AcquisitionsSupplierSearchQueryParametersModelValueNode : AcquisitionsSupplierSearchQueryParametersModelValueNodeGenerated
	{
		#region Constructor
		public AcquisitionsSupplierSearchQueryParametersModelValueNode()
			: base()
		{
		}

		public AcquisitionsSupplierSearchQueryParametersModelValueNode(AcquisitionsSupplierSearchQueryParametersModel value)
			: base(value)
		{
		}
		#endregion
	}
}
