/*
 * Base for a value node holding a collection of CertificateModelValueNode items. It builds on
 * MVCEntityModelValueNodeCollectionBase, unlike the associate model's
 * MVCModelValueNodeCollectionBase. Its empty protected constructor leaves creation to derived
 * classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.MVCEntityModels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract partial class CertificateModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<CertificateModelValueNode, CertificateModel>
	{
		protected CertificateModelValueNodeCollectionValueNodeGenerated() {
		}
	}

}
