using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValueNodesConstraints;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.DataContracts.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// Strongly typed value node representing a AlneDex.CommonBusiness EmailContentModel model.
	/// This enables easier management of data, change tracking and transformations on the specified object.
	/// </summary>
	[Serializable]
	abstract public class EmailContentModelValueNodeGenerated : MVCEntityModelValueNodeBase<EmailContentModel>
	{
		//default construcutor
        public EmailContentModelValueNodeGenerated()
			: base()
		{
		}

		//constructor with a value parameter
        public EmailContentModelValueNodeGenerated(EmailContentModel value)
			: base(value)
		{
        }
    }
}
