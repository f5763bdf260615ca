/*
 * WCF message contract for adding a tie-breaking rule to an evaluation configuration; it adds no
 * members and forwards each constructor to its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract]
	public class AddRuleToEvaluationConfigRequestMessage : Generated.AddRuleToEvaluationConfigRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so requests are built from a caller or message info.
		/// </summary>
		protected AddRuleToEvaluationConfigRequestMessage() : base()
		{
		}
		
		public AddRuleToEvaluationConfigRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
		
		public AddRuleToEvaluationConfigRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
	}
}
