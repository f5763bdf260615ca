/*
 * Declares a serializable collection of AccessTypesValueNode items holding nullable
 * AccessTypesDataContract values. Every member is inherited from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{    
    [Serializable]
	public class AccessTypesValueNodeCollection : PrimitiveValueNodeCollectionBase<AccessTypesValueNode, AccessTypesDataContract?>
	{
	}
}
