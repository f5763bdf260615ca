/*
 * Builds, on demand, the view-element tree for this controller's multi-step edit form: a step
 * manager bound to the model's StepManager, a general-info step, and the informational header
 * table nested inside that step. Each Initialize method creates its element only when the backing
 * field is still null, gives it a parent, then calls its children's initializers and adds the
 * results to its own collection. Calling any initializer a second time therefore keeps the
 * existing instance. InitializeStepsFormStepManagerElement is the entry point: it creates the
 * manager before the step initializers run, because the general-info step registers itself on that
 * manager through AddStep. The general-info step also attaches five sections of the current plan
 * as nodes of its underlying step, filling any empty step name with a translated label.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<Models.AnnualPurchasingPlanEditPublicModel>
    {
        /// <summary>
        /// The area for current controller
        /// </summary>

        //Elements
        protected MVCViewForm _frmStepsForm;

        /// <summary>
        /// Wraps the model's StepManager for rendering; it is created once and then used by the
        /// step initializers, which add their steps to it.
        /// </summary>
        protected MVCViewStepManager _frmStepsFormStpmStepManager;


        protected MVCViewDiv _divInfoHeader;

        protected MVCViewTable _divInfoHeaderTblInfoHeaderTable;

        protected MVCViewTableRow _divInfoHeaderTblInfoHeaderTableTrRow1;

        protected MVCViewTableCell _divInfoHeaderTblInfoHeaderTableTrRow1TdCell1;

        protected MVCViewImage _divInfoHeaderTblInfoHeaderTableTrRow1TdCell1ImgImgInfo;

        protected MVCViewTableCell _divInfoHeaderTblInfoHeaderTableTrRow1TdCell2;

        protected MVCViewSpan _spnInfoHeaderText;

        protected MVCViewFieldSet _fdsGeneralInfo;

        protected MVCViewFieldSet _fdsContactInfo;

        protected MVCViewFieldSet _fdsBudgetInfo;


        /// <summary>
        /// Holds the rendered step contents; it is the general-info step's ParentElement and is set
        /// as the manager's PostElement.
        /// </summary>
        protected MVCViewStepsPlaceHolder _stphStepPlace;

        

        

        

        public virtual void InitializeStepsFormStepManagerElement()
        {
            // The null guard means a repeated call neither rebuilds the steps nor adds a second
            // validate trigger or a second registration.
            if ((_frmStepsFormStpmStepManager == null))
            {

                // ParentElement takes whatever _frmStepsForm holds at this moment, so the form
                // field should be set before this call; RealManager and Model both come from the
                // same base.Model.
                _frmStepsFormStpmStepManager = new MVCViewStepManager()
                {
                    Controller = this,
                    Id = "frmStepsForm_stpmStepManager",
                    ParentElement = _frmStepsForm,
                    RealManager = base.Model.StepManager,
                    Model = base.Model,
                    ShowProgress = true,
                    ShowValidation = true,
                    ShowStepNumber = true
                };

                // The manager must already exist here, because the general-info step calls AddStep
                // on _frmStepsFormStpmStepManager during the first of these calls; the steps are
                // initialized in this order.
                InitializeGeneralInfoStepElement();

                InitializeAcquisitionsElement();

                InitializeNeedsElement();

                InitializePreviousVersionsStepElement();


                _frmStepsFormStpmStepManager.ValidatorButton = new MVCViewLink()
                {
                    Id = "stpmStepManager_Validate",
                    Controller = this
                };
                // The validate link gets one trigger that posts by AJAX to StepManagerValidate on
                // AnnualPurchasingPlanEditPublic in AREA_NAME, with BlockForm set for the duration
                // of the request.
                _frmStepsFormStpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AnnualPurchasingPlanEditPublic",
                    ActionName = "StepManagerValidate",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post
                });

                // Assigned only after the step initializers have run, so they read _stphStepPlace
                // directly as their parent instead of going through the manager.
                _frmStepsFormStpmStepManager.PostElement = _stphStepPlace;
                MVCViewLabel _frmStepsFormStpmStepManagerLabel = new MVCViewLabel()
                {
                    Id = "StepManagerLabel",
                    Controller = this
                };
                // The label text comes from the "Title" perspective placeholder rather than from a
                // fixed string.
                _frmStepsFormStpmStepManagerLabel.Text = InitializePerspectivePlaceholderValue("Title", _frmStepsFormStpmStepManagerLabel);

                _frmStepsFormStpmStepManager.AssociatedLabel = _frmStepsFormStpmStepManagerLabel;

                // Registration under "StepsFormStepManager" happens once, at the end, after the
                // steps, trigger and label are all attached.
                AddViewElementInstance("StepsFormStepManager", _frmStepsFormStpmStepManager);
            }
        }

        public virtual void InitializeGeneralInfoStepElement()
        {
            if ((_stpGeneralInfoStep == null))
            {
                // The same screen code is used for the step, its label and the translated step
                // names below, so they resolve against one resource scope; HelpText and Title
                // start empty.
                _stpGeneralInfoStep = new MVCViewStep("Community.App.AnnualPurchasingPlanEditPublic.stpGeneralInfoStep")
                {
                    Controller = this,
                    Id = "stpGeneralInfoStep",
                    ParentElement = _stphStepPlace,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    IsLocked = false,
                    Printable = true
				};
				
				// Clicking the step posts by AJAX to StepManagerGoToStep with "stpGeneralInfoStep"
				// as the command argument; the form is submitted with it (BypassFormSubmit false)
				// but not blocked.
				_stpGeneralInfoStep.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "StepManagerGoToStep",
					UseAjax = true,
					BlockForm = false,
					CommandArguments = new StringValueWrapper("stpGeneralInfoStep")
				});
                // IsLocked is set to false just above, so the children are built; a locked step
                // would be registered with no child elements and no model nodes.
                if (!_stpGeneralInfoStep.IsLocked)
                {
                    // Each section is initialized and then appended, so ChildElements holds
                    // header, general, contact, budget and footer in that order.
                    InitializeInfoHeaderElement();

                    _stpGeneralInfoStep.ChildElements.Add(_divInfoHeader);

                    InitializeGeneralInfoElement();

                    _stpGeneralInfoStep.ChildElements.Add(_fdsGeneralInfo);

                    InitializeContactInfoElement();

                    _stpGeneralInfoStep.ChildElements.Add(_fdsContactInfo);

                    InitializeBudgetInfoElement();

                    _stpGeneralInfoStep.ChildElements.Add(_fdsBudgetInfo);

                    InitializeFooterInfoElement();

                    _stpGeneralInfoStep.ChildElements.Add(_divFooterInfo);
                }

                // The label text is the fixed string "General Info", keyed by the same screen code
                // as the step.
                _stpGeneralInfoStep.AssociatedLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.stpGeneralInfoStep")
                {
                    Id = "GeneralInfoStepLabel",
                    Controller = this,
                    Text = new StringValueWrapper("General Info")
                };

                // The step is added to the manager only after its children and label are set, and
                // RealStep is touched only after this call.
                _frmStepsFormStpmStepManager.AddStep(_stpGeneralInfoStep);

                if (!_stpGeneralInfoStep.IsLocked)
                {
                    // Clearing first leaves the underlying step with exactly the five plan
                    // sections added below.
                    _stpGeneralInfoStep.RealStep.ClearNodes();

                    // Each section follows one pattern: a null or empty StepName is replaced by a
                    // translator value for this screen code in Label scope, with "General Info" as
                    // its default, and then the section is added as a node; a name that is already
                    // set is kept.
                    if ((string.IsNullOrEmpty(base.Model.CurrentAnnualPurchasingPlan.Value.MissionVision.StepName)))
                    {
                        base.Model.CurrentAnnualPurchasingPlan.Value.MissionVision.StepName = (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                        {
                            ScreenCode = "Community.App.AnnualPurchasingPlanEditPublic.stpGeneralInfoStep",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                            DefaultValue = new StringValueWrapper("General Info")
                        }).Value;
                    }

                    // The mission-vision section is the first node, so node order follows the
                    // order of these AddNode calls.
                    _stpGeneralInfoStep.RealStep.AddNode(base.Model.CurrentAnnualPurchasingPlan.Value.MissionVision);

                    if ((string.IsNullOrEmpty(base.Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective.StepName)))
                    {
                        base.Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective.StepName = (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                        {
                            ScreenCode = "Community.App.AnnualPurchasingPlanEditPublic.stpGeneralInfoStep",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                            DefaultValue = new StringValueWrapper("General Info")
                        }).Value;
                    }

                    _stpGeneralInfoStep.RealStep.AddNode(base.Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective);

                    if ((string.IsNullOrEmpty(base.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.StepName)))
                    {
                        base.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.StepName = (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                        {
                            ScreenCode = "Community.App.AnnualPurchasingPlanEditPublic.stpGeneralInfoStep",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                            DefaultValue = new StringValueWrapper("General Info")
                        }).Value;
                    }

                    // The global-budget section uses the same screen code and default label as the
                    // two sections before it.
                    _stpGeneralInfoStep.RealStep.AddNode(base.Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue);

                    if ((string.IsNullOrEmpty(base.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.StepName)))
                    {
                        base.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.StepName = (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                        {
                            ScreenCode = "Community.App.AnnualPurchasingPlanEditPublic.stpGeneralInfoStep",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                            DefaultValue = new StringValueWrapper("General Info")
                        }).Value;
                    }

                    // All five sections share the same translator key and default, so any of them
                    // without a stored name gets the same label.
                    _stpGeneralInfoStep.RealStep.AddNode(base.Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia);

                    if ((string.IsNullOrEmpty(base.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.StepName)))
                    {
                        base.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.StepName = (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                        {
                            ScreenCode = "Community.App.AnnualPurchasingPlanEditPublic.stpGeneralInfoStep",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                            DefaultValue = new StringValueWrapper("General Info")
                        }).Value;
                    }

                    _stpGeneralInfoStep.RealStep.AddNode(base.Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia);
                }

                // Applies the service-action configuration for the GeneralInfoStep go-to-step key
                // to this step before the resource flags below are read.
                GetServiceActionConfiguration(new List<string>() { "AnnualPurchasingPlanEditPublic.StepManagerGoToStep.GeneralInfoStep" }, _stpGeneralInfoStep);

                // A step disabled or hidden by resource is not removed; instead the model step
                // with the same id gets StepOver set to true.
                if ((_stpGeneralInfoStep.DisableByResource == true || _stpGeneralInfoStep.InvisibleByResource == true))
                {
                    base.Model.StepManager.GetStepById("stpGeneralInfoStep").StepOver = true;
                }
            }
        }

        public virtual void InitializeInfoHeaderElement()
        {
            if ((_divInfoHeader == null))
            {
                // ParentElement points at _stpGeneralInfoStep, so this initializer is called from
                // inside InitializeGeneralInfoStepElement after that step exists; the CSS class
                // "ValidateCompanyMessage" sets the header's styling.
                _divInfoHeader = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divInfoHeader",
                    CssClass = "ValidateCompanyMessage",
                    ParentElement = _stpGeneralInfoStep,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                // The div holds a single table, built and then appended as its only child.
                InitializeInfoHeaderInfoHeaderTableElement();

                _divInfoHeader.ChildElements.Add(_divInfoHeaderTblInfoHeaderTable);
            }
        }

        public virtual void InitializeInfoHeaderInfoHeaderTableElement()
        {
            if ((_divInfoHeaderTblInfoHeaderTable == null))
            {
                // The table gets a fresh element collection and receives exactly one row below.
                _divInfoHeaderTblInfoHeaderTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "divInfoHeader_tblInfoHeaderTable",
                    ParentElement = _divInfoHeader,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                InitializeInfoHeaderInfoHeaderTableRow1Element();

                _divInfoHeaderTblInfoHeaderTable.ChildElements.Add(_divInfoHeaderTblInfoHeaderTableTrRow1);
            }
        }

        public virtual void InitializeInfoHeaderInfoHeaderTableRow1Element()
        {
            if ((_divInfoHeaderTblInfoHeaderTableTrRow1 == null))
            {
                // Rows keep their cells in a Cells collection rather than ChildElements, so cells
                // are appended there.
                _divInfoHeaderTblInfoHeaderTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divInfoHeader_tblInfoHeaderTable_trRow1",
                    ParentElement = _divInfoHeaderTblInfoHeaderTable,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                };

                // Cell order matters: the image cell is added first and the text cell second,
                // giving icon then message.
                InitializeInfoHeaderInfoHeaderTableRow1Cell1Element();

                _divInfoHeaderTblInfoHeaderTableTrRow1.Cells.Add(_divInfoHeaderTblInfoHeaderTableTrRow1TdCell1);

                InitializeInfoHeaderInfoHeaderTableRow1Cell2Element();

                _divInfoHeaderTblInfoHeaderTableTrRow1.Cells.Add(_divInfoHeaderTblInfoHeaderTableTrRow1TdCell2);
            }
        }

        public virtual void InitializeInfoHeaderInfoHeaderTableRow1Cell1Element()
        {
            if ((_divInfoHeaderTblInfoHeaderTableTrRow1TdCell1 == null))
            {
                // The fixed 10px width keeps the first column narrow around the icon.
                _divInfoHeaderTblInfoHeaderTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divInfoHeader_tblInfoHeaderTable_trRow1_tdCell1",
                    Width = new System.Web.UI.WebControls.Unit("10px"),
                    ParentElement = _divInfoHeaderTblInfoHeaderTableTrRow1,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                InitializeInfoHeaderInfoHeaderTableRow1Cell1ImgInfoElement();

                _divInfoHeaderTblInfoHeaderTableTrRow1TdCell1.ChildElements.Add(_divInfoHeaderTblInfoHeaderTableTrRow1TdCell1ImgImgInfo);
            }
        }

        public virtual void InitializeInfoHeaderInfoHeaderTableRow1Cell1ImgInfoElement()
        {
            if ((_divInfoHeaderTblInfoHeaderTableTrRow1TdCell1ImgImgInfo == null))
            {
                // The image path is relative and resolved to a content URL through
                // GenerateContentUrl when the element is built.
                _divInfoHeaderTblInfoHeaderTableTrRow1TdCell1ImgImgInfo = new MVCViewImage()
                {
                    Controller = this,
                    Id = "divInfoHeader_tblInfoHeaderTable_trRow1_tdCell1_imgImgInfo",
                    ParentElement = _divInfoHeaderTblInfoHeaderTableTrRow1TdCell1,
                    Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (54).png"))
                };
            }
        }

        public virtual void InitializeInfoHeaderInfoHeaderTableRow1Cell2Element()
        {
            if ((_divInfoHeaderTblInfoHeaderTableTrRow1TdCell2 == null))
            {
                // The second cell has no fixed width and holds only the header text span.
                _divInfoHeaderTblInfoHeaderTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divInfoHeader_tblInfoHeaderTable_trRow1_tdCell2",
                    ParentElement = _divInfoHeaderTblInfoHeaderTableTrRow1,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };

                InitializeInfoHeaderTextElement();

                _divInfoHeaderTblInfoHeaderTableTrRow1TdCell2.ChildElements.Add(_spnInfoHeaderText);
            }
        }

        public virtual void InitializeInfoHeaderTextElement()
        {
            if ((_spnInfoHeaderText == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same sentence.
                StringValueWrapper _spnInfoHeaderText_NewValueWrapper = new StringValueWrapper("The Annual Purchasing Plan main goal is to allow the State Entity likely to increase the conditions of competition through the participation of a greater number of traders involved in the selection processes occurring during the fiscal year, also allowing the State to count with enough information to perform its coordinated purchase.");
                // The resource key ties the span to the screen's translation scope, like the step
                // and its label.
                _spnInfoHeaderText = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnInfoHeaderText")
                {
                    Controller = this,
                    Id = "spnInfoHeaderText",
                    ParentElement = _divInfoHeaderTblInfoHeaderTableTrRow1TdCell2,
                    HelpText = _spnInfoHeaderText_NewValueWrapper,
                    Title = _spnInfoHeaderText_NewValueWrapper,
                    Text = _spnInfoHeaderText_NewValueWrapper
                };

                //Synchronize values between AttributeResourceText and AttributeValueMap
                if ((_spnInfoHeaderText.Text is StringFormatValueWrapper))
                {
                    // Only when Text is a StringFormatValueWrapper is each of its format values
                    // turned into an entry with an empty Resource and its Value, and the list is
                    // written as JSON to the data-sentencevalues attribute.
                    List<object> _VarToSerialize = new List<object>();
                    StringFormatValueWrapper _spnInfoHeaderText_Text_STRNGFMT_TRNSCNTNR_STC =
													((StringFormatValueWrapper)(_spnInfoHeaderText.Text));
                    foreach (IValueWrapper<string> _FomratObj in _spnInfoHeaderText_Text_STRNGFMT_TRNSCNTNR_STC.Values)
                    {
                        // A value without HasValue becomes an empty string, so the list keeps one
                        // entry per format value; for example, values "A" and an unset one give
                        // [{Resource:"",Value:"A"},{Resource:"",Value:""}].
                        _VarToSerialize.Add(new
                        {
                            Resource = string.Empty,
                            Value = _FomratObj.HasValue ? _FomratObj.Value : string.Empty
                        });
                    }

                    // The serialized list replaces any existing data-sentencevalues attribute, and
                    // it is written only once because of the null guard around this block.
                    _spnInfoHeaderText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_VarToSerialize);
                }
            }
        }
    }
}
