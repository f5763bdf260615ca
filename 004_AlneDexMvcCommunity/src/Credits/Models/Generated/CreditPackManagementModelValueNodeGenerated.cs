/*
 * Abstract base of the value node that wraps a CreditPackManagementModel: one constructor leaves
 * the value to the base class, and the other passes the given model to the base constructor.
 */
using System;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
	/// <summary>
	/// Values of CreditPackManagementModelValueNodeGenerated
	/// </summary>			
	[Serializable]
	public abstract class CreditPackManagementModelValueNodeGenerated : MVCModelValueNodeBase<CreditPackManagementModel>
	{
        public CreditPackManagementModelValueNodeGenerated()
        {
        }

        public CreditPackManagementModelValueNodeGenerated(CreditPackManagementModel value) : base(value)
        {

        }

    }
}
