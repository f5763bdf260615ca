/*
 * NUnit tests for OpeningPhase validation. An empty envelope list fails the assessment check. The
 * estimated-opening-date check passes when the date is unset or earlier than the process time, and
 * fails with a message when the date is later.
 */
using AlneDex.Entities.Marketplace.Tendering;
using NUnit.Framework;
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.Tests.Tendering
{
	[TestFixture]
	public class OpeningPhaseTests
	{
		/// <summary>
		/// Set once per fixture, so every test measures its hour offsets from the same instant.
		/// </summary>
		private DateTime ProcessTime;

		[OneTimeSetUp]
		public void FixtureSetUp()
		{
			ProcessTime = DateTime.UtcNow;
		}

		[SetUp]
		public void TestSetUp()
		{
		}

		[TearDown]
		public void TestTearDown()
		{
		}


		[Test]
		public void ValidateAssessment_NoEnvelopes_Invalid()
		{
			var phase = new OpeningPhase() { InboxEnvelopes = new EntityList<InboxEnvelope>() };
			bool? valid = null;
			

			// An empty InboxEnvelopes list alone must make the assessment invalid; the out message
			// is not checked here.
			Assert.DoesNotThrow(() => { valid = phase.ValidateAssessment(out var msg); });
			Assert.IsNotNull(valid);
			Assert.IsFalse(valid.Value);
		}

		[Test]
		public void ValidateEstimatedOpeningDateToOpenPhase_NullEstimatedOpeningDate_IsValid()
		{
			// EstimatedOpeningDateTime is left unset, and the check must treat that as valid with
			// no message.
			var phase = new OpeningPhase();
			bool? isValid = null;
			ValidationMessageObject message = null;

			Assert.DoesNotThrow(() => { isValid = phase.ValidateEstimatedOpeningDateToOpenPhase(ProcessTime, out message); });

			Assert.IsNotNull(isValid);
			Assert.IsTrue(isValid.Value);
			Assert.IsNull(message);
		}

		[Test]
		public void ValidateEstimatedOpeningDateToOpenPhase_OpenBeforeTime_Invalid()
		{
			const string processTransactionId = "ValidateEstimatedOpeningDateToOpenPhase_OpenBeforeTime_Invalid";
			var processInfo = new ApplicationInfo
			{
				ClientApplicationName = CommonSettings.ApplicationName,
				ClientApplicationDateTime = DateTime.UtcNow
			};

			new BusinessTransaction(processTransactionId, processInfo, new SessionInfo
			{
				ResponsibleUser = CommonSettings.SystemUserCode,
				LoggedCompanyCode = CommonSettings.SystemCompanyCode
			}, new ProcessInfo(), false);

			// Two hours after ProcessTime, so opening at ProcessTime would come before the
			// estimated time and the check must fail.
			var phase = new OpeningPhase { EstimatedOpeningDateTime = ProcessTime.AddHours(2) };
			bool? isValid = null;
			ValidationMessageObject message = null;

			Assert.DoesNotThrow(() => { isValid = phase.ValidateEstimatedOpeningDateToOpenPhase(ProcessTime, out message); });

			Assert.IsNotNull(isValid);
			Assert.IsFalse(isValid.Value);
			Assert.IsNotNull(message);
			Assert.That(message.MessageText, Is.Not.Null.And.Not.Empty);
		}

		[Test]
		public void ValidateEstimatedOpeningDateToOpenPhase_OpenAfterTime_IsValid()
		{
			// One hour before ProcessTime, so the estimated time has already passed and opening is
			// allowed.
			var phase = new OpeningPhase { EstimatedOpeningDateTime = ProcessTime.AddHours(-1) };
			bool? isValid = null;
			ValidationMessageObject message = null;

			Assert.DoesNotThrow(() => { isValid = phase.ValidateEstimatedOpeningDateToOpenPhase(ProcessTime, out message); });

			Assert.IsNotNull(isValid);
			Assert.IsTrue(isValid.Value);
			Assert.IsNull(message);
		}
	}
}
