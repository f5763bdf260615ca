/*
 * Abstract bases for the credit pack model types: a validator holding the required-field rules, a
 * value node, a collection and a collection value node. The serializable classes in the Models
 * namespace derive from these. Only the validator has its own logic; the others pass everything to
 * their library base classes.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.UIModels.Localization;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Credits;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Credits.Models.Generated {
	[Serializable]
	public abstract class CreditPackModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Credits.Models.CreditPackModel> {
		/// <summary>
		/// Each field is checked only when the validation context allows both that node and its
		/// named rule, and it fails only when the field has no value. Every check runs, so each
		/// missing field gets its own error message; for example, a model missing both Name and
		/// Credits gets two messages and returns false.
		/// </summary>
		protected override bool OnValidate(AlneDex.Mvc.Community.Credits.Models.CreditPackModel node) {
			// The result starts true and is only ever set to false, so one failed rule makes the
			// whole model invalid.
			bool result = true;
			if( NodeValidationContext.ShouldValidateNode( node.Name ) && NodeValidationContext.ShouldValidateNodeRule( node.Name, "requiredName" ) && !node.Name.HasValue ) {
				result = false;
				node.Name.AddValidationErrorMessage( ValidationMessagesTypeEnum.Error, "Fix this node.Name" );
			}
			if( NodeValidationContext.ShouldValidateNode( node.Description ) && NodeValidationContext.ShouldValidateNodeRule( node.Description, "requiredDescription" ) && !node.Description.HasValue ) {
				result = false;
				node.Description.AddValidationErrorMessage( ValidationMessagesTypeEnum.Error, "Fix this node.Description" );
			}
			if( NodeValidationContext.ShouldValidateNode( node.Credits ) && NodeValidationContext.ShouldValidateNodeRule( node.Credits, "requiredCredits" ) && !node.Credits.HasValue ) {
				result = false;
				node.Credits.AddValidationErrorMessage( ValidationMessagesTypeEnum.Error, "Fix this node.Credits" );
			}
			if( NodeValidationContext.ShouldValidateNode( node.Type ) && NodeValidationContext.ShouldValidateNodeRule( node.Type, "requiredType" ) && !node.Type.HasValue ) {
				result = false;
				node.Type.AddValidationErrorMessage( ValidationMessagesTypeEnum.Error, "Fix this node.Type" );
			}
			if( NodeValidationContext.ShouldValidateNode( node.ExpirationPeriod ) && NodeValidationContext.ShouldValidateNodeRule( node.ExpirationPeriod, "requiredExpirationPeriod" ) && !node.ExpirationPeriod.HasValue ) {
				result = false;
				node.ExpirationPeriod.AddValidationErrorMessage( ValidationMessagesTypeEnum.Error, "Fix this node.ExpirationPeriod" );
			}
			// The rule names don't always follow the field names: CurrencyValue is governed by
			// "requiredPrice" and CurrencyCode by "requiredCurrencyType", so switching these off
			// in the context needs those names.
			if( NodeValidationContext.ShouldValidateNode( node.CurrencyValue ) && NodeValidationContext.ShouldValidateNodeRule( node.CurrencyValue, "requiredPrice" ) && !node.CurrencyValue.HasValue ) {
				result = false;
				node.CurrencyValue.AddValidationErrorMessage( ValidationMessagesTypeEnum.Error, "Fix this node.CurrencyValue" );
			}
			if( NodeValidationContext.ShouldValidateNode( node.CurrencyCode ) && NodeValidationContext.ShouldValidateNodeRule( node.CurrencyCode, "requiredCurrencyType" ) && !node.CurrencyCode.HasValue ) {
				result = false;
				node.CurrencyCode.AddValidationErrorMessage( ValidationMessagesTypeEnum.Error, "Fix this node.CurrencyCode" );
			}
			return result;
		}
	}

	[Serializable]
	public abstract class CreditPackModelValueNodeGenerated : MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackModel> {
		public CreditPackModelValueNodeGenerated() {}
		
		/// <summary>
		/// The model is passed straight to the library base, which holds it as this node's value.
		/// </summary>
		public CreditPackModelValueNodeGenerated(AlneDex.Mvc.Community.Credits.Models.CreditPackModel value) : base(value) {
		}
	}

	[Serializable]
	public abstract class CreditPackModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackModel> {
		
	}

	/// <summary>
	/// The type arguments pair the item node type with the model it wraps, so each item in the
	/// collection is a CreditPackModelValueNode over a CreditPackModel.
	/// </summary>
	[Serializable]
	public abstract class CreditPackModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.Credits.Models.CreditPackModelValueNode, AlneDex.Mvc.Community.Credits.Models.CreditPackModel> {
		
	}
}
