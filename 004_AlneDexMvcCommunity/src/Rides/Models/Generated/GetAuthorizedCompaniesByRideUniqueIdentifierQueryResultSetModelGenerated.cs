/*
 * Holds one row of the authorized-companies result as value nodes: a 64-bit id, a company code and
 * a company name. The constructor creates each node, registers it as a child and then sets the
 * validator. IsDirty reports true when the model itself or any of the three nodes is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields
		
		private Int64ValueNode _id;
		private StringValueNode _companyCode;
		private StringValueNode _companyName;
		
		#endregion
		
		#region Public Properties
		
		public virtual Int64ValueNode Id
		{
			get
			{
				return _id;
			}
			
			protected set
			{
				_id = value;
			}
		}
		
		public virtual StringValueNode CompanyCode
		{
			get
			{
				return _companyCode;
			}
			
			protected set
			{
				_companyCode = value;
			}
		}
		
		public virtual StringValueNode CompanyName
		{
			get
			{
				return _companyName;
			}
			
			protected set
			{
				_companyName = value;
			}
		}
		
		public override bool IsDirty
		{
			get
			{
				// Reads the fields directly and relies on the constructor having filled all three
				// before this is called. A field replaced later through a protected setter is the
				// one checked.
				return base.IsDirty || _id.IsDirty || _companyCode.IsDirty || _companyName.IsDirty;
			}
		}
		
		#endregion
		
		#region Construction
		
		public GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelGenerated()
			: base()
		{
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			
			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);
			
			CompanyName = new StringValueNode();
			this.AddChildNode(CompanyName);


			Validator = new GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValidator();
		}
		#endregion
	}
}
