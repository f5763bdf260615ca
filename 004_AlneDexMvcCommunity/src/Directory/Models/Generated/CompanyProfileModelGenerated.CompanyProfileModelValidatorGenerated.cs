/*
 * Supplies the generated bases for the company profile model's validator, value node and
 * collections. The validator has one rule: ExpertiseInfo must have a value whenever the validation
 * context says that node and its ExpertiseInfo rule should be checked. A failure is recorded
 * through ValidationHelper under a translation key. The other bases only forward constructors or
 * inherit.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Services.GeographyAreas;
using Fenlalio.CommonLibrary.Common.Services.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	[Serializable]
	public abstract class CompanyProfileModelValidatorGenerated: NodeValidator<CompanyProfileModel>
	{
		/// <summary>
		/// Returns true when the rule passes or is skipped, and false after attaching the
		/// mandatory-expertise error to the ExpertiseInfo node.
		/// </summary>
		protected override bool OnValidate(CompanyProfileModel node) 
		{
			var hasErrors = true;
			if(NodeValidationContext.ShouldValidateNode(node.ExpertiseInfo) && NodeValidationContext.ShouldValidateNodeRule(node.ExpertiseInfo, "ExpertiseInfo") && !node.ExpertiseInfo.HasValue)
			{
				hasErrors = false;
				IValueWrapper<string> messageValueWrapper = new StringValueWrapper("Expertise is mandatory.");
				var tempValues = new List<dynamic>();
				// When the message is a format wrapper, each of its values becomes an entry with
				// an empty LabelKey, and that list travels with the message.
				if (messageValueWrapper is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)messageValueWrapper).Values.ForEach(v => tempValues.Add(new { LabelKey = string.Empty, Label = v.Value }));
				}
				// The same text fills both message arguments, followed by the translation key for
				// this rule.
				ValidationHelper.AddValidationErrorMessage(node.ExpertiseInfo, ValidationMessagesTypeEnum.rule, messageValueWrapper.Value, messageValueWrapper.Value, null, null, "Community.Directory.CompanyProfile.ValidationMessages.ExpertiseInfo.ExpertiseInfo", tempValues);
			}
			return hasErrors;
		}
	}
	[Serializable]
	public abstract class CompanyProfileModelValueNodeGenerated: MVCEntityModelValueNodeBase<CompanyProfileModel>
	{
		
		public CompanyProfileModelValueNodeGenerated() : base()
		{
		}
		public CompanyProfileModelValueNodeGenerated(CompanyProfileModel value) : base(value)
		{
		}
	}
	[Serializable]
	public abstract class CompanyProfileModelCollectionGenerated: NodeBase<CompanyProfileModel>
	{
	}
	[Serializable]
	public abstract class CompanyProfileModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<CompanyProfileModelValueNode, CompanyProfileModel>
	{
	}
}
