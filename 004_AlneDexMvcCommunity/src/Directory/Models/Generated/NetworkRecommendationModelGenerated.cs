using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Directory;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	/// <summary>
	/// Generated class for <see cref="NetworkRecommendationModel"/>.
	///  based on service method FindNetworkRecommendation in <see cref="AlneDex.Services.Community.Contracts.Directory.IDirectoryService"/>
	/// Consider this to be a partial class, as you can rearange properties, or add new ones 
	/// in partial classes.
	/// 
	/// Use the corresponding <see cref="NetworkRecommendationModel"/>, <see cref="NetworkRecommendationModelValueNode"/>, <see cref="NetworkRecommendationModelCollection"/>, or <see cref="NetworkRecommendationModelValueNodeCollection"/> classes to use this model
	/// </summary>
	[Serializable]
	public abstract class NetworkRecommendationModelGenerated : MVCEntityModelBase 
	{
		/// <summary>
		/// Gets or Sets the NetworkRecommendation SourceCompanyCode property.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _sourceCompanyCode;
			/// <summary>
			/// Gets or Sets the NetworkRecommendation SourceCompanyCode property.
			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SourceCompanyCode
		{
			get
			{
				return _sourceCompanyCode;
			}
			protected set
			{
				_sourceCompanyCode = value;
			}
		}
		/// <summary>
		/// Gets or Sets the NetworkRecommendation TargetCompanyCode property.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _targetCompanyCode;
			/// <summary>
			/// Gets or Sets the NetworkRecommendation TargetCompanyCode property.
			/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TargetCompanyCode
		{
			get
			{
				return _targetCompanyCode;
			}
			protected set
			{
				_targetCompanyCode = value;
			}
		}


		/// <summary>
		/// The model is dirty if the base is dirty or either company code node is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||_sourceCompanyCode.IsDirty || _targetCompanyCode.IsDirty;
			}
		}
		
		/// <summary>
		/// Both code nodes are created before IsDirty can read them, and the validator is set last.
		/// </summary>
		public NetworkRecommendationModelGenerated()
		{
			SourceCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(SourceCompanyCode);
		
			TargetCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(TargetCompanyCode);
		
			this.Validator = new NetworkRecommendationModelValidator();
		}

		/// <summary>
		/// A plain Clone keeps the same Id, because it calls Clone(false).
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Copies only the two company codes and the Id value into a new model. The clone gets new
		/// nodes, so it shares no node objects with this one.
		/// </summary>
		public virtual NetworkRecommendationModel Clone(bool markAsNew)
		{
			NetworkRecommendationModel clone = new NetworkRecommendationModel();
			clone.SourceCompanyCode.Value = SourceCompanyCode.Value;
			clone.TargetCompanyCode.Value = TargetCompanyCode.Value;
			// The Id is copied even when markAsNew is set. The random Id below then replaces the
			// whole Id node.
			clone.Id.Value = Id.Value;

			if (markAsNew)
			{
				// MarkNew runs before the new Id is assigned. With markAsNew, the clone gets a new
				// random Id instead of the source Id.
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}
	}
}
