/*
 * Holds the query inputs for looking up companies by a ride identifier as a tree of value nodes: a
 * string identifier, a start index, an end index and an ordering choice. The constructor creates
 * each node, registers it as a child of this model and then attaches the validator. IsDirty
 * combines the model's own flag with the flags of those four nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Models;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
	[Serializable]
	public abstract class GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
	{
		#region Fields
		
		private StringValueNode _rideUniqueIdentifier;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode _orderParam;
		
		#endregion
		
		#region Public Properties
		
		public virtual StringValueNode RideUniqueIdentifier
		{
			get
			{
				return _rideUniqueIdentifier;
			}
			
			protected set
			{
				_rideUniqueIdentifier = value;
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
		
		public virtual GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode OrderParam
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
				// Reads the backing fields rather than the virtual properties, so an override of a
				// property does not change what is checked here. The first dirty part stops the
				// check.
				return base.IsDirty || _rideUniqueIdentifier.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
			}
		}
		
		#endregion
		
		#region Construction
		
		public GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelGenerated()
			: base()
		{
			// Each node is stored before AddChildNode is called, so the registered child and the
			// property refer to the same object.
			RideUniqueIdentifier = new StringValueNode();
			this.AddChildNode(RideUniqueIdentifier);
			
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			
			OrderParam = new GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode();
			this.AddChildNode(OrderParam);


			Validator = new GetAuthorizedCompaniesByRideUniqueIdentifierQueryParametersModelValidator();
		}
		#endregion
	}
}
