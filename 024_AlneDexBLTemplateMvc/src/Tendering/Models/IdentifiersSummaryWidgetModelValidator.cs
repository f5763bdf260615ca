using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common.Models;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// IdentifiersSummaryWidgetModelValidator custom class implementation generated from <see cref="IdentifiersSummaryWidgetModelValidatorGenerated"/>
	/// </summary>
	[Serializable]
	public class IdentifiersSummaryWidgetModelValidator : IdentifiersSummaryWidgetModelValidatorGenerated
	{
    }
}
