using System;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.PermissionErrorHandling;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.IOC;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.GetReceiverRequestByID;
using Fenlalio.Receiver.Services.Contracts.UpdateReceiverRequestStatus;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// The single result field is a value node so the query result can track changes and bind
		/// like other models.
		/// </summary>
		private StringValueNode _requestDocUniqueName;

		/// <summary>
		/// Gets or sets the RequestDocUniqueName.
		/// </summary>
		public virtual StringValueNode RequestDocUniqueName
		{
			get { return _requestDocUniqueName; }
			protected set { _requestDocUniqueName = value; }
		}

		/// <inheritdoc />
		public override bool IsDirty
		{
			get
			{
				// Dirty when the base state or the one result field has changed.
				return base.IsDirty ||
					RequestDocUniqueName.IsDirty;
			}
		}
		/// <summary>
		/// Creates an instance of <see cref="RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModel"/> class.
		/// </summary>
		public RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelGenerated()
		{
			// The node is created and registered before the validator is set, so the getter never
			// returns null after construction.
			this.RequestDocUniqueName = new StringValueNode();
			this.AddChildNode(this.RequestDocUniqueName);

			this.Validator = new RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValidator();
		}	
	}
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// Implements validation logic of each node.
		/// </summary>
		/// <param name="node">Node to be validated.</param>
		/// <returns>
		/// 			<b>True</b> if node validates successfully, <b>false</b> otherwise.
		/// 		</returns>
		protected override bool OnValidate(RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModel node)
		{
			// No rules are checked, so every result row passes validation.
			bool validation = true;
			return validation;
		}
	}
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// Creates instance of <see cref="RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNode"/> class.
		/// </summary>
		public RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}
		/// <summary>
		/// Creates instance of <see cref="RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNode"/> class.
		/// </summary>
		/// <param name="value">Value node value.</param>
		public RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNodeGenerated(RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModel value)
			: base(value)
		{
		}
	}
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModel>
	{		
	}
	/// <summary>
	/// Provides basic behaviors for generated and manually extended code
	/// </summary>
	[Serializable]
	public abstract class RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNode, RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModel>
	{
	}
}
