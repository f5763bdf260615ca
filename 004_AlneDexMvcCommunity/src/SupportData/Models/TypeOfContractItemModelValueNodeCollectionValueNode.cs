/*
 * Declares no members of its own. SerializableAttribute is not inherited, so it is restated here
 * on the generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]	
	public class TypeOfContractItemModelValueNodeCollectionValueNode : TypeOfContractItemModelValueNodeCollectionValueNodeGenerated
    {		
	}
}
