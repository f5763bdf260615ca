/*
 * Concrete skin management model that callers instantiate. The generated base creates every child
 * value node, registers each one with AddChildNode and attaches a SkinManagementModelValidator, so
 * this class only forwards construction.
 */
using System;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Objects;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;


namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
	/// Model class for SkinManagementModel
	/// </summary>
	[Serializable]
	public class SkinManagementModel : SkinManagementModelGenerated
	{
		/// <summary>
		/// Either argument may be null; the base then reads back InitAction as Index and
		/// CurrentPerspective as Default.
		/// </summary>
		public SkinManagementModel(Nullable<SkinManagementInitActionEnum> initAction, Nullable<SkinManagementPerspectiveEnum> initPerspective) : base(initAction, initPerspective) {}		
	}
}
