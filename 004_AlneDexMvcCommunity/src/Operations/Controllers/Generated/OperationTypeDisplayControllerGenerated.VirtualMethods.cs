/*
 * Builds, on first call, the view-element tree of the General Information step on the operation
 * type display screen: a step holding a content table whose first row shows a title span and whose
 * second row holds two field sets, the first containing a three-row header table. Each Initialize
 * method creates its element only while its backing field is null, assigns it, sets its
 * ParentElement to an already-assigned field, then calls its children's initializers and adds
 * them, so calling InitializeGeneralInformationElement builds the whole subtree top-down and later
 * calls change nothing. The step initializer also clicks through to StepManagerGoToStep, registers
 * the step with _stpmStepManager, attaches five nodes of the model's OperationTypeToDisplay value
 * to the real step, and marks the step StepOver when resource configuration disables or hides it.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.Mvc.Community.Operations.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using DataContracts = AlneDex.Services.Community.Contracts.DataContracts;
    public abstract partial class OperationTypeDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeDisplayModel>
    {
        #region Virtual Methods
        /// <summary>
        /// This method Initializes the Element with name stpGeneralInformation.
        /// </summary>
        public virtual void InitializeGeneralInformationElement()
        {
            // The null check makes repeat calls do nothing, so the trigger, the label, the
            // step-manager registration and the node list are each set up once per controller
            // instance rather than added again on every call.
            if (this._stpGeneralInformation == null)
            {
                // One empty wrapper instance is shared as both HelpText and Title, so both start
                // empty.
                StringValueWrapper stpGeneralInformationH4U4H4L4 = new StringValueWrapper("");
                // ParentElement is read from _stphStepPlace at this moment, so that field must be
                // assigned before this method runs or the step gets a null parent.
                this._stpGeneralInformation = new MVCViewStep("Community.Operations.OperationTypeDisplay.stpGeneralInformation")
                {
                    Controller = this,
                    Id = "stpGeneralInformation",
                    ParentElement = this._stphStepPlace,
                    HelpText = stpGeneralInformationH4U4H4L4,
                    Title = stpGeneralInformationH4U4H4L4,
                    IsLocked = false,
                    Printable = true
                };
                // A click posts back by Ajax to StepManagerGoToStep on this controller's own area
                // and controller, sending the step id as the command argument; the form is
                // submitted and not blocked while the request runs.
                this._stpGeneralInformation.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpGeneralInformation")
                });
                // IsLocked is set false just above, so as written both blocks guarded by this test
                // run.
                if (!this._stpGeneralInformation.IsLocked)
                {
                    // The table is built only now because its ParentElement is read from
                    // _stpGeneralInformation; called before the assignment above, it would get a
                    // null parent, and the null check would keep it that way.
                    this.InitializeContentTableGeneralInformationAreaElement();
                    this._stpGeneralInformation.ChildElements.Add(this._tblContentTableGeneralInformationArea);
                }
            
                // The label reuses the step's screen code but carries fixed English text.
                _stpGeneralInformation.AssociatedLabel = new MVCViewLabel("Community.Operations.OperationTypeDisplay.stpGeneralInformation"){
                    Id = "GeneralInformationLabel",
                    Controller = this,
                    Text = new StringValueWrapper("Business Operation Type General Information"), 
                };
    
                // Registration comes after the child table and label are attached;
                // _stpmStepManager must be non-null here or this throws.
                this._stpmStepManager.AddStep(this._stpGeneralInformation);
                if (!this._stpGeneralInformation.IsLocked)
                {
                    // Clearing first drops any nodes the real step already holds, so after this
                    // block it holds only these five model nodes, added in the order Code, Name,
                    // Description, MarketsIds, PortalsIds.
                    this._stpGeneralInformation.RealStep.ClearNodes();
                    // Model.OperationTypeToDisplay.Value must be non-null here. A node's StepName
                    // is kept when it has one; only a null or empty StepName is replaced by the
                    // translated screen-step description for this step's screen code, with the
                    // English text as the default. Every node that gets a name gets the same one.
                    if (String.IsNullOrEmpty(this.Model.OperationTypeToDisplay.Value.Code.StepName))
                    {
                        this.Model.OperationTypeToDisplay.Value.Code.StepName = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Community.Operations.OperationTypeDisplay.stpGeneralInformation", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenStepDescription, DefaultValue = new StringValueWrapper("Business Operation Type General Information") }.Value;
                    }
                    this._stpGeneralInformation.RealStep.AddNode(this.Model.OperationTypeToDisplay.Value.Code);
                    // Name follows the same fill-only-when-empty rule, so a StepName set elsewhere
                    // beforehand survives.
                    if (String.IsNullOrEmpty(this.Model.OperationTypeToDisplay.Value.Name.StepName))
                    {
                        this.Model.OperationTypeToDisplay.Value.Name.StepName = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Community.Operations.OperationTypeDisplay.stpGeneralInformation", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenStepDescription, DefaultValue = new StringValueWrapper("Business Operation Type General Information") }.Value;
                    }
                    this._stpGeneralInformation.RealStep.AddNode(this.Model.OperationTypeToDisplay.Value.Name);
                    if (String.IsNullOrEmpty(this.Model.OperationTypeToDisplay.Value.Description.StepName))
                    {
                        this.Model.OperationTypeToDisplay.Value.Description.StepName = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Community.Operations.OperationTypeDisplay.stpGeneralInformation", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenStepDescription, DefaultValue = new StringValueWrapper("Business Operation Type General Information") }.Value;
                    }
                    this._stpGeneralInformation.RealStep.AddNode(this.Model.OperationTypeToDisplay.Value.Description);
                    // The id-list nodes are treated the same as the text fields, so they are also
                    // attached to this step and named after it.
                    if (String.IsNullOrEmpty(this.Model.OperationTypeToDisplay.Value.MarketsIds.StepName))
                    {
                        this.Model.OperationTypeToDisplay.Value.MarketsIds.StepName = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Community.Operations.OperationTypeDisplay.stpGeneralInformation", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenStepDescription, DefaultValue = new StringValueWrapper("Business Operation Type General Information") }.Value;
                    }
                    this._stpGeneralInformation.RealStep.AddNode(this.Model.OperationTypeToDisplay.Value.MarketsIds);
                    if (String.IsNullOrEmpty(this.Model.OperationTypeToDisplay.Value.PortalsIds.StepName))
                    {
                        this.Model.OperationTypeToDisplay.Value.PortalsIds.StepName = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Community.Operations.OperationTypeDisplay.stpGeneralInformation", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenStepDescription, DefaultValue = new StringValueWrapper("Business Operation Type General Information") }.Value;
                    }
                    this._stpGeneralInformation.RealStep.AddNode(this.Model.OperationTypeToDisplay.Value.PortalsIds);
                }
                
                // Resource configuration for the key
                // OperationTypeDisplay.StepManagerGoToStep.GeneralInformation is applied to the
                // step before its DisableByResource and InvisibleByResource flags are read on the
                // next line, so this call must stay ahead of that test.
                this.GetServiceActionConfiguration(new string[] { "OperationTypeDisplay.StepManagerGoToStep.GeneralInformation" }, this._stpGeneralInformation);
                if (this._stpGeneralInformation.DisableByResource == true || this._stpGeneralInformation.InvisibleByResource == true)
                {
                    // The step is found again in the model's step manager by the same id string
                    // given to the element; if GetStepById returns null for that id, this line
                    // throws.
                    this.Model.StepManager.GetStepById("stpGeneralInformation").StepOver = true;
                }
            }     
        }
        
        /// <summary>
        /// This method Initializes the Element with name tblContentTableGeneralInformationArea.
        /// </summary>
        public virtual void InitializeContentTableGeneralInformationAreaElement()
        {
            // The same null-guard rule applies; reached through the step initializer,
            // _stpGeneralInformation is already assigned, so the table gets a real parent.
            if (this._tblContentTableGeneralInformationArea == null)
            {
                this._tblContentTableGeneralInformationArea = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblContentTableGeneralInformationArea",
                    CssClass = "Form",
                    ParentElement = this._stpGeneralInformation,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
                    }
                };
                // Each row is created after the table field is assigned, so the row's
                // ParentElement points at this table; rows are added in the order 1 then 2, which
                // fixes their order in ChildElements.
                this.InitializeContentTableGeneralInformationAreaRow1Element();
                this._tblContentTableGeneralInformationArea.ChildElements.Add(this._tblContentTableGeneralInformationAreaTrRow1);
                this.InitializeContentTableGeneralInformationAreaRow2Element();
                this._tblContentTableGeneralInformationArea.ChildElements.Add(this._tblContentTableGeneralInformationAreaTrRow2);
            }
        }

        /// <summary>
        /// This method Initializes the Element with name tblContentTableGeneralInformationAreaTrRow1.
        /// </summary>
        public virtual void InitializeContentTableGeneralInformationAreaRow1Element()
        {
            if (this._tblContentTableGeneralInformationAreaTrRow1 == null)
            {
                // The row's parent is read from _tblContentTableGeneralInformationArea, so the
                // table must already be assigned, as it is when called from the table initializer.
                this._tblContentTableGeneralInformationAreaTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblContentTableGeneralInformationArea_trRow1",
                    ParentElement = this._tblContentTableGeneralInformationArea,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                    {
                    }
                };
                // Row 1 gets a single cell, which holds the title span.
                this.InitializeContentTableGeneralInformationAreaRow1Cell1Element();
                this._tblContentTableGeneralInformationAreaTrRow1.Cells.Add(this._tblContentTableGeneralInformationAreaTrRow1TdCell1);
            }
        }

        /// <summary>
        /// This method Initializes the Element with name tblContentTableGeneralInformationAreaTrRow1TdCell1.
        /// </summary>
        public virtual void InitializeContentTableGeneralInformationAreaRow1Cell1Element()
        {
            if (this._tblContentTableGeneralInformationAreaTrRow1TdCell1 == null)
            {
                // This cell uses the PageTitle CSS class, unlike the Form class of the surrounding
                // tables.
                this._tblContentTableGeneralInformationAreaTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblContentTableGeneralInformationArea_trRow1_tdCell1",
                    CssClass = "PageTitle",
                    ParentElement = this._tblContentTableGeneralInformationAreaTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
                    }
                };
                // The span is built after the cell field is assigned, so its ParentElement is this
                // cell.
                this.InitializeGeneralInformationGenElement();
                this._tblContentTableGeneralInformationAreaTrRow1TdCell1.ChildElements.Add(this._spnGeneralInformationGen);
            }
        }

        /// <summary>
        /// This method Initializes the Element with name spnGeneralInformationGen.
        /// </summary>
        public virtual void InitializeGeneralInformationGenElement()
        {
            if (this._spnGeneralInformationGen == null)
            {
                // One wrapper holding "General Information" is shared by HelpText, Title and Text.
                StringValueWrapper spnGeneralInformationGenText = new StringValueWrapper("General Information");
                this._spnGeneralInformationGen = new MVCViewSpan("Community.Operations.OperationTypeDisplay.spnGeneralInformationGen")
                {
                    Controller = this,
                    Id = "spnGeneralInformationGen",
                    ParentElement = this._tblContentTableGeneralInformationAreaTrRow1TdCell1,
                    HelpText = spnGeneralInformationGenText,
                    Title = spnGeneralInformationGenText,
                    Text = spnGeneralInformationGenText
                };
                
                // This branch runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into an object with an empty ParamToReplace and either the value or
                // an empty string when it has none, then writes the serialized list into the
                // data-sentencevalues HTML attribute. Example: values "A" and one without a value
                // give two entries, with ParamValue "A" and "".
                if (this._spnGeneralInformationGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> spnGeneralInformationGenTextItems = new List<object>();
                    var stringFormatValueWrapper = this._spnGeneralInformationGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var itemParam in stringFormatValueWrapper.Values)
                    {
                        spnGeneralInformationGenTextItems.Add(new { ParamToReplace = "", ParamValue = itemParam.HasValue ? itemParam.Value : string.Empty });
                    }
                    _spnGeneralInformationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(spnGeneralInformationGenTextItems);
                }
            }
        }

        /// <summary>
        /// This method Initializes the Element with name tblContentTableGeneralInformationAreaTrRow2.
        /// </summary>
        public virtual void InitializeContentTableGeneralInformationAreaRow2Element()
        {
            if (this._tblContentTableGeneralInformationAreaTrRow2 == null)
            {
                // Row 2 is parented to the content table in the same way as row 1 and also gets
                // exactly one cell.
                this._tblContentTableGeneralInformationAreaTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblContentTableGeneralInformationArea_trRow2",
                    ParentElement = this._tblContentTableGeneralInformationArea,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                    {
                    }
                };
                // The cell is created after the row field is assigned so its ParentElement points
                // at this row.
                this.InitializeContentTableGeneralInformationAreaRow2Cell1Element();
                this._tblContentTableGeneralInformationAreaTrRow2.Cells.Add(this._tblContentTableGeneralInformationAreaTrRow2TdCell1);
            }
        }

        /// <summary>
        /// This method Initializes the Element with name tblContentTableGeneralInformationAreaTrRow2TdCell1.
        /// </summary>
        public virtual void InitializeContentTableGeneralInformationAreaRow2Cell1Element()
        {
            if (this._tblContentTableGeneralInformationAreaTrRow2TdCell1 == null)
            {
                // This cell has no CSS class, unlike the title cell in row 1.
                this._tblContentTableGeneralInformationAreaTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblContentTableGeneralInformationArea_trRow2_tdCell1",
                    ParentElement = this._tblContentTableGeneralInformationAreaTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
                    }
                };
                // The general information field set is added before the configuration options
                // field set, which fixes their order among the cell's children; both are parented
                // to this cell because it is assigned first.
                this.InitializeBOGeneralInformationP2GenElement();
                this._tblContentTableGeneralInformationAreaTrRow2TdCell1.ChildElements.Add(this._fdsBOGeneralInformationP2Gen);
                this.InitializeConfigurationOptionsP2GenElement();
                this._tblContentTableGeneralInformationAreaTrRow2TdCell1.ChildElements.Add(this._fdsConfigurationOptionsP2Gen);
            }
        }

        /// <summary>
        /// This method Initializes the Element with name fdsBOGeneralInformationP2Gen.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenElement()
        {
            if (this._fdsBOGeneralInformationP2Gen == null)
            {
                // One wrapper serves as legend, title and help text; SentenceCode separately names
                // the help-text sentence for this field set's screen code.
                StringValueWrapper fdsBOGeneralInformationP2GenLegend=new StringValueWrapper("Business Operation Type General Information");
                this._fdsBOGeneralInformationP2Gen = new MVCViewFieldSet("Community.Operations.OperationTypeDisplay.fdsBOGeneralInformationP2Gen")
                {
                    Controller = this,
                    Id = "fdsBOGeneralInformationP2Gen",
                    ParentElement = this._tblContentTableGeneralInformationAreaTrRow2TdCell1,
                    HelpText = fdsBOGeneralInformationP2GenLegend,
                    Title = fdsBOGeneralInformationP2GenLegend,
                    Legend = fdsBOGeneralInformationP2GenLegend,
                    SentenceCode = "Community.Operations.OperationTypeDisplay.fdsBOGeneralInformationP2Gen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
                    }
                };
                // The header table is built after the field set is assigned, so its parent is this
                // field set.
                this.InitializeBOGeneralInformationP2GenHeaderTableElement();
                this._fdsBOGeneralInformationP2Gen.ChildElements.Add(this._fdsBOGeneralInformationP2GenTblHeaderTable);
            }
        }

        /// <summary>
        /// This method Initializes the Element with name fdsBOGeneralInformationP2GenTblHeaderTable.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenHeaderTableElement()
        {
            if (this._fdsBOGeneralInformationP2GenTblHeaderTable == null)
            {
                // Like the content table, this header table uses the Form CSS class and starts
                // with an empty child collection that the row initializers fill.
                this._fdsBOGeneralInformationP2GenTblHeaderTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = this._fdsBOGeneralInformationP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    {
                    }
                };
                // The three rows are created and added in the order 1, 2, 3, each after this table
                // field is assigned so each row can take it as its parent.
                this.InitializeBOGeneralInformationP2GenHeaderTableRow1Element();
                this._fdsBOGeneralInformationP2GenTblHeaderTable.ChildElements.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1);
                this.InitializeBOGeneralInformationP2GenHeaderTableRow2Element();
                this._fdsBOGeneralInformationP2GenTblHeaderTable.ChildElements.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2);
                this.InitializeBOGeneralInformationP2GenHeaderTableRow3Element();
                this._fdsBOGeneralInformationP2GenTblHeaderTable.ChildElements.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3);
            }
        }
        #endregion
    }
}
