/*
 * Builds one row model for each buyer question of a comparative analysis and attaches supplier
 * answers to it. GetModels first loads the buyer questions, each one keyed by its PimId through
 * the row Identifier. Only when there are questions does it load all supplier answers in one call.
 * Each answer then goes to the question whose Identifier equals the answer's QuestionPimId. Both
 * service calls use the caller context passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.DataSheetManager.DataSheet.RowCreatorsModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [Serializable]
    public class BusinessItemQuestionMapTag : FlatTreeRowModelBase<DataSheetFlatTreeRowModel>
    {
        public StringValueWrapper QuestionContent { get; set; }
        public StringValueWrapper DefaultQuestion { get; set; }
        /// <summary>
        /// Stays null until the first answer is added, so a question with no supplier answers keeps
        /// a null dictionary.
        /// </summary>
        public Dictionary<long, QuestionAnswerByReplyDataContract> SupplierQuestionItems { get; private set; }
        public StringValueNode TimeZoneCode { get; set; }

        public BusinessItemQuestionMapTag(DataSheetFlatTreeRowModel model) : base(model)
        {

        }

        public override void Dispose()
        {
            base.Dispose();
        }

        private void AddSupplierQuestionItem(QuestionAnswerByReplyDataContract answer)
        {
            if(SupplierQuestionItems == null)
            {
                SupplierQuestionItems = new Dictionary<long, QuestionAnswerByReplyDataContract>();
            }

            // Keyed by answer Id; when an Id repeats, the first answer is kept and later ones are
            // ignored.
            if (!SupplierQuestionItems.ContainsKey(answer.Id))
            {
                SupplierQuestionItems.Add(answer.Id, answer);
            }
        }

        internal static List<BusinessItemQuestionMapTag> GetModels(BusinessItemLineMapModel mapModel, IRequestCaller ctx)
        {
            List<BusinessItemQuestionMapTag> buyerItems;

            // Reading Value on an empty nullable throws InvalidOperationException, so
            // ComparativeAnalysisId must hold a value.
            long? comparativeMapId = mapModel.ComparativeAnalysisId.Value;

            buyerItems = GetBuyerQuestions(comparativeMapId.Value, ctx);

            // Skips the supplier call when there are no questions, since no answer could be
            // attached.
            if(buyerItems != null && buyerItems.Count > 0)
            {
                FillBuyerItemsWithSupplierItems(mapModel.ComparativeAnalysisId.Value.Value, ctx, buyerItems);
            }

            return buyerItems;
        }

        private static void FillBuyerItemsWithSupplierItems(long comparativeAnalysisId, IRequestCaller ctx, List<BusinessItemQuestionMapTag> buyerItems)
        {
            GetComparativeAnalysisSupplierQuestionAnswersRequestMessage qry = new GetComparativeAnalysisSupplierQuestionAnswersRequestMessage(ctx);
            qry.ComparativeAnalysisId = comparativeAnalysisId;
            GetComparativeAnalysisSupplierQuestionAnswersResponseMessage result = null;

            using (var svc = new TenderingServiceClient())
            {
                result = svc.GetComparativeAnalysisSupplierQuestionAnswers(qry);
            }

            if (result != null && result.AnswersBySupplier != null && result.AnswersBySupplier.Count > 0)
            {
                foreach (var answer in result.AnswersBySupplier.Items)
                {
                    // Answers whose QuestionPimId matches no question are dropped; SingleOrDefault
                    // throws if two questions share the same identifier.
                    BusinessItemQuestionMapTag buyerQuestion = buyerItems.SingleOrDefault(o => o.Identifier == answer.QuestionPimId);

                    if (buyerQuestion != null)
                    {
                        buyerQuestion.AddSupplierQuestionItem(answer);
                    }
                }
            }
        }

        private static List<BusinessItemQuestionMapTag> GetBuyerQuestions(long comparativeAnalysisId, IRequestCaller ctx)
        {
            GetComparativeAnalysisBuyerQuestionsResponseMessage response;
            List<BusinessItemQuestionMapTag> buyerItems = new List<BusinessItemQuestionMapTag>();

            using (TenderingServiceClient svc = new TenderingServiceClient())
            {
                GetComparativeAnalysisBuyerQuestionsRequestMessage query = new GetComparativeAnalysisBuyerQuestionsRequestMessage(ctx);
                query.ComparativeAnalysisId = comparativeAnalysisId;

                response = svc.GetComparativeAnalysisBuyerQuestions(query);
            }

            if (response.Questions != null && response.Questions.Count > 0)
            {
                foreach (IQuestionDataContract question in response.Questions.Items)
                {
                    BusinessItemQuestionMapTag tag = new BusinessItemQuestionMapTag(new DataSheetFlatTreeRowModel()
                    {
                        Identifier = question.PimId
                    });
                    tag.QuestionContent = new StringValueWrapper(question.Content);
                    // Holds the buyer's textual answer, or the "---" placeholder when there is
                    // none.
                    tag.DefaultQuestion = GetQuestionAnswer(question);

                    buyerItems.Add(tag);
                }
            }
            // Returns an empty list, not null, when the service sends no questions.
            return buyerItems;
        }

        private static StringValueWrapper GetQuestionAnswer(IQuestionDataContract question)
        {
            // Kept as the value when the question has no textual answer.
            StringValueWrapper result = new StringValueWrapper("---");

            if (!String.IsNullOrEmpty(question.TextualAnswer))
            {
                // HTML entities are decoded, so "a &amp; b" becomes "a & b".
                result.Value = System.Web.HttpUtility.HtmlDecode(question.TextualAnswer);
            }

            return result;
        }
    }
}
