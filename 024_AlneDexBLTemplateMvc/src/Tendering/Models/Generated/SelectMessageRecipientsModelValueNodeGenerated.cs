/*
 * Declares the abstract value node base that wraps one SelectMessageRecipientsModel. It has an
 * empty constructor and one that passes an existing model to the MVCModelValueNodeBase
 * constructor.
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
	public abstract class SelectMessageRecipientsModelValueNodeGenerated : MVCModelValueNodeBase<SelectMessageRecipientsModel>
	{
		/// <summary>
		/// Leaves the wrapped value to whatever the parameterless MVCModelValueNodeBase constructor
		/// sets.
		/// </summary>
		public SelectMessageRecipientsModelValueNodeGenerated() 
		{
		}
		
		/// <summary>
		/// Passes the model straight to the base, with no check of its own in this class.
		/// </summary>
		public SelectMessageRecipientsModelValueNodeGenerated(SelectMessageRecipientsModel value) : base(value)
		{
		}
	}
}
