/*
 * Concrete creator that passes the buyer work area model to its generated base and adds nothing
 * else.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class BuyerWorkAreaBubbleChartIncludeModelCreator : BuyerWorkAreaBubbleChartIncludeModelCreatorGenerated
	{
		public BuyerWorkAreaBubbleChartIncludeModelCreator(BuyerWorkAreaModel parentModel) : base(parentModel)
		{
		}
	}
}
