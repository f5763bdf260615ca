using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Service;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Configuration;
using AlneDex.CommonBusiness.MvcLib;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
        /// <summary>
        /// GENERATED CLASS, ANY MODIFICATIONS SHOULD BE PERFORMED ON THE DERIVED CLASSES
        /// </summary>
	[Serializable]
	public abstract class ProcedureBiddersRepliesListItemEnvelopeModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		private StringValueNode _serializedEnvelope;

		/// <summary>
		/// Gets/sets the serialized envelope.
		/// </summary>
		public virtual StringValueNode SerializedEnvelope
		{
			get
			{
				return _serializedEnvelope;
			}
			protected set
			{
				_serializedEnvelope = value;
			}

		}


		public override bool IsDirty
		{
			get
			{
				// Dirty when the base or the envelope string changed.
				return base.IsDirty  || _serializedEnvelope.IsDirty  ;
			}
		}

		public ProcedureBiddersRepliesListItemEnvelopeModelGenerated()
		{
			SerializedEnvelope = new StringValueNode();
			this.AddChildNode(SerializedEnvelope);
			
			//Creating a validator for our model
			Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeValidator validator = new ProcedureBiddersRepliesListItemEnvelopeModelValidator();
			this.Validator = validator;
		}

		/// <summary>
		/// Creates a clone of this instance
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Keeps the same Id and does not mark the clone new.
			return Clone(false);
		}

		/// <summary>
		/// Creates a clone of the instance
		/// </summary>
		/// <param name="markAsNew">if set to <c>true</c> this instance is marked as new. Otherwise - it is not.</param>
		/// <returns></returns>
		public virtual ProcedureBiddersRepliesListItemEnvelopeModel Clone(bool markAsNew)
		{
		    ProcedureBiddersRepliesListItemEnvelopeModel clone = new ProcedureBiddersRepliesListItemEnvelopeModel();

			clone.SerializedEnvelope.Value = this.SerializedEnvelope.Value;

			// The copied Id is kept unless markAsNew replaces it below.
			clone.Id.Value = this.Id.Value;

			if (markAsNew)
			{
				// A clone marked new gets a random Id so it is not taken for the source entity.
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}
	}
}
