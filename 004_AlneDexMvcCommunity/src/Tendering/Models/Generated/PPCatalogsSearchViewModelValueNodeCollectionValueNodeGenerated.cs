using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Configuration;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
        /// <summary>
        /// GENERATED CLASS, ANY MODIFICATIONS SHOULD BE PERFORMED ON THE DERIVED CLASSES
        /// Minimalistic model for home page in community portal. Letter limiting number to avoid too heavy, long query
        /// </summary>
	[Serializable]
	public abstract class PPCatalogsSearchViewModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.PPCatalogsSearchViewModelValueNode, AlneDex.Mvc.Community.Tendering.Models.PPCatalogsSearchViewModel>
	{
		/// <summary>
                /// GENERATED CLASS, ANY MODIFICATIONS SHOULD BE PERFORMED ON THE DERIVED CLASSES
                /// Minimalistic model for home page in community portal. Letter limiting number to avoid too heavy, long query
                /// </summary>
		protected PPCatalogsSearchViewModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
