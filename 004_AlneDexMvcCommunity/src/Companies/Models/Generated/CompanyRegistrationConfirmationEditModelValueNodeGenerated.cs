using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Visitors;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Validation;
using Fenlalio.CommonLibrary.MvcLib.HintModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable()]
	public abstract partial class CompanyRegistrationConfirmationEditModelValueNodeGenerated : MVCModelValueNodeBase<CompanyRegistrationConfirmationEditModel>
	{
	
        /// <summary>
        /// Leaves the node without a value; HasValue-style checks on it see it as empty.
        /// </summary>
        public CompanyRegistrationConfirmationEditModelValueNodeGenerated()
            : base() { } //Default constructor without setting any value
        
		/// <summary>
		/// Wraps an existing edit model as the node's value.
		/// </summary>
		public CompanyRegistrationConfirmationEditModelValueNodeGenerated(CompanyRegistrationConfirmationEditModel value)
			: base(value) { }
	}
}
