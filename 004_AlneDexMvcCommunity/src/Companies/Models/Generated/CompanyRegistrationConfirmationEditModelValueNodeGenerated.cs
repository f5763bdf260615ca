/*
 * Declares the abstract generated base for a value node holding one edit model. One constructor
 * leaves the node empty, and the other passes a model to the base as its value.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable()]
	public abstract partial class CompanyRegistrationConfirmationEditModelValueNodeGenerated : MVCModelValueNodeBase<CompanyRegistrationConfirmationEditModel>
	{
	
        public CompanyRegistrationConfirmationEditModelValueNodeGenerated()
            : base() { } //Default constructor without setting any value
        
		public CompanyRegistrationConfirmationEditModelValueNodeGenerated(CompanyRegistrationConfirmationEditModel value)
			: base(value) { }
	}
}
