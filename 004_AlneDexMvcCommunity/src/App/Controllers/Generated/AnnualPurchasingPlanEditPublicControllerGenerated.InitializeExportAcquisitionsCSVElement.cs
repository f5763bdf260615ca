/*
 * Builds, on first use, the view elements for the export-to-CSV button of the acquisitions list
 * and for the Needs step with its search fieldset. Each Initialize method creates its element only
 * while the backing field is null and stores it there. It then calls the Initialize methods of its
 * children and adds the finished child fields to its own collection, so calling a method twice
 * changes nothing. A parent field is always assigned before its children are initialized, because
 * each child reads that field as its ParentElement. The Needs step also registers itself with the
 * step manager form and binds two model nodes to its real step.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Base;
using AlneDex.Mvc.Community.App.Models;
using System.Xml.Serialization;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.App.Models.Common;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    /// <summary>
    /// This class is the MVC Controller of the Annual Purchasing Plan Edit Public screen. 
    /// It handles all the pages that appear in this screen as well as the Top and Left bars.
    /// <para>
    /// The pages are:
    /// </para>
    /// <para>
    /// • View Public information
    /// </para>
    /// <para>
    ///     - Where you can view the general information of the Annual Purchasing Plan set by the Contracting Authority.
    /// </para>
    /// <para>
    /// • Public Acquisitions List
    /// </para>
    /// <para>
    ///     - Where you can view the list of acquisitions set previously by the Contracting Authority.
    /// </para>
    /// <para>
    /// • Needs List
    /// </para>
    /// <para>
    ///     - Where you can view the list of needs associated to this annual plan.
    /// </para>
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel>
    {
        #region Export Acquisitions List Step

        /// <summary>
        /// Creates the export button under the export div and wires its click to an AJAX GET call
        /// of the CSV export action. _divDivExportAcq is read as it stands when this runs, so it
        /// needs to be initialized first for the button to get a parent.
        /// </summary>
        public virtual void InitializeExportAcquisitionsCSVElement() 
        {
            // btnExportAcquisitionsCSV
            if (_btnExportAcquisitionsCSV == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string and point to the same object.
                StringValueWrapper _btnExportAcquisitionsCSV_HelpText_wrapperValueProperty = new StringValueWrapper("Export Excel(CSV)");
                _btnExportAcquisitionsCSV = 
                    new MVCViewButton("Community.App.AnnualPurchasingPlanEditPublic.btnExportAcquisitionsCSV")
                    {
                        Controller = this,
                        Id = "btnExportAcquisitionsCSV",
                        ParentElement = _divDivExportAcq,
                        HelpText = _btnExportAcquisitionsCSV_HelpText_wrapperValueProperty,
                        Title = _btnExportAcquisitionsCSV_HelpText_wrapperValueProperty,
                        Text = _btnExportAcquisitionsCSV_HelpText_wrapperValueProperty
                    }
                ;
     
                // Only format-style text carries separate sentence values. For those, each value
                // is copied into a client-side attribute so the browser can rebuild the sentence.
                if (_btnExportAcquisitionsCSV.Text is StringFormatValueWrapper)
                {
                    // Each entry gets an empty Code, and the Value is empty when the wrapped value
                    // is missing. For example, the values "A" and one without a value serialize as
                    // [{Code:"",Value:"A"},{Code:"",Value:""}].
                    List<object> _btnExportAcquisitionsCSV_Text_sentenceValues = new List<object>();
                    var _btnExportAcquisitionsCSV_Text_text = _btnExportAcquisitionsCSV.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _activeSentence_Item in _btnExportAcquisitionsCSV_Text_text.Values)
                    {
                        _btnExportAcquisitionsCSV_Text_sentenceValues.Add(
                            new
                            {
                                Code = string.Empty,
                                Value = _activeSentence_Item.HasValue
                                            ? _activeSentence_Item.Value
                                            : string.Empty
                            }
                        );
                    }
                    // Serialized through the HTML-attribute JSON helper so the list can sit inside
                    // the data-sentencevalues attribute.
                    _btnExportAcquisitionsCSV.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnExportAcquisitionsCSV_Text_sentenceValues);
                }
                // The button is handled through its base element type to add the click trigger.
                MVCViewElement _par = _btnExportAcquisitionsCSV;
                // UseAjax with BlockForm means the form is blocked while the export request is
                // running. HttpVerbs.Get sends it as a GET instead of a post-back.
                _par.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME, ControllerName = "AnnualPurchasingPlanEditPublic", ActionName = "ExportAcquisitionsExcelTemplateCSV", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get});
                // Passes the export action key together with the button to the service action
                // configuration, the same pattern used for the other actionable elements here.
                GetServiceActionConfiguration(new [] {"AnnualPurchasingPlanEditPublic.ExportAcquisitionsExcelTemplateCSV"}, _btnExportAcquisitionsCSV);
            }
        }
        #endregion
        #region Needs Step

        /// <summary>
        /// Builds the Needs step, attaches its search and additional-needs fieldsets, labels it and
        /// adds it to the step manager form. It binds the quick-search text and selected-categories
        /// nodes to the real step. If resources disable or hide the step, it is marked to be
        /// stepped over.
        /// </summary>
        public virtual void InitializeNeedsElement() 
        {
            // stpNeeds
            if (_stpNeeds == null)
            {
                // The empty wrapper serves as both HelpText and Title, so the step itself shows no
                // tooltip text. Its visible caption comes from AssociatedLabel below.
                StringValueWrapper _stpNeeds_HelpText_wrapperValueProperty = new StringValueWrapper("");
                _stpNeeds = 
                    new MVCViewStep("Community.App.AnnualPurchasingPlanEditPublic.stpNeeds")
                    {
                        Controller = this,
                        Id = "stpNeeds",
                        ParentElement = _stphStepPlace,
                        HelpText = _stpNeeds_HelpText_wrapperValueProperty,
                        Title = _stpNeeds_HelpText_wrapperValueProperty,
                        
                        IsLocked = false, Printable = true
                    }
                ;
                // A click posts back to StepManagerGoToStep with the command argument "stpNeeds",
                // which tells the handler which step to go to. BypassFormSubmit is false, so the
                // form values go with the request.
                _stpNeeds.OnClick.Add(
                   new MVCViewElementPostBackTrigger()
                   {
                       AreaName = AreaName,
                       ControllerName = ControllerName,
                       BypassFormSubmit = false,
                       ActionName = "StepManagerGoToStep",
                       UseAjax = true,
                       BlockForm = false,
                       CommandArguments = new StringValueWrapper("stpNeeds")
                   }
                );
                // Children are created and attached only for an unlocked step. A locked step keeps
                // no fieldsets.
                if (!_stpNeeds.IsLocked)
                {
                    // _stpNeeds is already assigned at this point, so the fieldset created here
                    // gets the step as its ParentElement.
                    InitializefdsSearchNeedElement();
                    _stpNeeds.ChildElements.Add(_fdsfdsSearchNeed);
                
                    InitializefdsAdditionalNeedsElement();
                    _stpNeeds.ChildElements.Add(_fdsfdsAdditionalNeeds);
                }
                // Fill of stpNeeds.AssociatedLabel -- this label is for the Step.
                _stpNeeds.AssociatedLabel = 
                    new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.stpNeeds")
                    {
                        Id = "NeedsLabel",
                        Controller = this,
                        Text = new StringValueWrapper("Additional Needs")
                    }
                ;
                // The label is attached before the step is added to the step manager, so the step
                // arrives complete.
                _frmStepsFormStpmStepManager.AddStep(_stpNeeds);
                // RealStep is cleared first, so after this block it holds exactly the two model
                // nodes added below, in this order.
                if (!_stpNeeds.IsLocked)
                {
                    _stpNeeds.RealStep.ClearNodes();
                    // The step name is filled only when it is null or empty, so a name already set
                    // on the node is kept.
                    if (string.IsNullOrEmpty(Model.NeedsQuickSearchText.StepName))
                    {
                        // Resolves the name through the translator using the screen code and the
                        // Pages scope, with "Additional Needs" as the fallback text.
                        Model.NeedsQuickSearchText.StepName = new TranslatorValueWrapper() {ScreenCode = "Community.App.AnnualPurchasingPlanEditPublic.stpNeeds", ScopeCode = SentenceTypeDataContract.Pages, DefaultValue = new StringValueWrapper("Additional Needs")}.Value;
                    }
                    _stpNeeds.RealStep.AddNode(Model.NeedsQuickSearchText);
                    // Same rule as for the quick-search node: an existing step name is left as it
                    // is.
                    if (string.IsNullOrEmpty(Model.SelectedCategoriesNeedDelete.StepName))
                    {
                        Model.SelectedCategoriesNeedDelete.StepName = new TranslatorValueWrapper() {ScreenCode = "Community.App.AnnualPurchasingPlanEditPublic.stpNeeds", ScopeCode = SentenceTypeDataContract.Pages, DefaultValue = new StringValueWrapper("Additional Needs")}.Value;
                    }
                    _stpNeeds.RealStep.AddNode(Model.SelectedCategoriesNeedDelete);
                }
                // The key names this step's go-to-step action, so this call can set the step's
                // resource-driven flags.
                GetServiceActionConfiguration(new [] {"AnnualPurchasingPlanEditPublic.StepManagerGoToStep.Needs"}, _stpNeeds);
                // The nullable flags count as false when null. The step is skipped only when a
                // resource sets DisableByResource or InvisibleByResource to true.
                if ((_stpNeeds.DisableByResource ?? false) || (_stpNeeds.InvisibleByResource ?? false))
                {
                    // GetStepById has to find "stpNeeds" in the model's step manager for this
                    // assignment to take effect.
                    Model.StepManager.GetStepById("stpNeeds").StepOver = true;
                }
            }
        }
        #region fdsSearchNeed Fieldset

        /// <summary>
        /// Creates the search fieldset under the Needs step and fills it with the search table.
        /// </summary>
        public virtual void InitializefdsSearchNeedElement() 
        {
            // fdsSearchNeed
            if (_fdsfdsSearchNeed == null)
            {
                StringValueWrapper _fdsfdsSearchNeed_tlt = new StringValueWrapper("Search for an additional need");
                _fdsfdsSearchNeed = 
                    new MVCViewFieldSet("Community.App.AnnualPurchasingPlanEditPublic.fdsfdsSearchNeed")
                    {
                        Controller = this,
                        Id = "fdsfdsSearchNeed",
                        ParentElement = _stpNeeds,
                        SentenceCode = "Community.App.AnnualPurchasingPlanEditPublic.fdsfdsSearchNeed"
                    }
                ;
                // The legend is set directly as a plain string wrapper, alongside the SentenceCode
                // given at construction.
                _fdsfdsSearchNeed.Legend = new StringValueWrapper("Search for an additional need");
                // A fresh collection is assigned before any child is added, so the fieldset starts
                // with no children.
                _fdsfdsSearchNeed.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Call the initialization of the child tblSearchNeedTable
                InitializeSearchNeedTableElement();
                // The table is added only after its own rows are built, so the fieldset receives a
                // complete subtree.
                _fdsfdsSearchNeed.ChildElements.Add(_tblSearchNeedTable);

            }
        }
        #region tblSearchNeedTable

        /// <summary>
        /// Creates the search table with the "Form" class and builds its rows in order. The row
        /// order here is the order of the rows in the collection.
        /// </summary>
        public virtual void InitializeSearchNeedTableElement() 
        {
            // tblSearchNeedTable
            if (_tblSearchNeedTable == null)
            {
                // Assigned before the rows are initialized, because each row uses this field as
                // its ParentElement.
                _tblSearchNeedTable = 
                    new MVCViewTable()
                    {
                        Controller = this,
                        Id = "tblSearchNeedTable",
                        CssClass = "Form",
                        ParentElement = _fdsfdsSearchNeed
                    }
                ;
                _tblSearchNeedTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Call the initialization of the child tblSearchNeedTableTrRow0
                InitializeSearchNeedTableRow0Element();
                // Rows are added in the order 0, 1, 2, matching their ids.
                _tblSearchNeedTable.ChildElements.Add(_tblSearchNeedTableTrRow0);
                // Call the initialization of the child tblSearchNeedTableTrRow1
                InitializeSearchNeedTableRow1Element();
                _tblSearchNeedTable.ChildElements.Add(_tblSearchNeedTableTrRow1);
                // Call the initialization of the child tblSearchNeedTableTrRow2
                InitializeSearchNeedTableRow2Element();
                _tblSearchNeedTable.ChildElements.Add(_tblSearchNeedTableTrRow2);

            }
        }
        #region tblSearchNeedTable_trRow0

        /// <summary>
        /// Creates the first row and fills it with three cells: a label, a field, and a third cell.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow0Element() 
        {
            // tblSearchNeedTable_trRow0
            if (_tblSearchNeedTableTrRow0 == null)
            {
                _tblSearchNeedTableTrRow0 = 
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "tblSearchNeedTable_trRow0",
                        ParentElement = _tblSearchNeedTable
                    }
                ;
                // Rows hold cells in a cell collection rather than in ChildElements. A new
                // collection is created here before the three cells are added.
                _tblSearchNeedTableTrRow0.Cells = new MVCViewTableCellCollection();
                // Call the initialization of the child tblSearchNeedTableTrRow0Cell1
                InitializeSearchNeedTableRow0Cell1Element();
                // Cells are appended in order 1, 2, 3, which sets their left-to-right position in
                // the row.
                _tblSearchNeedTableTrRow0.Cells.Add(_tblSearchNeedTableTrRow0TdCell1);
                // Call the initialization of the child tblSearchNeedTableTrRow0Cell2
                InitializeSearchNeedTableRow0Cell2Element();
                _tblSearchNeedTableTrRow0.Cells.Add(_tblSearchNeedTableTrRow0TdCell2);
                // Call the initialization of the child tblSearchNeedTableTrRow0Cell3
                InitializeSearchNeedTableRow0Cell3Element();
                _tblSearchNeedTableTrRow0.Cells.Add(_tblSearchNeedTableTrRow0TdCell3);

            }
        }
        #region tblSearchNeedTable_trRow0_tdCell1

        /// <summary>
        /// Creates the cell with the "Label" class that holds the search label.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow0Cell1Element() 
        {
            // tblSearchNeedTable_trRow0_tdCell1
            if (_tblSearchNeedTableTrRow0TdCell1 == null)
            {
                _tblSearchNeedTableTrRow0TdCell1 = 
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tblSearchNeedTable_trRow0_tdCell1",
                        CssClass = "Label",
                        ParentElement = _tblSearchNeedTableTrRow0
                    }
                ;
                // A new child collection is created before the label is added to it.
                _tblSearchNeedTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Call the initialization of the child lblSearchNeedLabel
                InitializeSearchNeedLabelElement();
                _tblSearchNeedTableTrRow0TdCell1.ChildElements.Add(_lblSearchNeedLabel);

            }
        }
        #region lblSearchNeedLabel

        /// <summary>
        /// Creates the "Search: " label inside the first cell, using the same sentence-value
        /// handling as the export button.
        /// </summary>
        public virtual void InitializeSearchNeedLabelElement() 
        {
            // lblSearchNeedLabel
            if (_lblSearchNeedLabel == null)
            {
                // The same wrapper is shared by HelpText, Title and Text, so tooltip and caption
                // match.
                StringValueWrapper _lblSearchNeedLabel_HelpText_wrapperValueProperty = new StringValueWrapper("Search: ");
                _lblSearchNeedLabel = 
                    new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.lblSearchNeedLabel")
                    {
                        Controller = this,
                        Id = "lblSearchNeedLabel",
                        ParentElement = _tblSearchNeedTableTrRow0TdCell1,
                        HelpText = _lblSearchNeedLabel_HelpText_wrapperValueProperty,
                        Title = _lblSearchNeedLabel_HelpText_wrapperValueProperty,
                        Text = _lblSearchNeedLabel_HelpText_wrapperValueProperty
                    }
                ;
     
                // As with the export button, only format-style text gets its values serialized
                // into data-sentencevalues, with empty values written as empty strings.
                if (_lblSearchNeedLabel.Text is StringFormatValueWrapper)
                {
                    List<object> _lblSearchNeedLabel_Text_sentenceValues = new List<object>();
                    var _lblSearchNeedLabel_Text_text = _lblSearchNeedLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _activeSentence_Item in _lblSearchNeedLabel_Text_text.Values)
                    {
                        _lblSearchNeedLabel_Text_sentenceValues.Add(
                            new
                            {
                                Code = string.Empty,
                                Value = _activeSentence_Item.HasValue
                                            ? _activeSentence_Item.Value
                                            : string.Empty
                            }
                        );
                    }
                    _lblSearchNeedLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblSearchNeedLabel_Text_sentenceValues);
                }
            }
        }
        #endregion lblSearchNeedLabel

        #endregion tblSearchNeedTable_trRow0_tdCell1
        #region tblSearchNeedTable_trRow0_tdCell2

        /// <summary>
        /// Creates the cell with the "Field" class that holds the div with the search box and its
        /// button.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow0Cell2Element() 
        {
            // tblSearchNeedTable_trRow0_tdCell2
            if (_tblSearchNeedTableTrRow0TdCell2 == null)
            {
                _tblSearchNeedTableTrRow0TdCell2 = 
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tblSearchNeedTable_trRow0_tdCell2",
                        CssClass = "Field",
                        ParentElement = _tblSearchNeedTableTrRow0
                    }
                ;
                _tblSearchNeedTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Call the initialization of the child divSearchNeedDiv
                InitializeSearchNeedDivElement();
                _tblSearchNeedTableTrRow0TdCell2.ChildElements.Add(_divSearchNeedDiv);

            }
        }
        #region divSearchNeedDiv

        /// <summary>
        /// Creates the left-aligned div that groups the search text box with its search button.
        /// </summary>
        public virtual void InitializeSearchNeedDivElement() 
        {
            // divSearchNeedDiv
            if (_divSearchNeedDiv == null)
            {
                _divSearchNeedDiv = 
                    new MVCViewDiv()
                    {
                        Controller = this,
                        Id = "divSearchNeedDiv",
                        CssClass = "TextAlignLeft TopDiv",
                        ParentElement = _tblSearchNeedTableTrRow0TdCell2
                    }
                ;
                _divSearchNeedDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Call the initialization of the child txtSearchNeed
                InitializeSearchNeedElement();
                // The text box is added before the button, so the button follows the box within
                // the div.
                _divSearchNeedDiv.ChildElements.Add(_txtSearchNeed);
                // Call the initialization of the child btnSearchNeedsButton
                InitializeSearchNeedsButtonElement();
                _divSearchNeedDiv.ChildElements.Add(_btnSearchNeedsButton);

            }
        }
        #region txtSearchNeed

        /// <summary>
        /// Creates the quick-search text box and links it to the model's NeedsQuickSearchText node
        /// in both directions.
        /// </summary>
        public virtual void InitializeSearchNeedElement() 
        {
            // txtSearchNeed
            if (_txtSearchNeed == null)
            {
                // ValueNode is a lambda, so it reads Model.NeedsQuickSearchText each time it is
                // called. If the model node is replaced later, ValueNode follows the new object.
                MVCViewTextBox _txtSearchNeed_optimized = new MVCViewTextBox()
                    {
                        Controller = this,
                        Id = "txtSearchNeed",
                        Name = "txtSearchNeed",
                        ValueNode = () => Model.NeedsQuickSearchText,
                        CssClass = "SearchBox",
                        ParentElement = _divSearchNeedDiv
                    }
                ;
                // Value, unlike ValueNode, holds the node object as it is at this moment.
                _txtSearchNeed_optimized.Value = Model.NeedsQuickSearchText;
                _txtSearchNeed = _txtSearchNeed_optimized;
                // The node receives an identifier only when it exists and is enabled. A null or
                // disabled node keeps whatever NodeId it already had.
                if (!ReferenceEquals(Model.NeedsQuickSearchText, null) && Model.NeedsQuickSearchText.IsEnabled)
                {
                    // The identifier wraps the node and takes the text box's name,
                    // "txtSearchNeed", so the node and the input share that name.
                    MVCViewElementNodeIdentifier _txtSearchNeed_identifier_optimized = new MVCViewElementNodeIdentifier(Model.NeedsQuickSearchText);
                    _txtSearchNeed_identifier_optimized.Name = "txtSearchNeed";
                    Model.NeedsQuickSearchText.NodeId = _txtSearchNeed_identifier_optimized;
                }
            }
        }
        #endregion txtSearchNeed
        #region btnSearchNeedsButton

        /// <summary>
        /// Creates the search button beside the text box and wires its click to the SearchNeeds
        /// post-back.
        /// </summary>
        public virtual void InitializeSearchNeedsButtonElement() 
        {
            // btnSearchNeedsButton
            if (_btnSearchNeedsButton == null)
            {
                _btnSearchNeedsButton = 
                    new MVCViewButton()
                    {
                        Controller = this,
                        Id = "btnSearchNeedsButton",
                        CssClass = "FenlalioSearchInsideButton",
                        ParentElement = _divSearchNeedDiv
                    }
                ;
                // The caption is empty, so the button shows only what its CSS class gives it.
                _btnSearchNeedsButton.Text = new StringValueWrapper("");
     
                if (_btnSearchNeedsButton.Text is StringFormatValueWrapper)
                {
                    List<object> _btnSearchNeedsButton_Text_sentenceValues = new List<object>();
                    var _btnSearchNeedsButton_Text_text = _btnSearchNeedsButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _activeSentence_Item in _btnSearchNeedsButton_Text_text.Values)
                    {
                        _btnSearchNeedsButton_Text_sentenceValues.Add(
                            new
                            {
                                Code = string.Empty,
                                Value = _activeSentence_Item.HasValue
                                            ? _activeSentence_Item.Value
                                            : string.Empty
                            }
                        );
                    }
                    _btnSearchNeedsButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnSearchNeedsButton_Text_sentenceValues);
                }
                // The post-back submits the form, because BypassFormSubmit is false, so the typed
                // search text reaches SearchNeeds. The form stays blocked until the AJAX call
                // finishes.
                _btnSearchNeedsButton.OnClick.Add(
                   new MVCViewElementPostBackTrigger()
                   {
                       AreaName = AreaName,
                       ControllerName = ControllerName,
                       BypassFormSubmit = false,
                       ActionName = "SearchNeeds",
                       UseAjax = true,
                       BlockForm = true
                   }
                );
                // Passes the SearchNeeds action key and the search button to the service action
                // configuration.
                GetServiceActionConfiguration(new [] {"AnnualPurchasingPlanEditPublic.SearchNeeds"}, _btnSearchNeedsButton);
            }
        }
        #endregion btnSearchNeedsButton

        #endregion divSearchNeedDiv

        #endregion tblSearchNeedTable_trRow0_tdCell2
        #region tblSearchNeedTable_trRow0_tdCell3

        /// <summary>
        /// Creates the third cell of the first row. It gets no CSS class and no child collection.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow0Cell3Element() 
        {
            // tblSearchNeedTable_trRow0_tdCell3
            if (_tblSearchNeedTableTrRow0TdCell3 == null)
            {
                _tblSearchNeedTableTrRow0TdCell3 = 
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tblSearchNeedTable_trRow0_tdCell3",
                        ParentElement = _tblSearchNeedTableTrRow0
                    }
                ;

            }
        }
        #endregion tblSearchNeedTable_trRow0_tdCell3

        #endregion tblSearchNeedTable_trRow0

        #endregion tblSearchNeedTable

        #endregion fdsSearchNeed Fieldset

        #endregion Needs Step
    }
}
