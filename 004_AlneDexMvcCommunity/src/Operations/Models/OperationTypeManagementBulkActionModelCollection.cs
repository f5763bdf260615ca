/*
 * Concrete collection of bulk-action models. It adds no members to the generated base and only
 * exposes a public parameterless constructor, where the generated one is protected. Marked for
 * manual updates, so extra behaviour belongs here rather than in the generated class.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
    // Standard imports
    using System;
//
using Fenlalio.CommonLibrary.Common ;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel ;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MetaModel ;
//
using Fenlalio.CommonLibrary.MvcLib ;
using Fenlalio.CommonLibrary.MvcLib.Models;
//
using AlneDex.Mvc.Community.Operations;


/**
 * <summary>
 * Modificare degli OperationTypes - AzioniBulk - Model : OperationTypeManagementBulkActionModel
 * </summary>
 * <remarks>
 * MANUAL UPDATES: YES
 * </remarks>
 */
[Serializable]
public class OperationTypeManagementBulkActionModelCollection : Generated.OperationTypeManagementBulkActionModelCollectionGenerated
{
	public OperationTypeManagementBulkActionModelCollection()
	{
	}
}

}
