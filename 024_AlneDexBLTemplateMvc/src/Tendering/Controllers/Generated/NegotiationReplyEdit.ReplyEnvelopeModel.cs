/*
 * Derives from the generated envelope-include creator and adds no members of its own, so it
 * behaves exactly like that base. Because the base LoadModel and InitIncludeModel are virtual, an
 * override placed in this class changes how each reply envelope is loaded into a
 * NegotiationReplyEditModel, and the generated file stays untouched.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.DataSheetManager.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class NegotiationReplyEditReplyEnvelopeModelCreator : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.NegotiationReplyEditReplyEnvelopeModelCreatorGenerated
	{
		/// <summary>
		/// Passes the parent edit model, the envelope value node and its position to the base
		/// unchanged; the base only stores them for LoadModel.
		/// </summary>
		public NegotiationReplyEditReplyEnvelopeModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel parentModel, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode item, int itemIndex)
			: base(parentModel, item, itemIndex)
		{
		}
	}
}
