/*
 * Builds, on first use, the view-element tree for the process-configuration step of the step
 * manager. The tree is a step holding two field sets, one shown when the opportunity dossier has a
 * Team value and one when it has none. Each Initialize method returns at once if its backing field
 * is already set; otherwise it creates the element, sets Controller, Id and ParentElement, then
 * calls its children's initializers and adds the resulting fields to its own collection. A parent
 * assigns its own field before calling child initializers, because each child reads that field as
 * its ParentElement. The step method also registers the step with the step manager, wires a click
 * postback that navigates to it, and applies resource-driven disable or hide settings.
 */
using AlneDex.BLTemplate.Mvc.Workflow;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams;
using AlneDex.Mvc.Marketplace.Profile;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Models;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using AlneDex.BLTemplate.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<OpportunityDossierFromScratchModel>
    {

///<summary>Initializes the element representing the stpStepProcessConfiguration step.</summary>
public virtual void InitializeStepProcessConfigurationElement()
{
	// The null guard makes this method idempotent, so the step is built, registered with the step
	// manager and given its click trigger at most once per controller instance.
	if(this._stpStepProcessConfiguration == null)
	{
	    // A single empty wrapper instance is shared by HelpText and Title below, so both start
	    // blank and both refer to the same object.
	    StringValueWrapper emptyLocalized = new StringValueWrapper("");
		
		// The constructor key is the same string the associated label receives further down, so
		// the step and its label share one code.
		this._stpStepProcessConfiguration = new MVCViewStep("BusinessLine.Tendering.OpportunityDossierFromScratch.stpStepProcessConfiguration");
		this._stpStepProcessConfiguration.Controller = (MVCControllerBase)this;
		this._stpStepProcessConfiguration.Id = "stpStepProcessConfiguration";
		// The step placeholder field is read as-is; if its initializer has not run yet, the step
		// gets a null parent.
		this._stpStepProcessConfiguration.ParentElement = this._frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace;
		this._stpStepProcessConfiguration.HelpText = emptyLocalized;
		this._stpStepProcessConfiguration.Title = emptyLocalized;

		
		// The branches below that test IsLocked read this value, so leaving it false is what
		// causes the child field sets to be built and the real step's nodes to be cleared.
		this._stpStepProcessConfiguration.IsLocked = false;
		this._stpStepProcessConfiguration.Printable = true;
		// A click posts back by Ajax to StepManagerGoToStep with the step id as the command
		// argument; the form is submitted with it (BypassFormSubmit false) and is not blocked
		// while the request runs.
		this._stpStepProcessConfiguration.OnClick.Add(new MVCViewElementPostBackTrigger()
		{
			AreaName = AreaName,
			ControllerName = ControllerName,
			BypassFormSubmit = false,
			ActionName = "StepManagerGoToStep",
			UseAjax = true,
			BlockForm = false,
			CommandArguments = new StringValueWrapper("stpStepProcessConfiguration")
		});

        if (!this._stpStepProcessConfiguration.IsLocked)
        {
			// Each child initializer must run before its Add, because Add reads the field that the
			// initializer assigns; the order of the calls fixes the child order, with the team
			// field set first and the no-team field set second.
			this.InitializeStepProcessConfigurationTeamConfigurationFieldSetElement();
			this._stpStepProcessConfiguration.ChildElements.Add(this._stpStepProcessConfigurationFdsTeamConfigurationFieldSet);
			this.InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetElement();
			this._stpStepProcessConfiguration.ChildElements.Add(this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet);
			
        }

		// The local alias and the block below only scope the label construction; the label is
		// reached afterwards only through step1.AssociatedLabel.
		MVCViewStep step1 = this._stpStepProcessConfiguration;
				{
					MVCViewLabel lbl = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.stpStepProcessConfiguration");
					
					lbl.Id = "StepProcessConfigurationLabel";
					lbl.Controller = this;
					// The label text is a fixed English string, while the field sets get their
					// legends in the same way.
					lbl.Text = new StringValueWrapper("Process Configuration");
		
					step1.AssociatedLabel = lbl;
				}

			// Registration happens after the children are attached, so the step manager receives a
			// fully populated step.
			this._stpmStepManager.AddStep(this._stpStepProcessConfiguration);
        if (!this._stpStepProcessConfiguration.IsLocked)
        { 
			// This runs only after AddStep, so RealStep is read once the step is registered;
			// clearing its nodes means no earlier nodes remain on it.
			this._stpStepProcessConfiguration.RealStep.ClearNodes();
        }
		// The configuration key joins the controller name, the StepManagerGoToStep action and the
		// step name; the lookup is passed the step, and the resource flags tested next are read
		// from it afterwards.
		this.GetServiceActionConfiguration(new string[] { "OpportunityDossierFromScratch.StepManagerGoToStep.StepProcessConfiguration" }, this._stpStepProcessConfiguration);
		// Comparing with == true treats a null flag as false, so only an explicit true for either
		// flag marks the step.
		if (this._stpStepProcessConfiguration.DisableByResource == true || this._stpStepProcessConfiguration.InvisibleByResource == true)
		{
			{
				// The model-side step is found by the same id assigned to the view step,
				// "stpStepProcessConfiguration"; setting StepOver there records the resource
				// decision in the model rather than in the view element.
				this.Model.StepManager.GetStepById("stpStepProcessConfiguration").StepOver = true;
			}
		}	

	}
}

///<summary>Initializes the element representing the fdsTeamConfigurationFieldSet statically-spawned field set.</summary>
public virtual void InitializeStepProcessConfigurationTeamConfigurationFieldSetElement()
{
	// The guard keeps repeated calls from creating a second field set or adding its table twice.
	if(this._stpStepProcessConfigurationFdsTeamConfigurationFieldSet == null)
	{
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSet = new MVCViewFieldSet(null);
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSet.Controller = this;
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSet.Id = "stpStepProcessConfiguration_fdsTeamConfigurationFieldSet";
		// Visibility is a delegate, so it is evaluated each time it is read, not once here. The
		// cast throws if OpportunityDossier.Value is another type, and the member access throws if
		// Value is null. Example: when Team holds 7 this set is shown and the no-teams set is
		// hidden; when Team is null the reverse holds, so exactly one of the two is visible.
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSet.IsVisible = new DelegateValueWrapper<bool?>(() => { return (((OpportunityDossierModelGenerated)(this.Model.OpportunityDossier.Value)).Team.HasValue == true) ;});
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSet.ParentElement = this._stpStepProcessConfiguration;
		// The sentence code is set here because the constructor received null; the two field sets
		// differ in code even though their legends match.
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSet.SentenceCode = "BusinessLine.Tendering.OpportunityDossierFromScratch.swTeamConfiguration";
		
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSet.Legend = new StringValueWrapper("Team Configuration");
		
		
		// A new collection is assigned before the table is added, so the field set holds only the
		// table built here.
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeStepProcessConfigurationTeamConfigurationFieldSetTeamConfigurationTableElement();
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSet.ChildElements.Add(this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTable);
	}
}


///<summary>Initializes the element representing the tblTeamConfigurationTable child table element.</summary>
public virtual void InitializeStepProcessConfigurationTeamConfigurationFieldSetTeamConfigurationTableElement()
{
	if(this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTable == null)
	{
		// The table's Id chains the step, field set and table ids with underscores, and each
		// descendant extends it further in the same way.
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTable = new MVCViewTable(null);
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTable.Controller = this;
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTable.Id = "stpStepProcessConfiguration_fdsTeamConfigurationFieldSet_tblTeamConfigurationTable";
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTable.CssClass = "Form";
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTable.ParentElement = this._stpStepProcessConfigurationFdsTeamConfigurationFieldSet;
		
		
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeStepProcessConfigurationTeamConfigurationFieldSetTeamConfigurationTableRow0Element();
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTable.ChildElements.Add(this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0);
	}
}

///<summary>Initializes the element representing the trRow0 table row element, child element of tblTeamConfigurationTable.</summary>
public virtual void InitializeStepProcessConfigurationTeamConfigurationFieldSetTeamConfigurationTableRow0Element()
{
	if(this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0 == null)
	{
		// This row is the only row this table receives.
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0 = new MVCViewTableRow(null);
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0.Controller = this;
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0.Id = "stpStepProcessConfiguration_fdsTeamConfigurationFieldSet_tblTeamConfigurationTable_trRow0";
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0.ParentElement = this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTable;
		

		// The three cells are added in the order Label, Field, Validation, which is the order of
		// their CSS classes and of their initializer calls.
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0.Cells = new MVCViewTableCellCollection();
		this.InitializeStepProcessConfigurationTeamConfigurationFieldSetTeamConfigurationTableRow0Cell1Element();
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0.Cells.Add(this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell1);
		this.InitializeStepProcessConfigurationTeamConfigurationFieldSetTeamConfigurationTableRow0Cell2Element();
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0.Cells.Add(this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell2);
		this.InitializeStepProcessConfigurationTeamConfigurationFieldSetTeamConfigurationTableRow0Cell3Element();
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0.Cells.Add(this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell3);
	}
}

///<summary>Initializes the element representing the tdCell1 table cell element, child element of trRow0.</summary>
public virtual void InitializeStepProcessConfigurationTeamConfigurationFieldSetTeamConfigurationTableRow0Cell1Element()
{
	if(this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell1 == null)
	{
		// The label cell gets no child collection and no content here; it only carries its CSS
		// class and parent.
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell1 = new MVCViewTableCell(null);
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell1.Controller = this;
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell1.Id = "stpStepProcessConfiguration_fdsTeamConfigurationFieldSet_tblTeamConfigurationTable_trRow0_tdCell1";
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell1.CssClass = "Label";
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell1.ParentElement = this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0;
		

	}
}

///<summary>Initializes the element representing the tdCell2 table cell element, child element of trRow0.</summary>
public virtual void InitializeStepProcessConfigurationTeamConfigurationFieldSetTeamConfigurationTableRow0Cell2Element()
{
	if(this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell2 == null)
	{
		// This cell gets a child collection because it hosts the included workflow view; the other
		// two cells of the row stay empty.
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell2 = new MVCViewTableCell(null);
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell2.Controller = this;
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell2.Id = "stpStepProcessConfiguration_fdsTeamConfigurationFieldSet_tblTeamConfigurationTable_trRow0_tdCell2";
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell2.CssClass = "Field";
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell2.ParentElement = this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0;
		

		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// The include must be initialized before this Add, because Add reads the include field.
		this.InitializeProcedureWorkflowDossierViewElement();
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell2.ChildElements.Add(this._incProcedureWorkflowDossierView);
	}
}

///<summary>Initializes the element representing the incProcedureWorkflowDossierView child view element.</summary>
public virtual void InitializeProcedureWorkflowDossierViewElement()
{
	if(this._incProcedureWorkflowDossierView == null)
	{
		// The include is typed by the embedded controller, its view model and this page's model
		// type, which lets the embedded workflow view be built from this page's model.
		this._incProcedureWorkflowDossierView = new MVCViewInclude<AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowDossierViewController, AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel, OpportunityDossierFromScratchModel>("");
		this._incProcedureWorkflowDossierView.Controller = this;
		this._incProcedureWorkflowDossierView.Id = "incProcedureWorkflowDossierView";
		this._incProcedureWorkflowDossierView.Name = "incProcedureWorkflowDossierView";
		// The include's parent is the Field cell, not the table, so ParentElement reflects its
		// real position in the tree.
		this._incProcedureWorkflowDossierView.ParentElement = this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell2;
		// RenderElementId "TeamConfigurationTable" is separate from the generated Id values; it is
		// the short table name, not the full underscore-joined id of the table above.
		this._incProcedureWorkflowDossierView.RenderElementId = "TeamConfigurationTable";

		// The model creator is handed this controller's Model as it stands when the include is
		// first built; later calls return early and do not pass a new model.
		this._incProcedureWorkflowDossierView.ModelCreator = new OpportunityDossierFromScratchProcedureWorkflowDossierViewModelCreator(this.Model);
	}
}

///<summary>Initializes the element representing the tdCell3 table cell element, child element of trRow0.</summary>
public virtual void InitializeStepProcessConfigurationTeamConfigurationFieldSetTeamConfigurationTableRow0Cell3Element()
{
	if(this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell3 == null)
	{
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell3 = new MVCViewTableCell(null);
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell3.Controller = this;
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell3.Id = "stpStepProcessConfiguration_fdsTeamConfigurationFieldSet_tblTeamConfigurationTable_trRow0_tdCell3";
		// The Validation cell, like the Label cell, is created without children.
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell3.CssClass = "Validation";
		this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell3.ParentElement = this._stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0;
		

	}
}
///<summary>Initializes the element representing the fdsTeamConfigurationNoTeamsFieldSet statically-spawned field set.</summary>
public virtual void InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetElement()
{
	// The guard makes this method a no-op after its first run, matching the other initializers.
	if(this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet == null)
	{
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet = new MVCViewFieldSet(null);
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet.Controller = this;
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet.Id = "stpStepProcessConfiguration_fdsTeamConfigurationNoTeamsFieldSet";
		// The condition is the inverse of the team field set's condition, so this set appears only
		// when the dossier's Team has no value; the same cast and null-access exceptions apply.
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet.IsVisible = new DelegateValueWrapper<bool?>(() => { return (((OpportunityDossierModelGenerated)(this.Model.OpportunityDossier.Value)).Team.HasValue == false) ;});
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet.ParentElement = this._stpStepProcessConfiguration;
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet.SentenceCode = "BusinessLine.Tendering.OpportunityDossierFromScratch.swTeamConfigurationNoTeams";
		
		// The legend repeats the team field set's text, so both alternatives show the same heading
		// while differing in sentence code and content.
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet.Legend = new StringValueWrapper("Team Configuration");
		
		
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableElement();
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet.ChildElements.Add(this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable);
	}
}

///<summary>Initializes the element representing the tblTeamConfigurationNoTeamsTable child table element.</summary>
public virtual void InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableElement()
{
	if(this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable == null)
	{
		// The no-teams table uses the same "Form" class as the team table but gets two rows rather
		// than one.
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable = new MVCViewTable(null);
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable.Controller = this;
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable.Id = "stpStepProcessConfiguration_fdsTeamConfigurationNoTeamsFieldSet_tblTeamConfigurationNoTeamsTable";
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable.CssClass = "Form";
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable.ParentElement = this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet;
		
		
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// Row 0 is initialized and added before row 1, so the rows appear in that order in the
		// table's child collection.
		this.InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow0Element();
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable.ChildElements.Add(this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0);
		this.InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetTeamConfigurationNoTeamsTableRow1Element();
		this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable.ChildElements.Add(this._stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1);
	}
}
    }
}
