/*
 * Supplies the company registration confirmation edit model and its node wrappers on top of the
 * generated bases. The model passes its init action and perspective to the generated constructor.
 * It replaces CountryList with a getter that builds the country list from the location
 * reference-data cache on every read. The value node, collection and collection value node only
 * forward to base constructors.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable()]
	public partial class CompanyRegistrationConfirmationEditModel : CompanyRegistrationConfirmationEditModelGenerated
	{
		public CompanyRegistrationConfirmationEditModel(CompanyRegistrationConfirmationEditInitActionEnum? initAction, CompanyRegistrationConfirmationEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
		/// <summary>
		/// Each read creates a new node and fills it with all countries from the cache, so two
		/// reads give two separate instances and edits made to one are not seen through the next.
		/// </summary>
		public override LocationRefDataModelValueNodeCollectionValueNode CountryList
		{
			get
			{
				LocationRefDataModelValueNodeCollectionValueNode tmpCountryList = new LocationRefDataModelValueNodeCollectionValueNode();
				tmpCountryList.Value = LocationRefDataCache.Instance.GetAllCountries();
				return tmpCountryList;
			}
			// Writes are ignored, including the generated constructor's assignment, so the child
			// it adds to the tree is whatever this getter builds at that moment.
			protected set
			{
			}
		}
		
	}
	
	[Serializable()]
	public partial class CompanyRegistrationConfirmationEditModelValueNode : CompanyRegistrationConfirmationEditModelValueNodeGenerated
	{
		public CompanyRegistrationConfirmationEditModelValueNode()
			: base() { } //Default constructor without setting any value

		public CompanyRegistrationConfirmationEditModelValueNode(CompanyRegistrationConfirmationEditModel value)
			: base(value) { }
	}
	
	[Serializable()]
	public partial class CompanyRegistrationConfirmationEditModelCollection : CompanyRegistrationConfirmationEditModelCollectionGenerated
    {
		public CompanyRegistrationConfirmationEditModelCollection():base() { }
    }
	
	[Serializable()]
	public partial class CompanyRegistrationConfirmationEditModelValueNodeCollectionValueNode : CompanyRegistrationConfirmationEditModelValueNodeCollectionValueNodeGenerated
    {
    	public CompanyRegistrationConfirmationEditModelValueNodeCollectionValueNode():base() { }
    }
}
