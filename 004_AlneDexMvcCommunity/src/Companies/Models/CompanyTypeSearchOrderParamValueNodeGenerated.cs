/*
 * Declares the generated order-parameter node, an enum value node over
 * CompanyTypeSearchOrderParamDataContract, and a collection of these nodes whose item value type
 * is the nullable enum. Both classes only pass their constructor arguments on to the library
 * bases.
 */
using System;
using Fenlalio.CommonLibrary.SSO.STS.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
   		[Serializable]
	public partial class CompanyTypeSearchOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<Services.Community.Contracts.Companies.CompanyTypeSearchOrderParamDataContract>
    {
		#region Constructors

		public CompanyTypeSearchOrderParamValueNode() : base()
		{

		}

		/// <summary>
		/// Starts the node holding the given enum value.
		/// </summary>
		public CompanyTypeSearchOrderParamValueNode(Services.Community.Contracts.Companies.CompanyTypeSearchOrderParamDataContract value) : base(value)
		{

		}

		#endregion
	}

			[Serializable]
 	public partial class CompanyTypeSearchOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<CompanyTypeSearchOrderParamValueNode,Nullable<Services.Community.Contracts.Companies.CompanyTypeSearchOrderParamDataContract>>
    {
        #region Constructors
        /// <summary>
        /// The collection pairs each item node with a nullable enum, so an item can hold no order
        /// value.
        /// </summary>
        public CompanyTypeSearchOrderParamValueNodeCollection() : base()
        {
        }
        #endregion
    }
}
