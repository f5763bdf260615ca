/*
 * Concrete validator that the generated model constructor installs as its Validator. It only adds
 * a public parameterless constructor, and inherits OnValidate from the generated base, which
 * accepts every model, so any model-specific checks must be added here.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
    // Standard imports
    using System;
//
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary;
//
using Fenlalio.CommonLibrary.MvcLib ;
using Fenlalio.CommonLibrary.MvcLib.Models;
//
using AlneDex.Mvc.Community.Operations;

using AlneDex.CommonBusiness.Mvc;





/**
 * <summary>
 * Modificare degli OperationTypes - AzioniBulk - Model : OperationTypeManagementBulkActionModel
 * </summary>
 * <remarks>
 * MANUAL UPDATES: NO
 * </remarks>
 */
[Serializable]
public class OperationTypeManagementBulkActionModelValidator : Generated.OperationTypeManagementBulkActionModelValidatorGenerated
{
	public OperationTypeManagementBulkActionModelValidator()
	{
	}
}

}
