/*
 * Declares the abstract validator base for SelectMessageRecipientsModel, whose OnValidate override
 * runs no checks. SelectMessageRecipientsModelValidator inherits it unchanged, and the model
 * constructor installs that subclass.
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
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class SelectMessageRecipientsModelValidatorGenerated : NodeValidator<SelectMessageRecipientsModel>
	{
		protected override bool OnValidate(SelectMessageRecipientsModel node)
		{
			// The flag starts true and nothing clears it, so any node is reported valid, even
			// null, since the node is never read.
			bool bIsValid = true;

			return bIsValid;
		}
	}
}
