/*
 * Concrete collection of SubProcedureTypeListModelValueNode items with a public constructor,
 * adding nothing to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class SubProcedureTypeListModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.SubProcedureTypeListModelValueNodeCollectionValueNodeGenerated
    {
    	public SubProcedureTypeListModelValueNodeCollectionValueNode() : base() {}
    }
}
