using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// Auto generated entity model base class. Do not edit!
    /// </summary>
	[Serializable]
	public abstract class CertificateValidationRulesModelGenerated : MVCEntityModelBase
	{

		#region ValueNodes

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
		{
			get
			{
				return _code;
			}
			protected set
			{
				_code = value;
			}
		}		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get
			{
				return _name;
			}
			protected set
			{
				_name = value;
			}
		}		
		private AlneDex.Mvc.Community.Certificatekb.Models.ExpressionRuleValueNode _expressionRule;
		public virtual AlneDex.Mvc.Community.Certificatekb.Models.ExpressionRuleValueNode ExpressionRule
		{
			get
			{
				return _expressionRule;
			}
			protected set
			{
				_expressionRule = value;
			}
		}		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _expressionRuleToGet;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExpressionRuleToGet
		{
			get
			{
				return _expressionRuleToGet;
			}
			protected set
			{
				_expressionRuleToGet = value;
			}
		}		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _expressionValidate;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExpressionValidate
		{
			get
			{
				return _expressionValidate;
			}
			protected set
			{
				_expressionValidate = value;
			}
		}		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _expressionRuleToGetGroup;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ExpressionRuleToGetGroup
		{
			get
			{
				return _expressionRuleToGetGroup;
			}
			protected set
			{
				_expressionRuleToGetGroup = value;
			}
		}		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _recognizedCertificateCertificateValidationRulesId;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode RecognizedCertificateCertificateValidationRulesId
		{
			get
			{
				return _recognizedCertificateCertificateValidationRulesId;
			}
			protected set
			{
				_recognizedCertificateCertificateValidationRulesId = value;
			}
		}
		#endregion
		
		

		
        /// <summary>
        /// Gets if the model is marked as dirty. If any child nodes are dirty then the model is also dirty.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return base.IsDirty
                || _code.IsDirty
                || _name.IsDirty
                || _expressionRule.IsDirty
                || _expressionRuleToGet.IsDirty
                || _expressionValidate.IsDirty
                || _expressionRuleToGetGroup.IsDirty
                || _recognizedCertificateCertificateValidationRulesId.IsDirty;
            }
        }
		
		/// <summary>
		/// Auto generated entity model constructor. Do not edit!
		/// </summary>
        public CertificateValidationRulesModelGenerated()
        {
			Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Code);
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Name);
			ExpressionRule = new AlneDex.Mvc.Community.Certificatekb.Models.ExpressionRuleValueNode();
			this.AddChildNode(ExpressionRule);
			ExpressionRuleToGet = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ExpressionRuleToGet);
			ExpressionValidate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ExpressionValidate);
			ExpressionRuleToGetGroup = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(ExpressionRuleToGetGroup);
			RecognizedCertificateCertificateValidationRulesId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(RecognizedCertificateCertificateValidationRulesId);

			Validator = new AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModelValidator();
        }

		#region Clone

        /// <summary>
        /// Clones the node without marking the copy as new.
        /// </summary>
        public override System.Object Clone()
        {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Clones the node.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModel Clone(bool markAsNew)
        {
            AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModel _retValue = new AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModel();
			_retValue.Code.Value = Code.Value;
			_retValue.Name.Value = Name.Value;
			_retValue.ExpressionRule.Value = ExpressionRule.Value;
			_retValue.ExpressionRuleToGet.Value = ExpressionRuleToGet.Value;
			_retValue.ExpressionValidate.Value = ExpressionValidate.Value;
			_retValue.ExpressionRuleToGetGroup.Value = ExpressionRuleToGetGroup.Value;
			_retValue.Id.Value = Id.Value;
			_retValue.RecognizedCertificateCertificateValidationRulesId.Value = RecognizedCertificateCertificateValidationRulesId.Value;
            

            if (markAsNew)
            {
                _retValue.MarkNew();

                //Need to generate new random Id value for this list item so we can set it as new.
                _retValue.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return _retValue;
        }
        #endregion

	}
}
