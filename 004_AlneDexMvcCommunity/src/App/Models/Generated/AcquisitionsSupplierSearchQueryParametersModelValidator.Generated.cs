/*
 * Base validator whose OnValidate sets a flag to true and returns it without reading the node, so
 * every model passes, null included.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	[System.SerializableAttribute()]
	public abstract class AcquisitionsSupplierSearchQueryParametersModelValidatorGenerated : NodeValidator<AcquisitionsSupplierSearchQueryParametersModel>
	{

		protected override bool OnValidate(AcquisitionsSupplierSearchQueryParametersModel node) 
		{
			bool b = true;
			return b;

		}

	}
}
