/*
 * Models one row of the contract-notice related acquisitions query, which carries a single Int64
 * Id column as a value node. The constructor creates and registers the Id node and then attaches
 * the row validator.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
	using System;
	using System.Drawing.Imaging;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common.Reflection;
	using Fenlalio.CommonLibrary.MvcLib.Models;


	[Serializable]
	public abstract class GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
	{
		private Int64ValueNode _id;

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

		/// <summary>
		/// True when the base or the Id node reports a change. It reads _id directly, so it depends
		/// on the constructor having assigned it.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty ||
					_id.IsDirty;
			}
		}

		public GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelGenerated()
		{
			Id = new Int64ValueNode();
			AddChildNode(Id);
			Validator = new GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValidator();
		}
	}
}
