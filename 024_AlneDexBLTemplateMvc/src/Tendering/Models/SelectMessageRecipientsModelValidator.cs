/*
 * Declares the concrete validator that the model constructor installs. It adds nothing, so
 * OnValidate from the generated base applies and every model passes.
 */
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Server;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Query;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class SelectMessageRecipientsModelValidator : Generated.SelectMessageRecipientsModelValidatorGenerated
	{
	}
}
