/*
 * Holds the query inputs for finding rides by a public operation code as value nodes: the
 * operation code, a company code, a start index, an end index and an ordering choice. The
 * constructor creates the five nodes in that order, registers each as a child and finally attaches
 * the validator. IsDirty is true when the model or any of the five nodes is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class GetRidesByPublicOperationCodeQueryParametersModelGenerated : MVCModelBase
	{
		#region Fields
		
		private StringValueNode _publicOperationCode;
		private StringValueNode _companyCode;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private GetRidesByPublicOperationCodeOrderParamValueNode _orderParam;
		
		#endregion
		
		#region Public Properties
		
		public virtual StringValueNode PublicOperationCode
		{
			get
			{
				return _publicOperationCode;
			}
			
			protected set
			{
				_publicOperationCode = value;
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
		
		public virtual GetRidesByPublicOperationCodeOrderParamValueNode OrderParam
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
				// Checks the backing fields and not the virtual properties, so each field must
				// already hold a node, which the constructor guarantees. The check stops at the
				// first dirty part.
				return base.IsDirty || _publicOperationCode.IsDirty || _companyCode.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
			}
		}
		
		#endregion
		
		#region Construction
		
		public GetRidesByPublicOperationCodeQueryParametersModelGenerated()
			: base()
		{
			// Each node is assigned first and then registered, so the property and the tree child
			// are the same instance.
			PublicOperationCode = new StringValueNode();
			this.AddChildNode(PublicOperationCode);
			
			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);
			
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			
			OrderParam = new GetRidesByPublicOperationCodeOrderParamValueNode();
			this.AddChildNode(OrderParam);


			Validator = new GetRidesByPublicOperationCodeQueryParametersModelValidator();
		}
		#endregion
	}
}
