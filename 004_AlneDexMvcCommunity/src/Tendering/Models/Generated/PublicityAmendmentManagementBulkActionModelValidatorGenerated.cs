/*
 * Supplies the validation hook for PublicityAmendmentManagementBulkActionModel: NodeValidator
 * calls OnValidate with the model, and this implementation reports every model as valid without
 * inspecting it.
 */
using System;
using Fenlalio.CommonLibrary.Common.CommandModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.ResponseParser;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Ioc.Containers;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
	/// Model validator validates PublicityAmendmentManagementBulkActionModel graph.
	/// </summary>
    [Serializable]
	public abstract class PublicityAmendmentManagementBulkActionModelValidatorGenerated : NodeValidator<PublicityAmendmentManagementBulkActionModel>
    {		
		protected override bool OnValidate(PublicityAmendmentManagementBulkActionModel node)
		{	
		    // Starts as true and nothing changes it, so validation never fails.
		    var valid = true;
		    
            return valid;
		}
		
	}

}
