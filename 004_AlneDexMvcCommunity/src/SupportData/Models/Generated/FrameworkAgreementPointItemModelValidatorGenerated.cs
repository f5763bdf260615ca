using System;
using Fenlalio.CommonLibrary.MvcLib.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Exceptions.Error;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.MvcBase.HeaderFooter;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the validator for the model for a fw agreement point item.
	/// </summary>
	[Serializable]
	public partial class FrameworkAgreementPointItemModelValidatorGenerated : MVCEntityModelValidatorBase
	{
	  /// <summary>
	  /// Creates a new validator.
	  /// </summary>
	  public FrameworkAgreementPointItemModelValidatorGenerated()
	    : base()
	  {
	  }
	}
}
