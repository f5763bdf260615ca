/*
 * Declares the abstract generated base for the edit model collection, a tree node typed on the
 * edit model whose only member is a protected constructor that defers to the node base.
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
	public abstract partial class CompanyRegistrationConfirmationEditModelCollectionGenerated : NodeBase<CompanyRegistrationConfirmationEditModel>
    {
		protected CompanyRegistrationConfirmationEditModelCollectionGenerated():base() { }
    }
}
