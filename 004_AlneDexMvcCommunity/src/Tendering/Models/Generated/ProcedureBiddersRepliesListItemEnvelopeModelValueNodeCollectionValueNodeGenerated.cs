/*
 * Abstract, serializable base for a collection value node over envelope models. Its element type,
 * ProcedureBiddersRepliesListItemEnvelopeModelValueNode, and its model type,
 * ProcedureBiddersRepliesListItemEnvelopeModel, are the type arguments to
 * MVCEntityModelValueNodeCollectionBase. It declares nothing but its constructor, and
 * ProcedureBiddersRepliesListItemEnvelopeModelValueNodeCollectionValueNode is the concrete type
 * built on it.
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
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
        /// <summary>
        /// GENERATED CLASS, ANY MODIFICATIONS SHOULD BE PERFORMED ON THE DERIVED CLASSES
        /// </summary>
	[Serializable]
	public abstract class ProcedureBiddersRepliesListItemEnvelopeModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemEnvelopeModelValueNode, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemEnvelopeModel>
	{
		/// <summary>
		/// Protected, reachable only from derived constructors, and it only forwards to the base
		/// constructor.
		/// </summary>
		protected ProcedureBiddersRepliesListItemEnvelopeModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
