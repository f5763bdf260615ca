/*
 * Concrete, instantiable envelope model whose SerializedEnvelope node, dirty tracking, validator
 * and cloning all come from ProcedureBiddersRepliesListItemEnvelopeModelGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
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
	public partial class ProcedureBiddersRepliesListItemEnvelopeModel : ProcedureBiddersRepliesListItemEnvelopeModelGenerated
	{
		 /// <summary>
		 /// Clone(bool) in the generated base creates its copy with this parameterless constructor,
		 /// so it must stay public and take no arguments.
		 /// </summary>
		 public ProcedureBiddersRepliesListItemEnvelopeModel() : base()
		 {
		  }
	}
}
