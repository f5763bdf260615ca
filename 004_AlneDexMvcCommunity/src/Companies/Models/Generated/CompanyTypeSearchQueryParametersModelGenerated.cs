/*
 * Generated base of the company-type search parameters. Nine value nodes hold the filter fields:
 * four text fields, a state, the current language, a start index, an end index and an order
 * parameter. The constructor creates each node, registers it as a child in field order and then
 * attaches the search validator. IsDirty is true when the base or any of the nine nodes reports a
 * change.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SSO.STS.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyTypeSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
	{
		#region Fields

		//Backend fields
		private StringValueNode _reference;
		private StringValueNode _name;
		private StringValueNode _description;
		private StringValueNode _companyTypeProfile;
		private BaseStateValueNode _state;
		private StringValueNode _currentLanguage;
		/// <summary>
		/// StartIdx and EndIdx are 64-bit integer nodes, and nothing in this class checks that the
		/// start is below the end or that either one is non-negative.
		/// </summary>
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		/// <summary>
		/// OrderParam uses the custom enum node, which can also be compared with an enum member
		/// name through its string operators.
		/// </summary>
		private CompanyTypeSearchOrderParamValueNode _orderParam;
		#endregion
		#region Properties
		public virtual StringValueNode Reference
		{
			get
			{
				return _reference;
			}
			protected set
			{
				_reference = value;
			}
		}
		public virtual StringValueNode Name
		{
			get
			{
				return _name;
			}
			protected set
			{
				_name = value;
			}
		}
		public virtual StringValueNode Description
		{
			get
			{
				return _description;
			}
			protected set
			{
				_description = value;
			}
		}
		public virtual StringValueNode CompanyTypeProfile
		{
			get
			{
				return _companyTypeProfile;
			}
			protected set
			{
				_companyTypeProfile = value;
			}
		}
		public virtual BaseStateValueNode State
		{
			get
			{
				return _state;
			}
			protected set
			{
				_state = value;
			}
		}
		public virtual StringValueNode CurrentLanguage
		{
			get
			{
				return _currentLanguage;
			}
			protected set
			{
				_currentLanguage = value;
			}
		}
		public virtual Int64ValueNode StartIdx
		{
			get
			{
				return _startIdx;
			}
			protected set
			{
				_startIdx = value;
			}
		}
		public virtual Int64ValueNode EndIdx
		{
			get
			{
				return _endIdx;
			}
			protected set
			{
				_endIdx = value;
			}
		}
		public virtual CompanyTypeSearchOrderParamValueNode OrderParam
		{
			get
			{
				return _orderParam;
			}
			protected set
			{
				_orderParam = value;
			}
		}
		public override bool IsDirty
		{
			get
			{
				// Every field is dereferenced, so setting one to null through a protected setter
				// makes this getter throw; a new node field must also be added to this expression,
				// or its changes are not reported.
				return base.IsDirty || _reference.IsDirty || _name.IsDirty || _description.IsDirty || _companyTypeProfile.IsDirty || _state.IsDirty || _currentLanguage.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// The properties are virtual, so an override in a derived class runs here, before that
		/// class's own constructor body.
		/// </summary>
		public CompanyTypeSearchQueryParametersModelGenerated() : base()
		{
			Reference = new StringValueNode();
			AddChildNode(Reference);
			Name = new StringValueNode();
			AddChildNode(Name);
			Description = new StringValueNode();
			AddChildNode(Description);
			CompanyTypeProfile = new StringValueNode();
			AddChildNode(CompanyTypeProfile);
			State = new BaseStateValueNode();
			AddChildNode(State);
			CurrentLanguage = new StringValueNode();
			AddChildNode(CurrentLanguage);
			StartIdx = new Int64ValueNode();
			AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			AddChildNode(EndIdx);
			OrderParam = new CompanyTypeSearchOrderParamValueNode();
			AddChildNode(OrderParam);
			// The validator is attached last, after every child node has been created and
			// registered.
			Validator = new CompanyTypeSearchQueryParametersModelValidator();
		}

		#endregion
	}
}
