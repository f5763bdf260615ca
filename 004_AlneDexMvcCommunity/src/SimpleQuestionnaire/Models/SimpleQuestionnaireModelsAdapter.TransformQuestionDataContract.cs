/*
 * Copies question data contracts from the service layer into MVC question models, either creating
 * a new model or updating an existing one in place. Each copied value is written to both Value and
 * OriginalValue, so the two match once loading is done. Nested lines, options and the answer go
 * through other Transform overloads of this partial class, and audit fields go through
 * ModelAdapterHelper.FillModelAudit. The list overload merges a contract list into a tree node by
 * InternalUID, updating models that match and adding nodes for new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	public static partial class SimpleQuestionnaireModelsAdapter
	{
		/// <summary>
		/// Returns the given model unchanged, possibly null, when dc is null; otherwise fills the
		/// given model or a newly created one and returns it.
		/// </summary>
		public static QuestionModel Transform(QuestionModel model, QuestionDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
				{
					model = new QuestionModel();
				}
				model.InternalUID = dc.InternalUID;
				// Id, Position, EnableOtherOption, UniqueIdentifier and DefaultLanguage are copied
				// every time, while the other fields are copied only when the contract value is
				// not null, so a null there keeps the model's earlier value.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if(dc.Text != null)
				{
					if(dc.Text != null)
					{
						foreach(var language in dc.Text)
						{
							// Entries are merged culture by culture, so cultures absent from the
							// contract keep whatever text the model already held.
							model.Text.SetValueFromCulture(language.Language, language.Value);
						}
					}
				}
				if(dc.WarningMessage != null)
				{
					if(dc.WarningMessage != null)
					{
						foreach(var language in dc.WarningMessage)
						{
							model.WarningMessage.SetValueFromCulture(language.Language, language.Value);
						}
					}
				}
				if(dc.IsMandatory != null)
				{
					model.IsMandatory.Value = dc.IsMandatory;
					model.IsMandatory.OriginalValue = model.IsMandatory.Value;
				}
				if(dc.SingleLine != null)
				{
					model.SingleLine.Value = dc.SingleLine;
					model.SingleLine.OriginalValue = model.SingleLine.Value;
				}
				if(dc.AcceptMultipleAnswers != null)
				{
					model.AcceptMultipleAnswers.Value = dc.AcceptMultipleAnswers;
					model.AcceptMultipleAnswers.OriginalValue = model.AcceptMultipleAnswers.Value;
				}
				if(dc.AnswerMustBeTrue != null)
				{
					model.AnswerMustBeTrue.Value = dc.AnswerMustBeTrue;
					model.AnswerMustBeTrue.OriginalValue = model.AnswerMustBeTrue.Value;
				}
				if(dc.MaxNumberOfCharacters != null)
				{
					model.MaxNumberOfCharacters.Value = dc.MaxNumberOfCharacters;
					model.MaxNumberOfCharacters.OriginalValue = model.MaxNumberOfCharacters.Value;
				}
				model.Position.Value = dc.Position;
				model.Position.OriginalValue = model.Position.Value;
				if(dc.Type != null)
				{
					model.Type.Value = dc.Type;
					model.Type.OriginalValue = model.Type.Value;
				}
				if(dc.IsSystemMandatory != null)
				{
					model.IsSystemMandatory.Value = dc.IsSystemMandatory;
					model.IsSystemMandatory.OriginalValue = model.IsSystemMandatory.Value;
				}
				model.EnableOtherOption.Value = dc.EnableOtherOption;
				model.EnableOtherOption.OriginalValue = model.EnableOtherOption.Value;
				if(dc.Lines != null)
				{
					// The current value is passed in so the nested overload can update it in place
					// rather than build a new one.
					model.Lines.Value = Transform(model.Lines.Value, dc.Lines);
					model.Lines.OriginalValue = model.Lines.Value;
				}
				if(dc.Options != null)
				{
					model.Options.Value = Transform(model.Options.Value, dc.Options);
					model.Options.OriginalValue = model.Options.Value;
				}
				if(dc.QuestionAnswer != null)
				{
					model.QuestionAnswer.Value = Transform(model.QuestionAnswer.Value, dc.QuestionAnswer);
					model.QuestionAnswer.OriginalValue = model.QuestionAnswer.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if(dc.QuestionGroupQuestionsId != null)
				{
					model.QuestionGroupQuestionsId.Value = dc.QuestionGroupQuestionsId;
					model.QuestionGroupQuestionsId.OriginalValue = model.QuestionGroupQuestionsId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		public static NodeBase<QuestionModelValueNode> Transform(NodeBase<QuestionModelValueNode> list, CustomListDataContract<QuestionDataContract> dcs)
		{
			// A null or empty contract list returns list as given, possibly null, and leaves
			// HasMoreChildNodes untouched.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<QuestionModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Keyed by InternalUID; ToDictionary throws if the existing nodes already hold two
				// models with the same InternalUID.
				Dictionary <Guid, QuestionModel> childs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if(!childs.ContainsKey(dc.InternalUID))
					{
						var outputObj = Transform((QuestionModel)null, dc);
						list.AddChildNode(new QuestionModelValueNode(outputObj));
						// Recording the new model here means a second contract with the same
						// InternalUID later in dcs updates this node instead of adding another
						// one.
						childs.Add(dc.InternalUID, outputObj);
					}
					else
					{
						// Nodes whose InternalUID does not appear in dcs are kept; nothing is ever
						// removed.
						Transform(childs[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

	}
}
