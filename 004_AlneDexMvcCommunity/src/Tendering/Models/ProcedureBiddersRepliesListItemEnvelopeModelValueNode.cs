/*
 * Concrete value node that carries one ProcedureBiddersRepliesListItemEnvelopeModel, and the
 * element type for the envelope collection value node; it adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Service;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Configuration;
using AlneDex.CommonBusiness.MvcLib;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class ProcedureBiddersRepliesListItemEnvelopeModelValueNode : ProcedureBiddersRepliesListItemEnvelopeModelValueNodeGenerated
	{
		 /// <summary>
		 /// Creates the node without an envelope model, forwarding to the generated base.
		 /// </summary>
		 public ProcedureBiddersRepliesListItemEnvelopeModelValueNode() : base()
		 {
		  }
		 /// <summary>
		 /// Forwards the given envelope model unchanged to the generated base, which hands it on to
		 /// MVCEntityModelValueNodeBase.
		 /// </summary>
		 public ProcedureBiddersRepliesListItemEnvelopeModelValueNode(ProcedureBiddersRepliesListItemEnvelopeModel value) : base(value)
		 {
		  }
	}
}
