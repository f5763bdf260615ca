/*
 * Declares the abstract generated base for a value node that holds a collection of edit model
 * value nodes, typed on both the value node and the edit model, with only a protected constructor
 * that passes to the base.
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
	public abstract partial class CompanyRegistrationConfirmationEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyRegistrationConfirmationEditModelValueNode, CompanyRegistrationConfirmationEditModel>
    {
    	protected CompanyRegistrationConfirmationEditModelValueNodeCollectionValueNodeGenerated():base() { }
    }
}
