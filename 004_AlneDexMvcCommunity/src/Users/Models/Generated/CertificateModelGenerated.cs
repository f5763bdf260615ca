/*
 * Base state for a certificate entity model, made of four value nodes: destination directory,
 * password, binary data and thumbprint. The constructor creates each node, registers it as a
 * child, then attaches CertificateModelValidator. IsDirty combines the base flag with each child's
 * own flag. Clone copies every node value and the id into a fresh CertificateModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.MVCEntityModels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract partial class CertificateModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		//Generated
		
		
		
			private StringValueNode _destinationDirectory;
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
		
			private StringValueNode _password;
		    public virtual StringValueNode Password
			{
		        get
				{
					return _password;
				}
				protected set
				{
					_password = value;
				}
			}
		
			private BinaryValueNode _binaryData;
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
		
			private StringValueNode _thumbPrint;
		    public virtual StringValueNode ThumbPrint
			{
		        get
				{
					return _thumbPrint;
				}
				protected set
				{
					_thumbPrint = value;
				}
			}
		
		//End Generated
		
		
		public override bool IsDirty
		{
			 get
			{
				// Each child is checked for null first, since its protected setter lets a subclass
				// clear it; the chain returns at the first dirty part.
				return 
					base.IsDirty || 
					(_destinationDirectory != null && _destinationDirectory.IsDirty) ||
					(_password != null && _password.IsDirty) ||
					(_binaryData != null && _binaryData.IsDirty) ||
					(_thumbPrint != null && _thumbPrint.IsDirty)
				;
			}
		}
		
		public CertificateModelGenerated() : base() 
		{
					
			//Generated
			DestinationDirectory = new StringValueNode();
			// Each node is assigned to its property and then registered, so the child added here
			// is the same instance the property and IsDirty read.
			AddChildNode(DestinationDirectory);
			Password = new StringValueNode();
			AddChildNode(Password);
			BinaryData = new BinaryValueNode();
			AddChildNode(BinaryData);
			ThumbPrint = new StringValueNode();
			AddChildNode(ThumbPrint);
			//End Generated
			
			Validator = new CertificateModelValidator();
		}
		
		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// With markAsNew false the clone keeps this id. With true it is marked new and gets
		/// GenerateRandomId, which replaces the id copied just before, so the copy does not share
		/// this model's id.
		/// </summary>
		public virtual CertificateModel Clone(bool markAsNew)
		{
			CertificateModel clone = new CertificateModel();
			//Generated
			clone.DestinationDirectory.Value = DestinationDirectory.Value;
			clone.Password.Value = Password.Value;
			clone.BinaryData.Value = BinaryData.Value;
			clone.ThumbPrint.Value = ThumbPrint.Value;
			
			//End Generated
			
			clone.Id.Value = Id.Value;
			
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			
			return clone;
		}
		
		
	}

}
