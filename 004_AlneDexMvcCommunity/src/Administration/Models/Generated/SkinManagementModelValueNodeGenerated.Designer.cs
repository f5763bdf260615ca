using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Objects;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Administration.Models;


namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// Generated class. Implementing partial methods and properties in other partial class files 
	/// so that this file will not be overridden. This class should always be generated again when regenerated.
	/// </summary>
	[Serializable]
	public abstract class SkinManagementModelValueNodeGenerated : MVCModelValueNodeBase<SkinManagementModel>
	{
		public SkinManagementModelValueNodeGenerated() : base() {}
		public SkinManagementModelValueNodeGenerated(SkinManagementModel value) : base(value) {}
	}
}
