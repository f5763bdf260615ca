namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    
    
    /// <summary>
    /// Controller implementation for MVCController AnnualPurchasingPlanEditSupplierControllerGenerated
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {
        
        /// <summary>
        /// Initialize if necessary {1} {0} in Controller.
        /// </summary>
        /// <remarks>
        /// Initialize all needed controls to use in the view and variables to use in the Controller lifecycle.<br />
        /// <b>Don't Remove !</b> This code is generated automatically. You may modify it, if the modifications will not be lost after the automatic merge for each build.
        /// </remarks>
        public virtual void InitializeExportAcquisitionsElement()
        {
            // Lazy guard: the button is built once, so repeated calls during the controller
            // lifecycle neither recreate it nor add a second OnClick trigger.
            if ((this._btnExportAcquisitions == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the button shows
                // the same string in all three places.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper InitializeAttrB0 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Export Excel");
                this._btnExportAcquisitions = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEditSupplier.btnExportAcquisitions") {
                        Controller = this,
                        Id = "btnExportAcquisitions",
                        ParentElement = this._divDivExportAcq,
                        HelpText = InitializeAttrB0,
                        Title = InitializeAttrB0,
                        Text = InitializeAttrB0};
                // Only a StringFormatValueWrapper carries format arguments; with the plain
                // StringValueWrapper assigned above this branch is skipped, and no
                // data-sentencevalues attribute is written.
                if ((this._btnExportAcquisitions.Text
                            is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> InitializeTransAttbB1 = new System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper InitializeTransAttpB2 = (this._btnExportAcquisitions.Text
                                as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializeTransAttpB3 in InitializeTransAttpB2.Values)
                    {
                        // Each format argument becomes an entry with an empty key; an argument
                        // without a value is written as an empty string, so the list keeps one
                        // entry per argument in order.
                        InitializeTransAttbB1.Add(new
                                {
                                    key = string.Empty,
                                    value = (InitializeTransAttpB3.HasValue ? InitializeTransAttpB3.Value : string.Empty)});
                    }
                    this._btnExportAcquisitions.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(InitializeTransAttbB1);
                }
                // The export call uses AJAX with GET and leaves the form unblocked, so the page
                // stays usable while the spreadsheet template is requested.
                this._btnExportAcquisitions.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
                            AreaName = AREA_NAME,
                            ControllerName = "AnnualPurchasingPlanEditSupplier",
                            ActionName = "ExportAcquisitionsExcelTemplate",
                            UseAjax = true,
                            BlockForm = false,
                            Method = global::System.Web.Mvc.HttpVerbs.Get});
                // The service action key names the same action as the trigger above; if one is
                // renamed without the other, the configuration is looked up for a different action
                // than the one the button calls.
                this.GetServiceActionConfiguration(new string[] {
                                "AnnualPurchasingPlanEditSupplier.ExportAcquisitionsExcelTemplate"}, this._btnExportAcquisitions);
            }
        }
        
        /// <summary>
        /// Initialize if necessary {1} {0} in Controller.
        /// </summary>
        /// <remarks>
        /// Initialize all needed controls to use in the view and variables to use in the Controller lifecycle.<br />
        /// <b>Don't Remove !</b> This code is generated automatically. You may modify it, if the modifications will not be lost after the automatic merge for each build.
        /// </remarks>
        public virtual void InitializeNeedsElement()
        {
            // Lazy guard: the step and everything under it are built once per controller instance,
            // and later calls do nothing.
            if ((this._stpNeeds == null))
            {
                // The empty wrapper is shared by HelpText and Title; the visible caption comes
                // from AssociatedLabel below instead.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper InitializeAttrB0 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._stpNeeds = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep("BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpNeeds") {
                        Controller = this,
                        Id = "stpNeeds",
                        ParentElement = this._stphStepPlace,
                        HelpText = InitializeAttrB0,
                        Title = InitializeAttrB0,
                        IsLocked = false,
                        Printable = true};
                // Clicking the step posts the form back to StepManagerGoToStep with the step id
                // "stpNeeds" as argument; the argument must match the Id and the id passed to
                // GetStepById further down, or navigation and the StepOver lookup target a
                // different step.
                this._stpNeeds.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "StepManagerGoToStep",
                            UseAjax = true,
                            BlockForm = false,
                            CommandArguments = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("stpNeeds")});
                // IsLocked was set to false just above, so this branch is always taken here; child
                // field sets are built only for unlocked steps, and the check is repeated below
                // for node registration.
                if ((this._stpNeeds.IsLocked == false))
                {
                    this.InitializefdsSearchNeedElement();
                    this._stpNeeds.ChildElements.Add(this._fdsfdsSearchNeed);
                    this.InitializefdsAdditionalNeedsElement();
                    this._stpNeeds.ChildElements.Add(this._fdsfdsAdditionalNeeds);
                }
                this._stpNeeds.AssociatedLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpNeeds") {
                        Id = "NeedsLabel", Controller = this, Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Additional Needs")};
                // The step is registered with the step manager only after its children and label
                // are in place, so the manager receives a fully built step.
                this._frmStepsFormStpmStepManager.AddStep(this._stpNeeds);
                if ((this._stpNeeds.IsLocked == false))
                {
                    // RealStep is cleared before nodes are added so that re-running this block
                    // against the same step never leaves duplicate model nodes attached.
                    this._stpNeeds.RealStep.ClearNodes();
                    // A StepName already present on the model node is kept; the translated default
                    // is looked up only when it is null or empty, so a name set earlier is not
                    // overwritten by the generic step title.
                    if (string.IsNullOrEmpty(base.Model.NeedsQuickSearchText.StepName))
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper InitializeTrans2B0 = new global::Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
                                ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpNeeds", ScopeCode = global::Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.WorkProjectSteeps, DefaultValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Additional Needs")};
                        base.Model.NeedsQuickSearchText.StepName = InitializeTrans2B0.Value;
                    }
                    this._stpNeeds.RealStep.AddNode(base.Model.NeedsQuickSearchText);
                    // Same rule as for NeedsQuickSearchText: both nodes belong to stpNeeds and
                    // receive the same translated step title when they carry none of their own.
                    if (string.IsNullOrEmpty(base.Model.SelectedCategoriesNeedDelete.StepName))
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper InitializeTrans3B0 = new global::Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
                                ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpNeeds", ScopeCode = global::Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.WorkProjectSteeps, DefaultValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Additional Needs")};
                        base.Model.SelectedCategoriesNeedDelete.StepName = InitializeTrans3B0.Value;
                    }
                    this._stpNeeds.RealStep.AddNode(base.Model.SelectedCategoriesNeedDelete);
                }
                // Must run after the step is created and registered, because the DisableByResource
                // and InvisibleByResource values read just below are only meaningful once this
                // configuration has been applied to the element.
                this.GetServiceActionConfiguration(new string[] {
                                "AnnualPurchasingPlanEditSupplier.StepManagerGoToStep.Needs"}, this._stpNeeds);
                if ((this._stpNeeds.DisableByResource.GetValueOrDefault() || this._stpNeeds.InvisibleByResource.GetValueOrDefault()))
                {
                    // A step that is disabled or made invisible by resource configuration is
                    // flagged StepOver, so the step manager skips it instead of landing on a step
                    // the user cannot use; this check runs only after
                    // GetServiceActionConfiguration, which is where those resource flags are
                    // applied.
                    base.Model.StepManager.GetStepById("stpNeeds").StepOver = true;
                }
            }
        }
        
        /// <summary>
        /// Initialize if necessary {1} {0} in Controller.
        /// </summary>
        /// <remarks>
        /// Initialize all needed controls to use in the view and variables to use in the Controller lifecycle.<br />
        /// <b>Don't Remove !</b> This code is generated automatically. You may modify it, if the modifications will not be lost after the automatic merge for each build.
        /// </remarks>
        public virtual void InitializefdsSearchNeedElement()
        {
            // Lazy guard: the field set and its search table are created only once.
            if ((this._fdsfdsSearchNeed == null))
            {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper InitializeAttrB0 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for an additional need");
                // ParentElement points at _stpNeeds, so this must be called from
                // InitializeNeedsElement after the step exists; called earlier, the parent
                // reference would be null.
                this._fdsfdsSearchNeed = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsfdsSearchNeed") {
                        Controller = this, Id = "fdsfdsSearchNeed", ParentElement = this._stpNeeds, SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsfdsSearchNeed"};
                this._fdsfdsSearchNeed.Legend = InitializeAttrB0;
                // A fresh collection is assigned before children are added, so the field set holds
                // only the search table.
                this._fdsfdsSearchNeed.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchNeedTableElement();
                this._fdsfdsSearchNeed.ChildElements.Add(this._tblSearchNeedTable);
            }
        }
        
        /// <summary>
        /// Initialize if necessary {1} {0} in Controller.
        /// </summary>
        /// <remarks>
        /// Initialize all needed controls to use in the view and variables to use in the Controller lifecycle.<br />
        /// <b>Don't Remove !</b> This code is generated automatically. You may modify it, if the modifications will not be lost after the automatic merge for each build.
        /// </remarks>
        public virtual void InitializeSearchNeedTableElement()
        {
            // The table is built once; rows are added in order 0, 1, 2, and that order is the
            // order they render in.
            if ((this._tblSearchNeedTable == null))
            {
                this._tblSearchNeedTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {
                        Controller = this, Id = "tblSearchNeedTable", CssClass = "Form", ParentElement = this._fdsfdsSearchNeed};
                this._tblSearchNeedTable.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each row initializer assigns its field first and the row is added afterwards, so
                // Add never receives a null row on the first build.
                this.InitializeSearchNeedTableRow0Element();
                this._tblSearchNeedTable.ChildElements.Add(this._tblSearchNeedTableTrRow0);
                this.InitializeSearchNeedTableRow1Element();
                this._tblSearchNeedTable.ChildElements.Add(this._tblSearchNeedTableTrRow1);
                this.InitializeSearchNeedTableRow2Element();
                this._tblSearchNeedTable.ChildElements.Add(this._tblSearchNeedTableTrRow2);
            }
        }
        
        /// <summary>
        /// Initialize if necessary {1} {0} in Controller.
        /// </summary>
        /// <remarks>
        /// Initialize all needed controls to use in the view and variables to use in the Controller lifecycle.<br />
        /// <b>Don't Remove !</b> This code is generated automatically. You may modify it, if the modifications will not be lost after the automatic merge for each build.
        /// </remarks>
        public virtual void InitializeSearchNeedTableRow0Element()
        {
            // Row 0 holds three cells in order: label, field, and the third cell.
            if ((this._tblSearchNeedTableTrRow0 == null))
            {
                this._tblSearchNeedTableTrRow0 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                        Controller = this,
                        Id = "tblSearchNeedTable_trRow0",
                        ParentElement = this._tblSearchNeedTable};
                // A new cell collection is assigned so the row starts empty and receives exactly
                // the three cells below.
                this._tblSearchNeedTableTrRow0.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSearchNeedTableRow0Cell1Element();
                this._tblSearchNeedTableTrRow0.Cells.Add(this._tblSearchNeedTableTrRow0TdCell1);
                this.InitializeSearchNeedTableRow0Cell2Element();
                this._tblSearchNeedTableTrRow0.Cells.Add(this._tblSearchNeedTableTrRow0TdCell2);
                this.InitializeSearchNeedTableRow0Cell3Element();
                this._tblSearchNeedTableTrRow0.Cells.Add(this._tblSearchNeedTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Initialize if necessary {1} {0} in Controller.
        /// </summary>
        /// <remarks>
        /// Initialize all needed controls to use in the view and variables to use in the Controller lifecycle.<br />
        /// <b>Don't Remove !</b> This code is generated automatically. You may modify it, if the modifications will not be lost after the automatic merge for each build.
        /// </remarks>
        public virtual void InitializeSearchNeedTableRow0Cell1Element()
        {
            // The "Label" CSS class styles this first cell as the label column of the "Form"
            // table.
            if ((this._tblSearchNeedTableTrRow0TdCell1 == null))
            {
                this._tblSearchNeedTableTrRow0TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tblSearchNeedTable_trRow0_tdCell1",
                        CssClass = "Label",
                        ParentElement = this._tblSearchNeedTableTrRow0};
                this._tblSearchNeedTableTrRow0TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchNeedLabelElement();
                this._tblSearchNeedTableTrRow0TdCell1.ChildElements.Add(this._lblSearchNeedLabel);
            }
        }
        
        /// <summary>
        /// Initialize if necessary {1} {0} in Controller.
        /// </summary>
        /// <remarks>
        /// Initialize all needed controls to use in the view and variables to use in the Controller lifecycle.<br />
        /// <b>Don't Remove !</b> This code is generated automatically. You may modify it, if the modifications will not be lost after the automatic merge for each build.
        /// </remarks>
        public virtual void InitializeSearchNeedLabelElement()
        {
            // Lazy guard; the label text is shared by HelpText, Title and Text in the same way as
            // the export button.
            if ((this._lblSearchNeedLabel == null))
            {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper InitializeAttrB1 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search: ");
                this._lblSearchNeedLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblSearchNeedLabel") {
                        Controller = this,
                        Id = "lblSearchNeedLabel",
                        ParentElement = this._tblSearchNeedTableTrRow0TdCell1,
                        HelpText = InitializeAttrB1,
                        Title = InitializeAttrB1,
                        Text = InitializeAttrB1};
                // Skipped with the plain wrapper above; written only if Text is a format wrapper,
                // in which case the arguments are serialized into data-sentencevalues.
                if ((this._lblSearchNeedLabel.Text
                            is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> InitializeTransAttbB3 = new System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper InitializeTransAttpB4 = (this._lblSearchNeedLabel.Text
                                as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializeTransAttpB5 in InitializeTransAttpB4.Values)
                    {
                        // As for the export button, arguments without a value are written as empty
                        // strings so the entry count matches the argument count.
                        InitializeTransAttbB3.Add(new
                                {
                                    key = string.Empty,
                                    value = (InitializeTransAttpB5.HasValue ? InitializeTransAttpB5.Value : string.Empty)});
                    }
                    this._lblSearchNeedLabel.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(InitializeTransAttbB3);
                }
            }
        }
        
        /// <summary>
        /// Initialize if necessary {1} {0} in Controller.
        /// </summary>
        /// <remarks>
        /// Initialize all needed controls to use in the view and variables to use in the Controller lifecycle.<br />
        /// <b>Don't Remove !</b> This code is generated automatically. You may modify it, if the modifications will not be lost after the automatic merge for each build.
        /// </remarks>
        public virtual void InitializeSearchNeedTableRow0Cell2Element()
        {
            if ((this._tblSearchNeedTableTrRow0TdCell2 == null))
            {
                // The "Field" CSS class marks the input column; the div inside holds both the text
                // box and the search button.
                this._tblSearchNeedTableTrRow0TdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tblSearchNeedTable_trRow0_tdCell2",
                        CssClass = "Field",
                        ParentElement = this._tblSearchNeedTableTrRow0};
                this._tblSearchNeedTableTrRow0TdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSearchNeedDivElement();
                this._tblSearchNeedTableTrRow0TdCell2.ChildElements.Add(this._divSearchNeedDiv);
            }
        }
        
        /// <summary>
        /// Initialize if necessary {1} {0} in Controller.
        /// </summary>
        /// <remarks>
        /// Initialize all needed controls to use in the view and variables to use in the Controller lifecycle.<br />
        /// <b>Don't Remove !</b> This code is generated automatically. You may modify it, if the modifications will not be lost after the automatic merge for each build.
        /// </remarks>
        public virtual void InitializeSearchNeedDivElement()
        {
            if ((this._divSearchNeedDiv == null))
            {
                // Parent is cell 2 of row 0, so the cell must be created before this div.
                this._divSearchNeedDiv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() {
                        Controller = this,
                        Id = "divSearchNeedDiv",
                        CssClass = "TextAlignLeft TopDiv",
                        ParentElement = this._tblSearchNeedTableTrRow0TdCell2};
                this._divSearchNeedDiv.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The text field is added before the search button so the button renders after the
                // input.
                this.InitializeSearchNeedElement();
                this._divSearchNeedDiv.ChildElements.Add(this._txtSearchNeed);
                this.InitializeSearchNeedsButtonElement();
                this._divSearchNeedDiv.ChildElements.Add(this._btnSearchNeedsButton);
            }
        }
    }
}
