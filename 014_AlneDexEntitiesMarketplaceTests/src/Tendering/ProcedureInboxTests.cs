/*
 * NUnit tests for ProcedureInbox that pin down how it picks the phase to open, finds the current
 * phase, validates an assessment and rejects null arguments to CanOpenPhase. Each test builds its
 * own inbox and OpeningPhase objects with object initializers. It then calls the method under test
 * inside Assert.DoesNotThrow, keeps the result in a local and asserts on it. The only shared state
 * is ProcessTime, set once for the fixture. Every estimated opening time is an offset from it, so
 * whether a phase counts as due depends only on the sign of its offset.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using AlneDex.Entities.Marketplace.Tendering;
using NUnit.Framework;
using Moq;

namespace AlneDex.Entities.Marketplace.Tests.Tendering
{
    [TestFixture]
    public class ProcedureInboxTests
    {
        /// <summary>
        /// Captured once for the whole fixture rather than per test, so every test compares against
        /// the same instant. An offset of -1 minute is always before the time passed to
        /// GetPhaseToOpen, however long the tests take to run.
        /// </summary>
        public DateTime ProcessTime;

        /// <summary>
        /// Runs once before any test in the fixture, which is why ProcessTime is a single shared
        /// value rather than a fresh clock reading in each test.
        /// </summary>
        [OneTimeSetUp]
        public void FixtureSetUp()
        {
            ProcessTime = DateTime.UtcNow;
        }

        /// <summary>
        /// Per-test hooks are empty because each test creates every object it uses, so there is
        /// nothing to reset between tests.
        /// </summary>
        [SetUp]
        public void TestSetUp()
        {
        }

        [TearDown]
        public void TestTearDown()
        {
        }

        #region GetPhaseToOpen

        /// <summary>
        /// OpeningPhases is left at whatever the ProcedureInbox constructor gives it. The test
        /// requires GetPhaseToOpen to cope with that, not throw, and return null.
        /// </summary>
        [Test]
        public void GetPhaseToOpen_InboxHasNoPhases_ReturnsNull()
        {
            var inbox = new ProcedureInbox();

            OpeningPhase phase = null;
            // The lambda runs once inside DoesNotThrow, so the assignment to the captured local
            // still happens when no exception is thrown, and the result can be asserted
            // afterwards.
            Assert.DoesNotThrow(() => phase = inbox.GetPhaseToOpen(ProcessTime));

            Assert.IsNull(phase);
        }

        [Test]
        public void GetPhaseToOpen_NoPhaseInWaitingToOpenState_ReturnsNull()
        {
            // Four phases cover the states Opened, InOpening, Completed and Canceled, none of them
            // WaitingToOpen, with estimates 1 to 4 minutes after ProcessTime. The expected result
            // is null.
            var inbox = new ProcedureInbox()
            {
                OpeningPhases = new EntityList<OpeningPhase>()
                {
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.Opened,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(1)
                    },
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.InOpening,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(2)
                    },
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.Completed,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(3)
                    },
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.Canceled,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(4)
                    }
                }
            };

            OpeningPhase phase = null;
            Assert.DoesNotThrow(() => phase = inbox.GetPhaseToOpen(ProcessTime));

            Assert.IsNull(phase);
        }

        [Test]
        public void GetPhaseToOpen_AllAvailablePhasesEstimatedAfterProcessTime_ReturnsNull()
        {
            // Every phase is WaitingToOpen, but each estimate lies 1 to 4 minutes after
            // ProcessTime. The null result means a waiting phase is not returned before its
            // estimated opening time.
            var inbox = new ProcedureInbox()
            {
                OpeningPhases = new EntityList<OpeningPhase>()
                {
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(1)
                    },
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(2)
                    },
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(3)
                    },
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(4)
                    }
                }
            };

            OpeningPhase phase = null;
            Assert.DoesNotThrow(() => phase = inbox.GetPhaseToOpen(ProcessTime));

            Assert.IsNull(phase);
        }

        [Test]
        public void GetPhaseToOpen_OneOpenedPhaseNotClosed_ReturnsNull()
        {
            // The first phase is already InOpening with an estimate 1 minute before ProcessTime,
            // and the other three wait with estimates 2 to 4 minutes after it. Null is expected.
            var inbox = new ProcedureInbox()
            {
                OpeningPhases = new EntityList<OpeningPhase>()
                {
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.InOpening,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(-1)
                    },
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(2)
                    },
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(3)
                    },
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(4)
                    }
                }
            };

            OpeningPhase phase = null;
            Assert.DoesNotThrow(() => phase = inbox.GetPhaseToOpen(ProcessTime));

            Assert.IsNull(phase);
        }

        [Test]
        public void GetPhaseToOpen_AllAvailablePhasesBlockedByPreviousPhase_ReturnsNull()
        {
            // An InOpening phase at -3 minutes does not wait on earlier phases. The waiting phases
            // at -2 and -1 are already due but have OpenOnlyAfterPreviousPhases set, and the one
            // at +1 is not due yet. The expected null shows that being due is not enough while the
            // flag is set and an earlier phase is still in opening.
            var inbox = new ProcedureInbox()
            {
                OpeningPhases = new EntityList<OpeningPhase>()
                {
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.InOpening,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(-3),
                        OpenOnlyAfterPreviousPhases = false,
                    },
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(-2),
                        OpenOnlyAfterPreviousPhases = true,
                    },
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(-1),
                        OpenOnlyAfterPreviousPhases = true,
                    },
                    new OpeningPhase()
                    {
                        BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                        EstimatedOpeningDateTime = ProcessTime.AddMinutes(1),
                        OpenOnlyAfterPreviousPhases = true,
                    }
                }
            };

            OpeningPhase phase = null;
            Assert.DoesNotThrow(() => phase = inbox.GetPhaseToOpen(ProcessTime));

            Assert.IsNull(phase);
        }

        [Test]
        public void GetPhaseToOpen_PhasesTiedInOpeningDateTime()
        {
            // The names stand as declared: phaseWaitingNoBlockingTied is Completed at -3. Two
            // waiting phases tie at -1, one with OpenOnlyAfterPreviousPhases false and one with it
            // true. A further blocking waiting phase sits at +1, after ProcessTime.
            OpeningPhase phaseWaitingNoBlockingTied = new OpeningPhase()
            {
                BaseState = OpeningPhaseStateEnum.Completed,
                EstimatedOpeningDateTime = ProcessTime.AddMinutes(-3),
                OpenOnlyAfterPreviousPhases = false,
            },
            phaseWaitingNoBlocking = new OpeningPhase()
            {
                BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                EstimatedOpeningDateTime = ProcessTime.AddMinutes(-1),
                OpenOnlyAfterPreviousPhases = false,
            },
            phaseWaitingBlockingTied = new OpeningPhase()
            {
                BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                EstimatedOpeningDateTime = ProcessTime.AddMinutes(-1),
                OpenOnlyAfterPreviousPhases = true,
            },
            phaseWaitingBlocking = new OpeningPhase()
            {
                BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                EstimatedOpeningDateTime = ProcessTime.AddMinutes(1),
                OpenOnlyAfterPreviousPhases = true,
            };

            // The list order differs from the time order. The +1 phase comes second, and the phase
            // expected back comes last, after its tied blocking rival. So the result cannot come
            // from simply taking the first or last matching entry in the list.
            var inbox = new ProcedureInbox()
            {
                OpeningPhases = new EntityList<OpeningPhase>()
                    {
                        phaseWaitingNoBlockingTied,
                        phaseWaitingBlocking,
                        phaseWaitingBlockingTied,
                        phaseWaitingNoBlocking
                    }
            };

            OpeningPhase phase = null;
            Assert.DoesNotThrow(() => phase = inbox.GetPhaseToOpen(ProcessTime));

            Assert.IsNotNull(phase);
            // AreSame checks reference identity, so GetPhaseToOpen must return the very instance
            // held in OpeningPhases, not an equal-valued object. Of the two phases tied at -1, the
            // one without OpenOnlyAfterPreviousPhases is chosen.
            Assert.AreSame(phaseWaitingNoBlocking, phase);
        }

        #endregion

        #region GetCurrentPhase

        [Test]
        public void GetCurrentPhase_NoPhases_ReturnsNull()
        {
            // Unlike the GetPhaseToOpen empty case, the list is set explicitly to an empty
            // EntityList, so this checks the empty-list path rather than the constructor default.
            var inbox = new ProcedureInbox()
            {
                OpeningPhases = new EntityList<OpeningPhase>()
            };

            OpeningPhase currentPhase = null;
            Assert.DoesNotThrow(() => currentPhase = inbox.GetCurrentPhase());

            Assert.IsNull(currentPhase);
        }

        [Test]
        public void GetCurrentPhase_NoPhaseInOpeningState()
        {
            // The states are Completed, Opened and two WaitingToOpen, with no InOpening. The null
            // result shows that a phase in the Opened state does not count as the current phase.
            var inbox = new ProcedureInbox()
            {
                OpeningPhases = new EntityList<OpeningPhase>()
                    {
                        new OpeningPhase()
                        {
                            BaseState = OpeningPhaseStateEnum.Completed,
                            EstimatedOpeningDateTime = ProcessTime.AddMinutes(1),
                            OpenOnlyAfterPreviousPhases = false,
                        },
                        new OpeningPhase()
                        {
                            BaseState = OpeningPhaseStateEnum.Opened,
                            EstimatedOpeningDateTime = ProcessTime.AddMinutes(2),
                            OpenOnlyAfterPreviousPhases = true,
                        },
                        new OpeningPhase()
                        {
                            BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                            EstimatedOpeningDateTime = ProcessTime.AddMinutes(3),
                            OpenOnlyAfterPreviousPhases = true,
                        },
                        new OpeningPhase()
                        {
                            BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                            EstimatedOpeningDateTime = ProcessTime.AddMinutes(4),
                            OpenOnlyAfterPreviousPhases = true,
                        }
                    }
            };

            OpeningPhase currentPhase = null;
            Assert.DoesNotThrow(() => currentPhase = inbox.GetCurrentPhase());

            Assert.IsNull(currentPhase);
        }

        [Test]
        public void GetCurrentPhase_PhaseInOpeningState_Sucess()
        {
            // Same setup as the previous test except the last phase is InOpening at -1. The test
            // only checks that some phase is returned, not which one.
            var inbox = new ProcedureInbox()
            {
                OpeningPhases = new EntityList<OpeningPhase>()
                    {
                        new OpeningPhase()
                        {
                            BaseState = OpeningPhaseStateEnum.Completed,
                            EstimatedOpeningDateTime = ProcessTime.AddMinutes(1),
                            OpenOnlyAfterPreviousPhases = false,
                        },
                        new OpeningPhase()
                        {
                            BaseState = OpeningPhaseStateEnum.Opened,
                            EstimatedOpeningDateTime = ProcessTime.AddMinutes(2),
                            OpenOnlyAfterPreviousPhases = true,
                        },
                        new OpeningPhase()
                        {
                            BaseState = OpeningPhaseStateEnum.WaitingToOpen,
                            EstimatedOpeningDateTime = ProcessTime.AddMinutes(3),
                            OpenOnlyAfterPreviousPhases = true,
                        },
                        new OpeningPhase()
                        {
                            BaseState = OpeningPhaseStateEnum.InOpening,
                            EstimatedOpeningDateTime = ProcessTime.AddMinutes(-1),
                            OpenOnlyAfterPreviousPhases = false,
                        }
                    }
            };

            OpeningPhase currentPhase = null;
            Assert.DoesNotThrow(() => currentPhase = inbox.GetCurrentPhase());

            Assert.IsNotNull(currentPhase);
        }

        #endregion

        #region ValidateAssessment
        [Test]
        public void ValidateAssessment_NullPhase_ThrowsArgumentNullException()
        {
            // ValidateAssessment returns a bool and reports its reason through an out
            // ValidationMessageObject, so a variable is needed even though the call is expected to
            // throw first.
            ValidationMessageObject msg = null;
            ProcedureInbox inbox = new ProcedureInbox();

            Assert.Throws<ArgumentNullException>(() =>
                    inbox.ValidateAssessment(
                        phase: null,
                        msg: out msg)
                );
        }

        [Test]
        public void ValidateAssessment_UnopenedPhase_Invalid()
        {
            ProcedureInbox inbox = new ProcedureInbox();
            // InOpening rather than Opened is treated here as unopened. The test expects false
            // together with a message whose text is neither null nor empty.
            OpeningPhase phase = new OpeningPhase()
            {
                BaseState = OpeningPhaseStateEnum.InOpening
            };
            // Nullable so the later IsNotNull check can tell whether the lambda ever assigned a
            // result.
            Nullable<bool> valid = null;
            ValidationMessageObject msg = null;

            Assert.DoesNotThrow(() =>
                valid = inbox.ValidateAssessment(
                    phase: phase,
                    msg: out msg)
            );

            Assert.IsNotNull(valid);
            Assert.IsFalse(valid.Value);
            Assert.IsNotNull(msg);
            Assert.That(msg.MessageText, Is.Not.Null.And.Not.Empty);
        }
        
        [Test]
        public void ValidateAssessment_Sucess()
        {
            ProcedureInbox inbox = new ProcedureInbox();

            ValidationMessageObject phaseMsg = null;

            // CallBase makes members that are not set up run OpeningPhase's own code, so only
            // ValidateAssessment is replaced. Moq can only intercept it because it is overridable
            // on OpeningPhase.
            Mock<OpeningPhase> phaseMock = new Mock<OpeningPhase>(MockBehavior.Loose)
            {
                CallBase = true
            };

            // The setup matches a null second argument. The out value handed back is phaseMsg's
            // value when the setup is made, which is null, and the lambda makes every matching
            // call report valid.
            phaseMock.Setup(x => x.ValidateAssessment(out phaseMsg, null))
                .Returns(() => true);

            OpeningPhase phase = phaseMock.Object;

            // Setting the mock to Opened takes the phase past the state check that fails the
            // InOpening case, so the inbox reaches the phase's own ValidateAssessment.
            phase.BaseState = OpeningPhaseStateEnum.Opened;

            Nullable<bool> valid = null;
            ValidationMessageObject msg = null;

            Assert.DoesNotThrow(() => valid = inbox.ValidateAssessment(
                phase: phase,
                msg: out msg));

            Assert.IsNotNull(valid);
            Assert.IsTrue(valid.Value);
            // With the phase reporting valid and a null message, the inbox is expected to return
            // true and leave msg null rather than produce its own message.
            Assert.IsNull(msg);
            // Requires exactly one call to the phase's ValidateAssessment with a null second
            // argument. Calling it twice, or with another value, fails the test.
            phaseMock.Verify(x => x.ValidateAssessment(out msg, null),
                Times.Once());
        }
        #endregion

        #region CanOpenPhase
        [Test]
        public void CanOpenPhase_NullPhase_ThrowsArgumentNullException()
        {
            ProcedureInbox inbox = new ProcedureInbox();
            // CanOpenPhase takes the phase, an item list and an out list of validation messages. A
            // null phase must be rejected with ArgumentNullException.
            CustomList<ValidationMessageObject> messages = null;
            Assert.Throws<ArgumentNullException>(() =>
                    inbox.CanOpenPhase(
                        phase: null,
                        itemList: null,
                        messages: out messages)
                );
        }
        
        [Test]
        public void CanOpenPhase_NullInboxMetaModel_ThrowsArgumentNullException()
        {
            // The phase is a fresh non-null OpeningPhase and only itemList is null. An
            // ArgumentNullException is still required, so CanOpenPhase must check itemList as well
            // as the phase.
            ProcedureInbox inbox = new ProcedureInbox();
            CustomList<ValidationMessageObject> messages = null;
            Assert.Throws<ArgumentNullException>(() =>
                inbox.CanOpenPhase(
                            phase: new OpeningPhase(),
                            itemList: null,
                            messages: out messages)
                    );
        }


        #endregion
    }
}
