namespace AlneDex.Tests.MvcCommunity
{
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Models = AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
    using NUnit.Framework;

    // Part 004's SimpleQuestionnaire area in the web application.
    [TestFixture]
    public class SimpleQuestionnaireScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The test page pings the Community SimpleQuestionnaire service (the service host's stand-in answers it).
        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("SimpleQuestionnaire/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // The questionnaire viewer opens on Detail with the groups its Init answers: the service host's plain stand-in
        // answers none, so the questionnaire's container is empty.
        [Test]
        public void TheQuestionnaireViewerOpensOnDetail()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("SimpleQuestionnaire/QuestionnaireViewer/Detail", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("id=\"frmQuestManagerMainForm\""));
            Assert.That(body, Does.Match("<div id=\"divManagerPreviewContainer\">\\s*</div>"));
        }

        // The company evaluation instance view opens (POST ViewSupplier, ViewBuyer) on an instance that the SimpleQuestionnaire
        // service holds, with its questionnaire (one group, one question) read-only: the instance's identifier, evaluated company,
        // request and document references and notes, the question with the instance's answer to it chosen; Cancel closes it.
        // An identifier the service does not hold is refused.
        [Test]
        public void TheCompanyEvaluationInstanceViewShowsTheStoredInstance()
        {
            string instance;
            using (var client = new SimpleQuestionnaireServiceClient())
            {
                var question = new QuestionCreateDataContract
                {
                    UniqueIdentifier = "Q-DELIVERY", Type = SimpleQuestionnaireQuestionTypeDataContract.Logical, Position = 1,
                    Text = new MultiLanguageDataContractValueCollection<string> { new MultiLanguageDataContractValue<string> { Language = "en", Value = "Delivered within the term?" } },
                };
                var group = new QuestionGroupCreateDataContract { Position = 1, Questions = new QuestionCUDListDataContract { NewEntities = new CustomListDataContract<QuestionCreateDataContract>() } };
                group.Questions.NewEntities.Add(question);
                var questionnaire = new CompanyEvaluationQuestionnaireCreateDataContract { Reference = "QST-SUPPLY", QuestionGroups = new QuestionGroupCUDListDataContract { NewEntities = new CustomListDataContract<QuestionGroupCreateDataContract>() } };
                questionnaire.QuestionGroups.NewEntities.Add(group);
                var request = new CUDCompanyEvaluationQuestionnaireRequestMessage { EntitiesToCreate = new CustomListDataContract<CompanyEvaluationQuestionnaireCreateDataContract>() };
                request.EntitiesToCreate.Add(questionnaire);
                string questionnaireId = client.CUDCompanyEvaluationQuestionnaire(request).CreatedEntities.Items[0].UniqueIdentifier;

                var answers = new QuestionAnswerCUDListDataContract { NewEntities = new CustomListDataContract<QuestionAnswerCreateDataContract>() };
                answers.NewEntities.Add(new QuestionAnswerCreateDataContract { QuestionUniqueIdentifier = "Q-DELIVERY", BinValue = true });
                var instances = new CUDCompanyEvaluationInstanceRequestMessage { EntitiesToCreate = new CustomListDataContract<CompanyEvaluationInstanceCreateDataContract>() };
                instances.EntitiesToCreate.Add(new CompanyEvaluationInstanceCreateDataContract
                {
                    QuestionnaireUniqueIdentifier = questionnaireId, EvaluatedCompanyName = "Northwind Supplies", RequestReference = "REQ-2026-17",
                    EvaluationDocument = QuestionnaireEvaluationDocumentDataContract.OnDocument, DocumentReference = "DOC-880", Notes = "Delivered on time", QuestionAnswers = answers,
                });
                instance = client.CUDCompanyEvaluationInstance(instances).CreatedEntities.Items[0].UniqueIdentifier;
            }

            HttpStatusCode status;
            foreach (string action in new[] { "ViewSupplier", "ViewBuyer" })
            {
                string page = WebApplication.Post("SimpleQuestionnaire/CompanyEvaluationInstanceView/" + action, "instUniqueIdentifier=" + instance, out status);

                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
                StringAssert.Contains(instance, page);
                StringAssert.Contains("Northwind Supplies", page);
                StringAssert.Contains("REQ-2026-17", page);
                StringAssert.Contains("DOC-880", page);
                StringAssert.Contains("Delivered on time", page);
                StringAssert.Contains("Delivered within the term?", page);
                StringAssert.Contains("value=\"true\" checked=\"checked\" />Yes", page);
                string key = Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
                StringAssert.Contains("window.close()", WebApplication.Post("SimpleQuestionnaire/CompanyEvaluationInstanceView/Cancel", "__ModelKey=" + key, out status));
            }

            WebApplication.Post("SimpleQuestionnaire/CompanyEvaluationInstanceView/ViewSupplier", "instUniqueIdentifier=unknown", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError));
        }

        // A copy of a questionnaire (its groups, their questions, the answers' selected options linked as the service gives them)
        // links its groups to the copy's id, the copied groups their questions and the copied answers their options to their own:
        // the ids copied, or the copies' new ids when the copy is marked new.
        [Test]
        public void AQuestionnaireCopyLinksItsGroupsToTheCopysId()
        {
            var option = new Models.SelectedOptionModel();
            option.QuestionAnswerSelectedOptionsId.Value = 44;
            var answer = new Models.QuestionAnswerModel();
            answer.Id.Value = 44;
            answer.SelectedOptions.Value.AddChildNode(new Models.SelectedOptionModelValueNode(option));
            var question = new Models.QuestionModel();
            question.QuestionGroupQuestionsId.Value = 42;
            question.QuestionAnswer.Value = answer;
            var group = new Models.QuestionGroupModel();
            group.Id.Value = 42;
            group.CompanyEvaluationQuestionnaireQuestionGroupsId.Value = 41;
            group.Questions.Value.AddChildNode(new Models.QuestionModelValueNode(question));
            var questionnaire = new Models.CompanyEvaluationQuestionnaireModel();
            questionnaire.Id.Value = 41;
            questionnaire.QuestionGroups.Value.AddChildNode(new Models.QuestionGroupModelValueNode(group));

            foreach (var copy in new[] { questionnaire.Clone(false), questionnaire.Clone(true) })
            {
                var groupCopy = copy.QuestionGroups.Value[0].Value;
                var answerCopy = groupCopy.Questions.Value[0].Value.QuestionAnswer.Value;

                Assert.That(groupCopy.CompanyEvaluationQuestionnaireQuestionGroupsId.Value, Is.EqualTo(copy.Id.Value));
                Assert.That(groupCopy.Questions.Value[0].Value.QuestionGroupQuestionsId.Value, Is.EqualTo(groupCopy.Id.Value));
                Assert.That(answerCopy.SelectedOptions.Value[0].Value.QuestionAnswerSelectedOptionsId.Value, Is.EqualTo(answerCopy.Id.Value));
            }
            Assert.That(questionnaire.Clone(false).Id.Value, Is.EqualTo(41));
            Assert.That(questionnaire.Clone(true).Id.Value, Is.Not.EqualTo(41));
        }
    }
}
