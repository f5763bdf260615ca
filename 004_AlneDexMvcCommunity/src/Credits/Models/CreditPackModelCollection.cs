/*
 * Serializable collection of credit pack models; every member is inherited from the generated
 * NodeBase-derived base.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Credits.Models.Generated;


namespace AlneDex.Mvc.Community.Credits.Models
{
	[Serializable]    
	public class CreditPackModelCollection : CreditPackModelCollectionGenerated {
		
		public CreditPackModelCollection() {
		}
	}
}
