/*
 * Serializable search parameter model that adds nothing of its own; its constructor chains to the
 * base class, which builds every child value node and attaches the validator.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.App.Models
{
	[System.SerializableAttribute()]
	public class AcquisitionsSupplierSearchQueryParametersModel : AcquisitionsSupplierSearchQueryParametersModelGenerated
	{
		public AcquisitionsSupplierSearchQueryParametersModel()
			: base()
		{
		}

	}
}
