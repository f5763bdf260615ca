/*
 * NUnit tests for how InboxEnvelope updates its acceptance state and how its validation methods
 * judge an envelope. Each test builds an envelope with object initialisers and calls one method
 * inside Assert.DoesNotThrow. It then checks the returned flag, the resulting state or the out
 * message. Some tests first construct a BusinessTransaction for the system user. The lot test puts
 * a mocked ReplyAnalysis repository on a static property, which the teardown clears.
 */
using System;
using System.Transactions;
using Moq;
using NUnit.Framework;
using NUnit.Framework.Internal;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using AlneDex.Entities.Marketplace.Tendering;
using ReplyAnalysis = AlneDex.Entities.Marketplace.Tendering.ReplyAnalysis;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using CodeMadeSimple.Common;

namespace AlneDex.Entities.Marketplace.Tests.Tendering
{
	[TestFixture]
	public partial class InboxEnvelopeTests
	{        
		[SetUp]
		public void TestSetUp()
		{
		}

		[TearDown]
		public void TestTearDown()
		{
			// ReplyAnalysis.Repository is static, so without this reset a mock set by one test
			// would stay in place for the tests that run after it.
			ReplyAnalysis.Repository = null;
		}

		#region helper methods

		public Mock<ReplyAnalysisRepository> CreateReplyAnalysisRepositoryMock()
		{
			// Delegates to the one-argument overload, passing null as its argument.
			return CreateReplyAnalysisRepositoryMock(null);
		}
		#endregion

		/// <summary>
		/// With a Delayed arrival the decision picks the new state: Accepted gives Admitted,
		/// Regected gives NotAccepted, and PendingDecision gives PendingDecision.
		/// </summary>
		[Test]
		[TestCase(ProcedureProfileDefaultDecisionType.Accepted,		InboxEnvelopeAcceptanceStateEnum.Admitted)]
		[TestCase(ProcedureProfileDefaultDecisionType.Regected,		InboxEnvelopeAcceptanceStateEnum.NotAccepted)]
		[TestCase(ProcedureProfileDefaultDecisionType.PendingDecision, InboxEnvelopeAcceptanceStateEnum.PendingDecision)]
		public void SetEnvelopesAcceptanceState_AcceptanceStateAdmitted_ArrivalSituationDelayed(
			ProcedureProfileDefaultDecisionType decision,
			InboxEnvelopeAcceptanceStateEnum expectedState)
		{
			var currentAcceptanceState = InboxEnvelopeAcceptanceStateEnum.Admitted;
			var currentArrivalSituation = InboxEnvelopeArrivalSituationEnum.Delayed;
			var envelope = new InboxEnvelope {AcceptanceState = currentAcceptanceState, ArrivalSituation = currentArrivalSituation};

			Assert.DoesNotThrow(() => { envelope.SetEnvelopesAcceptanceState(decision); });
			
			Assert.AreEqual(expectedState, envelope.AcceptanceState);
		}

		/// <summary>
		/// With an OnTime arrival the decision has no effect, and the envelope stays Admitted for
		/// each of the three decisions.
		/// </summary>
		[Test]
		[TestCase(ProcedureProfileDefaultDecisionType.Accepted)]
		[TestCase(ProcedureProfileDefaultDecisionType.Regected)]
		[TestCase(ProcedureProfileDefaultDecisionType.PendingDecision)]
		public void SetEnvelopesAcceptanceState_AcceptanceStateAdmitted_ArrivalSituationOnTime(ProcedureProfileDefaultDecisionType decision)
		{
			var currentAcceptanceState = InboxEnvelopeAcceptanceStateEnum.Admitted;
			var currentArrivalSituation = InboxEnvelopeArrivalSituationEnum.OnTime;
			var envelope = new InboxEnvelope { AcceptanceState = currentAcceptanceState, ArrivalSituation = currentArrivalSituation };

			Assert.DoesNotThrow(() => { envelope.SetEnvelopesAcceptanceState(decision); });

			Assert.AreEqual(InboxEnvelopeAcceptanceStateEnum.Admitted, envelope.AcceptanceState);

		}

		/// <summary>
		/// Read together, the cases say that a PendingDecision envelope is valid whatever its
		/// assessment, null and Rejected included. An Admitted envelope is valid only when an
		/// assessment is set and is not Rejected.
		/// </summary>
		[Test]
		[TestCase(InboxEnvelopeAcceptanceStateEnum.Admitted, AssessmentStateEnum.Rejected, false)]
		[TestCase(InboxEnvelopeAcceptanceStateEnum.PendingDecision, AssessmentStateEnum.Selected, true)]
		[TestCase(InboxEnvelopeAcceptanceStateEnum.Admitted, AssessmentStateEnum.Selected, true)]
		[TestCase(InboxEnvelopeAcceptanceStateEnum.PendingDecision, null, true)]
		[TestCase(InboxEnvelopeAcceptanceStateEnum.Admitted, AssessmentStateEnum.AdmitedToNegotiations, true)]
		[TestCase(InboxEnvelopeAcceptanceStateEnum.PendingDecision, AssessmentStateEnum.AdmitedToNegotiations, true)]
        [TestCase(InboxEnvelopeAcceptanceStateEnum.Admitted, null, false)]
        [TestCase(InboxEnvelopeAcceptanceStateEnum.PendingDecision, AssessmentStateEnum.Rejected, true)]
        public void ValidateAssessment_WithNoLots(InboxEnvelopeAcceptanceStateEnum acceptance,
			AssessmentStateEnum? assessment, bool expectedResult)
		{
			const string processId = "ValidateAssessment_WithNoLots";
			var processInfo = new ApplicationInfo
			{
    			ClientApplicationName = CommonSettings.ApplicationName,
    			ClientApplicationDateTime = DateTime.UtcNow
			};

			// The transaction object is not kept in a variable, so all that happens here is its
			// construction with the system user and company before validation runs.
			new BusinessTransaction(processId, processInfo, new SessionInfo
			{
    			ResponsibleUser = CommonSettings.SystemUserCode,
    			LoggedCompanyCode = CommonSettings.SystemCompanyCode
			}, new ProcessInfo(), false);
            
            var envelope = new InboxEnvelope
			{
				AcceptanceState = acceptance,
				AssessmentState = assessment
			};

			bool? isValid = null;
			ValidationMessageObject msg = null;
			// The lambda writes into isValid and msg. Because they start as null, the asserts
			// below can tell whether the call returned a value.
			Assert.DoesNotThrow(() => { isValid = envelope.ValidateAssessment(1, out msg); });

			Assert.IsNotNull(isValid);
			Assert.AreEqual(expectedResult, isValid.Value);
			// An invalid result must carry a non-empty message of type Error, and a valid result
			// must leave msg null.
			if (!expectedResult)
			{
				Assert.IsNotNull(msg);
				Assert.That(msg.MessageText, Is.Not.Null.And.Not.Empty);
				Assert.AreEqual(ValidationMessageTypeEnum.Error, msg.Type);
			}
			else 
			{
				Assert.IsNull(msg);
			}
        }

		/// <summary>
		/// An envelope that holds one default lot, with the ReplyAnalysis repository replaced by
		/// the mock, must be judged invalid.
		/// </summary>
		[Test]
		public void ValidateAssessment_WithLots_NoReplyAnalysis()
		{
			var envelope = new InboxEnvelope
			{
				Lots = new EntityList<InboxEnvelopeLot> {new InboxEnvelopeLot()}
			};
			var repositoryMock = CreateReplyAnalysisRepositoryMock();
			ReplyAnalysis.Repository = repositoryMock.Object;

			bool? isValid = null;
			ValidationMessageObject msg = null;
			Assert.DoesNotThrow(() => { isValid = envelope.ValidateAssessment(1, out msg); });

			Assert.IsNotNull(isValid);
			Assert.IsFalse(isValid.Value);
		}

		/// <summary>
		/// Of the four acceptance states tried, only PendingDecision stops the phase from opening,
		/// and only that case must return a non-empty message.
		/// </summary>
		[Test]
		[TestCase(InboxEnvelopeAcceptanceStateEnum.PendingDecision, false)]
		[TestCase(InboxEnvelopeAcceptanceStateEnum.Admitted, true)]
		[TestCase(InboxEnvelopeAcceptanceStateEnum.Delayed, true)]
		[TestCase(InboxEnvelopeAcceptanceStateEnum.NotAccepted, true)]
		public void ValidateAcceptanceStateToOpenPhase_Sucess(
			InboxEnvelopeAcceptanceStateEnum acceptance, bool expectedRes)
		{
			const string processId = "ValidateAcceptanceStateToOpenPhase_Sucess";
			var processInfo = new ApplicationInfo
			{
				ClientApplicationName = CommonSettings.ApplicationName,
				ClientApplicationDateTime = DateTime.UtcNow
			};

			new BusinessTransaction(processId, processInfo, new SessionInfo
			{
				ResponsibleUser = CommonSettings.SystemUserCode,
				LoggedCompanyCode = CommonSettings.SystemCompanyCode
			}, new ProcessInfo(), false);

			var envelope = new InboxEnvelope
			{
				AcceptanceState = acceptance
			};

			bool? isValid = null;
			ValidationMessageObject message = null;
			Assert.DoesNotThrow(() => { isValid = envelope.ValidateAcceptanceStateToOpenPhase(out message); });

			Assert.IsNotNull(isValid);
			Assert.AreEqual(expectedRes, isValid.Value);
			if (expectedRes)
			{
				Assert.IsNull(message);
			}
			else
			{
				Assert.IsNotNull(message);
				Assert.That(message.MessageText, Is.Not.Null.And.Not.Empty);
			}
		}
	}
}
