/*
 * Lazily builds part of the view-element tree for the annual purchasing plan edit screen: a
 * disabled footer text box, the acquisitions step, its search fieldset and table, and the label
 * cell of that table's first row. Each Initialize method does its work only while its backing
 * field is null, so repeat calls reuse the first instance. Each one sets Controller, Id and
 * ParentElement, runs its children's initializers and adds them, then registers itself through
 * AddViewElementInstance. ParentElement is read from fields set by the caller, so the step must
 * exist before its fieldset, the fieldset before its table, and so on down.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerators;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {

        /// <summary>
        /// Builds the read-only footer text box. Its ParentElement is the general-info footer cell
        /// field, which must already be initialized or the parent stays null.
        /// </summary>
        public virtual void InitializeFooterInfoTextElement()
        {
            if (_txtFooterInfoText == null)
            {
                // One wrapper instance is shared by HelpText and Title.
                var emptyStringWrapper = new StringValueWrapper("");
                // ValueNode is a lambda that reads Model.MessageInfoFooter when it is called,
                // while Value takes the node held at this moment.
                _txtFooterInfoText = new MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanEdit.txtFooterInfoText")
                    {
                        Controller = this,
                        Id = "txtFooterInfoText",
                        Name = "txtFooterInfoText",
                        ValueNode = () => Model.MessageInfoFooter, 
                        IsEnabled = false,
                        ParentElement = _stpGeneralInfoStepTblFooterInfoTableTrRow1TdCell2,
						HelpText = emptyStringWrapper, 
						Title = emptyStringWrapper, 
						Value =  Model.MessageInfoFooter, 
};
    
                // ReferenceEquals bypasses any == overload on the node type. A node id is attached
                // only to a node that exists and is enabled.
                if (!object.ReferenceEquals(Model.MessageInfoFooter, null) && Model.MessageInfoFooter.IsEnabled)
                {
                   // The identifier is named after the element Id, which ties the model node to
                   // this text box.
                   var identifier = new MVCViewElementNodeIdentifier(Model.MessageInfoFooter);
                   identifier.Name = "txtFooterInfoText";
                   Model.MessageInfoFooter.NodeId = identifier;
                }
                // The registration key is "FooterInfoText", which differs from the element Id
                // "txtFooterInfoText".
                AddViewElementInstance("FooterInfoText", _txtFooterInfoText);
            }
        }
        
        /// <summary>
        /// Builds the acquisitions step, adds it to the step manager form and fills its real step
        /// with four model nodes.
        /// </summary>
        public virtual void InitializeAcquisitionsElement()
        {
            if (_stpAcquisitions == null)
            {
                var emptyStringWrapper = new StringValueWrapper("");
                // IsLocked receives the wrapper's Value once, during construction, so it is a
                // fixed bool from Model.LockSteps and is not re-read when the lock changes later.
                _stpAcquisitions = new MVCViewStep("BusinessLine.App.AnnualPurchasingPlanEdit.stpAcquisitions")
                    {
                        Controller = this,
                        Id = "stpAcquisitions",
                        ParentElement = _stphStepPlace, 
						HelpText = emptyStringWrapper, 
						Title = emptyStringWrapper, 
						IsLocked =  new DelegateValueWrapper<bool>(() => Model.LockSteps.Value.Value).Value, 
						Printable = true
};
                // A click posts back over Ajax to StepManagerGoToStep with "stpAcquisitions" as
                // its argument. The form is submitted and not blocked.
                _stpAcquisitions.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpAcquisitions") });
    
                #region Add step and fieldsets
                // A locked step gets no fieldsets, so none of the search and planned-acquisition
                // initializers run for it.
                if (!_stpAcquisitions.IsLocked)
                {                          
                    InitializefdsSearchAcquisitionElement();
                    _stpAcquisitions.ChildElements.Add(_fdsfdsSearchAcquisition);
    
                    InitializefdsPlannedAcquisitionsElement();
                    _stpAcquisitions.ChildElements.Add(_fdsfdsPlannedAcquisitions);
    
                }
                // The label is created whether or not the step is locked. Its default text matches
                // the translation default used for step names below.
                _stpAcquisitions.AssociatedLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.stpAcquisitions") { Id = "AcquisitionsLabel", Controller = this, Text = new StringValueWrapper("Planned Acquisitions") };
                #endregion
                
                // The step joins the step manager even when locked. Only its contents depend on
                // the lock.
                _frmStepsFormStpmStepManager.AddStep(_stpAcquisitions);
                #region Set step elements to the form step
                if (!_stpAcquisitions.IsLocked)
                {
                    // Clearing first leaves the real step holding just the four nodes added below.
                    _stpAcquisitions.RealStep.ClearNodes();
                    
                    
                    // A step name is filled only when it is empty. It comes from the translated
                    // step label and falls back to "Planned Acquisitions", so a name already set
                    // on the model is kept.
                    if (string.IsNullOrEmpty(Model.AcquisitionsQuickSearchText.StepName))
					{
                        var displayValue = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEdit.stpAcquisitions", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("Planned Acquisitions") };
                        Model.AcquisitionsQuickSearchText.StepName = displayValue.Value;
                    }
                    _stpAcquisitions.RealStep.AddNode(Model.AcquisitionsQuickSearchText);
		            
                    
                    // Same rule as above: the delete-selection node keeps its own name or takes
                    // the translated step label.
                    if (string.IsNullOrEmpty(Model.SelectedCategoriesAcquisitionDelete.StepName))
					{
                        var displayValue = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEdit.stpAcquisitions", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("Planned Acquisitions") };
                        Model.SelectedCategoriesAcquisitionDelete.StepName = displayValue.Value;
                    }
                    _stpAcquisitions.RealStep.AddNode(Model.SelectedCategoriesAcquisitionDelete);
		            
                    
                    // Same fill-if-empty rule for the node selected for deletion.
                    if (string.IsNullOrEmpty(Model.SelectedPPCToDelete.StepName))
					{
                        var displayValue = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEdit.stpAcquisitions", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("Planned Acquisitions") };
                        Model.SelectedPPCToDelete.StepName = displayValue.Value;
                    }
                    _stpAcquisitions.RealStep.AddNode(Model.SelectedPPCToDelete);
		            
                    
                    // Same rule for the acquisitions message node. It is the last of the four
                    // nodes added.
                    if (string.IsNullOrEmpty(Model.MessageInfoAcquisitions.StepName))
					{
                        var displayValue = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEdit.stpAcquisitions", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("Planned Acquisitions") };
                        Model.MessageInfoAcquisitions.StepName = displayValue.Value;
                    }
                    _stpAcquisitions.RealStep.AddNode(Model.MessageInfoAcquisitions);
		            
                }					
                // Looks up the service action configuration under the step's go-to key and applies
                // it to the step. The flags tested next are read after this call.
                GetServiceActionConfiguration(
                    new List<string>() { "AnnualPurchasingPlanEdit.StepManagerGoToStep.Acquisitions" }, 
                    _stpAcquisitions);
                // Comparing with true means only an explicit true on either flag marks the step.
                if (_stpAcquisitions.DisableByResource == true||_stpAcquisitions.InvisibleByResource == true)
                {
                     // GetStepById uses the same "stpAcquisitions" Id given to the step. A step
                     // that is disabled or hidden by resource is flagged StepOver in the model's
                     // step manager.
                     Model.StepManager.GetStepById("stpAcquisitions").StepOver = true;
                }                                   
                #endregion
                AddViewElementInstance("Acquisitions", _stpAcquisitions);
            }
        }
        /// <summary>
        /// The fieldset's ParentElement is _stpAcquisitions, which is set only when this runs from
        /// within the step initializer.
        /// </summary>
        public virtual void InitializefdsSearchAcquisitionElement()
        {
            if (_fdsfdsSearchAcquisition == null)
            {
                _fdsfdsSearchAcquisition = new MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEdit.fdsfdsSearchAcquisition") { Controller = this, Id = "fdsfdsSearchAcquisition",ParentElement = _stpAcquisitions, SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEdit.fdsfdsSearchAcquisition"};
                _fdsfdsSearchAcquisition.Legend = new StringValueWrapper("Search for an acquisition");
                // A fresh collection replaces any previous children before the table is added.
                _fdsfdsSearchAcquisition.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeSearchAcquisitionTableElement();
                _fdsfdsSearchAcquisition.ChildElements.Add(_tblSearchAcquisitionTable);
                
                AddViewElementInstance("fdsSearchAcquisition", _fdsfdsSearchAcquisition);
            }
        }
        /// <summary>
        /// The order of the Add calls fixes the order of rows 0 to 3 in ChildElements.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableElement()
        {
            if (_tblSearchAcquisitionTable == null)
            {
                // Unlike the labels and fieldsets, tables, rows and cells get null as their
                // constructor argument.
                _tblSearchAcquisitionTable = new MVCViewTable(null) { Controller = this, Id = "tblSearchAcquisitionTable", CssClass="Form",ParentElement = _fdsfdsSearchAcquisition};
                _tblSearchAcquisitionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeSearchAcquisitionTableRow0Element();
                _tblSearchAcquisitionTable.ChildElements.Add(_tblSearchAcquisitionTableTrRow0);
                InitializeSearchAcquisitionTableRow1Element();
                _tblSearchAcquisitionTable.ChildElements.Add(_tblSearchAcquisitionTableTrRow1);
                InitializeSearchAcquisitionTableRow2Element();
                _tblSearchAcquisitionTable.ChildElements.Add(_tblSearchAcquisitionTableTrRow2);
                InitializeSearchAcquisitionTableRow3Element();
                _tblSearchAcquisitionTable.ChildElements.Add(_tblSearchAcquisitionTableTrRow3);
                
                AddViewElementInstance("SearchAcquisitionTable", _tblSearchAcquisitionTable);
            }
        }
        /// <summary>
        /// A row keeps its three cells in Cells, not in ChildElements, and they are added in order
        /// 1 to 3.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow0Element()
        {
            if (_tblSearchAcquisitionTableTrRow0 == null)
            {
                _tblSearchAcquisitionTableTrRow0 = new MVCViewTableRow(null) { Controller = this, Id = "tblSearchAcquisitionTable_trRow0",ParentElement = _tblSearchAcquisitionTable};
                _tblSearchAcquisitionTableTrRow0.Cells = new MVCViewTableCellCollection();
                
                InitializeSearchAcquisitionTableRow0Cell1Element();
                _tblSearchAcquisitionTableTrRow0.Cells.Add(_tblSearchAcquisitionTableTrRow0TdCell1);
                InitializeSearchAcquisitionTableRow0Cell2Element();
                _tblSearchAcquisitionTableTrRow0.Cells.Add(_tblSearchAcquisitionTableTrRow0TdCell2);
                InitializeSearchAcquisitionTableRow0Cell3Element();
                _tblSearchAcquisitionTableTrRow0.Cells.Add(_tblSearchAcquisitionTableTrRow0TdCell3);
                
                AddViewElementInstance("SearchAcquisitionTableRow0", _tblSearchAcquisitionTableTrRow0);
            }
        }
		
        /// <summary>
        /// The first cell uses the "Label" CSS class and holds only the search label.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow0Cell1Element()
        {
            if (_tblSearchAcquisitionTableTrRow0TdCell1 == null)
            {
                _tblSearchAcquisitionTableTrRow0TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblSearchAcquisitionTable_trRow0_tdCell1",CssClass="Label",ParentElement = _tblSearchAcquisitionTableTrRow0};
                _tblSearchAcquisitionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeSearchLabelElement();
                _tblSearchAcquisitionTableTrRow0TdCell1.ChildElements.Add(_lblSearchLabel);
                
                AddViewElementInstance("SearchAcquisitionTableRow0Cell1", _tblSearchAcquisitionTableTrRow0TdCell1);
            }
        }
        /// <summary>
        /// Builds the "Search: " label, which is the only child of row 0's first cell.
        /// </summary>
        public virtual void InitializeSearchLabelElement()
        {
            if (_lblSearchLabel == null)
            {
                // Despite the variable name, this wrapper holds "Search: ", and it serves as
                // HelpText, Title and Text alike.
                var emptyStringWrapper = new StringValueWrapper("Search: ");
                _lblSearchLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblSearchLabel")
                    {
                        Controller = this,
                        Id = "lblSearchLabel", 
                        ParentElement = _tblSearchAcquisitionTableTrRow0TdCell1, 
						HelpText = emptyStringWrapper, 
						Title = emptyStringWrapper, 
						Text =  emptyStringWrapper, 
};
                // This branch runs only when Text is a StringFormatValueWrapper. It serializes
                // that wrapper's format values so the page gets them as an HTML attribute.
                if (_lblSearchLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatValues = _lblSearchLabel.Text as StringFormatValueWrapper;
                        foreach (var value in stringFormatValues.Values)
                        {
                            // Each value becomes a pair whose Key is empty. A value without
                            // HasValue becomes an empty string, so the values "A" and none turn
                            // into [{Key:"",Value:"A"},{Key:"",Value:""}].
                            values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                        }
                        _lblSearchLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
                }
                // The label is registered whether or not the attribute was set.
                AddViewElementInstance("SearchLabel", _lblSearchLabel);
            }
        }
    }
}
