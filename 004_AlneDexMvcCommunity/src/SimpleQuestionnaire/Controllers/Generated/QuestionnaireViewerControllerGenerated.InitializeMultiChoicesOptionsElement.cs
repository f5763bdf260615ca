/*
 * Builds the view-element tree for one question's answer options in a questionnaire viewer.
 * InitializeMultiChoicesOptionsElement creates a repeater over the question's Options and supplies
 * a per-row creator. For each option, that creator wraps either a radio-button div or a checkbox
 * div, depending on AcceptMultipleAnswers. Every element Id is composed from the group, question
 * and option row indexes, and the same string is written into the matching model node's NodeId
 * name when that node is present and enabled.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated
{
    public abstract partial class QuestionnaireViewerControllerGenerated : CommunityControllerBase<SimpleQuestionnaire.Models.QuestionnaireViewerModel>
    {
		/// <summary>
		/// Returns the repeater for one question. Rows are not built here: the repeater produces
		/// them later through the ElementCreator assigned below, one row per option node.
		/// </summary>
		public virtual MVCViewRepeater InitializeMultiChoicesOptionsElement(MVCViewElement parent, SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, Int32 rowIdxQuestions, SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, Int32 rowIdxQuestionGroups)
		{
		    // The Id combines group and question indexes. For example, group row 1 and question
		    // row 2 give "rptMultiChoicesOptions_1_2". ValueNode is a lambda, so Options is read
		    // each time it is evaluated rather than captured once.
		    var rptMultiChoicesOptions = new MVCViewRepeater()
		    {
		        Controller = this,
		        Id = String.Format("rptMultiChoicesOptions_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions),
		        ValueNode = () => questionsItem.Value.Options,
		        ParentElement = parent
		    };
			
		    // Runs once per option with its row index. It captures questionsItem, item and both
		    // outer indexes so every child element can build its three-part Id.
		    var creator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionOptionModelValueNode>((rowIdxMultiChoicesOptions, multiChoicesOptionsItem) => 
		    {
				var element = new MVCViewRepeaterElement(rptMultiChoicesOptions, rowIdxMultiChoicesOptions) { Controller = this };
				{	
				    // Chooses the radio layout when AcceptMultipleAnswers has no value or holds
				    // false. The checkbox test below needs it to hold true. Together the two tests
				    // cover every case, so each row gets exactly one item.
				    if ((questionsItem.Value.AcceptMultipleAnswers.HasValue && questionsItem.Value.AcceptMultipleAnswers.HasValue && !questionsItem.Value.AcceptMultipleAnswers.Value.Value) || 
				        !questionsItem.Value.AcceptMultipleAnswers.HasValue) 
				    {
					    // The item is given its parent here and is also added to element.Items;
					    // both links are set before the div is built.
					    var elementItem = new MVCViewRepeaterElementItem(element);
					    elementItem.ParentElement = element;
					    element.Items.Add(elementItem);

					    {
						    var div = InitializeMultiChoiceRadionOptionDivElement(elementItem, multiChoicesOptionsItem, rowIdxMultiChoicesOptions, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
						    elementItem.Elements.Add(div);
					    }
					}
					
					// Checkbox layout is used only when multiple answers are explicitly allowed.
					if (questionsItem.Value.AcceptMultipleAnswers.HasValue && questionsItem.Value.AcceptMultipleAnswers.Value.Value) 
					{
					    var elementItem = new MVCViewRepeaterElementItem(element);
					    elementItem.ParentElement = element;
					    element.Items.Add(elementItem);

					    {
						    var div = InitializeMultiChoiceCheckOptionDivElement(elementItem, multiChoicesOptionsItem, rowIdxMultiChoicesOptions, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
						    elementItem.Elements.Add(div);
					    }
					}
				}

				return element;
			});
			// Wraps the same Options node and the per-row lambda so the repeater can enumerate
			// option nodes and call the creator for each.
			rptMultiChoicesOptions.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionOptionModelValueNode, AlneDex.Mvc.Community.SimpleQuestionnaire.Models.QuestionOptionModel>(questionsItem.Value.Options, creator);

			// The NodeId is attached only when the question has a value and Options is non-null
			// and enabled. Its name is the same string as the repeater Id.
			if (questionsItem.HasValue && questionsItem.Value.Options != null && questionsItem.Value.Options.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(questionsItem.Value.Options);
                identifier.Name = String.Format("rptMultiChoicesOptions_{0}_{1}", rowIdxQuestionGroups, rowIdxQuestions);
                questionsItem.Value.Options.NodeId = identifier;
            }
		    
			return rptMultiChoicesOptions;
		}
		
		/// <summary>
		/// Builds a div holding one radio button for a single option. Its Id extends the repeater's
		/// pair with the option index, e.g. "divMultiChoiceRadionOptionDiv_1_2_3".
		/// </summary>
		public virtual MVCViewDiv InitializeMultiChoiceRadionOptionDivElement(MVCViewElement parent, SimpleQuestionnaire.Models.QuestionOptionModelValueNode multiChoicesOptionsItem, Int32 rowIdxMultiChoicesOptions, SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, Int32 rowIdxQuestions, SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, Int32 rowIdxQuestionGroups)
		{
			var div = new MVCViewDiv()
			{
			    Controller = this,
		        Id = String.Format("divMultiChoiceRadionOptionDiv_{0}_{1}_{2}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMultiChoicesOptions),
		        ParentElement = parent
			};
			// ChildElements is created before the radio button is added, since the div does not
			// start with a collection here.
			div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var radioButton = InitializeMultiChoiceRadioElement(div, multiChoicesOptionsItem, rowIdxMultiChoicesOptions, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
			div.ChildElements.Add(radioButton);
			
			return div;
		}
		
		/// <summary>
		/// Binds the radio button to the question answer's SelectedValue, so all options of one
		/// question read the same node. Text comes from the option's Value and Value from its
		/// UniqueIdentifier. The control is created with IsEnabled false and AvoidValueBinding set.
		/// </summary>
		public virtual MVCViewRadioButton InitializeMultiChoiceRadioElement(MVCViewElement parent, SimpleQuestionnaire.Models.QuestionOptionModelValueNode multiChoicesOptionsItem, Int32 rowIdxMultiChoicesOptions, SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, Int32 rowIdxQuestions, SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, Int32 rowIdxQuestionGroups)
		{
			var radioButton = new MVCViewRadioButton()
			{
			    Controller = this,
		        Id = String.Format("rdbMultiChoiceRadio_{0}_{1}_{2}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMultiChoicesOptions),
		        Name = String.Format("rdbMultiChoiceRadio_{0}_{1}_{2}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMultiChoicesOptions),
		        ValueNode = () => questionsItem.Value.QuestionAnswer.Value.SelectedValue,
                IsEnabled = false,
			    AvoidValueBinding = BooleanValueWrapper.TRUE,
			    ParentElement = parent,
			    Text = multiChoicesOptionsItem.Value.Value,
			    Value = multiChoicesOptionsItem.Value.UniqueIdentifier
			};
			
			// This step applies only when the option text is a format wrapper. Its argument values
			// are serialized into the data-sentencevalues HTML attribute.
			if (radioButton.Text is StringFormatValueWrapper)
			{
	            var sentenceValues = new List<object>();
				var text = radioButton.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in text.Values)
				{
					// Each entry has an empty Identifier. Arguments without a value become empty
					// strings, so the list keeps one entry per format value.
					sentenceValues.Add(new {Identifier = String.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : String.Empty});
				}
		        radioButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
				
            {
                // Each guard is checked in order, so a missing question, answer or SelectedValue
                // skips the step without dereferencing the next level. Because SelectedValue is
                // shared, each option's radio overwrites its NodeId name, and the last option
                // built wins.
                if (questionsItem.HasValue && questionsItem.Value.QuestionAnswer.HasValue && questionsItem.Value.QuestionAnswer.Value.SelectedValue != null && questionsItem.Value.QuestionAnswer.Value.SelectedValue.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(questionsItem.Value.QuestionAnswer.Value.SelectedValue);
                    identifier.Name = String.Format("rdbMultiChoiceRadio_{0}_{1}_{2}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMultiChoicesOptions);
                    questionsItem.Value.QuestionAnswer.Value.SelectedValue.NodeId = identifier;
                }
            }
			
			return radioButton;
		}
				
		/// <summary>
		/// Builds a div for one option holding a checkbox followed by its label, in that order. The
		/// Id follows the same three-index pattern as the radio div.
		/// </summary>
		public virtual MVCViewDiv InitializeMultiChoiceCheckOptionDivElement(MVCViewElement parent, SimpleQuestionnaire.Models.QuestionOptionModelValueNode multiChoicesOptionsItem, Int32 rowIdxMultiChoicesOptions, SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, Int32 rowIdxQuestions, SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, Int32 rowIdxQuestionGroups)
		{
			var div = new MVCViewDiv()
			{
			    Controller = this,
		        Id = String.Format("divMultiChoiceCheckOptionDiv_{0}_{1}_{2}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMultiChoicesOptions),
		        ParentElement = parent
			};
			div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var checkBox = InitializeMultiChoiceCheckElement(div, multiChoicesOptionsItem, rowIdxMultiChoicesOptions, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
			div.ChildElements.Add(checkBox);
			
			var label = InitializeMultiChoiceCheckLabelElement(div, multiChoicesOptionsItem, rowIdxMultiChoicesOptions, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
			div.ChildElements.Add(label);
			
			return div;
		}
		
		/// <summary>
		/// Binds the checkbox to the option's own Selected node, so each option keeps a separate
		/// selection, unlike the shared radio value.
		/// </summary>
		public virtual MVCViewCheckBox InitializeMultiChoiceCheckElement(MVCViewElement parent, SimpleQuestionnaire.Models.QuestionOptionModelValueNode multiChoicesOptionsItem, Int32 rowIdxMultiChoicesOptions, SimpleQuestionnaire.Models.QuestionModelValueNode questionsItem, Int32 rowIdxQuestions, SimpleQuestionnaire.Models.QuestionGroupModelValueNode item, Int32 rowIdxQuestionGroups)
		{
			// A single empty wrapper instance is used for both HelpText and Title.
			StringValueWrapper emptyString = new StringValueWrapper("");
		    var checkbox = new MVCViewCheckBox("Community.SimpleQuestionnaire.QuestionnaireViewer.chkMultiChoiceCheck@@@")
			{
			    Controller = this,
		        Id = String.Format("chkMultiChoiceCheck_{0}_{1}_{2}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMultiChoicesOptions),
		        Name = String.Format("chkMultiChoiceCheck_{0}_{1}_{2}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMultiChoicesOptions),
		        ValueNode = () => multiChoicesOptionsItem.Value.Selected,
                IsEnabled = false,
			    AvoidValueBinding = BooleanValueWrapper.TRUE,
			    ParentElement = parent,
			    HelpText = emptyString,
			    Title = emptyString
			};
			
            {
                // Unlike the radio case, the NodeId goes on the option's own Selected node. Each
                // checkbox therefore names a distinct node, e.g. "chkMultiChoiceCheck_1_2_3" for
                // option row 3.
                if (multiChoicesOptionsItem.HasValue && multiChoicesOptionsItem.Value.Selected != null && multiChoicesOptionsItem.Value.Selected.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(multiChoicesOptionsItem.Value.Selected);
                    identifier.Name = String.Format("chkMultiChoiceCheck_{0}_{1}_{2}", rowIdxQuestionGroups, rowIdxQuestions, rowIdxMultiChoicesOptions);
                    multiChoicesOptionsItem.Value.Selected.NodeId = identifier;
                }
            }
			
			return checkbox;
		}
	}
}
