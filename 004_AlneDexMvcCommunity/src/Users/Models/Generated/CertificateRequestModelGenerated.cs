using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CertificateValidator.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Represents partial generated model CertificateRequestModel over data type CertificateRequestModel 
	/// Please do not modify this file since the changes will be lost with next code generation.
	/// </summary>
	[Serializable]
	public abstract partial class CertificateRequestModelGenerated : MVCEntityModelBase
	{				
		private Int64ValueNode _userId;
		/// <summary>
		/// Gets the value for UserId of screen CertificateRequestModel
		/// </summary>
		public virtual Int64ValueNode UserId 
		{ 
			get
			{
				return _userId;
			}
			protected set
			{				
				_userId = value;
			}
		}
		
		
		private Int64ValueNode _certificateId;
		/// <summary>
		/// Gets the value for CertificateId of screen CertificateRequestModel
		/// </summary>
		public virtual Int64ValueNode CertificateId 
		{ 
			get
			{
				return _certificateId;
			}
			protected set
			{				
				_certificateId = value;
			}
		}
		
		
		private StringValueNode _destinationDirectory;
		/// <summary>
		/// Gets the value for DestinationDirectory of screen CertificateRequestModel
		/// </summary>
		public virtual StringValueNode DestinationDirectory 
		{ 
			get
			{
				return _destinationDirectory;
			}
			protected set
			{				
				_destinationDirectory = value;
			}
		}
		
		
		private BinaryValueNode _binaryData;
		/// <summary>
		/// Gets the value for BinaryData of screen CertificateRequestModel
		/// </summary>
		public virtual BinaryValueNode BinaryData 
		{ 
			get
			{
				return _binaryData;
			}
			protected set
			{				
				_binaryData = value;
			}
		}
		
		
		private CertificateRequestStateValueNode _certificateRequestState;
		/// <summary>
		/// Gets the value for CertificateRequestState of screen CertificateRequestModel
		/// </summary>
		public virtual CertificateRequestStateValueNode CertificateRequestState 
		{ 
			get
			{
				return _certificateRequestState;
			}
			protected set
			{				
				_certificateRequestState = value;
			}
		}
		
		
		private StringValueNode _uniqueIdentifier;
		/// <summary>
		/// Gets the value for UniqueIdentifier of screen CertificateRequestModel
		/// </summary>
		public virtual StringValueNode UniqueIdentifier 
		{ 
			get
			{
				return _uniqueIdentifier;
			}
			protected set
			{				
				_uniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Checks for dirty state of data type CertificateRequestModel
		/// </summary>
		public override bool IsDirty
		{ 
			get
			{
				// Dirty tracking covers the base entity state plus the six fields declared here. A
				// new field must be added to this expression, otherwise edits to it go unnoticed.
				return base.IsDirty || _userId.IsDirty || _certificateId.IsDirty || _destinationDirectory.IsDirty || _binaryData.IsDirty || _certificateRequestState.IsDirty || _uniqueIdentifier.IsDirty;
				
			}
		}

	
		/// <summary>
		/// Instantiates generated model
		/// </summary>
		public CertificateRequestModelGenerated() : base()
		{
			// The children are created in the parameterless constructor, which is why Clone can
			// write straight into the .Value of a freshly built CertificateRequestModel.
			UserId = new Int64ValueNode() ;
			this.AddChildNode(UserId);
			
			CertificateId = new Int64ValueNode() ;
			this.AddChildNode(CertificateId);
			
			DestinationDirectory = new StringValueNode() ;
			this.AddChildNode(DestinationDirectory);
			
			BinaryData = new BinaryValueNode() ;
			this.AddChildNode(BinaryData);
			
			CertificateRequestState = new CertificateRequestStateValueNode() ;
			this.AddChildNode(CertificateRequestState);
			
			UniqueIdentifier = new StringValueNode() ;
			this.AddChildNode(UniqueIdentifier);
			Validator = new CertificateRequestModelValidator(); 
			
		}
		

		/// <summary>
		/// Clones a current object into new one with same values in same structure
		/// </summary>
		/// <returns>Cloned object instance</returns>
		public override object Clone()
		{
			// The plain clone keeps the same Id and does not mark the copy as new, so it refers to
			// the same record.
			return this.Clone(false);
		}		
		
		/// <summary>
		/// Clones a current object into new one with same values in same structure
		/// </summary>
		/// <returns>Cloned object instance</returns>
		/// <param name="markAsNew">Indicates whether to mark object as new in order to report this item later as a new one into backend.</param>
		public virtual CertificateRequestModel Clone(bool markAsNew){

			// Each value is copied field by field into a new instance. BinaryData is assigned by
			// reference, so the clone and the source share the same byte array.
			CertificateRequestModel cloned = new CertificateRequestModel();

			cloned.UserId.Value = this.UserId.Value;

			cloned.CertificateId.Value = this.CertificateId.Value;

			cloned.DestinationDirectory.Value = this.DestinationDirectory.Value;

			cloned.BinaryData.Value = this.BinaryData.Value;

			cloned.CertificateRequestState.Value = this.CertificateRequestState.Value;

			// Id is copied first and then replaced when markAsNew is true, so a duplicate of an
			// existing record never keeps the source key in that case.
			cloned.Id.Value = this.Id.Value;

			cloned.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			
			// MarkNew comes before the new Id, so the copy is reported to the backend as an insert
			// with a random temporary key rather than as an update of the source record.
			// UniqueIdentifier is still copied unchanged.
			if(markAsNew){
				cloned.MarkNew();
				cloned.Id = MVCEntityModelBase.GenerateRandomId();
			}
				

			return cloned;
		}

	}
	
	/// <summary>
	/// Represents base class for CertificateRequestModel model instances validators.
	///  Please do not modify this file since the changes wll be lost with next code generation.
	/// </summary>
	[Serializable]
	public abstract class CertificateRequestModelValidatorGenerated : NodeValidator<CertificateRequestModel>
	{
		/// <summary>
		/// Implements validation contract over data type CertificateRequestModel
		/// </summary>
		protected override bool OnValidate(CertificateRequestModel node)
		{
			// The generated validation always succeeds. Constraints on user, certificate or state
			// must come from the partial CertificateRequestModelValidator.
			bool isValid = true;
			
			return isValid;
		}
	}

	/// <summary>
	/// Represents abstract partial generated value node over model CertificateRequestModel
	/// Please do not modify this file since the changes wll be lost with next code generation.
	/// </summary>
	[Serializable]
	public abstract partial class CertificateRequestModelValueNodeGenerated : MVCEntityModelValueNodeBase<CertificateRequestModel>
	{
		/// <summary>
		/// Instantiates abstract generated value node over model dat type CertificateRequestModel
		/// </summary>
		public CertificateRequestModelValueNodeGenerated() : base()
		{	
		}
		
		/// <summary>
		/// Instantiates abstract generated value node collection over model dat type CertificateRequestModel
		/// </summary>
		/// <param name="value">Associated value</param>
		public CertificateRequestModelValueNodeGenerated(CertificateRequestModel value) : base(value)
		{	
		}
	}
	
	/// <summary>
	/// Represents base abstract class for collection of nodes of CertificateRequestModel instances.
	///  Please do not modify this file since the changes wll be lost with next code generation.
	/// </summary>
	[Serializable]
	public abstract class CertificateRequestModelCollectionGenerated : NodeBase<CertificateRequestModel>
	{
	}

	/// <summary>
	/// Represents abstract value node collection base class for CertificateRequestModel types.
	///  Please do not modify this file since the changes wll be lost with next code generation.
	/// </summary>
	[Serializable]
	public abstract class CertificateRequestModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CertificateRequestModelValueNode, CertificateRequestModel>
	{
		/// <summary>
		/// Instantiates abstract value node collection for data type CertificateRequestModel
		/// </summary>
		protected CertificateRequestModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
	
}
