/*
 * Serializable value node holding one CreditPackModel; the constructor that takes a model passes
 * it to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Credits.Models.Generated;


namespace AlneDex.Mvc.Community.Credits.Models
{
	[Serializable]    
	public class CreditPackModelValueNode : CreditPackModelValueNodeGenerated {
		public CreditPackModelValueNode() {}
		
		public CreditPackModelValueNode(AlneDex.Mvc.Community.Credits.Models.CreditPackModel value) : base(value) {}
	}
}
