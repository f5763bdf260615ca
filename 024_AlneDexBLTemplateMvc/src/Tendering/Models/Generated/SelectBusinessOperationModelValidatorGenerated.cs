/*
 * Provides the validation hook for SelectBusinessOperationModel, which the model's constructor
 * attaches as the SelectBusinessOperationModelValidator subclass.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Entities.QueryResultSet;
using Fenlalio.CommonLibrary.Services.Contracts.Entities.Requests;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
	/// Public representation of a validator for the SelectBusinessOperationModel instance
	/// </summary>
    [Serializable]
    public abstract class SelectBusinessOperationModelValidatorGenerated : NodeValidator<SelectBusinessOperationModel>
	{
		
		/// <summary>
		/// The node argument is not read; result starts as true and nothing changes it, so every
		/// node passes this check.
		/// </summary>
		protected override bool OnValidate(SelectBusinessOperationModel node)
		{
            bool result = true;
			
			return result;
		}
	}
}
