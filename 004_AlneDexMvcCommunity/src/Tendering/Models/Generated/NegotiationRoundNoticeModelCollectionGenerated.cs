using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Security;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Base Class for Data Model <see cref="NegotiationRoundNoticeModel"/> 
    /// for collection .
    /// </summary>
    /// <remarks>DO NOT CHANGE THIS FILE!</remarks>
	
	[Serializable]
	public abstract class NegotiationRoundNoticeModelCollectionGenerated : NodeBase<NegotiationRoundNoticeModel>
    {   
    }

    /// <summary>
    /// Base Class for Data Model <see cref="NegotiationRoundNoticeModel"/> 
	/// that extends the <see cref="MVCEntityModelValueNodeBase{NegotiationRoundNoticeModel}"/> .
    /// for collection .
    /// </summary>
    /// <remarks>DO NOT CHANGE THIS FILE!</remarks>
	
    [Serializable]
    public abstract class NegotiationRoundNoticeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<NegotiationRoundNoticeModelValueNode, NegotiationRoundNoticeModel>
    {
    }
}
