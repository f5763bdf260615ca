/*
 * Serializable value node for a collection of award contract detail value nodes. Over
 * AwardContractDetailModelValueNodeCollectionValueNodeGenerated it adds only a parameterless
 * constructor.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Data;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using System.ComponentModel.DataAnnotations;



namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// AwardContractDetailModelValueNodeCollectionValueNode is an extension of the generated class AwardContractDetailModelValueNodeCollectionValueNodeGenerated.
	/// </summary>
	[Serializable]
	public class AwardContractDetailModelValueNodeCollectionValueNode : AwardContractDetailModelValueNodeCollectionValueNodeGenerated
	{
    	#region ExtensionCode

    	/// <summary>
    	/// Does no work of its own, so all initialisation is left to the base class. It lets code
    	/// that requires a parameterless constructor create the node.
    	/// </summary>
    	public AwardContractDetailModelValueNodeCollectionValueNode()
    	{
           // Nothing to do here.
    	}

    	#endregion
	}
}
