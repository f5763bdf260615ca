using System;
using System.Linq;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.Services.Exceptions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA.Attributes;					
using Fenlalio.CommonLibrary.Services.Exceptions.Contracts;							
using Fenlalio.CommonLibrary.SOA.Exceptions;
using System.ServiceModel;	
using StarterSTSLib;																																								
using Fenlalio.CommonLibrary.Threading;																																								
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.Common.Mail;


using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers;		
using AlneDex.Mvc.Community.SimpleQuestionnaire;



	namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers {
			///<summary>
			/// Concrete controller for QuestionnaireViewerController
			///</summary>
			///
	/// <summary>
	/// Class that represents the QuestionnaireViewerController which is partialy generated.
	/// <para />Generated at 20.2.2019
	/// </summary>
	public class QuestionnaireViewerController : Generated.QuestionnaireViewerControllerGenerated {
				
		/// <summary>
		/// Inits the matrix question choice radio element.
		/// </summary>
		/// <param name="parent">The parent.</param>
		/// <param name="matrixQuestionAnswersItem">The matrix question answers item.</param>
		/// <param name="rowIdxMatrixQuestionAnswers">The row idx matrix question answers.</param>
		/// <param name="matrixQuestionLinesItem">The matrix question lines item.</param>
		/// <param name="rowIdxMatrixQuestionLines">The row idx matrix question lines.</param>
		/// <param name="questionsItem">The questions item.</param>
		/// <param name="rowIdxQuestions">The row idx questions.</param>
		/// <param name="item">The item.</param>
		/// <param name="rowIdxQuestionGroups">The row idx question groups.</param>
		/// <returns></returns>
		public override MVCViewRadioButton InitializeMatrixQuestionChoiceRadioElement(MVCViewElement parent, QuestionOptionModelValueNode matrixQuestionAnswersItem, int rowIdxMatrixQuestionAnswers, QuestionLineModelValueNode matrixQuestionLinesItem, int rowIdxMatrixQuestionLines, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
		{
			// The base builds the radio button; this override only changes its bound value when a
			// saved answer matches.
			var button = base.InitializeMatrixQuestionChoiceRadioElement(parent, matrixQuestionAnswersItem, rowIdxMatrixQuestionAnswers, matrixQuestionLinesItem, rowIdxMatrixQuestionLines, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);

			// Without any saved selections the button keeps the binding the base gave it.
			if (questionsItem.Value.QuestionAnswer.Value.SelectedOptions.HasValue)
			{
				// A selection matches only when both its line and its option identifiers equal
				// this cell's, so the same option on another line does not count. For example,
				// line A with option 2 matches only the cell at line A, column 2.
				SelectedOptionModelValueNode selectedOption = questionsItem.Value.QuestionAnswer.Value.SelectedOptions.Value.FirstOrDefault(so => so.Value.QuestionLineUniqueIdentifier.Value.Equals(matrixQuestionLinesItem.Value.UniqueIdentifier.Value) && so.Value.QuestionOptionUniqueIdentifier.Value.Equals(matrixQuestionAnswersItem.Value.UniqueIdentifier.Value));
				// With no match for this cell the base binding is left as it is.
				if (selectedOption != null)
				{
					// Binds the button to the saved option identifier, which marks this cell as
					// already answered.
					button.ValueNode = () => selectedOption.Value.QuestionOptionUniqueIdentifier;
				}
			}
			return button;
		}

        /// <summary>
        /// Inits the matrix question choice check element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="matrixQuestionAnswersItem">The matrix question answers item.</param>
        /// <param name="rowIdxMatrixQuestionAnswers">The row idx matrix question answers.</param>
        /// <param name="matrixQuestionLinesItem">The matrix question lines item.</param>
        /// <param name="rowIdxMatrixQuestionLines">The row idx matrix question lines.</param>
        /// <param name="questionsItem">The questions item.</param>
        /// <param name="rowIdxQuestions">The row idx questions.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxQuestionGroups">The row idx question groups.</param>
        /// <returns></returns>
        public override MVCViewCheckBox InitializeMatrixQuestionChoiceCheckElement(MVCViewElement parent, QuestionOptionModelValueNode matrixQuestionAnswersItem, int rowIdxMatrixQuestionAnswers, QuestionLineModelValueNode matrixQuestionLinesItem, int rowIdxMatrixQuestionLines, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            // The base builds the checkbox; only its checked state is changed here.
            var button = base.InitializeMatrixQuestionChoiceCheckElement(parent, matrixQuestionAnswersItem, rowIdxMatrixQuestionAnswers, matrixQuestionLinesItem, rowIdxMatrixQuestionLines, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            // Checked only when saved selections exist and one matches both this line and this
            // option; otherwise it is always set to false, overriding whatever the base set.
            button.IsChecked = questionsItem.Value.QuestionAnswer.Value.SelectedOptions.HasValue && questionsItem.Value.QuestionAnswer.Value.SelectedOptions.Value.Exists(so => so.Value.QuestionLineUniqueIdentifier.Value.Equals(matrixQuestionLinesItem.Value.UniqueIdentifier.Value) && so.Value.QuestionOptionUniqueIdentifier.Value.Equals(matrixQuestionAnswersItem.Value.UniqueIdentifier.Value));
            return button;
        }


	}
}
