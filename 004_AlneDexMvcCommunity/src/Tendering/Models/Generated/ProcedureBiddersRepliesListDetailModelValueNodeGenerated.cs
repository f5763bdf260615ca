/*
 * Abstract, serializable value node that carries a ProcedureBiddersRepliesListDetailModel, built
 * on MVCEntityModelValueNodeBase, with two constructors and no other members.
 * ProcedureBiddersRepliesListDetailModelValueNode derives from it and mirrors both constructors.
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
	public abstract class ProcedureBiddersRepliesListDetailModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<ProcedureBiddersRepliesListDetailModel>
	{
		/// <summary>
		/// Creates the node without a model and leaves its starting state to the base constructor.
		/// </summary>
		public ProcedureBiddersRepliesListDetailModelValueNodeGenerated() : base()
		{

		}
		/// <summary>
		/// Passes the given model straight to the base constructor; this class adds no null check
		/// or handling of its own.
		/// </summary>
		public ProcedureBiddersRepliesListDetailModelValueNodeGenerated(ProcedureBiddersRepliesListDetailModel value) : base(value)
		{

		}
	}
}
