/*
 * Controller adding nothing itself; all behavior comes from its generated base class.
 */
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
namespace AlneDex.Mvc.Community.Tendering.Controllers
{
	public class PublicityAmendmentDisplayController : PublicityAmendmentDisplayControllerGenerated
	{
		/// <summary>
		/// Only calls the base parameterless constructor, with no extra setup.
		/// </summary>
		public PublicityAmendmentDisplayController()
			: base()
		{
		}
	}
}
