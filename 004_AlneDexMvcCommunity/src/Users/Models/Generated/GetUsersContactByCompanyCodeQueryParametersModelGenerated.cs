/*
 * Holds the single company code parameter of the contact query as a string node. The constructor
 * registers the node as a child and attaches the validator. IsDirty reports a change in the base
 * or in that node. GetUsersContactByCompanyCodeQueryParametersModel extends this partial class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Generated class for the GetUsersContactByCompanyCodeQueryParametersModel MVC model.
	/// Add extensions to the model by extending the GetUsersContactByCompanyCodeQueryParametersModel partial class.
	/// </summary>
	[Serializable]
	public abstract partial class GetUsersContactByCompanyCodeQueryParametersModelGenerated : MVCModelBase
	{	
		public virtual StringValueNode CompanyCode
		{
			get { return _companyCode; }
			protected set { _companyCode = value; }
		}
		private StringValueNode _companyCode;
		
		
		/// <summary>
		/// The field is dereferenced directly, so it must not be set to null after construction.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
					_companyCode.IsDirty;
			}
		}
		
		public GetUsersContactByCompanyCodeQueryParametersModelGenerated()
		{
			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);
			
			this.Validator = new GetUsersContactByCompanyCodeQueryParametersModelValidator();
		}
		
	}
}
