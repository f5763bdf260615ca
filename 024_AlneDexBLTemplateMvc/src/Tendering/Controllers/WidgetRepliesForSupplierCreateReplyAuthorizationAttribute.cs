/*
 * Adds nothing to its generated base class, which decides whether creating a reply is authorized.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class WidgetRepliesForSupplierCreateReplyAuthorizationAttribute : WidgetRepliesForSupplierCreateReplyAuthorizationAttributeGenerated
	{
	}
}
