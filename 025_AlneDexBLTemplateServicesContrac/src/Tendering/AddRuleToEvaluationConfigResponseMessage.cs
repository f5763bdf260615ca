/*
 * WCF message contract returned after adding an evaluation rule; the success flag, error text and
 * rule come from its base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract]
	public class AddRuleToEvaluationConfigResponseMessage : Generated.AddRuleToEvaluationConfigResponseMessageGenerated
	{
		public AddRuleToEvaluationConfigResponseMessage() : base()
		{
		}
    }
}
