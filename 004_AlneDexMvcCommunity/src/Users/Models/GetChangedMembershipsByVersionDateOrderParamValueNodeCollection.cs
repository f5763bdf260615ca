using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The Value Node Collection class for the GetChangedMembershipsByVersionDateOrderParam type.
    /// </summary>
    [Serializable]
    public partial class GetChangedMembershipsByVersionDateOrderParamValueNodeCollection :
        PrimitiveValueNodeCollectionBase<GetChangedMembershipsByVersionDateOrderParamValueNode, GetChangedMembershipsByVersionDateOrderParamDataContract?>
    {
        /// <summary>
        /// Constructor for GetChangedMembershipsByVersionDateOrderParamValueNodeCollection.
        /// </summary>
        public GetChangedMembershipsByVersionDateOrderParamValueNodeCollection() :
            base()
        {
        }
    }
}
