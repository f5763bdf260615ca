/*
 * Declares the abstract bases that the model file's concrete template classes extend: a validator
 * for required fields, a value node that wraps one model, a node collection and a value-node
 * collection. OnValidate goes through ten fields in a fixed order. Each field is checked only when
 * the validation context says both that node and its named rule apply, and an empty field gets an
 * error message on its own node. The method never stops early, so one pass gathers a message for
 * every failing field. The node classes only pass a value to their bases or add nothing at all.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using System;


namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
	/// <summary>
	/// Validator for AdministrativeDocumentTemplateModel
	/// </summary>
	[Serializable]
	public abstract class AdministrativeDocumentTemplateModelValidatorGenerated : NodeValidator<AdministrativeDocumentTemplateModel>
	{
		/// <summary>
		/// Returns true only when no enabled check finds an empty field; each rule is looked up by
		/// its string key, such as "requiredCode", so renaming a key changes which rule the context
		/// consults.
		/// </summary>
		protected override bool OnValidate(AdministrativeDocumentTemplateModel node)
		{
			
			// The flag starts true and is only ever set to false, so a later passing field cannot
			// undo an earlier failure.
			bool isValid = true;
			// The && chain short-circuits, so the field's value is read only after both context
			// checks pass; a field left out of validation never gets a message, even when it is
			// empty.
			if(NodeValidationContext.ShouldValidateNode(node.Code)
				&& NodeValidationContext.ShouldValidateNodeRule(node.Code, "requiredCode")
				&& !node.Code.HasValue)
			{
				isValid= false;
				// Every message uses the default value of ValidationMessagesTypeEnum as its type,
				// and its fixed text names the field that failed.
				ValidationHelper.AddValidationErrorMessage(node.Code, default(ValidationMessagesTypeEnum), "Fix this node.Code");
			}
			if(NodeValidationContext.ShouldValidateNode(node.Name)
				&& NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName")
				&& !node.Name.HasValue)
			{
				isValid= false;
				ValidationHelper.AddValidationErrorMessage(node.Name, default(ValidationMessagesTypeEnum), "Fix this node.Name");
			}
			if(NodeValidationContext.ShouldValidateNode(node.ValidationTime)
				&& NodeValidationContext.ShouldValidateNodeRule(node.ValidationTime, "requiredValidationTime")
				&& !node.ValidationTime.HasValue)
			{
				isValid= false;
				ValidationHelper.AddValidationErrorMessage(node.ValidationTime, default(ValidationMessagesTypeEnum), "Fix this node.ValidationTime");
			}
			if(NodeValidationContext.ShouldValidateNode(node.Periodicity)
				&& NodeValidationContext.ShouldValidateNodeRule(node.Periodicity, "requiredPeriodicity")
				&& !node.Periodicity.HasValue)
			{
				isValid= false;
				ValidationHelper.AddValidationErrorMessage(node.Periodicity, default(ValidationMessagesTypeEnum), "Fix this node.Periodicity");
			}
			if(NodeValidationContext.ShouldValidateNode(node.SpecificLanguage)
				&& NodeValidationContext.ShouldValidateNodeRule(node.SpecificLanguage, "requiredSpecificLanguage")
				&& !node.SpecificLanguage.HasValue)
			{
				isValid= false;
				ValidationHelper.AddValidationErrorMessage(node.SpecificLanguage, default(ValidationMessagesTypeEnum), "Fix this node.SpecificLanguage");
			}
			// TimeMeasurement is required only when Periodicity.Value equals true; for example,
			// Periodicity true with no TimeMeasurement fails, while Periodicity false passes
			// whatever TimeMeasurement holds.
			if(NodeValidationContext.ShouldValidateNode(node.TimeMeasurement)
				&& NodeValidationContext.ShouldValidateNodeRule(node.TimeMeasurement, "requiredTimeMeasurement")
				&& node.Periodicity.Value == true
				&& !node.TimeMeasurement.HasValue)
			{
				isValid= false;
				ValidationHelper.AddValidationErrorMessage(node.TimeMeasurement, default(ValidationMessagesTypeEnum), "Fix this node.TimeMeasurement");
			}
			// This check and the ones below it only test that a value is present; nothing here
			// checks what an identifier or type value refers to.
			if(NodeValidationContext.ShouldValidateNode(node.FamilyId)
				&& NodeValidationContext.ShouldValidateNodeRule(node.FamilyId, "requiredFamilyId")
				&& !node.FamilyId.HasValue)
			{
				isValid= false;
				ValidationHelper.AddValidationErrorMessage(node.FamilyId, default(ValidationMessagesTypeEnum), "Fix this node.FamilyId");
			}
			if(NodeValidationContext.ShouldValidateNode(node.DocumentType)
				&& NodeValidationContext.ShouldValidateNodeRule(node.DocumentType, "requiredDocumentType")
				&& !node.DocumentType.HasValue)
			{
				isValid= false;
				ValidationHelper.AddValidationErrorMessage(node.DocumentType, default(ValidationMessagesTypeEnum), "Fix this node.DocumentType");
			}
			if(NodeValidationContext.ShouldValidateNode(node.CompanyType)
				&& NodeValidationContext.ShouldValidateNodeRule(node.CompanyType, "requiredCompanyType")
				&& !node.CompanyType.HasValue)
			{
				isValid= false;
				ValidationHelper.AddValidationErrorMessage(node.CompanyType, default(ValidationMessagesTypeEnum), "Fix this node.CompanyType");
			}
			if(NodeValidationContext.ShouldValidateNode(node.AdministrativeDossierTemplateId)
				&& NodeValidationContext.ShouldValidateNodeRule(node.AdministrativeDossierTemplateId, "requiredAdministrativeDossierTemplateId")
				&& !node.AdministrativeDossierTemplateId.HasValue)
			{
				isValid= false;
				ValidationHelper.AddValidationErrorMessage(node.AdministrativeDossierTemplateId, default(ValidationMessagesTypeEnum), "Fix this node.AdministrativeDossierTemplateId");
			}
			// When false, the messages are already attached to the failing field nodes, so callers
			// only need the flag.
			return isValid;
		}
	}

	/// <summary>
	/// Value node for AdministrativeDocumentTemplateModel
	/// </summary>
	[Serializable]
	public abstract class AdministrativeDocumentTemplateModelValueNodeGenerated : MVCEntityModelValueNodeBase<AdministrativeDocumentTemplateModel>
	{
		/// <summary>
	    /// Parameterless contructor for serialization process
	    /// </summary>
		public AdministrativeDocumentTemplateModelValueNodeGenerated()
		{
		}
	
		/// <summary>
		/// Creates instance for AdministrativeDocumentTemplateModel
		/// </summary>
		/// <param name="value">object to wrap in value node</param>
		public AdministrativeDocumentTemplateModelValueNodeGenerated(AdministrativeDocumentTemplateModel value):base(value)
		{
		}
	}

		
	/// <summary>
	/// Node collection for AdministrativeDocumentTemplateModel
	/// </summary>
	[Serializable]
	public abstract class AdministrativeDocumentTemplateModelCollectionGenerated : NodeBase<AdministrativeDocumentTemplateModel>
	{
	}
	
	
	/// <summary>
	/// Value node for AdministrativeDocumentTemplateModelCollection
	/// </summary>
	[Serializable]
	public abstract class AdministrativeDocumentTemplateModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AdministrativeDocumentTemplateModelValueNode,AdministrativeDocumentTemplateModel>
	{
		
		
	}
}
