/*
 * Builds the buyer catalog edit page's view elements, each once: an add-lot button that opens lot
 * creation in a modal dialog, and two wizard steps with their nested child elements. Each
 * Initialize method returns at once if its backing field is already set; otherwise it creates the
 * element, then calls the child's initializer and adds the child. The products step builds step,
 * table, row, cell and questionnaire include, in that order. Each child reads its parent's field
 * as ParentElement, so a child built before its parent keeps a null parent. Steps are registered
 * with _stpmStepManager, checked for permissions, and flagged StepOver in the model when resources
 * disable or hide them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.Services;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Notifications;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Security;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel>
    {
        /// <summary>Initializes the 'btn_addLot_gen' element.</summary>
        public virtual void InitializeAddLotGenElement()
        {
            // The null guard makes repeated calls do nothing, so the button keeps the settings
            // from its first build.
            if (_btnAddLotGen == null)
            {
                // One wrapper instance serves as help text, title and caption, so all three show
                // the same string.
                var addLotConst = new StringValueWrapper("Add Lot");
                _btnAddLotGen = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.btnAddLotGen")
                {
                    Controller = this,
                    Id = "btnAddLotGen",
                    ParentElement = _fdsCatalogLotsListDivAddLotsArea,
                    HelpText = addLotConst,
                    Title = addLotConst,
                    Text = addLotConst
                };
                // This branch runs only when Text is a StringFormatValueWrapper. Then its format
                // values are written into a data attribute for use in the browser.
                if (_btnAddLotGen.Text is StringFormatValueWrapper)
                {
                    // Holds one entry per format value, in the same order as the wrapper's Values.
                    var indexedValues = new List<object>();
                    var stringFormatValue = _btnAddLotGen.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValue.Values)
                    {
                        // Each entry pairs an empty sentencecode with the value, or with an empty
                        // string when HasValue is false. For example, values "A" and a missing one
                        // give [{sentencecode:"",value:"A"},{sentencecode:"",value:""}].
                        indexedValues.Add(new
                        {
                            sentencecode = String.Empty,
                            value = value.HasValue ? value.Value : String.Empty
                        });
                    }
                    // The list is serialized to JSON encoded for an HTML attribute, so quotes in
                    // values do not break the markup.
                    _btnAddLotGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(indexedValues);
                }
                // Clicking opens LotEdit/Create in the "AddLotButtonModal" dialog, with the
                // catalog's categorization system name as an argument. The callback URL points to
                // this page's OnLotAdded action and is built from Model.ModelKey. Model must
                // therefore be loaded before this initializer runs, because both values are read
                // now and not on click.
                _btnAddLotGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "AddLotButtonModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "LotEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "categorizationSystemUniqueName",
                            Value = Model.CategorizationSystemUniqueName
                        }),
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerCatalogEdit", "OnLotAdded"),
                });

                // Checking the action permission to decide weather to add the action or not
                GetServiceActionConfiguration(new[]
                {
                    "LotEdit.Create"
                }, _btnAddLotGen);
            }
        }

        /// <summary>Initializes the 'stp_productsAndServicesInfo' element.</summary>
        public virtual void InitializeProductsAndServicesInfoElement()
        {
            // Returns at once on later calls, so the step is added to the step manager only once.
            if (_stpProductsAndServicesInfo == null)
            {
                // Help text and title stay empty; the text the user sees comes from the
                // AssociatedLabel set below.
                var localizedConstant = new StringValueWrapper("");
                _stpProductsAndServicesInfo = new MVCViewStep("BusinessLine.Tendering.BuyerCatalogEdit.stpProductsAndServicesInfo")
                {
                    Controller = this,
                    Id = "stpProductsAndServicesInfo",
                    ParentElement = _stphStepManagerPlaceHolder,
                    HelpText = localizedConstant,
                    Title = localizedConstant,
                    IsLocked = false,
                    Printable = true
                };

                // Sets the 'OnClick' event for the 'stpProductsAndServicesInfo' element.
                _stpProductsAndServicesInfo.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpProductsAndServicesInfo"),
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "jSONStringBusinessItemValues",
                            Value = new MVCViewGetViewModelsJSONArgumentValue()
                            {
                                ViewModelName = new StringValueWrapper("BusinessItemValues")
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "jSONPricelistLineValues",
                            Value = new MVCViewGetViewModelsJSONArgumentValue()
                            {
                                ViewModelName = new StringValueWrapper("PriceListLineValues")
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "jSONEvaluationData",
                            Value = new MVCViewGetViewModelsJSONArgumentValue()
                            {
                                ViewModelName = new StringValueWrapper("EvaluationData")
                            }
                        })
                });

                // Drawing the elements that belongs to the 'stpProductsAndServicesInfo' step.
                if (!_stpProductsAndServicesInfo.IsLocked)
                {
                    // The step field is already assigned, so the table built here gets this step
                    // as its ParentElement. Calling the table initializer earlier on its own would
                    // leave that parent null, and the null guard would never fix it.
                    InitializeProdsAndServsTableElement();
                    _stpProductsAndServicesInfo.ChildElements.Add(_tblProdsAndServsTable);
                }

                // Sets the associated label for step 'stpProductsAndServicesInfo'.
                _stpProductsAndServicesInfo.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.stpProductsAndServicesInfo")
                {
                    Id = "ProductsAndServicesInfoLabel",
                    Controller = this,
                    Text = new StringValueWrapper("Products & Services")
                };

                // Adding the MVCViewStep ('stpProductsAndServicesInfo') to the step manager ('_stpmStepManager')
                _stpmStepManager.AddStep(_stpProductsAndServicesInfo);

                // Prevent the subelements of this step from being used if they belong to a locked step
                if (!_stpProductsAndServicesInfo.IsLocked)
                {
                    // Uses the same unlocked test as the child drawing above. IsLocked is set to
                    // false at construction, so with this code both blocks run.
                    _stpProductsAndServicesInfo.RealStep.ClearNodes();
                }

                // Checking the action permission to decide weather to add the action or not
                GetServiceActionConfiguration(new[]
                {
                    "BuyerCatalogEdit.StepManagerGoToStep.ProductsAndServicesInfo"
                }, _stpProductsAndServicesInfo);

                // Comparing with true handles nullable flags: a null flag counts as neither
                // disabled nor invisible. This check comes after GetServiceActionConfiguration, so
                // it sees the flags that call sets.
                if (_stpProductsAndServicesInfo.DisableByResource == true || _stpProductsAndServicesInfo.InvisibleByResource == true)
                {
                    // The lookup string must match the Id given to the step above; otherwise the
                    // model's step is not found.
                    Model.StepManager.GetStepById("stpProductsAndServicesInfo").StepOver = true;
                }
            }
        }

        /// <summary>Initializes the 'tblProdsAndServsTable' element.</summary>
        public virtual void InitializeProdsAndServsTableElement()
        {
            // Guards against rebuilding, so the row is added to the table only once.
            if (_tblProdsAndServsTable == null)
            {
                // The table is sized to the full width of its step. It takes the step as parent,
                // so the step field must be set first.
                _tblProdsAndServsTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblProdsAndServsTable",
                    CssClass = "Form",
                    Width = new Unit("100%"),
                    ParentElement = _stpProductsAndServicesInfo
                };
                // Starts an empty child collection before the row is added.
                _tblProdsAndServsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // desenha sub-elemento 'tblProdsAndServsTable_trRow3'
                InitializeProdsAndServsTableRow3Element();
                // The row initializer has run just above, so the field added here is not null.
                _tblProdsAndServsTable.ChildElements.Add(_tblProdsAndServsTableTrRow3);
            }
        }

        /// <summary>Initializes the 'tblProdsAndServsTable_trRow3' element.</summary>
        public virtual void InitializeProdsAndServsTableRow3Element()
        {
            // Returns early once built, so the cell is not added twice.
            if (_tblProdsAndServsTableTrRow3 == null)
            {
                _tblProdsAndServsTableTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblProdsAndServsTable_trRow3",
                    ParentElement = _tblProdsAndServsTable
                };
                // The row keeps its cells in Cells, not ChildElements, and starts with an empty
                // collection.
                _tblProdsAndServsTableTrRow3.Cells = new MVCViewTableCellCollection();

                // desenha sub-elemento 'tblProdsAndServsTable_trRow3_tdCell1'
                InitializeProdsAndServsTableRow3Cell1Element();
                // Added after InitializeProdsAndServsTableRow3Cell1Element has assigned the cell
                // field.
                _tblProdsAndServsTableTrRow3.Cells.Add(_tblProdsAndServsTableTrRow3TdCell1);
            }
        }

        /// <summary>Initializes the 'tblProdsAndServsTable_trRow3_tdCell1' element.</summary>
        public virtual void InitializeProdsAndServsTableRow3Cell1Element()
        {
            // Returns early once the cell exists, so the include is added to it only once.
            if (_tblProdsAndServsTableTrRow3TdCell1 == null)
            {
                _tblProdsAndServsTableTrRow3TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblProdsAndServsTable_trRow3_tdCell1",
                    ParentElement = _tblProdsAndServsTableTrRow3
                };
                // An empty child list is made here so the questionnaire include can be added.
                _tblProdsAndServsTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // desenha sub-elemento 'incQuestionnaire'
                InitializeQuestionnaireElement();
                // The include is built first, with this cell as its parent, then added.
                _tblProdsAndServsTableTrRow3TdCell1.ChildElements.Add(_incQuestionnaire);
            }
        }

        /// <summary>Initializes the 'incQuestionnaire' element.</summary>
        public virtual void InitializeQuestionnaireElement()
        {
            // Returns early once built, so the ModelCreator is tied to the Model present on the
            // first call.
            if (_incQuestionnaire == null)
            {
                // Embeds the data sheet manager controller with its own model type, hosted by this
                // page's model type, and renders it into the element with Id "MainFormDataSheet".
                _incQuestionnaire = new MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogEditModel>("")
                {
                    Controller = this,
                    Id = "incQuestionnaire",
                    Name = "incQuestionnaire",
                    ParentElement = _tblProdsAndServsTableTrRow3TdCell1,
                    RenderElementId = "MainFormDataSheet"
                };
                // The creator receives the current Model when the element is built. The Model must
                // therefore be available when the products step is initialized.
                _incQuestionnaire.ModelCreator = new BuyerCatalogEditQuestionnaireModelCreator(Model);
            }
        }

        /// <summary>Initializes the 'stp_qualifiedSuppliersInfo' element.</summary>
        public virtual void InitializeQualifiedSuppliersInfoElement()
        {
            // Mirrors the products step, with the same postback arguments, but its content is the
            // qualified suppliers fieldset.
            if (_stpQualifiedSuppliersInfo == null)
            {
                // Left empty like the other step's help text and title; the label below supplies
                // the visible caption.
                var localizedConstant = new StringValueWrapper("");
                _stpQualifiedSuppliersInfo = new MVCViewStep("BusinessLine.Tendering.BuyerCatalogEdit.stpQualifiedSuppliersInfo")
                {
                    Controller = this,
                    Id = "stpQualifiedSuppliersInfo",
                    ParentElement = _stphStepManagerPlaceHolder,
                    HelpText = localizedConstant,
                    Title = localizedConstant,
                    IsLocked = false,
                    Printable = true
                };

                // Sets the 'OnClick' event for the 'stpQualifiedSuppliersInfo' element.
                _stpQualifiedSuppliersInfo.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpQualifiedSuppliersInfo"),
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "jSONStringBusinessItemValues",
                            Value = new MVCViewGetViewModelsJSONArgumentValue()
                            {
                                ViewModelName = new StringValueWrapper("BusinessItemValues")
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "jSONPricelistLineValues",
                            Value = new MVCViewGetViewModelsJSONArgumentValue()
                            {
                                ViewModelName = new StringValueWrapper("PriceListLineValues")
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "jSONEvaluationData",
                            Value = new MVCViewGetViewModelsJSONArgumentValue()
                            {
                                ViewModelName = new StringValueWrapper("EvaluationData")
                            }
                        })
                });

                // Drawing the elements that belongs to the 'stpQualifiedSuppliersInfo' step.
                if (!_stpQualifiedSuppliersInfo.IsLocked)
                {
                    // Builds the fieldset, which in turn builds its main table, before adding it
                    // under this step.
                    InitializeQualifiedSuppliersFieldsetElement();
                    _stpQualifiedSuppliersInfo.ChildElements.Add(_fdsQualifiedSuppliersFieldset);
                }

                // Sets the associated label for step 'stpQualifiedSuppliersInfo'.
                _stpQualifiedSuppliersInfo.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.stpQualifiedSuppliersInfo")
                {
                    Id = "QualifiedSuppliersInfoLabel",
                    Controller = this,
                    Text = new StringValueWrapper("Qualified Suppliers")
                };

                // Adding the MVCViewStep ('stpQualifiedSuppliersInfo') to the step manager ('_stpmStepManager')
                _stpmStepManager.AddStep(_stpQualifiedSuppliersInfo);

                // Prevent the subelements of this step from being used if they belong to a locked step
                if (!_stpQualifiedSuppliersInfo.IsLocked)
                {
                    // Uses the same unlocked condition as the drawing block above, so with
                    // IsLocked false both blocks run.
                    _stpQualifiedSuppliersInfo.RealStep.ClearNodes();
                }

                // Checking the action permission to decide weather to add the action or not
                GetServiceActionConfiguration(new[]
                {
                    "BuyerCatalogEdit.StepManagerGoToStep.QualifiedSuppliersInfo"
                }, _stpQualifiedSuppliersInfo);

                // Null resource flags count as false. The check follows the permission call, which
                // can set these flags.
                if (_stpQualifiedSuppliersInfo.DisableByResource == true || _stpQualifiedSuppliersInfo.InvisibleByResource == true)
                {
                    // "stpQualifiedSuppliersInfo" must stay equal to the step's Id for this lookup
                    // to find it.
                    Model.StepManager.GetStepById("stpQualifiedSuppliersInfo").StepOver = true;
                }
            }
        }

        /// <summary>Initializes the 'fds_qualifiedSuppliersFieldset' element.</summary>
        public virtual void InitializeQualifiedSuppliersFieldsetElement()
        {
            // Returns early on later calls, so the main table is added to the fieldset only once.
            if (_fdsQualifiedSuppliersFieldset == null)
            {
                // One wrapper is shared by the help text, title and legend. SentenceCode below
                // holds a separate help text key.
                var localizedConstant = new StringValueWrapper("Qualified Suppliers");
                _fdsQualifiedSuppliersFieldset = new MVCViewFieldSet("BusinessLine.Tendering.BuyerCatalogEdit.fdsQualifiedSuppliersFieldset")
                {
                    Controller = this,
                    Id = "fdsQualifiedSuppliersFieldset",
                    Width = new Unit("100%"),
                    ParentElement = _stpQualifiedSuppliersInfo,
                    HelpText = localizedConstant,
                    Title = localizedConstant,
                    Legend = localizedConstant,
                    SentenceCode = "BusinessLine.Tendering.BuyerCatalogEdit.fdsQualifiedSuppliersFieldset.ScreenElementHelpText",
                };
                // Makes the fieldset's child list empty before the main table is added.
                _fdsQualifiedSuppliersFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // desenha sub-elemento 'tblQualifiedSuppliersMainTable'
                InitializeQualifiedSuppliersMainTableElement();
                // InitializeQualifiedSuppliersMainTableElement runs just above, after this
                // fieldset's field is set, so the table it adds has this fieldset available as its
                // parent.
                _fdsQualifiedSuppliersFieldset.ChildElements.Add(_tblQualifiedSuppliersMainTable);
            }
        }
    }
}
