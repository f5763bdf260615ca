/*
 * Builds parts of the view-element tree for an e-auction request edit screen. One part is a set of
 * per-row participant elements: a wrapper div, a selection checkbox and a business-card content
 * zone. The other is a questionnaire step that holds an auction-scope field set and table. The row
 * methods build new elements on every call and tell rows apart by putting the row index in each
 * id. The step, field set and table methods instead fill cached fields once and return nothing.
 * InitializeQuestionnaireElement calls the field-set method, which calls the table method, which
 * calls the row-container methods, and each level becomes the parent of the next. Each cached
 * element is registered with the controller through AddViewElementInstance.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    #region

    using System;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Services.Contracts.Core;


    #endregion

    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        #region Public Methods and Operators

        /// <summary>
        /// Initialization for the divChkIsSelectedElement element
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="item">The item that is contained in the Participants repeater</param>
        /// <param name="rowIdxParticipantsRepeater">The row index of the item inside the repeater</param>
        /// <returns>The div element</returns>
        public virtual MVCViewDiv InitializedivChkIsSelectedElement(MVCViewElement parent, ParticipantSelectedModelValueNode item, int rowIdxParticipantsRepeater)
        {
            // A new div is made on every call, with no caching, and the row index makes its id
            // unique within the repeater; for example, row 3 gives "divdivChkIsSelected_3".
            MVCViewDiv currentElement = new MVCViewDiv(null)
            {
                Controller = this,
                Id = string.Format("divdivChkIsSelected_{0}", rowIdxParticipantsRepeater),
                CssClass = "InlineBlock VerticalAlignMiddle",
                ParentElement = parent
            };

            // The child collection has to exist before Add; the only child is the checkbox built
            // for the same item and row, with this div as its parent.
            currentElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            currentElement.ChildElements.Add(this.InitializechkIsSelectedElement(currentElement, item, rowIdxParticipantsRepeater));

            return currentElement;
        }

        /// <summary>
        /// Initialization function for the chkIsSelectedElement
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="item">The item that is contained in the Participants repeater</param>
        /// <param name="rowIdxParticipantsRepeater">The row index of the item inside the repeater</param>
        /// <returns>The element</returns>
        public virtual MVCViewCheckBox InitializechkIsSelectedElement(MVCViewElement parent, ParticipantSelectedModelValueNode item, int rowIdxParticipantsRepeater)
        {
            // One empty wrapper is shared as both HelpText and Title of the checkbox.
            var strDefaultValueWrapped = new StringValueWrapper("");
            // Id and Name share the "chkchkIsSelected_{row}" form, and ValueNode is a lambda that
            // reads item.Value.IsSelected only when invoked. The checkbox is enabled only when
            // AllowManualInvitation holds true and the screen is in the Update perspective; the
            // Boolean cast unboxes the value, so it must be a non-null bool.
            MVCViewCheckBox currentElement = new MVCViewCheckBox("BusinessLine.Eauctions.EAuctionRequestEdit.chkchkIsSelected@")
            {
                Controller = this,
                Id = String.Format("chkchkIsSelected_{0}", rowIdxParticipantsRepeater),
                Name = String.Format("chkchkIsSelected_{0}", rowIdxParticipantsRepeater),
                ValueNode = () => item.Value.IsSelected,
                CssClass = "MarginRight10",
                IsEnabled = (Boolean)base.Model.AllowManualInvitation.Value == true && base.Model.CurrentPerspective.Equals(EAuctionRequestEditPerspectiveEnum.Update),
                ParentElement = parent,
                HelpText = strDefaultValueWrapped,
                Title = strDefaultValueWrapped
            };

            // Clicking sends an Ajax GET to ParticipantSelectionChanged that blocks the form while
            // it runs and passes this row's Code and IsSelected nodes. item.Value is read here as
            // the checkbox is built.
            currentElement.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "EAuctionRequestEdit",
                ActionName = "ParticipantSelectionChanged",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument
                    {
                        Name = "participantSelectedCode",
                        Value = item.Value.Code
                    }, 
                    new MVCViewArgument
                    {
                        Name = "participantSelectedIsSelected",
                        Value = item.Value.IsSelected
                    }
                })
            });

            // The IsSelected node gets an identifier only when the item has a value and its
            // IsSelected node exists and is enabled; disabled or missing nodes keep whatever
            // NodeId they had.
            if (item.HasValue && item.Value.IsSelected != null && item.Value.IsSelected.IsEnabled)
            {
                var elementNodeId = new MVCViewElementNodeIdentifier(item.Value.IsSelected);
                // The identifier's name matches the checkbox Name built above, so for row 3 both
                // read "chkchkIsSelected_3".
                elementNodeId.Name = string.Format("chkchkIsSelected_{0}", rowIdxParticipantsRepeater);

                item.Value.IsSelected.NodeId = elementNodeId;
            }

            // The configuration key names the same action that the click trigger calls, and it is
            // applied to this checkbox.
            this.GetServiceActionConfiguration(new[] { "EAuctionRequestEdit.ParticipantSelectionChanged" }, currentElement);

            return currentElement;
        }

        /// <summary>
        /// Initialization function for the ParticipantsContentZoneLeftElement
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="item">The item that is contained in the Participants repeater</param>
        /// <param name="rowIdxParticipantsRepeater">The row index of the item inside the repeater</param>
        /// <returns>The element</returns>
        public virtual MVCViewContentZone InitializeParticipantsContentZoneLeftElement(MVCViewElement parent, ParticipantSelectedModelValueNode item, int rowIdxParticipantsRepeater)
        {
            // The zone runs in Action mode and renders the BusinessCard action of the
            // CompanyBusinessCard instance for this participant's code. The card type comes from
            // the model, and the user's language and culture are read once, when the element is
            // built.
            var currentElement = new MVCViewContentZone(null)
            {
                Controller = this,
                Id = string.Format("ctzParticipantsContentZoneLeft_{0}", rowIdxParticipantsRepeater),
                CssClass = "InlineBlock VerticalAlignMiddle",
                ParentElement = parent,
                Mode = ContentZoneModeEnum.Action,
                MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
                ActionName = "BusinessCard",
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument
                    {
                        Name = "code",
                        Value = item.Value.Code
                    }, 
                    new MVCViewArgument
                    {
                        Name = "type",
                        Value = base.Model.BusinessCardName
                    },
                    new MVCViewArgument
                    {
                        Name = "currentLanguage",
                        Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                    },
                    new MVCViewArgument
                    {
                        Name = "currentCulture",
                        Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
                    }
                })
            };

            // The business-card action configuration is applied to this zone rather than to the
            // checkbox.
            this.GetServiceActionConfiguration(new[] { "CompanyBusinessCard.BusinessCard" }, currentElement);

            return currentElement;
        }

        /// <summary>
        /// Creation function for the QuestionnaireElement
        /// </summary>
        public virtual void InitializeQuestionnaireElement()
        {
            // Lazy creation: only the first call builds and registers the step, and later calls
            // return without doing anything.
            if (_stpQuestionnaire == null)
            {
                var strDefaultValueWrapped = new StringValueWrapper("");
                // The parent is the step-place field, which has to be set before this runs, or the
                // step is created with a null parent.
                MVCViewStep currentElement = new MVCViewStep("BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire")
                {
                    Controller = this,
                    Id = "stpQuestionnaire",
                    ParentElement = this._tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
                    HelpText = strDefaultValueWrapped,
                    Title = strDefaultValueWrapped,
                    IsLocked = false,
                    Printable = true
                };

                // The field is assigned before the children are built, because the field-set
                // method uses _stpQuestionnaire as its parent.
                this._stpQuestionnaire = currentElement;

                // Clicking the step posts back by Ajax to StepManagerGoToStep with
                // "stpQuestionnaire" as the command argument; the form is submitted but not
                // blocked.
                this._stpQuestionnaire.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpQuestionnaire")
                });

                // IsLocked was set to false just above, so this branch runs as written, and it is
                // the only place the field set becomes a child of the step.
                if (!this._stpQuestionnaire.IsLocked)
                {
                    InitializeEAuctionScope_FieldSetElement();

                    //Add element EAuctionScope_FieldSet
                    this._stpQuestionnaire.ChildElements.Add(this._fdsEAuctionScope_FieldSet);
                }

                // The label text is a fixed English default, while the nodes below get translated
                // names.
                this._stpQuestionnaire.AssociatedLabel = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire") 
                { 
                    Id= "QuestionnaireLabel",
                    Controller = this,
                    Text = new StringValueWrapper("Select Auction Scope")
                };
                // The step is added to the step manager before its RealStep is cleared and filled
                // with model nodes.
                _stpmStepManager.AddStep(this._stpQuestionnaire);

                //Load step information
                if (!this._stpQuestionnaire.IsLocked)
                {
                    //Clears the step node from container node
                    _stpQuestionnaire.RealStep.ClearNodes();

                    //Set default step name
                    if (string.IsNullOrEmpty(base.Model.CurrentEAuctionRequest.Value.EAuctionMinimumBidType.StepName))
                    {
                        // This runs only when the minimum-bid-type node has no step name yet; the
                        // translator is asked for the step-scope sentence of this screen, with
                        // "Select Auction Scope" as the default.
                        TranslatorValueWrapper strTranslatorValueWrapper4 = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire",
                            ScopeCode = SentenceTypeDataContract.Step,
                            DefaultValue = new StringValueWrapper("Select Auction Scope")
                        };

                        // The translated name is written back into the model node, so later calls
                        // find it non-empty and keep it.
                        base.Model.CurrentEAuctionRequest.Value.EAuctionMinimumBidType.StepName = strTranslatorValueWrapper4.Value;
                    }
                    //Add node to step manager, in order to be stored on session
                    _stpQuestionnaire.RealStep.AddNode(base.Model.CurrentEAuctionRequest.Value.EAuctionMinimumBidType);
                    //Set default step name
                    if (string.IsNullOrEmpty(base.Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.StepName))
                    {
                        // The questionnaire-source node goes through the same test and uses the
                        // same screen code and default, so both nodes end up with the same step
                        // name.
                        TranslatorValueWrapper strTranslatorValueWrapper28 = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Eauctions.EAuctionRequestEdit.stpQuestionnaire",
                            ScopeCode = SentenceTypeDataContract.Step,
                            DefaultValue = new StringValueWrapper("Select Auction Scope")
                        };

                        // As above, an existing non-empty name is kept and only an empty one is
                        // replaced.
                        base.Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.StepName = strTranslatorValueWrapper28.Value;
                    }
                    //Add node to step manager, in order to be stored on session
                    _stpQuestionnaire.RealStep.AddNode(base.Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType);
                }

                // The step's resource flags are read just below, after this configuration has run.
                this.GetServiceActionConfiguration(new [] {"EAuctionRequestEdit.StepManagerGoToStep.Questionnaire"}, this._stpQuestionnaire);

                // If resources disable or hide the step, it is marked StepOver in the model's step
                // manager. The lookup id "stpQuestionnaire" must equal the step's Id, or
                // GetStepById would not find this step.
                if (this._stpQuestionnaire.DisableByResource == true || this._stpQuestionnaire.InvisibleByResource == true)
                {
                    //Put this step over so that it doesn't get access trough navigation arrows
                    base.Model.StepManager.GetStepById("stpQuestionnaire").StepOver = true;
                }

                //Add element into controller
                base.AddViewElementInstance("Questionnaire", this._stpQuestionnaire);
            }
        }

        /// <summary>
        /// Creation function for the EAuctionScope_FieldSetElement
        /// </summary>
        public virtual void InitializeEAuctionScope_FieldSetElement()
        {
            // Lazy creation, as with the step: a second call does nothing.
            if (_fdsEAuctionScope_FieldSet == null)
            {
                // The parent is _stpQuestionnaire, so called on its own before the step exists
                // this field set gets a null parent.
                MVCViewFieldSet currentElement = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "fdsEAuctionScope_FieldSet",
                    ParentElement = this._stpQuestionnaire
                };

                // The field is assigned before the children are built, because the table method
                // uses _fdsEAuctionScope_FieldSet as its parent.
                this._fdsEAuctionScope_FieldSet = currentElement;

                // The child collection is created here before any Add, and the order of the Adds
                // sets the render order: scope table first, then the questionnaire container.
                this._fdsEAuctionScope_FieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table is built and cached before being added; if it already exists, the
                // cached instance is added as it is.
                InitializeEAuctionScopeTableElement();

                //Add element tblEAuctionScopeTable
                this._fdsEAuctionScope_FieldSet.ChildElements.Add(this._tblEAuctionScopeTable);

                // The container method is expected to fill _divQuestionnaire_Container before the
                // Add that follows it.
                InitializeQuestionnaire_ContainerElement();

                //Add element Questionnaire_Container
                this._fdsEAuctionScope_FieldSet.ChildElements.Add(this._divQuestionnaire_Container);

                //Add element into controller
                base.AddViewElementInstance("EAuctionScope_FieldSet", this._fdsEAuctionScope_FieldSet);
            }
        }

        /// <summary>
        /// Creation function for the EAuctionScopeTableElement
        /// </summary>
        public virtual void InitializeEAuctionScopeTableElement()
        {
            // Lazy creation: the table is built and registered only once.
            if (_tblEAuctionScopeTable == null)
            {
                // The "Form" CSS class is applied, and the parent is the cached field set, which
                // is null if this runs before the field-set method.
                MVCViewTable currentElement = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblEAuctionScopeTable",
                    CssClass = "Form",
                    ParentElement = this._fdsEAuctionScope_FieldSet
                };

                // The field is assigned before the row containers are built, since they likely
                // attach to it as parent.
                this._tblEAuctionScopeTable = currentElement;

                // The two rows are added in order, minimum bid type first and questionnaire source
                // second.
                this._tblEAuctionScopeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The container method must fill _trMinimumBidType_Container, or a null child is
                // added.
                InitializeMinimumBidType_ContainerElement();
                //Add element MinimumBidType_Container
                this._tblEAuctionScopeTable.ChildElements.Add(this._trMinimumBidType_Container);

                // The container method must fill _trSelectQuestionnaireSource_Container before it
                // is added below.
                InitializeSelectQuestionnaireSource_ContainerElement();
                //Add element SelectQuestionnaireSource_Container
                this._tblEAuctionScopeTable.ChildElements.Add(this._trSelectQuestionnaireSource_Container);

                //Add element into controller
                base.AddViewElementInstance("EAuctionScopeTable", this._tblEAuctionScopeTable);
            }
        }

        #endregion
    }
}
