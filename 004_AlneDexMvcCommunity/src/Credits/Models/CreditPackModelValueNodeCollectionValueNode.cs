/*
 * Serializable node holding a collection of CreditPackModelValueNode items over CreditPackModel,
 * with all of its behaviour coming from the generated base class.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Credits.Models.Generated;


namespace AlneDex.Mvc.Community.Credits.Models
{
	[Serializable]    
	public class CreditPackModelValueNodeCollectionValueNode : CreditPackModelValueNodeCollectionValueNodeGenerated {
	}
}
