using System;
using Fenlalio.CommonLibrary.MvcLib.Models.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA.Criteria;
using System.Security;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Base Class for Data Model <see cref="NumericTermModel"/> 
    /// for collection .
    /// </summary>
    /// <remarks>DO NOT CHANGE THIS FILE!</remarks>
	
	[Serializable]
	public abstract class NumericTermModelCollectionGenerated : NodeBase<NumericTermModel>
    {   
    }

    /// <summary>
    /// Base Class for Data Model <see cref="NumericTermModel"/> 
	/// that extends the <see cref="MVCEntityModelValueNodeBase{NumericTermModel}"/> .
    /// for collection .
    /// </summary>
    /// <remarks>DO NOT CHANGE THIS FILE!</remarks>
	
    [Serializable]
    public abstract class NumericTermModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<NumericTermModelValueNode, NumericTermModel>
    {
    }
}
