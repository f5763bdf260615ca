/*
 * Declares a serializable collection of order-parameter enum nodes whose item values are the
 * nullable contract enum, with all members inherited.
 */
namespace AlneDex.Mvc.Community.Users.Models 
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetUsersAccessByCompanyIdOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<Models.GetUsersAccessByCompanyIdOrderParamValueNode, Services.Community.Contracts.Users.GetUsersAccessByCompanyIdOrderParamDataContract?>
    {
    }
}
