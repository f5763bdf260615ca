/*
 * Builds, once per controller instance, part of the view element tree for the evaluation system
 * edit screen: an "Add Variable" button that opens a modal, and the "Evaluation Scales" wizard
 * step whose fieldset holds a table of rows and cells ending in an instruction span and a scales
 * grid. Each Initialize method creates its element only while its backing field is null, so
 * repeated calls reuse the same object. A parent element is assigned to its field before it calls
 * its children's initializers, and each child reads that field as its ParentElement. Calling a
 * child initializer first would leave it with whatever the parent field holds at that moment.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Server;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.EvaluationManagement.Mvc.Entities;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Processors;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Providers;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewModels;
    using AlneDex.EvaluationManagement.Mvc.Handlers;
    using AlneDex.EvaluationManagement.Mvc.Translators;
    using AlneDex.EvaluationManagement.Services.Contracts.Entities;
    using AlneDex.EvaluationManagement.Services.Contracts.Search;
    using AlneDex.Services.Marketplace.Contracts.Entities;
    using AlneDex.Services.Marketplace.Contracts.Search;
    using Fenlalio.CommonLibrary.Expressions.FunctionManagerInfo;
    using Fenlalio.CommonLibrary.MvcLib.BasicInfo;
    using Fenlalio.CommonLibrary.MvcLib.Export;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.SignalR;
    using System.Drawing.Imaging;
    using AlneDex.ReferenceData.Mvc.Client;
    
    #endregion

    #region Generated Controller

    public abstract partial class EvaluationSystemEditControllerGenerated: EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        #region UI Elements
        
        /// <summary>
        /// Creates the button inside the buttons cell of the variables table, reusing one string
        /// wrapper for its text, title and help text. The visibility delegate reads Model.IsEnabled
        /// each time the wrapper is evaluated rather than once at construction, so the button
        /// follows the current model state.
        /// </summary>
        public virtual void InitializeAddVariableGenElement()
        {
            if (_btnAddVariableGen == null)
            {
                var btnAddVariableGenTextWrapper = new StringValueWrapper(@"Add Variable");
                _btnAddVariableGen = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnAddVariableGen")
                {
                    Controller = this, Id = @"btnAddVariableGen", IsVisible= new DelegateValueWrapper<bool?>(() => Model.IsEnabled.Equals(true)), ParentElement = _tblVariablesTableTrRow3TdCell1DivButtons, HelpText = btnAddVariableGenTextWrapper, Title = btnAddVariableGenTextWrapper, 
                    
                    Text = btnAddVariableGenTextWrapper};
                // Runs only when the text wrapper is a StringFormatValueWrapper. Its format
                // arguments are copied as empty-key pairs into a data-sentencevalues HTML
                // attribute. Missing arguments become empty strings, so values ("3", none)
                // serialize as two entries with values "3" and "".
                if(_btnAddVariableGen.Text is StringFormatValueWrapper)
                {
                    var sentenceArguments = new List<object>();
                    var valueWrapper = _btnAddVariableGen.Text as StringFormatValueWrapper;
                    foreach(var argument in valueWrapper.Values)
                    {
                        sentenceArguments.Add(new { Key = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty });
                    }
                    _btnAddVariableGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArguments);
                }
                // A click opens the Create action of EditEvaluationSystemVariableSupport in a
                // modal inside an iframe. Escape does not close it, but the modal's own close
                // does.
                _btnAddVariableGen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger() 
                {
                    ModalDialogId = @"EditEvaluationSystemVariableModal", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = @"EditEvaluationSystemVariableSupport", ActionName = @"Create"
                });
            }
        }
        
        /// <summary>
        /// Creates the Scales wizard step, attaches its content and label, and registers it with
        /// the step manager. It then applies any per-resource configuration that can make the step
        /// be skipped.
        /// </summary>
        public virtual void InitializeScalesElement()
        {
            if (_stpScales == null)
            {
                var stpScalesTextWrapper = new StringValueWrapper(@"");
                _stpScales = new MVCViewStep("EvaluationManagement.Evaluation.EvaluationSystemEdit.stpScales")
                {
                    Controller = this, Id = @"stpScales", ParentElement = _stphStepPlace, HelpText = stpScalesTextWrapper, Title = stpScalesTextWrapper, 
                    IsLocked= false, Printable = true};
                // A click posts the form back over Ajax to StepManagerGoToStep, with the step id
                // as the command argument, so the server decides the navigation.
                _stpScales.OnClick.Add(new MVCViewElementPostBackTrigger(){ AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit=false, ActionName=@"StepManagerGoToStep", UseAjax = true, BlockForm=false,CommandArguments=new StringValueWrapper("stpScales")});
                // The step's content is built and attached only for an unlocked step. IsLocked is
                // set to false just above, so as written the region is always built here. That
                // build relies on _stpScales already being assigned, because the region takes it
                // as its parent.
                if (!_stpScales.IsLocked)
                {
                    InitializeScalesRegionElement();
                    _stpScales.ChildElements.Add(_fdsScalesRegion);
                }
                _stpScales.AssociatedLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemEdit.stpScales")
                {
                    Id = @"ScalesLabel", Controller = this, 
                    Text = new StringValueWrapper(@"Evaluation Scales")};
                // Adds the step to the manager before RealStep is used below. Calling ClearNodes
                // on RealStep while the step is unlocked empties that node list.
                _stpmStepManager.AddStep(_stpScales);
                if (!_stpScales.IsLocked)
                {
                    _stpScales.RealStep.ClearNodes();
                }
                // Looks up configuration for this service action key and applies it to the step.
                // This can set the DisableByResource and InvisibleByResource flags tested next.
                GetServiceActionConfiguration(new List<string> { @"EvaluationSystemEdit.StepManagerGoToStep.Scales" }, _stpScales);
                // When configuration disables or hides the step, the matching step in the model's
                // StepManager is marked StepOver. This happens only on the first build, while
                // _stpScales is null.
                if( _stpScales.DisableByResource == true || _stpScales.InvisibleByResource == true)
                {
                    Model.StepManager.GetStepById(@"stpScales").StepOver = true;
                }
            }
        }
        
        /// <summary>
        /// Creates the fieldset that groups the scales content. The same text is used as its
        /// legend, title and help text, and SentenceCode names a separate help-text sentence.
        /// </summary>
        public virtual void InitializeScalesRegionElement()
        {
            if (_fdsScalesRegion == null)
            {
                var fdsScalesRegionTextWrapper = new StringValueWrapper(@"Scales");
                _fdsScalesRegion = new MVCViewFieldSet("EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsScalesRegion")
                {
                    Controller = this, Id = @"fdsScalesRegion", ParentElement = _stpScales, HelpText = fdsScalesRegionTextWrapper, Title = fdsScalesRegionTextWrapper, 
                    Legend = fdsScalesRegionTextWrapper, 
                    SentenceCode = @"EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsScalesRegion.ScreenElementHelpText"};
                // The child collection is created here before any Add. Cells and tables below do
                // the same, while the step above adds to an existing ChildElements.
                _fdsScalesRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeScalesTableElement();
                _fdsScalesRegion.ChildElements.Add(_tblScalesTable);
            }
        }
        
        /// <summary>
        /// Builds the scales form table. Its four rows are added in a fixed order: the instruction
        /// row, an empty separator row, the grid row and a third row. The order of the Add calls is
        /// the order of the children in the collection.
        /// </summary>
        public virtual void InitializeScalesTableElement()
        {
            if (_tblScalesTable == null)
            {
                _tblScalesTable = new MVCViewTable(null) {Controller = this, Id = @"tblScalesTable", CssClass = @"Form", ParentElement = _fdsScalesRegion};
                _tblScalesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeScalesTableRow1Element();
                _tblScalesTable.ChildElements.Add(_tblScalesTableTrRow1);
                InitializeScalesTableSeparator1Element();
                _tblScalesTable.ChildElements.Add(_tblScalesTableTrSeparator1);
                InitializeScalesTableRow2Element();
                _tblScalesTable.ChildElements.Add(_tblScalesTableTrRow2);
                InitializeScalesTableRow3Element();
                _tblScalesTable.ChildElements.Add(_tblScalesTableTrRow3);
            }
        }
        
        /// <summary>
        /// The first row holds a single cell containing the instruction text.
        /// </summary>
        public virtual void InitializeScalesTableRow1Element()
        {
            if (_tblScalesTableTrRow1 == null)
            {
                _tblScalesTableTrRow1 = new MVCViewTableRow(null) {Controller = this, Id = @"tblScalesTable_trRow1", ParentElement = _tblScalesTable};
                _tblScalesTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeScalesTableRow1Cell1Element();
                _tblScalesTableTrRow1.Cells.Add(_tblScalesTableTrRow1TdCell1);
            }
        }
        
        public virtual void InitializeScalesTableRow1Cell1Element()
        {
            if (_tblScalesTableTrRow1TdCell1 == null)
            {
                _tblScalesTableTrRow1TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = @"tblScalesTable_trRow1_tdCell1", ParentElement = _tblScalesTableTrRow1};
                _tblScalesTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeYouNeedToDeclareAllYourScalesBGenElement();
                _tblScalesTableTrRow1TdCell1.ChildElements.Add(_spnYouNeedToDeclareAllYourScalesBGen);
            }
        }
        
        /// <summary>
        /// Creates the span telling the user to declare all scales before defining criteria. The
        /// same text serves as its title and help text.
        /// </summary>
        public virtual void InitializeYouNeedToDeclareAllYourScalesBGenElement()
        {
            if (_spnYouNeedToDeclareAllYourScalesBGen == null)
            {
                var spnYouNeedToDeclareAllYourScalesBGenTextWrapper = new StringValueWrapper(@"You need to declare all your scales before defining criteria.");
                _spnYouNeedToDeclareAllYourScalesBGen = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationSystemEdit.spnYouNeedToDeclareAllYourScalesBGen")
                {
                    Controller = this, Id = @"spnYouNeedToDeclareAllYourScalesBGen", ParentElement = _tblScalesTableTrRow1TdCell1, HelpText = spnYouNeedToDeclareAllYourScalesBGenTextWrapper, Title = spnYouNeedToDeclareAllYourScalesBGenTextWrapper, 
                    
                    Text = spnYouNeedToDeclareAllYourScalesBGenTextWrapper};
                // The same format-argument handling as for the button: arguments become empty-key
                // pairs in data-sentencevalues, with missing values turned into empty strings.
                if(_spnYouNeedToDeclareAllYourScalesBGen.Text is StringFormatValueWrapper)
                {
                    var sentenceArguments = new List<object>();
                    var valueWrapper = _spnYouNeedToDeclareAllYourScalesBGen.Text as StringFormatValueWrapper;
                    foreach(var argument in valueWrapper.Values)
                    {
                        sentenceArguments.Add(new { Key = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty });
                    }
                    _spnYouNeedToDeclareAllYourScalesBGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArguments);
                }
            }
        }
        
        /// <summary>
        /// The separator row holds one cell only and carries no content of its own.
        /// </summary>
        public virtual void InitializeScalesTableSeparator1Element()
        {
            if (_tblScalesTableTrSeparator1 == null)
            {
                _tblScalesTableTrSeparator1 = new MVCViewTableRow(null) {Controller = this, Id = @"tblScalesTable_trSeparator1", ParentElement = _tblScalesTable};
                _tblScalesTableTrSeparator1.Cells = new MVCViewTableCellCollection();
                InitializeScalesTableSeparator1Cell1Element();
                _tblScalesTableTrSeparator1.Cells.Add(_tblScalesTableTrSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// This cell gets no ChildElements collection, unlike the other cells, because nothing is
        /// added to it.
        /// </summary>
        public virtual void InitializeScalesTableSeparator1Cell1Element()
        {
            if (_tblScalesTableTrSeparator1TdCell1 == null)
            {
                _tblScalesTableTrSeparator1TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = @"tblScalesTable_trSeparator1_tdCell1", ParentElement = _tblScalesTableTrSeparator1};
            }
        }
        
        /// <summary>
        /// The second row holds the cell that hosts the scales grid.
        /// </summary>
        public virtual void InitializeScalesTableRow2Element()
        {
            if (_tblScalesTableTrRow2 == null)
            {
                _tblScalesTableTrRow2 = new MVCViewTableRow(null) {Controller = this, Id = @"tblScalesTable_trRow2", ParentElement = _tblScalesTable};
                _tblScalesTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeScalesTableRow2Cell1Element();
                _tblScalesTableTrRow2.Cells.Add(_tblScalesTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the grid cell, then builds the grid through InitializeScalesGridElement and adds
        /// it. The grid's initializer runs while this cell's field is already set, so the grid can
        /// use the cell as its parent.
        /// </summary>
        public virtual void InitializeScalesTableRow2Cell1Element()
        {
            if (_tblScalesTableTrRow2TdCell1 == null)
            {
                _tblScalesTableTrRow2TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = @"tblScalesTable_trRow2_tdCell1", ParentElement = _tblScalesTableTrRow2};
                _tblScalesTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeScalesGridElement();
                _tblScalesTableTrRow2TdCell1.ChildElements.Add(_grdScalesGrid);
            }
        }
        #endregion
    }
    #endregion
}
