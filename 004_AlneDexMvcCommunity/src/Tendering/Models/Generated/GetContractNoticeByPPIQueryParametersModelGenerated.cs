/*
 * Defines the parameters of the contract-notice-by-PPI query as two child nodes: a string node PPI
 * and a boolean node GetAuditFields. The constructor creates and registers both in that order and
 * then sets the parameter validator. Properties have public virtual getters and protected setters,
 * as in the result-set model.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public abstract class GetContractNoticeByPPIQueryParametersModelGenerated : MVCModelBase
	{
		public virtual StringValueNode PPI
		{
			get
			{
				return _pPI;
			}
		
			protected set
			{
				_pPI = value;
			}
		}
		private StringValueNode _pPI;

		public virtual BooleanValueNode GetAuditFields
		{
			get
			{
				return _getAuditFields;
			}
		
			protected set
			{
				_getAuditFields = value;
			}
		}
		private BooleanValueNode _getAuditFields;

		public override bool IsDirty
		{
			get
			{
				// Short-circuit OR means _getAuditFields is read only when neither the base nor
				// _pPI is dirty. Both fields must be non-null, which the constructor ensures.
				return base.IsDirty || _pPI.IsDirty || _getAuditFields.IsDirty;
			}
		}

		public GetContractNoticeByPPIQueryParametersModelGenerated() : base()
		{
			PPI = new StringValueNode();
			AddChildNode(PPI);
			
			GetAuditFields = new BooleanValueNode();
			AddChildNode(GetAuditFields);
			
			Validator = new AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeByPPIQueryParametersModelValidator();
		}
	}
}
