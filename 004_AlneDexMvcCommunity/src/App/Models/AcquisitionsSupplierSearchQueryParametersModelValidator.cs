/*
 * Concrete validator that the model's base constructor attaches; it adds no rules, so checks fall
 * to the base OnValidate, which accepts every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
	[System.SerializableAttribute()]
	public class AcquisitionsSupplierSearchQueryParametersModelValidator : AcquisitionsSupplierSearchQueryParametersModelValidatorGenerated
	{

		public AcquisitionsSupplierSearchQueryParametersModelValidator() 
		{  
		}

		
	}
}
