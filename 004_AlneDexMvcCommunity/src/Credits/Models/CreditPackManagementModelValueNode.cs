/*
 * Value node that holds a CreditPackManagementModel, with an empty constructor and one that passes
 * an initial model to the generated base.
 */
using System;
using AlneDex.Mvc.Community.Credits.Models.Generated;

namespace AlneDex.Mvc.Community.Credits.Models
{
	/// <summary>
	/// Values of CreditPackManagementModelValueNode
	/// </summary>			
	[Serializable]	
	public class CreditPackManagementModelValueNode : CreditPackManagementModelValueNodeGenerated
	{
        public CreditPackManagementModelValueNode()
        {
        }

        public CreditPackManagementModelValueNode(CreditPackManagementModel value) : base(value)
        {

        }
	}
}
